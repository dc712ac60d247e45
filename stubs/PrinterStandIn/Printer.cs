// Stand-in for the printer device. It is not the printer's firmware: it listens on TCP
// 127.0.0.1 (port 9100 by default, 0 for a free port), keeps a printer's state and answers the
// commands that the app's code sends (shared/protocol.md), computing every reply from that state.
// Anything that is not a command is print data: it is kept (and captured while data capture
// runs) and gets no answer.
//
// Fleet management (SOTI) query, chosen here for the app's fleet page: the extended framing that
// WingUtility.GetCommand_String builds for the other info queries, with command code 'M' (0x4D),
// which no other command uses in either framing:
//     1B 23 73 65 77 6F 6F 01 4D
// Reply (one send): the fields of struct SotiConfig (Device.cs) in struct order, as ASCII text
// joined by CR LF (no CR LF after the last field):
//     mdm_sever_ip, mqtt_Tenant_ID, mdm_sever_account, mqtt_server_password,
//     mqtt_retry_interval, mqtt_ping_interval, mqtt_Ca_file_name, mqtt_Client_file_name,
//     mqtt_Client_key_file_name, mqtt_Client_Key_password, mdm_sever_mqtts, mqtt_Qos
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace PrinterStandIn
{
    /// <summary>Start-up settings of the stand-in (command-line options of the program).</summary>
    public class PrinterOptions
    {
        public int Port = 9100;                 // 0: any free port
        public string Vendor = "Printer";
        public string Model = "LK-P400";
        public string Version = "V3.30_STD";
        public int Emulation = 1;               // as DeviceConfig.Emulation: 0 ESC/POS, 1 CPCL, 2 MPCL, 3 ZPL
        public int Wireless = -1;               // DeviceConfig.WirelessType 0..3; -1: by model
        public bool Busy, PaperOut, CoverOpen, LowBattery;
        public bool Echo;                       // write the log to the console
    }

    public class StoredFile
    {
        public string Name;
        public byte[] Data;
        public int FontId;                      // TrueType font id, 0 for other files
    }

    public class Logo
    {
        public int WidthBytes, HeightBytes;
        public byte[] Data;
    }

    public class FirmwareFrame
    {
        public byte Type;
        public int Length;
        public bool XorOk;
        public byte[] Data;
    }

    public class Printer
    {
        const int Capacity = 4 * 1024 * 1024;  // storage for files and fonts
        const int CaptureMax = 3145728;         // the app's capture buffer
        static readonly byte[] ExtTag = { 0x1B, 0x23, 0x73, 0x65, 0x77, 0x6F, 0x6F };
        static readonly byte[] CipTag = { 0x1B, 0x2B, 0x43, 0x49, 0x50 };
        static readonly byte[] IdKey = { 0x53, 0x45, 0x57, 0x4F, 0x4F };
        static readonly string[] LegacyModels = { "LK-P12", "LK-P20", "LK-P22", "LK-P24", "LK-P25", "LK-P30", "LK-P41", "LK-P43", "LK-P34" };

        public readonly object Sync = new object();
        public readonly PrinterOptions Options;
        public string Vendor, Model, Version;
        public bool Busy, PaperOut, CoverOpen, LowBattery;

        public byte[] Config;                   // DeviceConfig, 205 bytes
        public byte[] ExtraConfig;              // DeviceExtraConfiguration, 136 bytes
        public byte[] LegacyConfig;             // LegacyDeviceConfig, 203 bytes
        public byte[] PosInfo;                  // PosPrinterInfo without its 10 command bytes, 200 bytes
        public byte[] Wlan;                     // WlanConfiguration or WlanConfiguration_INC, 1024 bytes
        public string[] Soti;                   // SotiConfig fields in struct order

        public List<StoredFile> Files = new List<StoredFile>();
        public List<Logo> Logos = new List<Logo>();
        public MemoryStream PrintData = new MemoryStream();
        public MemoryStream Captured = new MemoryStream();
        public bool Capturing;
        public List<FirmwareFrame> FirmwareFrames = new List<FirmwareFrame>();
        public List<StoredFile> FolderFiles = new List<StoredFile>();
        public List<string> Log = new List<string>();
        public bool Maintenance;
        public int Restarts, PowerOffs, Reports, Calibrations, WpsRequests;
        public long Printed, PrintedAtReset, CoverOpenCount, CoverOpenAtReset;
        public DateTime PowerOn = DateTime.Now, PowerOnAtReset = DateTime.Now;

        TcpListener listener;
        readonly List<Socket> clients = new List<Socket>();

        public Printer(PrinterOptions options)
        {
            Options = options;
            Vendor = options.Vendor;
            Model = options.Model;
            Version = options.Version;
            Busy = options.Busy;
            PaperOut = options.PaperOut;
            CoverOpen = options.CoverOpen;
            LowBattery = options.LowBattery;
            if (CoverOpen) CoverOpenCount = 1;
            Soti = new[] { "192.168.0.10", "TENANT01", "admin", "password", "30", "60", "ca.pem", "client.pem", "client.key", "", "1", "1" };
            FactoryDefaults();
        }

        public bool IsLegacy { get { return LegacyModels.Contains(Model); } }
        bool SewWifi { get { return Model == "LK-P400" || Model == "LK-P300"; } }

        /// <summary>The config block the app reads for this model (legacy or CIP).</summary>
        byte[] Active { get { return IsLegacy ? LegacyConfig : Config; } }
        int Body { get { return IsLegacy ? 5 : 7; } }   // offset of BT_MACAddr in the active block

        public int Emulation { get { return Active[2] - '0'; } }

        #region Default state

        /// <summary>Factory settings: config blocks, POS block and Wi-Fi block.</summary>
        public void FactoryDefaults()
        {
            int emul = Options.Emulation;
            int wireless = Options.Wireless >= 0 ? Options.Wireless : SewWifi ? 3 : IsLegacy ? 0 : 1;

            Config = new byte[205];
            Config[0] = 0x01; Config[1] = (byte)'5';
            Config[2] = (byte)('0' + emul);
            Config[3] = 4;                      // power mode with three timeouts
            Config[4] = 30; Config[5] = 5; Config[6] = 10;
            ConfigBody(Config, 7, wireless);

            LegacyConfig = new byte[203];
            LegacyConfig[0] = 0x02; LegacyConfig[1] = (byte)'l';
            LegacyConfig[2] = (byte)('0' + emul);
            LegacyConfig[3] = 0x30;             // power save off
            ConfigBody(LegacyConfig, 5, wireless);
            Put(LegacyConfig, 75, "SN" + Math.Abs(Model.GetHashCode() % 1000000).ToString("D6"));

            ExtraConfig = new byte[136];
            Buffer.BlockCopy(ExtTag, 0, ExtraConfig, 0, 7);
            ExtraConfig[7] = 0x02; ExtraConfig[8] = (byte)'R';
            ExtraConfig[17] = 10;               // Density
            ExtraConfig[19] = 30; ExtraConfig[20] = 30;   // line spaces
            ExtraConfig[22] = 0x2C; ExtraConfig[23] = 0x01;  // MaxLabelLength 300
            ExtraConfig[24] = 3;                // PrintSpeed

            PosInfo = new byte[200];
            PosInfo[1] = 1;                     // bCutter
            PosInfo[10] = (byte)emul;           // bEmulation
            PosInfo[27] = 8;                    // bCommDataBit
            BitConverter.GetBytes(115200u).CopyTo(PosInfo, 28);    // lwCommBaud
            Put(PosInfo, 34, "POS Printer");    // bUsbProductDesc

            Wlan = SewWifi ? SewWlan() : IncWlan();
        }

        static void ConfigBody(byte[] b, int o, int wireless)
        {
            Put(b, o, "00:11:22:33:44:55");    // BT_MACAddr
            b[o + 17] = (byte)'1';              // BT_Discoverable
            Put(b, o + 18, "Printer\r\n");     // BT_DevName
            Put(b, o + 40, "0000\r\n");        // BT_PINCode
            b[o + 52] = (byte)'0';              // BT_AutoConn
            b[o + 53] = (byte)'0';              // BT_BLE
            b[o + 54] = (byte)'N';              // BT_MITM
            b[o + 55] = 0;                      // CodePage
            b[o + 56] = (byte)('0' + wireless); // WirelessType
            b[o + 57] = (byte)'0';              // MediaType: gap
            b[o + 58] = (byte)'0';              // PrinterLanguage
            b[o + 62] = 10;                     // Density
            b[o + 63] = (byte)'N';              // PrintDirection
            b[o + 64] = 0x2C; b[o + 65] = 0x01; // MaxFeedLength 300
            b[o + 66] = 3;                      // MaxPrintSpeed
            b[o + 67] = (byte)'1';              // CoverCloseAction
            b[o + 68] = (byte)'0';              // AutoBackFeedAction
            b[o + 69] = (byte)'0';              // OverWrite
        }

        /// <summary>WlanConfiguration (CommonStructure.cs), binary fields.</summary>
        static byte[] SewWlan()
        {
            var w = new byte[1024];
            w[0] = 0x02; Put(w, 1, "11111\r\n");
            w[8] = 0;                           // wlan_Mode: infrastructure
            Put(w, 9, "PrinterAP");             // wlan_SSID
            w[109] = 6;                         // wlan_channel
            new byte[] { 192, 168, 0, 100, 255, 255, 255, 0, 192, 168, 0, 1, 192, 168, 0, 1 }.CopyTo(w, 472);
            w[488] = 1;                         // wlan_DHCP_mode
            new byte[] { 0x00, 0x11, 0x22, 0x33, 0x44, 0x66 }.CopyTo(w, 490);
            BitConverter.GetBytes(9100).CopyTo(w, 496);    // wlan_portNum
            Put(w, 534, "PRINTER");             // wlan_HostName
            w[1021] = 0x0D; w[1022] = 0x0A; w[1023] = 0x03;
            return w;
        }

        /// <summary>WlanConfiguration_INC (CommonStructure.cs), text-coded fields.</summary>
        static byte[] IncWlan()
        {
            var w = new byte[1024];
            w[0] = 0x02; Put(w, 1, "11111\r\n");
            Put(w, 8, "01");                    // bPacketVersion
            Put(w, 10, "001122334466");         // iwlan_MacAddr
            Put(w, 22, "PrinterAP\r\n");        // iwlan_SSID
            w[56] = (byte)'1';                  // iwlan_DHCP_mode
            Put(w, 57, "C0A80064FFFFFF00C0A80001C0A80001");   // address, subnet, gateway, DNS
            w[89] = (byte)'1';                  // iwlan_Mode: infrastructure
            w[90] = 6;                          // iwlan_channel
            w[92] = (byte)'0';                  // iwlan_Encryption: none
            w[93] = (byte)'0';                  // iwlan_auth
            w[94] = (byte)'1';                  // iwlan_wep_use_key
            w[310] = (byte)'0';                 // iwlan_enterprize_security
            w[643] = (byte)'0';                 // iwlan_LPD_enabled
            Put(w, 678, "0062");                // iwlan_wifichannel_5gCompatible, iwlan_band
            w[199] = (byte)'0'; w[200] = (byte)'0';
            Put(w, 265, 9100.ToString("X4"));  // iwlan_portNum, hex text as the page writes it
            Put(w, 294, "1.00");                // iwlan_wifi_version
            Put(w, 682, "US");                  // iwlan_countryCode
            w[1023] = 0x03;
            return w;
        }

        static void Put(byte[] b, int at, string s)
        {
            Encoding.ASCII.GetBytes(s).CopyTo(b, at);
        }

        #endregion

        #region Network

        /// <summary>Listens on 127.0.0.1 and returns the port (a free one when the option is 0).</summary>
        public int Start()
        {
            listener = new TcpListener(IPAddress.Loopback, Options.Port);
            listener.Start();
            new Thread(AcceptLoop) { IsBackground = true }.Start();
            return ((IPEndPoint)listener.LocalEndpoint).Port;
        }

        public void Stop()
        {
            if (listener != null) listener.Stop();
            lock (clients)
            {
                foreach (var s in clients) s.Close();
                clients.Clear();
            }
        }

        void AcceptLoop()
        {
            try
            {
                while (true)
                {
                    Socket s = listener.AcceptSocket();
                    s.NoDelay = true;
                    lock (clients) clients.Add(s);
                    new Thread(() => Serve(s)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
        }

        class Conn
        {
            public Socket Sock;
            public byte[] Buf = new byte[65536];
            public int Len;
            public bool Pad = true;             // skip 0x00 padding after a command
            public bool Filler;                 // skip 0x20 filler after the Wi-Fi query
            public int FolderLeft;              // folder upload records still to come
        }

        void Serve(Socket s)
        {
            var c = new Conn { Sock = s };
            var chunk = new byte[65536];
            try
            {
                int n;
                while ((n = s.Receive(chunk)) > 0)
                {
                    if (c.Len + n > c.Buf.Length)
                        Array.Resize(ref c.Buf, Math.Max(c.Buf.Length * 2, c.Len + n));
                    Buffer.BlockCopy(chunk, 0, c.Buf, c.Len, n);
                    c.Len += n;
                    Process(c, false);
                }
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
            catch (Exception e) { lock (Sync) Note("bad command: " + e.Message); }
            try { Process(c, true); } catch (Exception) { }
            lock (clients) clients.Remove(s);
            s.Close();
        }

        /// <summary>Handles every complete command in the buffer; at the end of the connection the
        /// rest is print data.</summary>
        void Process(Conn c, bool closing)
        {
            int p = 0;
            lock (Sync)
            {
                while (p < c.Len)
                {
                    byte b = c.Buf[p];
                    if (c.Pad && c.FolderLeft == 0 && (b == 0 || (c.Filler && b == 0x20))) { p++; continue; }
                    c.Filler = false;
                    int n = c.FolderLeft > 0 ? FolderRecord(c, p) : Command(c, p);
                    if (n == 0 && !closing) break;
                    if (n <= 0)
                    {
                        AddPrintData(c.Buf, p, 1);
                        c.Pad = false;
                        p++;
                        continue;
                    }
                    p += n;
                    c.Pad = true;
                }
            }
            Buffer.BlockCopy(c.Buf, p, c.Buf, 0, c.Len - p);
            c.Len -= p;
        }

        void Reply(Conn c, byte[] data)
        {
            try
            {
                if (data.Length > 0) c.Sock.Send(data);
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
        }

        void Reply(Conn c, string text)
        {
            Reply(c, Encoding.ASCII.GetBytes(text));
        }

        void Note(string text)
        {
            Log.Add(text);
            if (Options.Echo) Console.WriteLine(text);
        }

        #endregion

        #region Command parser

        /// <summary>Returns the length of the command at p (handled), 0 when more bytes are needed,
        /// -1 when the byte at p is print data.</summary>
        int Command(Conn c, int p)
        {
            byte[] b = c.Buf;
            int avail = c.Len - p;
            if (avail < 2) return b[p] == 0x1B || b[p] == 0x1C || b[p] == 0x1D || b[p] == '!' ? 0 : -1;
            switch (b[p])
            {
                case 0x1B:
                    switch (b[p + 1])
                    {
                        case 0x5E:                          // identification 1B 5E 3F r0..r4
                            if (avail < 8) return 0;
                            if (b[p + 2] != 0x3F) return -1;
                            var id = new byte[6];
                            for (int i = 0; i < 5; i++) id[i] = (byte)(b[p + 3 + i] ^ IdKey[i]);
                            Reply(c, id);
                            return 8;
                        case 0x73:                          // ESC s
                            Reply(c, Vendor + " " + Model + " " + Version + " ");
                            return 2;
                        case 0x2B: return Cip(c, p, avail);
                        case 0x23: return Ext(c, p, avail);
                        case 0x5B: return Wifi(c, p, avail);
                        case 0x40: return LogoDownload(c, p, avail);
                    }
                    return -1;
                case 0x1C:
                    switch (b[p + 1])
                    {
                        case 0x45:
                            if (avail < 3) return 0;
                            if (b[p + 2] == 0x43)           // FS E C: emulation
                            {
                                Reply(c, new[] { (byte)"1023"[Math.Min(3, Math.Max(0, Emulation))] });
                                return 3;
                            }
                            if (b[p + 2] != 0x50) return -1;
                            if (avail < 4) return 0;
                            Active[Body + 55] = b[p + 3];   // FS E P n: code page
                            Note("code page " + b[p + 3]);
                            return 4;
                        case 0x65:                          // remove all logos
                            Logos.Clear();
                            Note("logos removed");
                            return 2;
                        case 0x70:                          // print logo n, size m
                            if (avail < 4) return 0;
                            if (b[p + 2] >= 1 && b[p + 2] <= Logos.Count)
                                Printed += Logos[b[p + 2] - 1].Data.Length;
                            Note("print logo " + b[p + 2] + " size " + b[p + 3]);
                            return 4;
                        case 0x47: return Media('0');      // gap
                        case 0x4C: return Media('1');      // black mark, lower
                        case 0x55: return Media('2');      // black mark, upper
                        case 0x46:
                        case 0x42:
                            Calibrations++;
                            Note("calibration " + (b[p + 1] == 0x46 ? "gap" : "black mark"));
                            return 2;
                    }
                    return -1;
                case 0x1D:
                    switch (b[p + 1])
                    {
                        case 0x7E: return Firmware(c, p, avail);
                        case 0x7D:                          // folder upload: count, then records
                            if (avail < 4) return 0;
                            c.FolderLeft = (b[p + 2] << 8) | b[p + 3];
                            Note("folder upload, " + c.FolderLeft + " files");
                            return 4;
                        case 0x67:                          // GS g 2 00 n: life counter
                            if (avail < 5) return 0;
                            if (b[p + 2] != 0x32 || b[p + 3] != 0) return -1;
                            Reply(c, "_" + Counter(b[p + 4]) + "\0");
                            return 5;
                        case 0x44:                          // factory reset
                            FactoryDefaults();
                            PrintedAtReset = Printed;
                            CoverOpenAtReset = CoverOpenCount;
                            PowerOnAtReset = DateTime.Now;
                            Note("factory reset");
                            return 2;
                        case 0x7B: return GsW(c, p, avail);
                    }
                    return -1;
                case (byte)'!':
                    return Text(c, p, avail);
            }
            return -1;
        }

        int Media(char type)
        {
            Active[Body + 57] = (byte)type;
            Note("media type " + type);
            return 2;
        }

        bool Starts(Conn c, int p, byte[] tag, out bool more)
        {
            int n = Math.Min(tag.Length, c.Len - p);
            more = n < tag.Length;
            for (int i = 0; i < n; i++)
                if (c.Buf[p + i] != tag[i]) { more = false; return false; }
            return !more;
        }

        /// <summary>ESC + "CIP", length (code + data), code, data.</summary>
        int Cip(Conn c, int p, int avail)
        {
            bool more;
            if (!Starts(c, p, CipTag, out more)) return more ? 0 : -1;
            if (avail < 7) return 0;
            byte[] b = c.Buf;
            int len = b[p + 5], total = 6 + Math.Max(1, len);
            if (avail < total) return 0;
            int d = p + 7;
            switch ((char)b[p + 6])
            {
                case 'e':                               // status
                    Reply(c, new[] { StatusByte(), (byte)0 });
                    break;
                case '5':                               // read config
                    Reply(c, Config);
                    break;
                case '6':                               // write config (bytes 2..204)
                    Buffer.BlockCopy(b, d, Config, 2, Math.Min(203, len - 1));
                    Note("config written");
                    break;
                case '9':                               // stored-file list, 2410 bytes
                    Reply(c, FileListBlock());
                    break;
                case 'A':                               // delete file
                    Delete(Encoding.ASCII.GetString(b, d, len - 1));
                    break;
                case 'B':                               // delete all files
                    Delete("*.*");
                    break;
                default:
                    Note("CIP command '" + (char)b[p + 6] + "' ignored");
                    break;
            }
            return total;
        }

        /// <summary>ESC '#' + tag, length, code(s), data. The lengths differ per code, as the app
        /// writes them.</summary>
        int Ext(Conn c, int p, int avail)
        {
            bool more;
            if (!Starts(c, p, ExtTag, out more)) return more ? 0 : -1;
            if (avail < 9) return 0;
            byte[] b = c.Buf;
            int len = b[p + 7];
            char code = (char)b[p + 8];
            int total = code == 'k' ? 9 + len : code == 'w' ? 9 + len - 1 : code == ']' ? 10
                : code == 'Q' ? (avail < 10 ? 10 : b[p + 9] == 'S' ? 10 + len : 10) : 9;
            if (avail < total) return 0;
            switch (code)
            {
                case 'l': Reply(c, LegacyConfig); break;
                case 'R': Reply(c, ExtraConfig); break;
                case 'k':                               // write legacy config (bytes 2..)
                    Buffer.BlockCopy(b, p + 9, LegacyConfig, 2, Math.Min(len, 201));
                    Note("legacy config written");
                    break;
                case 'w':                               // write extra config (bytes 9..135)
                    Buffer.BlockCopy(b, p + 9, ExtraConfig, 9, Math.Min(len - 1, 127));
                    Note("extra config written");
                    break;
                case 'b': PowerOffs++; Note("power off"); break;
                case 'c': Restarts++; Note("restart"); break;
                case 'd': Reports++; Note("print report"); break;
                case 'M': Reply(c, string.Join("\r\n", Soti)); break;
                case '[':
                    Capturing = true;
                    Captured.SetLength(0);
                    Note("data capture started");
                    break;
                case ']':
                    if (b[p + 9] == 1)
                    {
                        Capturing = false;
                        Reply(c, BitConverter.GetBytes((int)Captured.Length));
                        Note("data capture stopped, " + Captured.Length + " bytes");
                    }
                    else if (b[p + 9] == 2)
                        Reply(c, Captured.ToArray());
                    break;
                case 'Q':
                    if (b[p + 9] == 'G')
                    {
                        var r = new byte[210];
                        Buffer.BlockCopy(b, p, r, 0, 10);
                        Buffer.BlockCopy(PosInfo, 0, r, 10, 200);
                        Reply(c, r);
                    }
                    else if (b[p + 9] == 'S')
                    {
                        Buffer.BlockCopy(b, p + 10, PosInfo, 0, Math.Min(len, 200));
                        Note("POS settings written");
                    }
                    break;
                default:
                    Note("extended command '" + code + "' ignored");
                    break;
            }
            return total;
        }

        /// <summary>ESC '[' commands of the Wi-Fi module.</summary>
        int Wifi(Conn c, int p, int avail)
        {
            byte[] b = c.Buf;
            if (avail < 4) return 0;
            switch (b[p + 2])
            {
                case 0x4D:                              // maintenance mode on / off
                    Maintenance = b[p + 3] == 1;
                    if (Maintenance) Reply(c, SewWifi ? "WIFI_SEW\r\n" : "WIFI_INC\r\n");
                    return 4;
                case 0x44:
                    if (b[p + 3] != 0x53) return -1;
                    Wlan = SewWifi ? SewWlan() : IncWlan();
                    Note("Wi-Fi factory reset");
                    return 4;
                case 0x57:
                    if (b[p + 3] != 0x50) return -1;
                    WpsRequests++;
                    Note("WPS");
                    return 4;
                case 0x02:
                    if (avail < 10) return 0;
                    if (Encoding.ASCII.GetString(b, p + 3, 5) == "11111")
                    {
                        Reply(c, Wlan);
                        c.Filler = true;
                        return 10;
                    }
                    if (avail < 2 + 1024) return 0;
                    Buffer.BlockCopy(b, p + 2, Wlan, 0, 1024);
                    Note("Wi-Fi settings written");
                    return 2 + 1024;
            }
            return -1;
        }

        /// <summary>ESC @ FS q n, then per logo xL xH yL yH (base 255, as the app sends them) and
        /// x*y*8 bytes.</summary>
        int LogoDownload(Conn c, int p, int avail)
        {
            bool more;
            if (!Starts(c, p, new byte[] { 0x1B, 0x40, 0x1C, 0x71 }, out more)) return more ? 0 : -1;
            if (avail < 5) return 0;
            byte[] b = c.Buf;
            int n = b[p + 4], at = p + 5;
            var logos = new List<Logo>();
            for (int i = 0; i < n; i++)
            {
                if (c.Len < at + 4) return 0;
                var logo = new Logo { WidthBytes = b[at] + b[at + 1] * 255, HeightBytes = b[at + 2] + b[at + 3] * 255 };
                int size = logo.WidthBytes * logo.HeightBytes * 8;
                if (c.Len < at + 4 + size) return 0;
                logo.Data = new byte[size];
                Buffer.BlockCopy(b, at + 4, logo.Data, 0, size);
                logos.Add(logo);
                at += 4 + size;
            }
            Logos = logos;
            Note("logos stored: " + n);
            return at - p;
        }

        /// <summary>GS ~ type L2 L1 L0 data xor.</summary>
        int Firmware(Conn c, int p, int avail)
        {
            byte[] b = c.Buf;
            if (avail < 6) return 0;
            int len = (b[p + 3] << 16) | (b[p + 4] << 8) | b[p + 5];
            if (avail < 7 + len) return 0;
            var f = new FirmwareFrame { Type = b[p + 2], Length = len, Data = new byte[len] };
            Buffer.BlockCopy(b, p + 6, f.Data, 0, len);
            byte x = 0;
            foreach (byte v in f.Data) x ^= v;
            f.XorOk = x == b[p + 6 + len];
            FirmwareFrames.Add(f);
            Note(string.Format("firmware frame type 0x{0:X2}, {1} bytes, XOR {2}", f.Type, len, f.XorOk ? "ok" : "wrong"));
            return 7 + len;
        }

        /// <summary>One folder upload record: name length (2), name, size (3), data.</summary>
        int FolderRecord(Conn c, int p)
        {
            byte[] b = c.Buf;
            if (c.Len - p < 2) return 0;
            int nameLen = (b[p] << 8) | b[p + 1];
            if (c.Len - p < 5 + nameLen) return 0;
            int size = (b[p + 2 + nameLen] << 16) | (b[p + 3 + nameLen] << 8) | b[p + 4 + nameLen];
            if (c.Len - p < 5 + nameLen + size) return 0;
            var f = new StoredFile { Name = Encoding.UTF8.GetString(b, p + 2, nameLen), Data = new byte[size] };
            Buffer.BlockCopy(b, p + 5 + nameLen, f.Data, 0, size);
            FolderFiles.Add(f);
            c.FolderLeft--;
            Note("folder file " + f.Name + ", " + size + " bytes");
            return 5 + nameLen + size;
        }

        /// <summary>GS { W , ... : font lists, storage, TrueType download and delete.</summary>
        int GsW(Conn c, int p, int avail)
        {
            bool more;
            if (!Starts(c, p, new byte[] { 0x1D, 0x7B, 0x57, 0x2C }, out more)) return more ? 0 : -1;
            byte[] b = c.Buf;
            // "id,X,F}" or "id,A,F,size," in text after the prefix
            int end = -1, commas = 0;
            for (int i = p + 4; i < c.Len && i < p + 40; i++)
            {
                if (b[i] == '}') { end = i; break; }
                if (b[i] == ',' && ++commas == 4) { end = i; break; }
            }
            if (end < 0) return avail < 40 ? 0 : -1;
            string[] f = Encoding.ASCII.GetString(b, p + 4, end - p - 4).Split(',');
            if (f.Length < 3) return -1;
            string op = f[1] + "," + f[2];
            int id;
            int.TryParse(f[0], out id);
            switch (op)
            {
                case "H,F": Reply(c, ListText("  TrueType Fonts\r\n", Fonts().Select(x => Path.ChangeExtension(x.Name, ".TFD")), 1024)); break;
                case "M,F": Reply(c, "{ W,0,M,F | " + FreeUnits() + "," + FreeUnits(Capacity) + "}"); break;
                case "H,Z": Reply(c, ZplFontList()); break;
                case "C,F":
                    Files.RemoveAll(x => x.FontId == id);
                    Note("font " + id + " deleted");
                    break;
                case "A,F":
                    int size;
                    if (f.Length < 4 || !int.TryParse(f[3], out size)) return -1;
                    int total = end + 1 - p + 32 + size;   // 32-byte header, file, 32 zeros
                    if (c.Len - p < total) return 0;
                    int h = end + 1;
                    int nameEnd = Array.IndexOf(b, (byte)0, h + 4, 17);
                    string name = Encoding.ASCII.GetString(b, h + 4, (nameEnd < 0 ? h + 21 : nameEnd) - h - 4);
                    var data = new byte[size - 32];
                    Buffer.BlockCopy(b, h + 32, data, 0, data.Length);
                    Files.RemoveAll(x => x.FontId == id);
                    Files.Add(new StoredFile { Name = name + ".TTF", Data = data, FontId = id });
                    Note("font " + id + " " + name + " stored, " + data.Length + " bytes");
                    return total;
                default:
                    return -1;
            }
            return end + 1 - p;
        }

        /// <summary>Text commands: "! U1 ..." lines, "! UTILITIES" (file content) and "! CISDF"
        /// file download.</summary>
        int Text(Conn c, int p, int avail)
        {
            byte[] b = c.Buf;
            int eol = -1;
            for (int i = p; i < c.Len && i < p + 256; i++)
                if (b[i] == '\r' || b[i] == '\n' || b[i] == 0) { eol = i; break; }
            if (eol < 0) return avail < 256 ? 0 : -1;
            string line = Encoding.ASCII.GetString(b, p, eol - p);
            int next = eol;
            while (next < c.Len && next < eol + 2 && (b[next] == '\r' || b[next] == '\n')) next++;

            if (line == "! CISDF") return FileDownload(c, p, next);
            if (line == "! UTILITIES") return TypeCommand(c, p);
            if (!line.StartsWith("! U1 ")) return -1;
            string rest = line.Substring(5);
            if (rest == "DIR" || rest == "getvar \"file.dir\" \"B:\"")
                Reply(c, ListText("  Directory\r\n", Files.Where(x => x.FontId == 0).Select(x => x.Name), 1024));
            else if (rest.StartsWith("do \"file.type\" \""))
                TypeFile(c, rest.Substring(16).Trim('"'));
            else if (rest.StartsWith("DEL "))
                Delete(rest.Substring(4));
            else if (rest.StartsWith("do \"file.delete\" "))
                Delete(rest.Substring(17).Trim('"'));
            else if (rest.Length > 1 && rest.Substring(1).StartsWith("o \"file.run\" \""))
                RunFile(rest.Substring(15).Trim('"'));
            else if (rest == "setvar \"media.sense_mode\" \"gap\"") Media('0');
            else if (rest == "setvar \"media.sense_mode\" \"bar\"" || rest == "setvar \"media.BM_sense_pos\" \"lower\"") Media('1');
            else if (rest == "setvar \"media.BM_sense_pos\" \"upper\"") Media('2');
            else return -1;
            return next - p;
        }

        /// <summary>CPCL "! UTILITIES" CR LF "TYPE name" CR LF "PRINT" CR LF.</summary>
        int TypeCommand(Conn c, int p)
        {
            var lines = new string[3];
            int at = Lines(c, p, lines);
            if (at <= 0) return at;
            if (!lines[1].StartsWith("TYPE ") || lines[2] != "PRINT") return -1;
            TypeFile(c, lines[1].Substring(5));
            return at - p;
        }

        /// <summary>Answers a file's content as it is stored (nothing for a file not stored).</summary>
        void TypeFile(Conn c, string name)
        {
            var f = Files.FirstOrDefault(x => string.Equals(x.Name, name, StringComparison.OrdinalIgnoreCase));
            if (f != null) Reply(c, f.Data);
            Note("type file " + name + (f == null ? ": not stored" : ""));
        }

        /// <summary>Reads lines ending in CR LF from at: the offset after them, 0 when more bytes
        /// are needed, -1 for a line too long.</summary>
        int Lines(Conn c, int at, string[] lines)
        {
            for (int i = 0; i < lines.Length; i++)
            {
                int eol = -1;
                for (int j = at; j + 1 < c.Len && j < at + 64; j++)
                    if (c.Buf[j] == '\r' && c.Buf[j + 1] == '\n') { eol = j; break; }
                if (eol < 0) return c.Len - at < 64 ? 0 : -1;
                lines[i] = Encoding.ASCII.GetString(c.Buf, at, eol - at);
                at = eol + 2;
            }
            return at;
        }

        /// <summary>"! CISDF" CR LF name CR LF size (8 hex) CR LF checksum CR LF data.</summary>
        int FileDownload(Conn c, int p, int at)
        {
            var lines = new string[3];
            at = Lines(c, at, lines);
            if (at <= 0) return at;
            int size;
            if (!int.TryParse(lines[1], System.Globalization.NumberStyles.HexNumber, null, out size)) return -1;
            if (c.Len - at < size) return 0;
            var data = new byte[size];
            Buffer.BlockCopy(c.Buf, at, data, 0, size);
            Files.RemoveAll(x => string.Equals(x.Name, lines[0], StringComparison.OrdinalIgnoreCase));
            Files.Add(new StoredFile { Name = lines[0], Data = data });
            Note("file " + lines[0] + " stored, " + size + " bytes");
            return at + size - p;
        }

        #endregion

        #region State helpers

        void AddPrintData(byte[] b, int at, int n)
        {
            PrintData.Write(b, at, n);
            Printed += n;
            if (Capturing && Captured.Length + n <= CaptureMax) Captured.Write(b, at, n);
        }

        byte StatusByte()
        {
            return (byte)((Busy ? 1 : 0) | (PaperOut ? 2 : 0) | (CoverOpen ? 4 : 0) | (LowBattery ? 8 : 0));
        }

        /// <summary>Life counters by the addresses the app reads: cumulative ones, and ones counted
        /// since the last factory reset.</summary>
        long Counter(byte address)
        {
            switch (address)
            {
                case 0x94: case 0x96: case 0xB2: case 0xB3: return Printed * 8;     // dots
                case 0x14: case 0x16: case 0x33: case 0x34: return (Printed - PrintedAtReset) * 8;
                case 0xB4: return CoverOpenCount;
                case 0x35: return CoverOpenCount - CoverOpenAtReset;
                case 0xC6: return PoweredOn(PowerOn);
                case 0x46: return PoweredOn(PowerOnAtReset);
            }
            return 0;
        }

        long PoweredOn(DateTime since)
        {
            double s = (DateTime.Now - since).TotalSeconds;
            return (long)(Model == "SLK-SL103" || Model == "LK-P201" ? s / 60 : s);
        }

        IEnumerable<StoredFile> Fonts()
        {
            return Files.Where(x => x.FontId > 0);
        }

        int Free()
        {
            return Capacity - Files.Sum(x => x.Data.Length);
        }

        /// <summary>The app shows KBytes for LK-P400/P300 and bytes for the others.</summary>
        int FreeUnits(int bytes = -1)
        {
            if (bytes < 0) bytes = Free();
            return SewWifi ? bytes / 1024 : bytes;
        }

        void Delete(string name)
        {
            int n = Files.RemoveAll(x => name == "*.*" || string.Equals(x.Name, name, StringComparison.OrdinalIgnoreCase)
                || (x.FontId > 0 && string.Equals(Path.ChangeExtension(x.Name, ".TFD"), name, StringComparison.OrdinalIgnoreCase)));
            Note("delete " + name + ": " + n + " removed");
        }

        void RunFile(string name)
        {
            var f = Files.FirstOrDefault(x => string.Equals(x.Name, name, StringComparison.OrdinalIgnoreCase));
            if (f != null) Printed += f.Data.Length;
            Note("print file " + name + (f == null ? ": not stored" : ""));
        }

        /// <summary>Header, "NAME  SIZE" lines, "free Bytes Free". Spaces before the free count keep
        /// length mod block in 1..block-4, so the app's chunked reader ends on a short block.</summary>
        byte[] ListText(string header, IEnumerable<string> names, int block)
        {
            var sb = new StringBuilder(header);
            foreach (string n in names)
            {
                var f = Files.First(x => x.Name == n || Path.ChangeExtension(x.Name, ".TFD") == n);
                sb.Append(n).Append("  ").Append(f.Data.Length).Append("\r\n");
            }
            string tail = FreeUnits() + " Bytes Free\r\n";
            while ((sb.Length + tail.Length) % block == 0 || (sb.Length + tail.Length) % block > block - 4)
                tail = " " + tail;
            return Encoding.ASCII.GetBytes(sb + tail);
        }

        byte[] ZplFontList()
        {
            var sb = new StringBuilder();
            foreach (var f in Fonts()) sb.Append(" " + f.FontId + "," + f.Name + "," + f.Data.Length + "|");
            string head = "{ W,0,H,Z |";
            while ((head.Length + sb.Length + 2) % 64 == 0 || (head.Length + sb.Length + 2) % 64 > 60)
                head += " ";
            return Encoding.ASCII.GetBytes(head + sb + " }");
        }

        /// <summary>Stored-file list of LK-P400/P300: signature (5), count (1), free KBytes (4), then
        /// 96 entries of name (21) and size (4).</summary>
        byte[] FileListBlock()
        {
            var r = new byte[2410];
            Put(r, 0, "Flash");
            var list = Files.Take(96).ToList();
            r[5] = (byte)list.Count;
            BitConverter.GetBytes(FreeUnits()).CopyTo(r, 6);
            for (int i = 0; i < list.Count; i++)
            {
                byte[] name = Encoding.ASCII.GetBytes(list[i].Name);
                Buffer.BlockCopy(name, 0, r, 10 + i * 25, Math.Min(20, name.Length));
                BitConverter.GetBytes(list[i].Data.Length).CopyTo(r, 10 + i * 25 + 21);
            }
            return r;
        }

        #endregion
    }
}
