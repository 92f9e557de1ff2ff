// Stand-in for M-Bus pulse-counter slaves behind a TCP gateway, so that the configurator's bus
// jobs run without hardware. It codes the frames itself (M-Bus link layer, EN 13757-2, with the
// RSP_UD records in the order the class comment of MbusSlave gives) and uses none of the
// configurator's code.
//
//   mono MBusSlaveSim.exe PORT [PRIMARY:SECONDARY:VERSION ...]
//
// Listens on 127.0.0.1:PORT; every connection reaches the same slaves. With no slave named it
// runs two: 1:12345678:1 and 2:19876543:2. It prints each frame it receives and answers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace MBusSlaveSim
{
    /// <summary>
    /// Main builds the slaves from the arguments and accepts connections on a loopback listener,
    /// serving each on its own background thread. Serve reads whole short or long frames and passes
    /// each to Answer, which runs under a lock on the one slave list that all connections share.
    /// Answer picks slaves by primary address, or by the selected flag for address FD, and
    /// dispatches on the C field. A select (CI 52) sets the flag from the secondary pattern, a data
    /// send (CI 51) goes to Slave.Take and an application reset (CI 50) to Slave.Reset. A REQ_UD2
    /// gets each picked slave's Telegram, ANDed together when there are several. Slave state lasts
    /// until the process ends.
    /// </summary>
    class Slave
    {
        private static readonly ushort Manufacturer = (ushort)(('S' - 64) << 10 | ('I' - 64) << 5 | ('M' - 64));
        private const byte Medium = 0x00;

        public byte Primary;
        public int Secondary;
        public byte Version;
        public bool Selected;

        private uint _serial;
        private byte _access;
        private TimeSpan _clockOffset;
        private DateTime _operatingSince;
        private uint[] _values = new uint[8];
        private byte[] _units = { 3, 3, 19, 19, 27, 27, 43, 43 };
        private byte _automatik;
        private DateTime _next, _last;
        private byte[] _channels = new byte[16 * 6];

        public Slave(byte primary, int secondary, byte version, int index)
        {
            Primary = primary;
            Secondary = secondary;
            Version = version;
            // Serial number 0121-0305-00NN: year 21, month 3, sequence 5, number 42 + index.
            _serial = 21u << 26 | 3u << 20 | 5u << 14 | (uint)(42 + index);
            _clockOffset = new DateTime(2025, 1, 1, 8, 0, 0) - DateTime.Now;
            SetDefaults();
        }

        private void SetDefaults()
        {
            _operatingSince = DateTime.Now;
            for (int n = 0; n < _values.Length; n++)
                _values[n] = (uint)(1000 * (n + 1));
            _automatik = 4;
            _next = new DateTime(2025, 2, 1);
            _last = new DateTime(2025, 1, 1);
            // Channel n counts input 1 (even n) or input 2 (odd n) always, divisor 1, into value
            // n; channels 8 to 15 are off.
            for (int n = 0; n < 16; n++)
            {
                byte[] entry = n < 8 ? new byte[] { (byte)(2 + n % 2), 1, 0, (byte)n, 1, 0 } : new byte[] { 0, 1, 0, 0, 0, 0 };
                entry.CopyTo(_channels, n * 6);
            }
        }

        /// <summary>Application reset: primary address 0, secondary address from the serial number.</summary>
        public void Reset()
        {
            SetDefaults();
            Primary = 0;
            Secondary = (int)((_serial >> 20 & 0x3F) * 1000000 + (_serial >> 14 & 0x3F) * 10000 + (_serial & 0x3FFF));
        }

        public bool Matches(byte[] pattern)
        {
            byte[] id = Bcd(Secondary);
            for (int n = 0; n < 8; n++)
            {
                int want = pattern[n / 2] >> (n % 2 * 4) & 0x0F;
                if (want != 0x0F && want != (id[n / 2] >> (n % 2 * 4) & 0x0F))
                    return false;
            }
            byte[] rest = { (byte)Manufacturer, (byte)(Manufacturer >> 8), Version, Medium };
            for (int n = 0; n < 4; n++)
            {
                if (pattern[4 + n] != 0xFF && pattern[4 + n] != rest[n])
                    return false;
            }
            return true;
        }

        public byte[] Telegram()
        {
            List<byte> f = new List<byte> { 0x68, 0, 0, 0x68, 0x08, Primary, 0x72 };
            f.AddRange(Bcd(Secondary));
            f.AddRange(new byte[] { (byte)Manufacturer, (byte)(Manufacturer >> 8), Version, Medium, _access++, 0, 0, 0 });
            f.AddRange(new byte[] { 0x04, 0x78 });
            f.AddRange(BitConverter.GetBytes(_serial));
            f.AddRange(new byte[] { 0x04, 0x6D });
            f.AddRange(TypeF(DateTime.Now + _clockOffset));
            f.AddRange(new byte[] { 0x04, 0x24 });
            f.AddRange(BitConverter.GetBytes((uint)(DateTime.Now - _operatingSince).TotalSeconds));
            for (int n = 0; n < 8; n++)
            {
                byte dif = (byte)(n % 2 == 0 ? 0x04 : 0x44);
                if (Version >= 2)
                    f.AddRange(new byte[] { (byte)(dif | 0x80), 0x00 });
                else
                    f.Add(dif);
                f.Add(_units[n]);
                f.AddRange(BitConverter.GetBytes(_values[n]));
            }
            f.Add(0x0F);
            f.Add(_automatik);
            f.AddRange(TypeF(_next));
            f.AddRange(TypeF(_last));
            f.AddRange(_channels);
            f[1] = f[2] = (byte)(f.Count - 4);
            f.Add(Program.Checksum(f, 4, f.Count));
            f.Add(0x16);
            return f.ToArray();
        }

        /// <summary>Takes the records of a data send; the n-th value record is value n.</summary>
        public void Take(byte[] d)
        {
            int i = 0, value = 0;
            while (i < d.Length)
            {
                byte dif = d[i++];
                if (dif == 0x0F)
                {
                    _automatik = d[i];
                    _next = FromTypeF(d, i + 1);
                    _last = FromTypeF(d, i + 5);
                    Array.Copy(d, i + 9, _channels, 0, _channels.Length);
                    return;
                }
                while ((d[i - 1] & 0x80) != 0)
                    i++;
                byte vif = d[i++];
                if (vif == 0x7A)
                    Primary = d[i];
                else if (vif == 0x79)
                    Secondary = FromBcd(d, i);
                else if (vif == 0x6D)
                    _clockOffset = FromTypeF(d, i) - DateTime.Now;
                else if (value < 8)
                {
                    _units[value] = vif;
                    _values[value++] = BitConverter.ToUInt32(d, i);
                }
                i += (dif & 0x0F) == 1 ? 1 : 4;
            }
        }

        private static byte[] Bcd(int number)
        {
            byte[] b = new byte[4];
            for (int n = 0; n < 4; n++, number /= 100)
                b[n] = (byte)(number % 10 | number / 10 % 10 << 4);
            return b;
        }

        private static int FromBcd(byte[] d, int i)
        {
            int number = 0;
            for (int n = 3; n >= 0; n--)
                number = number * 100 + (d[i + n] >> 4) * 10 + (d[i + n] & 0x0F);
            return number;
        }

        private static byte[] TypeF(DateTime t)
        {
            int year = t.Year - 2000;
            return new byte[] { (byte)t.Minute, (byte)t.Hour, (byte)(t.Day | (year & 7) << 5), (byte)(t.Month | (year >> 3) << 4) };
        }

        private static DateTime FromTypeF(byte[] d, int i)
        {
            int year = (d[i + 2] >> 5) | (d[i + 3] >> 4) << 3;
            return new DateTime(2000 + year, d[i + 3] & 0x0F, d[i + 2] & 0x1F, d[i + 1] & 0x1F, d[i] & 0x3F, 0);
        }
    }

    class Program
    {
        private static List<Slave> _slaves = new List<Slave>();
        private static readonly byte[] Ack = { 0xE5 };

        static void Main(string[] args)
        {
            int port = int.Parse(args[0]);
            for (int n = 1; n < args.Length; n++)
            {
                string[] p = args[n].Split(':');
                _slaves.Add(new Slave(byte.Parse(p[0]), int.Parse(p[1]), byte.Parse(p[2]), n - 1));
            }
            if (_slaves.Count == 0)
            {
                _slaves.Add(new Slave(1, 12345678, 1, 0));
                _slaves.Add(new Slave(2, 19876543, 2, 1));
            }

            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("listening on 127.0.0.1:" + port);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        private static void Serve(TcpClient client)
        {
            Console.WriteLine("connected");
            try
            {
                NetworkStream stream = client.GetStream();
                byte[] frame;
                while ((frame = ReadFrame(stream)) != null)
                {
                    byte[] answer;
                    lock (_slaves)
                        answer = Answer(frame);
                    Console.WriteLine("RX " + BitConverter.ToString(frame) + (answer == null ? "  (no answer)" : ""));
                    if (answer != null)
                    {
                        Console.WriteLine("TX " + BitConverter.ToString(answer));
                        stream.Write(answer, 0, answer.Length);
                    }
                }
            }
            catch (IOException)
            {
            }
            client.Close();
            Console.WriteLine("disconnected");
        }

        private static byte[] ReadFrame(Stream s)
        {
            int start;
            do
            {
                start = s.ReadByte();
                if (start < 0)
                    return null;
            } while (start != 0x10 && start != 0x68);

            byte[] head = ReadExact(s, start == 0x10 ? 4 : 3);
            if (head == null || start == 0x10)
                return head == null ? null : Join(new byte[] { 0x10 }, head);
            byte[] rest = ReadExact(s, head[0] + 2);
            return rest == null ? null : Join(Join(new byte[] { 0x68 }, head), rest);
        }

        private static byte[] ReadExact(Stream s, int count)
        {
            byte[] b = new byte[count];
            for (int got = 0, n; got < count; got += n)
            {
                n = s.Read(b, got, count - got);
                if (n <= 0)
                    return null;
            }
            return b;
        }

        private static byte[] Join(byte[] a, byte[] b)
        {
            byte[] x = new byte[a.Length + b.Length];
            a.CopyTo(x, 0);
            b.CopyTo(x, a.Length);
            return x;
        }

        public static byte Checksum(IList<byte> f, int from, int to)
        {
            byte cs = 0;
            for (int i = from; i < to; i++)
                cs += f[i];
            return cs;
        }

        private static byte[] Answer(byte[] frame)
        {
            bool isLong = frame[0] == 0x68;
            int end = frame.Length - 2;
            if (Checksum(frame, isLong ? 4 : 1, end) != frame[end] || frame[end + 1] != 0x16)
                return null;

            byte c = frame[isLong ? 4 : 1];
            byte a = frame[isLong ? 5 : 2];
            // Addresses FE and FF get no special handling in this stub: a frame sent to them
            // reaches only a slave whose primary address equals that number. In M-Bus, FE
            // addresses every slave, and FF is a broadcast that no slave answers.
            List<Slave> meant = _slaves.FindAll(s => a == 0xFD ? s.Selected : s.Primary == a);

            if (c == 0x40)
            {
                if (a == 0xFD)
                    meant.ForEach(s => s.Selected = false);
                return meant.Count > 0 ? Ack : null;
            }
            // Only C 7B is answered as REQ_UD2 and only 53 is taken as SND_UD. M-Bus also defines
            // 5B and 73, the same requests with the other frame count bit, and this stub does not
            // answer them.
            if (c == 0x7B)
                return WiredAnd(meant.ConvertAll(s => s.Telegram()));
            if (c != 0x53)
                return null;

            byte ci = frame[6];
            byte[] data = new byte[end - 7];
            Array.Copy(frame, 7, data, 0, data.Length);
            if (ci == 0x52 && a == 0xFD)
            {
                _slaves.ForEach(s => s.Selected = s.Matches(data));
                meant = _slaves.FindAll(s => s.Selected);
            }
            else if (ci == 0x51)
                meant.ForEach(s => s.Take(data));
            else if (ci == 0x50)
                meant.ForEach(s => s.Reset());
            else
                meant.Clear();
            return meant.Count > 0 ? Ack : null;
        }

        /// <summary>
        /// What the master reads when several slaves send at once: each byte ANDed, the idle
        /// line (FF) past the end of the shorter telegrams.
        /// </summary>
        private static byte[] WiredAnd(List<byte[]> telegrams)
        {
            if (telegrams.Count == 0)
                return null;
            int length = 0;
            telegrams.ForEach(t => length = Math.Max(length, t.Length));
            byte[] x = new byte[length];
            for (int i = 0; i < length; i++)
            {
                x[i] = 0xFF;
                foreach (byte[] t in telegrams)
                    x[i] &= i < t.Length ? t[i] : (byte)0xFF;
            }
            return x;
        }
    }
}
