// Stand-in for part of the control processor's runtime: only the Crestron.SimplSharp types that
// the module and the AUTOMATE library use. Not the real runtime.
using System;
using System.Threading;

namespace Crestron.SimplSharp
{
    public enum CrestronStringEncoding { eEncodingASCII }

    public static class CrestronConsole
    {
        public static void PrintLine(string text) { Console.WriteLine(text); }
    }

    /// <summary>Text passed between the library and the module's callbacks.</summary>
    public class SimplSharpString
    {
        private readonly string text;
        public SimplSharpString(string text) { this.text = text ?? ""; }
        public static implicit operator SimplSharpString(string text) { return new SimplSharpString(text); }
        public override string ToString() { return text; }
    }

    public class CEvent
    {
        private readonly AutoResetEvent handle = new AutoResetEvent(false);
        public void Close() { handle.Close(); }
        public bool Reset() { return handle.Reset(); }
        public bool Set() { return handle.Set(); }
        public bool Wait(int timeOutInMs) { return handle.WaitOne(timeOutInMs); }
    }

    public class CMutex
    {
        private readonly Mutex mutex = new Mutex();
        public void Close() { mutex.Close(); }
        public void ReleaseMutex() { mutex.ReleaseMutex(); }
        public bool WaitForMutex() { return mutex.WaitOne(); }
    }

    public class CCriticalSection
    {
    }
}
