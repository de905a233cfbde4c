// Stand-in logger (stubs/Logger): command line. Starts a LoggerDevice on a loopback address
// with the model, serial, firmware, status bits, unit codes and settings file given, and runs
// until Enter is pressed or the process is ended.
using System;
using System.IO;
using System.Threading;

namespace StandIn.Logger
{
    internal static class Program
    {
        private const string Usage =
@"Logger [options]   stand-in data logger on LAN for the CAN Editor
  --ip A            local address (127.0.0.2)
  --port N          TCP port, last digit 2 (8802)
  --udp-port N      search port (6866)
  --model M         LR8450 or LR8102 (LR8450)
  --serial S        serial number (123456789)
  --version V       firmware version, e.g. V2.10; below V2 the editor refuses an LR8450
  --title T         title and search comment
  --status N        :CSTATUS? bits: 1 busy, 2 optimising, 4 CAN unit error, 8 waveform data
  --apply N         :CSTATUS? replies that stay busy after a file arrives (1)
  --opt LIST        *OPT? unit codes, comma-separated (all 0: 11 for LR8450, 10 for LR8102)
  --head            answer :HEAD? ON and give replies their headers
  --rtout X         :SYSTEM:RTOUT? state (CAN)
  --set FILE        settings file served to :rem:req:set? (none: empty)
  --store DIR       where received files are stored (.)
  --delay MS        delay before each reply (30)";

        private static int Main(string[] args)
        {
            var dev = new LoggerDevice();
            try
            {
                for (int i = 0; i < args.Length; i++)
                {
                    string a = args[i];
                    Func<string> next = () => args[++i];
                    switch (a)
                    {
                        case "--ip": dev.Ip = next(); break;
                        case "--port": dev.TcpPort = int.Parse(next()); break;
                        case "--udp-port": dev.UdpPort = int.Parse(next()); break;
                        case "--model": dev.Model = next(); break;
                        case "--serial": dev.Serial = next(); break;
                        case "--version": dev.Version = next(); break;
                        case "--title": dev.Title = next(); break;
                        case "--status": dev.Status = uint.Parse(next()); break;
                        case "--apply": dev.ApplyPolls = int.Parse(next()); break;
                        case "--opt": dev.Opt = next(); break;
                        case "--head": dev.Head = true; break;
                        case "--rtout": dev.RtOut = next(); break;
                        case "--set": dev.SetFile = File.ReadAllBytes(next()); break;
                        case "--store": dev.StoreDir = next(); break;
                        case "--delay": dev.DelayMs = int.Parse(next()); break;
                        default: Console.Error.WriteLine(Usage); return 2;
                    }
                }
                dev.Start();
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e.Message);
                Console.Error.WriteLine(Usage);
                return 2;
            }
            if (Console.IsInputRedirected)
            {
                Thread.Sleep(Timeout.Infinite);
            }
            Console.ReadLine();
            dev.Stop();
            return 0;
        }
    }
}
