/*
 * Builds RSP_UD telegrams by hand in both record formats. The tests check how
 * MbusSlave.FromComBuffer takes them from a receive buffer (waiting, collision or a parsed slave)
 * and how DataToWrite lays out edited fields. The assembly attribute runs the assembly's test
 * collections one at a time.
 */
using System;
using System.Collections.Generic;
using MBusConfigurator.Data;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MBusConfigurator.Tests
{
    public class MbusSlaveTests
    {
        // 2025-03-15 12:30 as type F.
        private static readonly byte[] March15 = { 0x1E, 0x0C, 0x2F, 0x33 };

        /// <summary>
        /// An RSP_UD of primary address 5, secondary address 01291317, manufacturer SIM; value n
        /// is 100 * n with unit n + 1; channel n has Impuls n and Teiler 256 + n.
        /// </summary>
        internal static List<byte> Telegram(byte version)
        {
            List<byte> f = new List<byte> { 0x68, 0, 0, 0x68, 0x08, 5, 0x72, 0x17, 0x13, 0x29, 0x01, 0x2D, 0x4D, version, 0, 0, 0, 0, 0 };
            f.AddRange(new byte[] { 0x04, 0x78 });
            f.AddRange(BitConverter.GetBytes(21u << 26 | 3u << 20 | 5u << 14 | 42));
            f.AddRange(new byte[] { 0x04, 0x6D });
            f.AddRange(March15);
            f.AddRange(new byte[] { 0x04, 0x24 });
            f.AddRange(BitConverter.GetBytes(90061u));
            for (int n = 0; n < 8; n++)
            {
                // Version 2 sets the extension bit in each DIF and adds a DIFE 00, making every
                // value record one byte longer.
                f.AddRange(version >= 2 ? new byte[] { (byte)(n % 2 == 0 ? 0x84 : 0xC4), 0x00 } : new byte[] { (byte)(n % 2 == 0 ? 0x04 : 0x44) });
                f.Add((byte)(n + 1));
                f.AddRange(BitConverter.GetBytes(100u * (uint)n));
            }
            f.AddRange(new byte[] { 0x0F, 2 });
            f.AddRange(March15);
            f.AddRange(new byte[] { 0x00, 0x00, 0x21, 0x31 }); // 2025-01-01 00:00
            for (int n = 0; n < 16; n++)
                f.AddRange(new byte[] { (byte)n, (byte)n, 1, 3, 1, 4 });
            f[1] = f[2] = (byte)(f.Count - 4);
            byte cs = 0;
            for (int i = 4; i < f.Count; i++)
                cs += f[i];
            f.Add(cs);
            f.Add(0x16);
            return f;
        }

        [Fact]
        public void FromComBuffer_WaitsForAnIncompleteTelegram()
        {
            List<byte> buffer = Telegram(1);
            // Without its stop byte the telegram is one byte short, and the buffer must stay whole
            // until more bytes arrive.
            buffer.RemoveAt(buffer.Count - 1);
            int count = buffer.Count;
            MbusSlave slave;

            Assert.Equal(Response.None, MbusSlave.FromComBuffer(ref buffer, out slave));
            Assert.Equal(count, buffer.Count);
            Assert.Null(slave);
        }

        [Fact]
        public void FromComBuffer_CallsAGarbledTelegramACollision()
        {
            MbusSlave slave;
            List<byte> badChecksum = Telegram(1);
            badChecksum[badChecksum.Count - 2]++;
            List<byte> badStop = Telegram(1);
            badStop[badStop.Count - 1] = 0x00;
            // Two slaves of different versions at once: the wired-AND of their telegrams.
            List<byte> v1 = Telegram(1), both = Telegram(2);
            // The version-2 telegram is eight DIFE bytes longer, and its tail stays as it is, just
            // as ANDing with idle FF bytes would leave it.
            for (int i = 0; i < v1.Count; i++)
                both[i] &= v1[i];

            Assert.Equal(Response.Collision, MbusSlave.FromComBuffer(ref badChecksum, out slave));
            Assert.Equal(Response.Collision, MbusSlave.FromComBuffer(ref badStop, out slave));
            Assert.Equal(Response.Collision, MbusSlave.FromComBuffer(ref both, out slave));
        }

        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        public void FromComBuffer_ReadsATelegramOfEitherFormat(byte version)
        {
            List<byte> buffer = Telegram(version);
            buffer.Add(0xE5);
            MbusSlave slave;

            Assert.Equal(Response.Ok, MbusSlave.FromComBuffer(ref buffer, out slave));
            // A following E5 stays in the buffer, because only the telegram's own bytes are taken.
            Assert.Equal(new byte[] { 0xE5 }, buffer.ToArray());
            Assert.Equal(5, slave.PrimAddress);
            Assert.Equal(1291317, slave.SekAddress);
            Assert.Equal(5, slave.OriginalPrimaryAddress);
            Assert.Equal(1291317, slave.OriginalSecondaryAddress);
            Assert.Equal("0121-0305-0042", slave.SerialNumber);
            Assert.Equal("SIM", slave.Manufacturer);
            Assert.Equal(version, slave.Version);
            Assert.Equal(new DateTime(2025, 3, 15, 12, 30, 0), slave.ActualDateTime);
            Assert.Equal(90061u, slave.Betriebszeit);
            Assert.Equal(700u, slave.Values[7].Value);
            Assert.Equal(8, slave.Values[7].Unit);
            Assert.Equal("täglich", slave.StichtagsAutomatikAsString);
            Assert.Equal(new DateTime(2025, 3, 15, 12, 30, 0), slave.NextStichtag);
            Assert.Equal(new DateTime(2025, 1, 1), slave.LastStichtag);
            Assert.Equal(15, slave.ConfigValues[15].Impuls);
            Assert.Equal(256 + 15, slave.ConfigValues[15].Teiler);
            Assert.Equal(4, slave.ConfigValues[15].Aktion);
        }

        [Fact]
        public void DataToWrite_CarriesTheEditsInTheTelegramLayout()
        {
            List<byte> buffer = Telegram(2);
            MbusSlave slave;
            MbusSlave.FromComBuffer(ref buffer, out slave);

            slave.Values[2].Value = 4242;
            slave.Values[3].Unit = 19;
            slave.ConfigValues[0].Teiler = 500;
            slave.StichtagsAutomatikAsString = "jährlich";
            slave.PrimAddress = 9;
            slave.SekAddress = 87654321;
            slave.ActualDateTime = new DateTime(2026, 12, 13, 14, 15, 59);
            byte[] x = slave.DataToWrite;

            // Primary 9 goes in a one-byte record and secondary 87654321 in BCD, low byte first.
            // The clock uses type F for 14:15:59 with seconds dropped: day 13 | (26 & 7) << 5 =
            // 0x4D and month 12 | (26 >> 3) << 4 = 0x3C.
            Assert.Equal(new byte[] { 0x01, 0x7A, 9, 0x0C, 0x79, 0x21, 0x43, 0x65, 0x87, 0x04, 0x6D, 15, 14, 0x4D, 0x3C },
                new ArraySegment<byte>(x, 0, 15));
            // Value records of the newer format: DIF, DIFE, unit, value.
            Assert.Equal(new byte[] { 0x84, 0x00, 3, 0x92, 0x10, 0, 0 }, new ArraySegment<byte>(x, 15 + 2 * 7, 7));
            // 4242 is 0x1092 and value 3 is 300 = 0x012C, each little-endian; unit 19 replaces 4.
            Assert.Equal(new byte[] { 0xC4, 0x00, 19, 0x2C, 0x01, 0, 0 }, new ArraySegment<byte>(x, 15 + 3 * 7, 7));
            int block = 15 + 8 * 7;
            Assert.Equal(new byte[] { 0x0F, 5 }, new ArraySegment<byte>(x, block, 2));
            // The block starts at 15 + 8 * 7 = 71, where jährlich is byte 5. Channel 0 follows the
            // ten block bytes, with divisor 500 = 0x01F4 low byte first. Ten bytes plus 16
            // six-byte channels make 106.
            Assert.Equal(new byte[] { 0, 0xF4, 0x01, 3, 1, 4 }, new ArraySegment<byte>(x, block + 10, 6));
            Assert.Equal(block + 106, x.Length);
        }
    }
}
