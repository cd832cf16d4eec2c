// Stand-in for the control processor's runtime: the S+ string type and the Functions library, with
// only the members the module uses. Not the real runtime.
using System;
using System.Threading.Tasks;
using Crestron.SimplSharp;
using Crestron.Logos.SplusObjects;

namespace Crestron.Logos.SplusLibrary
{
    /// <summary>A string that keeps at most its size in characters.</summary>
    public class CrestronString
    {
        private readonly int size;
        private string value = "";

        public CrestronString(CrestronStringEncoding encoding, int size, SplusObject owner) { this.size = size; }

        private CrestronString(string value) { size = int.MaxValue; this.value = value ?? ""; }

        public static implicit operator CrestronString(string value) { return new CrestronString(value); }

        public void UpdateValue(CrestronString text)
        {
            string s = text.ToString();
            value = s.Length > size ? s.Substring(0, size) : s;
        }

        public override string ToString() { return value; }
    }

    public static class Functions
    {
        /// <summary>The 1-based slot, within its array, of the input that fired.</summary>
        public static ushort GetLastModifiedArrayIndex(SignalEventArgs args) { return (ushort)(args.Number - args.BaseJoin + 1); }

        /// <summary>Drives the output high, then low after time × 10 ms.</summary>
        public static void Pulse(int time, DigitalOutput output)
        {
            output.Value = 1;
            Task.Delay(time * 10).ContinueWith(_ => output.Value = 0);
        }

        /// <summary>1-based position of find in source, ignoring case; 0 when absent or empty.</summary>
        public static int FindNoCase(CrestronString find, CrestronString source)
        {
            if (find.ToString() == "") return 0;
            return source.ToString().IndexOf(find.ToString(), StringComparison.OrdinalIgnoreCase) + 1;
        }

        public static int Length(CrestronString text) { return text.ToString().Length; }

        public static bool TestForTrue(int value) { return value != 0; }

        public static int BoolToInt(bool value) { return value ? 1 : 0; }

        public static void SetArray(InOutArray<DigitalOutput> array, ushort value)
        {
            for (int i = 1; i <= array.Count; i++) array[i].Value = value;
        }

        public static void SetArray(InOutArray<StringOutput> array, string value)
        {
            for (int i = 1; i <= array.Count; i++) array[i].UpdateValue(value);
        }

        public static void SetArray(CrestronString[] array, string value)
        {
            foreach (CrestronString item in array) item.UpdateValue(value);
        }
    }
}
