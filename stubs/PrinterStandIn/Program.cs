// Stand-in for the printer device: command-line entry of PrinterStandIn (see Printer.cs).
//   mono PrinterStandIn.exe [--port 9100] [--model LK-P400] [--vendor Printer] [--version V3.30_STD]
//        [--emul escpos|cpcl|mpcl|zpl|0..3] [--wireless 0..3] [--busy] [--paper-out] [--cover-open]
//        [--low-battery]
using System;
using System.Threading;

namespace PrinterStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            var o = new PrinterOptions { Echo = true };
            try
            {
                for (int i = 0; i < args.Length; i++)
                {
                    switch (args[i])
                    {
                        case "--port": o.Port = int.Parse(args[++i]); break;
                        case "--model": o.Model = args[++i]; break;
                        case "--vendor": o.Vendor = args[++i]; break;
                        case "--version": o.Version = args[++i]; break;
                        case "--emul": o.Emulation = ParseEmulation(args[++i]); break;
                        case "--wireless": o.Wireless = int.Parse(args[++i]); break;
                        case "--busy": o.Busy = true; break;
                        case "--paper-out": o.PaperOut = true; break;
                        case "--cover-open": o.CoverOpen = true; break;
                        case "--low-battery": o.LowBattery = true; break;
                        default: throw new ArgumentException("unknown option " + args[i]);
                    }
                }
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e.Message);
                Console.Error.WriteLine("usage: PrinterStandIn.exe [--port N] [--model M] [--vendor V] [--version V] [--emul escpos|cpcl|mpcl|zpl|0..3] [--wireless 0..3] [--busy] [--paper-out] [--cover-open] [--low-battery]");
                return 2;
            }

            var printer = new Printer(o);
            int port = printer.Start();
            Console.WriteLine("printer stand-in " + o.Vendor + " " + o.Model + " " + o.Version + " listening on 127.0.0.1:" + port);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        /// <summary>Emulation as DeviceConfig holds it: 0 ESC/POS, 1 CPCL, 2 MPCL, 3 ZPL.</summary>
        static int ParseEmulation(string s)
        {
            int i = Array.IndexOf(new[] { "escpos", "cpcl", "mpcl", "zpl" }, s.ToLowerInvariant());
            return i >= 0 ? i : int.Parse(s);
        }
    }
}
