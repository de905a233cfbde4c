// Stand-in logger (stubs/Logger): answers, on one local address, the LAN protocol that the
// editor's src/Connect speaks to a data logger. UDP search (":IDN?") and, over TCP, the queries
// of registration, receive and send. It serves the settings file it holds and stores the
// settings files it is sent. Each reply is one line ending in CR LF, sent after a short delay.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace StandIn.Logger
{
    public class LoggerDevice
    {
        public string Ip = "127.0.0.2";
        public int UdpPort = 6866;
        public int TcpPort = 8802;
        public string Model = "LR8450";         // or "LR8102"
        public string Serial = "123456789";
        public string Version = "V2.10";
        public string Title = "Stand-in logger";
        public uint Status;                     // :CSTATUS? bits: 1 busy, 2 optimising, 4 CAN unit error, 8 waveform data kept
        public int ApplyPolls = 1;              // :CSTATUS? replies with the busy bit after a file arrives
        public string Opt;                      // *OPT? reply; null = all units 0 (11 for LR8450, 10 for LR8102)
        public bool Head;                       // :HEAD? ON: replies carry their command header
        public string RtOut = "CAN";            // :SYSTEM:RTOUT state (LR8102)
        public byte[] SetFile = new byte[0];    // the settings file it holds (answer to :rem:req:set?)
        public string StoreDir = ".";           // where received files are stored
        public int DelayMs = 30;
        public TextWriter Log = Console.Out;

        public string LastStoredPath { get; private set; }

        private UdpClient m_Udp;
        private TcpListener m_Tcp;
        private volatile bool m_Run;
        private int m_BusyLeft;
        private readonly List<Socket> m_Clients = new List<Socket>();

        public void Start()
        {
            IPAddress addr = IPAddress.Parse(Ip);
            m_Run = true;
            // The editor binds the same port on 0.0.0.0 for its search; both need SO_REUSEADDR.
            m_Udp = new UdpClient();
            m_Udp.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            m_Udp.Client.Bind(new IPEndPoint(addr, UdpPort));
            m_Tcp = new TcpListener(addr, TcpPort);
            m_Tcp.Start();
            Background(UdpLoop);
            Background(AcceptLoop);
            Say("listening on {0} (UDP {1}, TCP {2}) as {3}", Ip, UdpPort, TcpPort, Model);
        }

        public void Stop()
        {
            m_Run = false;
            m_Udp?.Close();
            m_Tcp?.Stop();
            lock (m_Clients)
            {
                foreach (Socket s in m_Clients) s.Close();
                m_Clients.Clear();
            }
        }

        private static void Background(ThreadStart f)
        {
            new Thread(f) { IsBackground = true }.Start();
        }

        private void Say(string fmt, params object[] args)
        {
            Log?.WriteLine("[logger " + Ip + "] " + string.Format(fmt, args));
        }

        private void UdpLoop()
        {
            while (m_Run)
            {
                IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                byte[] req;
                try { req = m_Udp.Receive(ref from); }
                catch (Exception) { continue; }
                if (!Encoding.ASCII.GetString(req).Trim().Equals(":IDN?", StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }
                string reply = string.Format(":IDN BRILAVEL,{0},{1},{2},{3},{4},{5},{6},\r\n",
                    Model, Serial, Version, Ip, TcpPort, (Status & 1) != 0 ? 1 : 0, Title);
                Thread.Sleep(DelayMs);
                byte[] b = Encoding.ASCII.GetBytes(reply);
                try { m_Udp.Send(b, b.Length, from); } catch (Exception) { }
                Say("search from {0}", from);
            }
        }

        private void AcceptLoop()
        {
            while (m_Run)
            {
                Socket s;
                try { s = m_Tcp.AcceptSocket(); }
                catch (Exception) { return; }
                s.NoDelay = true;
                lock (m_Clients) m_Clients.Add(s);
                Background(() => Serve(s));
            }
        }

        // Commands are CR LF lines, except the file transfer
        // ":remote:send:CES? <name>, 0,<size>,1," STX <size bytes> ETX CR LF.
        private void Serve(Socket s)
        {
            var buf = new List<byte>();
            byte[] rd = new byte[65536];
            Say("connected {0}", s.RemoteEndPoint);
            try
            {
                while (m_Run)
                {
                    int n = s.Receive(rd);
                    if (n <= 0) break;
                    for (int i = 0; i < n; i++) buf.Add(rd[i]);
                    while (TakeCommand(s, buf)) { }
                }
            }
            catch (Exception) { }
            lock (m_Clients) m_Clients.Remove(s);
            s.Close();
            Say("disconnected");
        }

        private bool TakeCommand(Socket s, List<byte> buf)
        {
            string text = Encoding.ASCII.GetString(buf.GetRange(0, Math.Min(buf.Count, 512)).ToArray());
            const string sendCmd = ":remote:send:CES?";
            if (text.StartsWith(sendCmd, StringComparison.OrdinalIgnoreCase))
            {
                int comma = -1;
                for (int k = 0; k < 4; k++)
                {
                    comma = text.IndexOf(',', comma + 1);
                    if (comma < 0) return false;
                }
                string[] f = text.Substring(sendCmd.Length, comma - sendCmd.Length).Split(',');
                int size = int.Parse(f[2].Trim(), CultureInfo.InvariantCulture);
                int start = comma + 1;                      // STX
                if (buf.Count < start + 1 + size + 3) return false;
                byte[] file = buf.GetRange(start + 1, size).ToArray();
                bool framed = buf[start] == 0x02 && buf[start + 1 + size] == 0x03;
                buf.RemoveRange(0, start + 1 + size + 3);   // up to ETX CR LF
                Reply(s, ":REMOTE:SEND:CES ", framed && Store(f[0].Trim(), file) ? "SUCCESS" : "ERROR");
                return true;
            }
            int eol = text.IndexOf("\r\n", StringComparison.Ordinal);
            if (eol < 0) return false;
            buf.RemoveRange(0, eol + 2);
            Answer(s, text.Substring(0, eol).Trim());
            return true;
        }

        private bool Store(string name, byte[] file)
        {
            try
            {
                Directory.CreateDirectory(StoreDir);
                LastStoredPath = Path.Combine(StoreDir, Path.GetFileName(name));
                System.IO.File.WriteAllBytes(LastStoredPath, file);
            }
            catch (Exception e)
            {
                Say("cannot store {0}: {1}", name, e.Message);
                return false;
            }
            SetFile = file;             // the settings now held are the ones received
            m_BusyLeft = ApplyPolls;    // busy while it applies them
            Say("stored {0} bytes in {1}", file.Length, LastStoredPath);
            return true;
        }

        private void Answer(Socket s, string cmd)
        {
            Say("<- {0}", cmd);
            switch (cmd.ToUpperInvariant())
            {
                case "*IDN?":
                    Reply(s, "*IDN ", string.Join(",", "BRILAVEL", Model, Serial, Version));
                    break;
                case ":HEAD?":
                    Reply(s, ":HEAD ", Head ? "ON" : "OFF");
                    break;
                case ":CSTATUS?":
                    uint st = Status | (m_BusyLeft > 0 ? 1u : 0u);
                    if (m_BusyLeft > 0) m_BusyLeft--;
                    Reply(s, ":CSTATUS ", st.ToString(CultureInfo.InvariantCulture));
                    break;
                case "*OPT?":
                    Reply(s, "*OPT ", Opt ?? string.Join(",", new string('0', Model.Contains("LR8102") ? 10 : 11).ToCharArray()));
                    break;
                case ":COMM:TITL?":
                    Reply(s, ":COMMENT:TITLE ", "\"" + Title + "\"");
                    break;
                case ":REM:REQ:SET?":
                    SendFile(s);
                    break;
                case ":SYSTEM:RTOUT?":
                    Reply(s, ":SYSTEM:RTOUT ", RtOut);
                    break;
                default:
                    if (cmd.StartsWith(":SYSTEM:RTOUT ", StringComparison.OrdinalIgnoreCase))
                    {
                        RtOut = cmd.Substring(14).Trim();   // a setting: no reply
                    }
                    break;
            }
        }

        private void Reply(Socket s, string header, string value)
        {
            Thread.Sleep(DelayMs);
            s.Send(Encoding.ASCII.GetBytes((Head ? header : "") + value + "\r\n"));
            Say("-> {0}{1}", Head ? header : "", value);
        }

        // "<size>," STX, the file and ETX in one write: a small file reaches the client in one read.
        private void SendFile(Socket s)
        {
            byte[] file = SetFile;
            Thread.Sleep(DelayMs);
            byte[] head = Encoding.ASCII.GetBytes(file.Length.ToString(CultureInfo.InvariantCulture) + ",\x02");
            s.Send(head.Concat(file).Concat(new byte[] { 0x03 }).ToArray());
            Say("-> settings file, {0} bytes", file.Length);
        }
    }
}
