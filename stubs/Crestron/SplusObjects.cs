// Stand-in for the control processor's runtime: the module base class and its signals, with only
// the members the module, the example and the tests use. Not the real runtime. The host sets
// inputs with SetValue, which runs the handlers the module registered; outputs keep their value
// and raise Changed for each change.
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;
using Crestron.SimplSharp;
using Crestron.Logos.SplusLibrary;

namespace Crestron.Logos.SplusObjects
{
    public abstract class SplusObject
    {
        protected Dictionary<uint, DigitalInput> m_DigitalInputList = new Dictionary<uint, DigitalInput>();
        protected Dictionary<uint, DigitalOutput> m_DigitalOutputList = new Dictionary<uint, DigitalOutput>();
        protected Dictionary<uint, AnalogInput> m_AnalogInputList = new Dictionary<uint, AnalogInput>();
        protected Dictionary<uint, AnalogOutput> m_AnalogOutputList = new Dictionary<uint, AnalogOutput>();
        protected Dictionary<uint, StringInput> m_StringInputList = new Dictionary<uint, StringInput>();
        protected Dictionary<uint, StringOutput> m_StringOutputList = new Dictionary<uint, StringOutput>();
        protected Dictionary<uint, UShortParameter> m_ParameterList = new Dictionary<uint, UShortParameter>();
        protected SplusStructureBase NVRAM;
        private readonly ManualResetEventSlim initialized = new ManualResetEventSlim(false);

        protected SplusObject(string InstanceName, string ReferenceID, CrestronStringEncoding nEncodingType) { }

        public abstract void LogosSplusInitialize();
        public abstract void LogosSimplSharpInitialize();
        public abstract object FunctionMain(object __obj__);

        /// <summary>Called by the host once it has finished starting the module.</summary>
        public void InitializationComplete() { initialized.Set(); }

        protected void WaitForInitializationComplete() { initialized.Wait(); }

        protected SplusExecutionContext SplusThreadStartCode(SignalEventArgs args) { return new SplusExecutionContext(); }
        protected SplusExecutionContext SplusSimplSharpDelegateThreadStartCode() { return new SplusExecutionContext(); }
        protected SplusExecutionContext SplusFunctionMainStartCode() { return new SplusExecutionContext(); }

        protected void ObjectCatchHandler(Exception ex) { Console.Error.WriteLine(ex); }
        protected void ObjectFinallyHandler(SignalEventArgs args) { }
        protected void ObjectFinallyHandler() { }
    }

    public class SplusExecutionContext
    {
        public int SourceCodeLine { get; set; }
    }

    /// <summary>Says which input fired: its join number and the first join of its array.</summary>
    public class SignalEventArgs : EventArgs
    {
        public SignalEventArgs(uint number, uint baseJoin) { Number = number; BaseJoin = baseJoin; }
        public uint Number { get; }
        public uint BaseJoin { get; }
    }

    public class InputChangeHandlerWrapper
    {
        private readonly Func<object, object> handler;
        public InputChangeHandlerWrapper(Func<object, object> handler, bool queued) { this.handler = handler; }
        public void Invoke(SignalEventArgs args) { handler(args); }

        public static void RunAll(List<InputChangeHandlerWrapper> handlers, SignalEventArgs args)
        {
            foreach (InputChangeHandlerWrapper wrapper in handlers.ToArray())
            {
                wrapper.Invoke(args);
            }
        }
    }

    public class DigitalInput
    {
        private readonly uint number, baseJoin;
        public DigitalInput(uint number, SplusObject owner) : this(number, number, owner) { }
        public DigitalInput(uint number, uint baseJoin, SplusObject owner) { this.number = number; this.baseJoin = baseJoin; }
        public List<InputChangeHandlerWrapper> OnDigitalPush { get; } = new List<InputChangeHandlerWrapper>();
        public List<InputChangeHandlerWrapper> OnDigitalRelease { get; } = new List<InputChangeHandlerWrapper>();
        public bool Value { get; private set; }

        /// <summary>Sets the input high or low; a rise runs the push handlers, a fall the release ones.</summary>
        public void SetValue(bool high)
        {
            if (high == Value) return;
            Value = high;
            InputChangeHandlerWrapper.RunAll(high ? OnDigitalPush : OnDigitalRelease, new SignalEventArgs(number, baseJoin));
        }
    }

    public class AnalogInput
    {
        private readonly uint number;
        public AnalogInput(uint number, SplusObject owner) { this.number = number; }
        public List<InputChangeHandlerWrapper> OnAnalogChange { get; } = new List<InputChangeHandlerWrapper>();
        public ushort UshortValue { get; private set; }

        public void SetValue(ushort value)
        {
            UshortValue = value;
            InputChangeHandlerWrapper.RunAll(OnAnalogChange, new SignalEventArgs(number, number));
        }
    }

    /// <summary>A serial input: a string of at most its buffer size.</summary>
    public class StringInput : CrestronString
    {
        private readonly uint number, baseJoin;
        public StringInput(uint number, uint size, SplusObject owner) : this(number, number, size, owner) { }
        public StringInput(uint number, uint baseJoin, uint size, SplusObject owner)
            : base(CrestronStringEncoding.eEncodingASCII, (int)size, owner)
        {
            this.number = number;
            this.baseJoin = baseJoin;
        }
        public List<InputChangeHandlerWrapper> OnSerialChange { get; } = new List<InputChangeHandlerWrapper>();

        public void SetValue(string value)
        {
            UpdateValue(value);
            InputChangeHandlerWrapper.RunAll(OnSerialChange, new SignalEventArgs(number, baseJoin));
        }
    }

    /// <summary>A digital or analog output: keeps its value and raises Changed at each change.</summary>
    public abstract class UShortOutput
    {
        private ushort value;
        public event Action<object> Changed;

        public ushort Value
        {
            get { return value; }
            set
            {
                if (this.value == value) return;
                this.value = value;
                Changed?.Invoke(value);
            }
        }
    }

    public class DigitalOutput : UShortOutput
    {
        public DigitalOutput(uint number, SplusObject owner) { }
    }

    public class AnalogOutput : UShortOutput
    {
        public AnalogOutput(uint number, SplusObject owner) { }
    }

    public class StringOutput
    {
        public StringOutput(uint number, SplusObject owner) { }
        public event Action<object> Changed;
        public string Value { get; private set; } = "";

        public void UpdateValue(string value)
        {
            if (Value == value) return;
            Value = value;
            Changed?.Invoke(value);
        }
    }

    public class UShortParameter
    {
        public UShortParameter(uint number, SplusObject owner) { }
        public ushort Value { get; set; }
    }

    /// <summary>A 1-based array of signals.</summary>
    public class InOutArray<T>
    {
        private readonly T[] items;
        public InOutArray(int count, SplusObject owner) { items = new T[count]; }
        public int Count { get { return items.Length; } }

        public T this[long index]
        {
            get { return items[CheckedIndex(index)]; }
            set { items[CheckedIndex(index)] = value; }
        }

        private int CheckedIndex(long index)
        {
            if (index < 1 || index > items.Length)
                throw new IndexOutOfRangeException($"signal array index {index} is outside 1 to {items.Length}");
            return (int)index - 1;
        }
    }

    public class SplusStructureBase
    {
        public SplusStructureBase(SplusObject owner) { }
        public void PopulateCustomAttributeList(bool all) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class SplusStructAttribute : Attribute
    {
        public SplusStructAttribute(int size, bool isNvram, bool isPacked) { }
    }

    public class SocketInfo
    {
        public SocketInfo(int id, SplusObject owner) { }
        public string ResolveHostName(string hostName) { return Dns.GetHostAddresses(hostName)[0].ToString(); }
    }

    public static class InitialParametersClass
    {
        public delegate string ResolveHostNameFunctionDelegate(string hostName);
        public static ResolveHostNameFunctionDelegate ResolveHostName;
    }
}
