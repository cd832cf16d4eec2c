using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using AutomateServer;
using Example;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

// The debug trace test reads the console, which all tests share.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Starts the server stand-in on free ports and hosts the module as the example does; each
    /// test drives the module with the example's command lines and reads its outputs.
    /// </summary>
    public abstract class ModuleTest : IDisposable
    {
        protected readonly int HttpPort = FreePort(), HttpsPort = FreePort();
        protected readonly WebApplication Server;
        protected readonly ServerState State;
        protected readonly ModuleHost Host = new ModuleHost();
        private readonly List<string> changes = new List<string>();

        protected ModuleTest()
        {
            Server = AutomateServer.Program.Build(new[] { "--port", HttpPort.ToString(), "--https-port", HttpsPort.ToString() });
            Server.StartAsync().Wait();
            State = Server.Services.GetRequiredService<ServerState>();
            Host.OutputChanged += (name, value) => { lock (changes) changes.Add(ModuleHost.Format(name, value)); };
        }

        public void Dispose() { Server.DisposeAsync().AsTask().Wait(); }

        protected void StopServer() { Server.StopAsync().Wait(); }

        /// <summary>Starts the module with the given arguments, as the example's command line does.</summary>
        protected void Start(params string[] args)
        {
            foreach (string arg in args) Assert.Null(Host.Apply(arg));
            Host.Start();
        }

        protected void StartAndLogIn()
        {
            Start("IP_ADDRESS$=127.0.0.1", "PORT=" + HttpPort, "USERNAME$=admin", "PASSWORD$=admin");
            Run("LOGIN");
            Assert.Equal((ushort)1, Output("LOGIN_FB"));
        }

        protected void Run(params string[] lines)
        {
            foreach (string line in lines) Assert.Null(Host.Apply(line));
        }

        protected object Output(string name) { return Host.Output(name); }

        /// <summary>Whether the output ever took the value, pulses included.</summary>
        protected bool Saw(string name, object value)
        {
            lock (changes) return changes.Contains(ModuleHost.Format(name, value));
        }

        protected void AssertError(ushort code, string message)
        {
            Assert.Equal(code, Output("ERROR_STATUS"));
            Assert.Equal(message, Output("ERROR_MESSAGE$"));
        }

        /// <summary>Changes the server's state behind the module's back, as another client would.</summary>
        protected void ServerCall(string name, string body = null)
        {
            lock (State) State.Handle(name, body == null ? null : System.Text.Json.Nodes.JsonNode.Parse(body));
        }

        protected bool Requested(string line)
        {
            lock (State.RequestLog) return State.RequestLog.Contains(line);
        }

        private static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}
