// Stands in for the mixer device (the audio mixer on the Wi-Fi): answers the app's UDP discovery (6852),
// meter polls (6452) and TCP requests (10316) for real, from its own in-memory state, with the app's own
// wire structs and CRC code so both sides agree byte for byte.
using System;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using MBx380;

namespace MixerStandIn
{
    class Program
    {
        const ushort POLY_BROADCAST = 0xC418, POLY_UDP_PC = 0xE424, POLY_TCP = 0xE404;
        const int PORT_DISCOVERY = 6852, PORT_DISCOVERY_REPLY = 6853;
        const int PORT_METERS = 6452, PORT_METERS_REPLY = 6453;
        const int PORT_TCP = 10316;

        static string ip = "127.0.0.1";
        static string mac = "0011223344AA";
        static string description = "AUDIO MIXER";
        static string uid = "89390100020304050607080910A1B2C3";
        static int mics = 8, numPresets = 8;

        static readonly Udp wire = new Udp();      // the app's CRC16 and BroadcastTObyte
        static readonly int headerSize = Marshal.SizeOf(typeof(Udp.BROADCAST_PC));
        static readonly object consoleLock = new object();
        static MixerState state;

        static int Main(string[] args)
        {
            string error = ParseOptions(args);
            if (error != null)
            {
                Console.Error.WriteLine("mixer: " + error);
                Console.Error.WriteLine("usage: Mixer [--ip ADDR] [--mac MAC] [--description TEXT] [--uid HEX] [--mics 4|6|8] [--presets N]");
                return 2;
            }
            state = new MixerState(mics, numPresets, description);

            UdpClient discovery, meters;
            TcpListener listener;
            try
            {
                discovery = OpenUdp(PORT_DISCOVERY);
                meters = OpenUdp(PORT_METERS);
                listener = new TcpListener(IPAddress.Any, PORT_TCP);
                listener.Start();
            }
            catch (SocketException e)
            {
                Console.Error.WriteLine("mixer: cannot open ports 6852/6452/10316 (another mixer running here?): " + e.Message);
                return 1;
            }

            Say("mac: " + mac);
            Say("description: " + description);
            Say("pin: " + Pin(uid));

            Start(() => Discovery(discovery), true);
            Start(() => Meters(meters), true);
            Start(() => Accept(listener), true);
            Say("ready");
            Thread.Sleep(Timeout.Infinite);   // ended by kill
            return 0;
        }

        static string ParseOptions(string[] args)
        {
            for (int i = 0; i < args.Length; i++)
            {
                if (i + 1 >= args.Length) return "missing value for " + args[i];
                string v = args[++i];
                switch (args[i - 1])
                {
                    case "--ip": ip = v; break;
                    case "--mac": mac = v; break;
                    case "--description": description = v; break;
                    case "--uid": uid = v.ToUpperInvariant(); break;
                    case "--mics": if (!int.TryParse(v, out mics)) return "--mics takes 4, 6 or 8"; break;
                    case "--presets": if (!int.TryParse(v, out numPresets)) return "--presets takes a number"; break;
                    default: return "unknown option " + args[i - 1];
                }
            }
            // Each text must fit its BROADCAST field with a NUL left over.
            if (!IPAddress.TryParse(ip, out _) || ip.Length > 17) return "--ip takes an IPv4 address";
            if (mac.Length == 0 || mac.Length > 13) return "--mac takes 1 to 13 characters";
            if (description.Length > 31) return "--description takes at most 31 characters";
            if (uid.Length < 32 || uid.Length > 34) return "--uid takes 32 to 34 hex digits";
            foreach (char c in uid) if (!Uri.IsHexDigit(c)) return "--uid takes hex digits only";
            if (mics != 4 && mics != 6 && mics != 8) return "--mics takes 4, 6 or 8";
            if (numPresets < 1 || numPresets > 35) return "--presets takes 1 to 35";
            return null;
        }

        /// <summary>The pairing PIN on the mixer's label, derived from the UID as the Setting page checks it.</summary>
        static string Pin(string simUid)
        {
            UInt32 u = Convert.ToUInt32(simUid.Substring(24, 8), 16);
            string hex = "0000" + ((u >> 16) + (u & 0xffff)).ToString("X");
            return hex.Substring(hex.Length - 4);
        }

        // ---------------------------------------------------------------- UDP 6852: discovery
        static void Discovery(UdpClient udp)
        {
            int size = Marshal.SizeOf(typeof(Udp.BROADCAST));
            while (true)
            {
                IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                byte[] rx = udp.Receive(ref from);
                if (rx.Length < size + 2 || rx[0] != 0xAA || rx[1] != 0x55 || !CrcOk(rx, POLY_BROADCAST)) continue;
                Udp.BROADCAST req = Utility.ByteArrayToStructure<Udp.BROADCAST>(rx);
                if (!Text(req.comando).StartsWith("READ_VERSIONE")) continue;
                string wanted = Text(req.mac);
                if (wanted != "" && !wanted.Equals(mac, StringComparison.OrdinalIgnoreCase))
                {
                    Say("udp: READ_VERSIONE from " + from.Address + " for mac " + wanted + " -> not me");
                    continue;
                }
                Udp.MYBROADCAST me = new Udp.MYBROADCAST
                {
                    sim_uid = uid, description = description, code = "CA-TCP", version = "1.0",
                    mac = mac, addressIP = ip, comando = "READ_VERSIONE OK"
                };
                byte[] tx = wire.BroadcastTObyte(me);
                udp.Send(tx, size + 2, new IPEndPoint(from.Address, PORT_DISCOVERY_REPLY));
                Say("udp: READ_VERSIONE from " + from.Address + " -> answered");
            }
        }

        // ---------------------------------------------------------------- UDP 6452: meters
        static void Meters(UdpClient udp)
        {
            while (true)
            {
                IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                byte[] rx = udp.Receive(ref from);
                if (rx.Length < headerSize + 2 || rx[0] != 0xAA || rx[1] != 0x55 || !CrcOk(rx, POLY_UDP_PC)) continue;
                Udp.BROADCAST_PC req = Utility.ByteArrayToStructure<Udp.BROADCAST_PC>(rx);
                if (req.comando != (byte)Tcp_define.COMANDI_ETHERNET.CMD_ETH_READ_DATI
                    || req.subcomando != (byte)Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_READ_VMETER) continue;
                byte[] tx = Frame(MixerState.OK, req.comando, req.canale, req.subcanale, state.Meters(), POLY_UDP_PC);
                udp.Send(tx, tx.Length, new IPEndPoint(from.Address, PORT_METERS_REPLY));
            }
        }

        // ---------------------------------------------------------------- TCP 10316: one request per connection
        static void Accept(TcpListener listener)
        {
            while (true)
            {
                Socket s = listener.AcceptSocket();
                Start(() => Serve(s), false);
            }
        }

        static void Serve(Socket s)
        {
            using (s)
            {
                s.ReceiveTimeout = 5000;
                s.SendTimeout = 5000;
                byte[] head = ReadExactly(s, headerSize);
                if (head == null) { Say("tcp: connection closed before a full header"); return; }
                Udp.BROADCAST_PC req = Utility.ByteArrayToStructure<Udp.BROADCAST_PC>(head);
                if (req.intestazione1 != 0xAA || req.intestazione2 != 0x55 || req.size < headerSize || req.size > headerSize + 16384) return;
                byte[] rest = ReadExactly(s, req.size - headerSize + 2);
                if (rest == null) return;
                byte[] all = new byte[req.size + 2];
                head.CopyTo(all, 0);
                rest.CopyTo(all, headerSize);
                if (!CrcOk(all, POLY_TCP))
                {
                    Say("tcp: cmd 0x" + req.comando.ToString("X2") + " -> bad crc, closed");
                    return;
                }
                byte[] payload = new byte[req.size - headerSize];
                Array.Copy(all, headerSize, payload, 0, payload.Length);

                byte canale;
                byte[] reply;
                string log;
                byte answer = state.Handle(req, payload, out canale, out reply, out log);
                s.Send(Frame(answer, req.comando, canale, req.subcanale, reply, POLY_TCP));
                Say("tcp: cmd 0x" + req.comando.ToString("X2") + " sub 0x" + req.subcomando.ToString("X2") + " ch " + req.canale
                    + " -> " + log + (answer == MixerState.OK ? "" : " (KO)"));
                s.Shutdown(SocketShutdown.Both);
            }
        }

        static byte[] ReadExactly(Socket s, int count)
        {
            byte[] buf = new byte[count];
            int got = 0;
            while (got < count)
            {
                int n = s.Receive(buf, got, count - got, SocketFlags.None);
                if (n <= 0) return null;
                got += n;
            }
            return buf;
        }

        // ---------------------------------------------------------------- framing and CRC
        /// <summary>A reply: BROADCAST_PC header (AA 55, comando, subcomando = the request's comando),
        /// payload, then the CRC high byte and low byte.</summary>
        static byte[] Frame(byte comando, byte subcomando, byte canale, byte subcanale, byte[] payload, ushort poly)
        {
            Udp.BROADCAST_PC h = new Udp.BROADCAST_PC();
            h.Initialize();
            MixerState.Put(h.addressIP, ip);
            h.comando = comando;
            h.subcomando = subcomando;
            h.canale = canale;
            h.subcanale = subcanale;
            h.size = (UInt16)(headerSize + payload.Length);
            byte[] buf = new byte[h.size + 2];
            Utility.StructureToByteArray(h).CopyTo(buf, 0);
            payload.CopyTo(buf, headerSize);
            ushort crc = Crc(buf, h.size, poly);
            buf[h.size] = (byte)(crc >> 8);
            buf[h.size + 1] = (byte)(crc & 0xFF);
            return buf;
        }

        static ushort Crc(byte[] buf, int count, ushort poly)
        {
            ushort crc = 0;
            for (int i = 0; i < count; i++) crc = wire.CRC16(crc, (byte)(buf[i] ^ (i & 0xFF)), poly);
            return crc;
        }

        /// <summary>The last two bytes are the CRC of all the bytes before them.</summary>
        static bool CrcOk(byte[] buf, ushort poly)
        {
            ushort crc = Crc(buf, buf.Length - 2, poly);
            return buf[buf.Length - 2] == (byte)(crc >> 8) && buf[buf.Length - 1] == (byte)(crc & 0xFF);
        }

        // ---------------------------------------------------------------- helpers
        // No ReuseAddress anywhere: on Linux .NET maps it to SO_REUSEPORT as well, and a second mixer in
        // the same namespace would then silently share the ports. Binding fails instead.
        static UdpClient OpenUdp(int port)
        {
            UdpClient udp = new UdpClient(new IPEndPoint(IPAddress.Any, port));
            udp.EnableBroadcast = true;
            return udp;
        }

        /// <summary>Runs work on a background thread; a server loop is started again after an error.</summary>
        static void Start(ThreadStart work, bool serverLoop)
        {
            Thread t = new Thread(() =>
            {
                do
                {
                    try { work(); }
                    catch (Exception e) { Say("mixer: " + e.GetType().Name + ": " + e.Message); }
                } while (serverLoop);
            });
            t.IsBackground = true;
            t.Start();
        }

        static string Text(byte[] field)
        {
            return Encoding.ASCII.GetString(field).Replace('\0', ' ').Trim();
        }

        static void Say(string line)
        {
            lock (consoleLock)
            {
                Console.Out.WriteLine(line);
                Console.Out.Flush();
            }
        }
    }
}
