/*
 * Finds a free loopback port by binding a listener to port 0 and releasing it. It then starts the
 * simulator under mono on that port with the given slave arguments and blocks until the simulator
 * prints its listening line, so the connector set up afterwards can reach it at once. Dispose
 * closes the connector before it kills the process and waits for it to exit.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace MBusConfigurator.Tests
{
    /// <summary>
    /// The slave stand-in (stubs/MBusSlaveSim) on a free loopback port, started with the given
    /// slaves (PRIMARY:SECONDARY:VERSION; none for its two default slaves).
    /// </summary>
    sealed class Bus : IDisposable
    {
        private readonly Process _sim;
        public readonly string Port;
        /// <summary>A connector in TCP/IP mode pointed at the stand-in.</summary>
        public readonly MBusConnector Connector = new MBusConnector();
        public readonly List<string> Errors = new List<string>();

        public Bus(params string[] slaves)
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Port = ((IPEndPoint)probe.LocalEndpoint).Port.ToString();
            probe.Stop();

            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MBusSlaveSim.exe");
            _sim = new Process();
            _sim.StartInfo = new ProcessStartInfo("mono", "\"" + exe + "\" " + Port + " " + string.Join(" ", slaves))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            ManualResetEvent listening = new ManualResetEvent(false);
            _sim.OutputDataReceived += (s, e) =>
            {
                if (e.Data != null && e.Data.StartsWith("listening"))
                    listening.Set();
            };
            _sim.Start();
            _sim.BeginOutputReadLine();
            // Output lines arrive on another thread; if no listening line comes within 20 seconds,
            // the constructor throws.
            if (!listening.WaitOne(20000))
                throw new TimeoutException("The slave stand-in did not start.");

            Connector.Mode = EMode.TcpIp;
            Connector.TcpIPAddr = "127.0.0.1";
            Connector.TcpPort = Port;
            // Each reported error text is appended in order, so tests can compare the whole list.
            Connector.Error += Errors.Add;
        }

        public void Dispose()
        {
            Connector.Close();
            _sim.Kill();
            _sim.WaitForExit();
        }
    }
}
