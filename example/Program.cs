using System;

namespace Example
{
    /// <summary>
    /// The start: dotnet run --project example -- [NAME=value ...], then one command a line on
    /// standard input (NAME, NAME+, NAME-, NAME=value) until its end. Prints each output change.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            ModuleHost host = new ModuleHost();
            host.OutputChanged += (name, value) => Console.WriteLine(ModuleHost.Format(name, value));
            foreach (string arg in args) Report(host.Apply(arg));
            host.Start();
            string line;
            while ((line = Console.ReadLine()) != null) Report(host.Apply(line));
        }

        private static void Report(string message)
        {
            if (message != null) Console.WriteLine(message);
        }
    }
}
