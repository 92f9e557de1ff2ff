/*
 * Every test but one starts its own simulator through Bus with the two default slaves: primary 1
 * (secondary 12345678, version 1) and primary 2 (19876543, version 2). Each test makes a connector
 * call and checks the result together with the error texts raised. Writes are checked by reading
 * the slave back, since the simulator keeps its state while it runs. The link test uses a bare
 * TcpListener that never answers.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using MBusConfigurator.Data;
using Xunit;

namespace MBusConfigurator.Tests
{
    /// <summary>The bus jobs through MBusConnector in TCP/IP mode against the slave stand-in.</summary>
    public class MBusConnectorTests
    {
        [Fact]
        public void ReadFromPrimary_ReturnsTheSlaveOrReportsNoAnswer()
        {
            using (Bus bus = new Bus())
            {
                MbusSlave slave = bus.Connector.ReadFromPrimary(1);

                // The first default slave has index 0, so the serial's number field is 42, shown
                // as 0042.
                Assert.Equal("0121-0305-0042", slave.SerialNumber);
                Assert.Equal(1, slave.PrimAddress);
                Assert.Equal(12345678, slave.SekAddress);
                Assert.Equal(1, slave.Version);
                // Values start at 1000 * (n + 1), so value 7 is 8000. Channel 1 is odd, so its
                // impulse byte is 2 + 1 % 2 = 3.
                Assert.Equal(8000u, slave.Values[7].Value);
                Assert.Equal(43, slave.Values[7].Unit);
                Assert.Equal(3, slave.ConfigValues[1].Impuls);
                Assert.Equal(1, slave.ConfigValues[1].Wirkung);
                Assert.Empty(bus.Errors);

                // No slave has address 7, so the simulator stays silent and the read gives null
                // with the no-answer error.
                Assert.Null(bus.Connector.ReadFromPrimary(7));
                Assert.Equal(new[] { "Das MCount hat nicht geantwortet!" }, bus.Errors);
            }
        }

        [Fact]
        public void ReadFromPrimary_SurvivesAClosedOrDroppedLink()
        {
            List<object> crashes = new List<object>();
            UnhandledExceptionEventHandler crashed = (s, e) => crashes.Add(e.ExceptionObject);
            AppDomain.CurrentDomain.UnhandledException += crashed;
            TcpListener gateway = new TcpListener(IPAddress.Loopback, 0);
            gateway.Start();
            string port = ((IPEndPoint)gateway.LocalEndpoint).Port.ToString();
            MBusConnector connector = new MBusConnector();
            List<string> errors = new List<string>();
            connector.Error += errors.Add;
            connector.Mode = EMode.TcpIp;
            connector.TcpIPAddr = "127.0.0.1";
            connector.TcpPort = port;

            // Setting the port closes the client while its receive thread still polls it.
            Assert.True(connector.OpenConnection());
            // The accepted socket is never read or written, so the link is open but silent. The
            // half-second sleep gives the receive thread time to run after the port is set again.
            gateway.AcceptSocket();
            connector.TcpPort = port;
            Thread.Sleep(500);

            // The gateway drops the link.
            Assert.True(connector.OpenConnection());
            // The gateway closes the link from its side and stops listening, so later connects to
            // the port are refused. Both reads give null, and the last error names the refused
            // address.
            gateway.AcceptSocket().Close();
            gateway.Stop();
            Assert.Null(connector.ReadFromPrimary(1));
            Assert.Null(connector.ReadFromPrimary(1));

            connector.Close();
            AppDomain.CurrentDomain.UnhandledException -= crashed;
            // A crash on any thread, the receive thread included, would reach the
            // UnhandledException handler, so an empty list shows that none occurred.
            Assert.Empty(crashes);
            Assert.Equal("Zu der Adresse 127.0.0.1:" + port + " konnte keine Verbindung hergestellt werden!", errors[errors.Count - 1]);
        }

        [Fact]
        public void ReadFromSecondary_ReturnsTheSlaveOrRefusesABadAddress()
        {
            using (Bus bus = new Bus())
            {
                MbusSlave slave = bus.Connector.ReadFromSecondary("19876543");

                Assert.Equal(2, slave.PrimAddress);
                Assert.Equal(2, slave.Version);
                Assert.Equal(8000u, slave.Values[7].Value);
                Assert.Empty(bus.Errors);

                // Letters in a secondary address give null and the format error.
                Assert.Null(bus.Connector.ReadFromSecondary("12ab"));
                Assert.Equal(new[] { "Falsches Adressformat!" }, bus.Errors);
            }
        }

        [Fact]
        public void StartSearch_FindsBothSlavesBehindTheirCollision()
        {
            using (Bus bus = new Bus())
            {
                List<int> found = new List<int>();
                ManualResetEvent finished = new ManualResetEvent(false);
                bus.Connector.DeviceFound += device => found.Add(device.SekAddress);
                bus.Connector.SearchFinished += () => finished.Set();

                bus.Connector.StartSearch();

                // A pattern that matches both default slaves selects both, and the simulator then
                // answers a read with their telegrams ANDed into one. Finding both, in ascending
                // order, shows the search got past that collision. SpinUntil allows up to 5
                // seconds for Searching to turn false.
                Assert.True(finished.WaitOne(120000));
                Assert.Equal(new[] { 12345678, 19876543 }, found);
                Assert.True(SpinWait.SpinUntil(() => !bus.Connector.Searching, 5000));
            }
        }

        [Fact]
        public void Write_SendsTheChangedConfigurationAndANewPrimaryAddress()
        {
            using (Bus bus = new Bus())
            {
                MbusSlave slave = bus.Connector.ReadFromPrimary(1);
                List<int> idChanged = new List<int>();
                bus.Connector.DeviceIdChanged += (device, prim, sec) => idChanged.Add(prim);
                slave.Values[0].Value = 4242;
                slave.Values[0].Unit = 19;
                slave.ConfigValues[2].Teiler = 500;
                slave.StichtagsAutomatikAsString = "täglich";
                slave.PrimAddress = 9;

                // DeviceIdChanged fires once with the new primary 9, and the read-back at 9 shows
                // every edit.
                Assert.True(bus.Connector.Write(slave));
                Assert.Equal(new[] { 9 }, idChanged);

                MbusSlave read = bus.Connector.ReadFromPrimary(9);
                Assert.Equal(4242u, read.Values[0].Value);
                Assert.Equal(19, read.Values[0].Unit);
                Assert.Equal(500, read.ConfigValues[2].Teiler);
                Assert.Equal("täglich", read.StichtagsAutomatikAsString);
                Assert.Empty(bus.Errors);
            }
        }

        [Fact]
        public void WriteDateTime_SetsTheSlaveClock()
        {
            using (Bus bus = new Bus())
            {
                MbusSlave slave = bus.Connector.ReadFromPrimary(2);
                DateTime time = new DateTime(2026, 12, 13, 14, 15, 0);

                Assert.True(bus.Connector.WriteDateTime(slave, time));

                // The simulator keeps its clock as an offset and reports only minutes, so the
                // read-back is the set time plus the seconds elapsed, truncated to the minute.
                Assert.InRange(bus.Connector.ReadFromPrimary(2).ActualDateTime, time, time.AddMinutes(1));
            }
        }

        [Fact]
        public void WritePriAddr_GivesTheSlaveANewPrimaryAddress()
        {
            using (Bus bus = new Bus())
            {
                MbusSlave slave = bus.Connector.ReadFromPrimary(2);

                Assert.True(bus.Connector.WritePriAddr(slave, 4));

                Assert.Equal(19876543, bus.Connector.ReadFromPrimary(4).SekAddress);
                Assert.Null(bus.Connector.ReadFromPrimary(2));
            }
        }

        [Fact]
        public void WriteSecAddr_MovesTheSlaveToAFreeAddress()
        {
            using (Bus bus = new Bus())
            {
                MbusSlave slave = bus.Connector.ReadFromPrimary(2);

                Assert.True(bus.Connector.WriteSecAddr(slave, 22222222));

                // The slave object's original secondary address follows the change, and the
                // primary stays 2.
                Assert.Equal(22222222, slave.OriginalSecondaryAddress);
                Assert.Equal(2, bus.Connector.ReadFromSecondary("22222222").PrimAddress);
                Assert.Empty(bus.Errors);
            }
        }

        [Fact]
        public void SendFactoryReset_TakesTheAddressesFromTheSerialNumber()
        {
            using (Bus bus = new Bus())
            {
                MbusSlave slave = bus.Connector.ReadFromPrimary(2);

                Assert.True(bus.Connector.SendFactoryReset(slave));

                MbusSlave read = bus.Connector.ReadFromPrimary(0);
                // Reset sets the primary to 0 and builds the secondary from the serial. For the
                // second default slave, month field 3 gives 3000000, sequence 5 gives 50000 and
                // number 43 gives 43, so 3050043. The slave object passed in shows the same value.
                Assert.Equal(3050043, read.SekAddress);
                Assert.Equal(read.SekAddress, slave.SekAddress);
            }
        }
    }
}
