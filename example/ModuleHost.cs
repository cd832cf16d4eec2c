using System;
using System.Collections.Generic;
using System.Reflection;
using Crestron.SimplSharp;
using Crestron.Logos.SplusObjects;
using CrestronModule_ALLAVIO;

namespace Example
{
    /// <summary>
    /// The host's part of the runtime: creates and initializes the module, finds its signals by
    /// name (NAME, or NAME[i] for a slot of an array, with __DOLLAR__ written $), applies command
    /// lines to its inputs and reports each output change.
    /// </summary>
    public class ModuleHost
    {
        private readonly Dictionary<string, object> signals = new Dictionary<string, object>();

        public ModuleHost()
        {
            Module = new CrestronModuleClass_ALLAVIO("ALLAVIO", "1", CrestronStringEncoding.eEncodingASCII);
            Module.LogosSplusInitialize();
            Module.LogosSimplSharpInitialize();
            foreach (FieldInfo field in typeof(CrestronModuleClass_ALLAVIO).GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
            {
                string name = field.Name.Replace("__DOLLAR__", "$");
                object signal = field.GetValue(Module);
                Type type = field.FieldType;
                if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(InOutArray<>))
                {
                    PropertyInfo item = type.GetProperty("Item");
                    int count = (int)type.GetProperty("Count").GetValue(signal);
                    for (long i = 1; i <= count; i++) Register(name + "[" + i + "]", item.GetValue(signal, new object[] { i }));
                }
                else if (type.Namespace == typeof(SplusObject).Namespace)
                {
                    Register(name, signal);
                }
            }
        }

        public CrestronModuleClass_ALLAVIO Module { get; }

        /// <summary>Raised with the output's name and new value at each output change.</summary>
        public event Action<string, object> OutputChanged;

        /// <summary>Tells the module that the host has started it, and runs its FunctionMain.</summary>
        public void Start()
        {
            Module.InitializationComplete();
            Module.FunctionMain(null);
        }

        /// <summary>The current value of an output: a ushort, or a string for a serial output.</summary>
        public object Output(string name)
        {
            switch (signals[name])
            {
                case UShortOutput output: return output.Value;
                case StringOutput serial: return serial.Value;
                default: throw new ArgumentException(name + " is not an output");
            }
        }

        /// <summary>
        /// Applies one command: NAME pushes and releases a digital input, NAME+ / NAME- pushes or
        /// releases it, NAME=value sets an analog input, serial input or parameter. Returns a
        /// message for a line it cannot apply, else null.
        /// </summary>
        public string Apply(string line)
        {
            line = line.Trim();
            if (line == "") return null;
            int equals = line.IndexOf('=');
            string name = equals >= 0 ? line.Substring(0, equals).Trim() : line.TrimEnd('+', '-');
            if (!signals.TryGetValue(name, out object signal)) return "Unknown signal " + name;
            string value = equals >= 0 ? line.Substring(equals + 1) : null;
            if (signal is DigitalInput digital && value == null)
            {
                if (!line.EndsWith("-")) digital.SetValue(true);
                if (!line.EndsWith("+")) digital.SetValue(false);
                return null;
            }
            if (signal is StringInput serial && value != null)
            {
                serial.SetValue(value);
                return null;
            }
            if (value != null && ushort.TryParse(value.Trim(), out ushort number))
            {
                if (signal is AnalogInput analog) analog.SetValue(number);
                else if (signal is UShortParameter parameter) parameter.Value = number;
                else return name + " is not an analog input or parameter";
                return null;
            }
            return "Cannot apply " + line + " to " + name;
        }

        /// <summary>NAME = value, with texts in double quotes.</summary>
        public static string Format(string name, object value)
        {
            return name + " = " + (value is string text ? "\"" + text + "\"" : value);
        }

        private void Register(string name, object signal)
        {
            signals[name] = signal;
            Action<object> report = value => OutputChanged?.Invoke(name, value);
            switch (signal)
            {
                case UShortOutput output: output.Changed += report; break;
                case StringOutput serial: serial.Changed += report; break;
            }
        }
    }
}
