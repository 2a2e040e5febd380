/*
 * DeviceStandIn: a plain stand-in for a laser controller, so that the program can run (and be
 * tested) without the device. It is no firmware: it holds numbered registers (address -> bytes)
 * loaded from a profile file and answers, on TCP 8899 and UDP 10001 (one datagram per reply, to
 * the sender), the frames of CommunicationLibrary's protocols:
 *   V0 ASCII, V1 binary (CRC-16/MODBUS) or V2 (device address + V1 frame, one register map per
 *   device address, error reply "devAddr 00 00 code", code the numeric CommProtocolErrorCode);
 *   a read answers the register's bytes (an undeclared register: V1/V2 error reply, V0 silence),
 *   a write stores the bytes and answers success; V1 ReadRecord (0xE0) and FormatParameterMemory
 *   (0xF0, reloads the profile); and the bootloader frames of IAP.BootLoaderCommunicationV1:
 *   Enter switches to bootloader mode until AppStart, Erase/Write/Read work on a flash image kept
 *   per bootloader device address.
 * Usage: mono DeviceStandIn.exe <profile-file> [bind-ip]            (bind-ip default 127.0.0.1)
 *        mono DeviceStandIn.exe --serial-probe <port> [baud]        reads .softwarerev (0x0104) over
 *          SerialCommInterface + CommProtocolV1 and prints "<code> <text>" (for a pty, run it with
 *          LD_PRELOAD=stubs/ptyshim/libptyshim.so)
 * Profile: one directive a line, '#' comments, numbers decimal or 0x hex ("protocol" comes first):
 *   protocol V0|V1|V2            device N (V2: following regs belong to device N, default 1)
 *   reg ADDR u8|i8|u16|i16|u32|i32|u64 VALUE   (little-endian, V2 big-endian)
 *   reg ADDR string LEN TEXT...  reg ADDR bytes 01 02 0A FF      record N TEXT...
 *   page W R BASE   (writing n to W makes R hold the bytes of register BASE+n)
 *   clear W FROM TO (writing W zeroes the registers FROM..TO)
 *   next R W        (T6: each read of R advances the index held in W by one, see Next)
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using CommunicationLibrary.CommunicationProtocol;

namespace DeviceStandIn
{
    static class Program
    {
        static string profile, protocol = "V1";
        static Dictionary<int, Dictionary<int, byte[]>> devices;          // device address -> register -> bytes
        static Dictionary<long, string> records;
        static List<int[]> pages, clears;
        static readonly Dictionary<int, byte[]> flash = new Dictionary<int, byte[]>();   // bootloader device -> image
        static readonly HashSet<int> unknownLogged = new HashSet<int>();
        static bool bootMode;
        static readonly object gate = new object();

        static int Main(string[] args)
        {
            if (args.Length >= 2 && args[0] == "--serial-probe")
                return SerialProbe(args[1], args.Length > 2 ? int.Parse(args[2]) : 115200);
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: DeviceStandIn <profile-file> [bind-ip]");
                return 2;
            }
            profile = args[0];
            Load();
            if (Environment.GetEnvironmentVariable("DEVICESTANDIN_EXIT_WITH_STDIN") == "1")   // set by the test fixture:
                new Thread(() => { Console.In.ReadToEnd(); Environment.Exit(0); }) { IsBackground = true }.Start();   // its end of stdin closes with the test host
            IPAddress ip = IPAddress.Parse(args.Length > 1 ? args[1] : "127.0.0.1");
            var udp = new UdpClient(new IPEndPoint(ip, 10001));
            new Thread(() => ServeUdp(udp)) { IsBackground = true }.Start();
            var listener = new TcpListener(ip, 8899);
            // SO_REUSEADDR alone, so a restart binds past TIME_WAIT; Mono's ReuseAddress adds SO_REUSEPORT,
            // which would let a second stand-in share the port and take the first one's connections.
            int one = 1;
            if (Environment.OSVersion.Platform == PlatformID.Unix) setsockopt(listener.Server.Handle, 1, 2, ref one, 4);
            listener.Start();
            Console.WriteLine("DeviceStandIn {0} ({1}) on {2}: TCP 8899, UDP 10001", Path.GetFileName(profile), protocol, ip);
            while (true)
            {
                Socket s = listener.AcceptSocket();
                s.NoDelay = true;
                new Thread(() => ServeTcp(s)) { IsBackground = true }.Start();
            }
        }

        [System.Runtime.InteropServices.DllImport("libc")]
        static extern int setsockopt(IntPtr socket, int level, int name, ref int value, int length);

        static void Load()
        {
            devices = new Dictionary<int, Dictionary<int, byte[]>>();
            records = new Dictionary<long, string>();
            pages = new List<int[]>();
            clears = new List<int[]>();
            nexts = new List<int[]>();
            int dev = 1;
            foreach (string raw in File.ReadAllLines(profile))
            {
                string line = Regex.Replace(raw, @"(^|\s)#.*$", "").Trim();
                string[] t = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (t.Length < 2) continue;
                switch (t[0])
                {
                    case "protocol": protocol = t[1].ToUpperInvariant(); break;
                    case "device": dev = (int)Num(t[1]); break;
                    case "reg": Map(dev)[(int)Num(t[1])] = Value(t, line); break;
                    case "record": records[Num(t[1])] = Rest(line, 2); break;
                    case "page": pages.Add(new[] { (int)Num(t[1]), (int)Num(t[2]), (int)Num(t[3]) }); break;
                    case "clear": clears.Add(new[] { (int)Num(t[1]), (int)Num(t[2]), (int)Num(t[3]) }); break;
                    case "next": nexts.Add(new[] { (int)Num(t[1]), (int)Num(t[2]) }); break;
                }
            }
        }

        static long Num(string s)
        {
            if (s.StartsWith("0x", StringComparison.OrdinalIgnoreCase)) return (long)Convert.ToUInt64(s.Substring(2), 16);
            return s.StartsWith("-") ? long.Parse(s) : (long)ulong.Parse(s);
        }

        static string Rest(string line, int skip)
        {
            return Regex.Match(line, @"^(\S+\s+){" + skip + @"}(.*)$").Groups[2].Value;
        }

        static byte[] Value(string[] t, string line)
        {
            string type = t[2].ToLowerInvariant();
            if (type == "string")
            {
                var b = new byte[Num(t[3])];
                byte[] s = Encoding.UTF8.GetBytes(Rest(line, 4));
                Array.Copy(s, b, Math.Min(s.Length, b.Length));
                return b;
            }
            if (type == "bytes") return t.Skip(3).Select(x => Convert.ToByte(x, 16)).ToArray();
            int n = type.EndsWith("8") ? 1 : type.EndsWith("16") ? 2 : type.EndsWith("32") ? 4 : 8;
            long v = t.Length > 3 ? Num(t[3]) : 0;
            var r = new byte[n];
            for (int i = 0; i < n; i++) r[protocol == "V2" ? n - 1 - i : i] = (byte)(v >> (8 * i));
            return r;
        }

        static Dictionary<int, byte[]> Map(int dev)
        {
            Dictionary<int, byte[]> m;
            if (!devices.TryGetValue(dev, out m)) devices[dev] = m = new Dictionary<int, byte[]>();
            return m;
        }

        static void ServeTcp(Socket s)
        {
            var buf = new List<byte>();
            var rx = new byte[4096];
            try
            {
                while (true)
                {
                    if (!s.Poll(100000, SelectMode.SelectRead)) { buf.Clear(); continue; }   // a pause drops a broken frame
                    int n = s.Receive(rx);
                    if (n == 0) break;
                    buf.AddRange(rx.Take(n));
                    int used;
                    byte[] reply;
                    while (buf.Count > 0 && (used = Frame(buf.ToArray(), out reply)) > 0)
                    {
                        buf.RemoveRange(0, used);
                        if (reply != null) s.Send(reply);
                    }
                }
            }
            catch (Exception) { }
            s.Close();
        }

        static void ServeUdp(UdpClient udp)
        {
            while (true)
            {
                try
                {
                    var from = new IPEndPoint(IPAddress.Any, 0);
                    byte[] d = udp.Receive(ref from), reply;
                    if (d.Length > 0 && Frame(d, out reply) > 0 && reply != null) udp.Send(reply, reply.Length, from);
                }
                catch (SocketException) { }
            }
        }

        /// <summary>Takes one frame from the start of f: returns the bytes used (0: incomplete) and the reply (null: none).</summary>
        static int Frame(byte[] f, out byte[] reply)
        {
            reply = null;
            lock (gate)
            {
                if (protocol == "V0" && f[0] == ':')
                {
                    int end = Array.IndexOf(f, (byte)'\n');
                    if (end < 0) return 0;
                    reply = V0(Encoding.ASCII.GetString(f, 1, end - 1).Trim());
                    return end + 1;
                }
                if (bootMode && f.Length >= 7 && (f[0] & 0xF0) == 0x60 && f.Length < 9 + (f[5] | f[6] << 8)) return 0;
                if (f.Length < 4 || CyclicRedundancyCheck.CalcCRC16(f, f.Length) != 0) return 0;
                byte[] r = Binary(f);
                if (r != null)
                {
                    ushort crc = CyclicRedundancyCheck.CalcCRC16(r, r.Length);
                    reply = r.Concat(new[] { (byte)crc, (byte)(crc >> 8) }).ToArray();
                }
                return f.Length;
            }
        }

        static byte[] V0(string hex)
        {
            byte[] b;
            try { b = Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(2 * i, 2), 16)).ToArray(); }
            catch (FormatException) { return null; }
            if (b.Length < 2) return null;
            int a = (b[0] & 0x7F) << 8 | b[1];
            byte[] v;
            if (b[0] < 0x80)
                return Read(Map(1), a, out v) ? Encoding.ASCII.GetBytes(":" + Hex(new[] { b[0], b[1] }.Concat(v)) + "\r\n") : null;
            Store(Map(1), a, b.Skip(2).ToArray());
            return Encoding.ASCII.GetBytes(":" + Hex(new byte[] { b[0], b[1], 0 }) + "\r\n");
        }

        static string Hex(IEnumerable<byte> b)
        {
            return BitConverter.ToString(b.ToArray()).Replace("-", "");
        }

        static byte[] Binary(byte[] f)
        {
            int n = f.Length - 2, d = f[0] & 0x0F;
            if (n == 5 && (f[0] & 0xF0) == 0x40 && f[1] == 0x2B && f[2] == 0x1A && f[3] == 0x4F && f[4] == 0x5E)
            {
                if (!bootMode) Console.WriteLine("bootloader: enter");
                bootMode = true;
                return new byte[] { f[0], 0 };
            }
            if (bootMode)
            {
                int a = n >= 7 ? (int)BitConverter.ToUInt32(f, 1) : 0, size = n >= 7 ? f[5] | f[6] << 8 : 0;
                switch (f[0] & 0xF0)
                {
                    case 0x50:
                        if (f[1] == 0) flash.Remove(d);          // erasing sector 0 starts a new image
                        return new byte[] { f[0], 0 };
                    case 0x60:
                        Array.Copy(f, 7, Flash(d, a + size), a, size);
                        return new byte[] { f[0], 0 };
                    case 0x70:
                        var r = new byte[7 + size];
                        Array.Copy(f, r, 7);
                        Array.Copy(Flash(d, a + size), a, r, 7, size);
                        return r;
                    case 0x80:
                        Console.WriteLine("bootloader: app start");
                        bootMode = false;
                        return null;
                }
                return null;
            }
            if (protocol == "V0") return null;                                  // a V0 device answers only ASCII frames
            if (protocol == "V2")
                return new[] { f[0] }.Concat(V1(Map(f[0]), f.Skip(1).Take(n - 1).ToArray(), 5)).ToArray();
            return V1(Map(1), f.Take(n).ToArray(), 0);
        }

        static byte[] Flash(int dev, int length)
        {
            byte[] img;
            if (!flash.TryGetValue(dev, out img)) img = new byte[0];
            if (img.Length < length) Array.Resize(ref img, length);
            return flash[dev] = img;
        }

        /// <summary>f: a V1 frame without CRC; indexErr: the error code an undeclared register answers.</summary>
        static byte[] V1(Dictionary<int, byte[]> m, byte[] f, byte indexErr)
        {
            byte[] v;
            if (f.Length == 6 && f[0] == 0xE0 && f[1] == 0)                  // ReadRecord(num), num big-endian
            {
                string text;
                records.TryGetValue((long)f[2] << 24 | (long)f[3] << 16 | (long)f[4] << 8 | f[5], out text);
                byte[] s = Encoding.UTF8.GetBytes(text ?? ""), r = new byte[257];
                r[0] = 0xE0;
                Array.Copy(s, 0, r, 2, Math.Min(s.Length, 255));
                return r;
            }
            if (f.Length == 2 && f[0] < 0x80)                                  // read
                return Read(m, f[0] << 8 | f[1], out v) ? new[] { f[0], f[1] }.Concat(v).ToArray() : new byte[] { 0, 0, indexErr };
            if (f.Length < 2 || f[0] < 0x80) return new byte[] { 0, 0, indexErr };
            int a = (f[0] - 0x80) << 8 | f[1];                                 // write
            if (a == 0x7000 && f.Length == 2)
            {
                Console.WriteLine("format parameter memory");
                Load();
            }
            else
                Store(m, a, f.Skip(2).ToArray());
            return new byte[] { f[0], f[1], 0 };
        }

        static bool Read(Dictionary<int, byte[]> m, int a, out byte[] v)
        {
            if (m.TryGetValue(a, out v)) { Next(m, a); return true; }
            if (unknownLogged.Add(a)) Console.WriteLine("read of undeclared register 0x{0:X4}", a);
            return false;
        }

        static void Store(Dictionary<int, byte[]> m, int a, byte[] data)
        {
            Console.WriteLine("write 0x{0:X4} = {1}", a, BitConverter.ToString(data));
            m[a] = data;
            byte[] src;
            foreach (int[] p in pages.Where(p => p[0] == a))
            {
                long n = 0;
                for (int i = 0; i < data.Length && i < 8; i++) n |= (long)data[protocol == "V2" ? data.Length - 1 - i : i] << (8 * i);
                m[p[1]] = m.TryGetValue(p[2] + (int)n, out src) ? (byte[])src.Clone() : new byte[m.TryGetValue(p[1], out src) ? src.Length : 0];
            }
            foreach (int[] c in clears.Where(c => c[0] == a))
                foreach (int k in m.Keys.Where(k => k >= c[1] && k <= c[2]).ToList()) m[k] = new byte[m[k].Length];
        }

        static int SerialProbe(string port, int baud)
        {
            var link = new SerialCommInterface { SerialBaudRate = baud };
            if (!link.Connect(port))
            {
                Console.WriteLine("connect failed");
                return 1;
            }
            string text;
            CommProtocolErrorCode code = new CommProtocolV1 { CommDevice = link, Timeout = 1000 }.Read(0x0104, out text, 20);
            Console.WriteLine("{0} {1}", code, text);
            link.Close();
            return 0;
        }

        // ---- T6 alarm log: the T6 window writes a start index once, then reads the same
        // record register once per row, each read giving the next record. "next R W": after a read
        // of R, the index in W grows by one, which (through W's page rule) loads the next record.
        static List<int[]> nexts;

        static void Next(Dictionary<int, byte[]> m, int a)
        {
            byte[] w;
            foreach (int[] r in nexts.Where(r => r[0] == a && m.ContainsKey(r[1])))
            {
                w = (byte[])m[r[1]].Clone();
                for (int i = (protocol == "V2" ? w.Length - 1 : 0); i >= 0 && i < w.Length; i += protocol == "V2" ? -1 : 1)
                    if (++w[i] != 0) break;
                Store(m, r[1], w);
            }
        }
    }
}
