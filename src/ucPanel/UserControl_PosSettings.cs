/*
 * Reads a POS printer's configuration through port delegates supplied by the host, shows each
 * setting in a drop-down, and writes edited settings back. Reload runs goGetPrinterConfiguration,
 * which sends a status request, then a configuration request, and reads the reply in chunks into
 * baDeviceConfigInfo. The reply is marshalled into WingUtility.PosConfig, widened into
 * WingUtility.posPrtConfig, and shown in the combo boxes. Set to Printer runs the reverse path:
 * combo boxes, then posPrtConfig, then PosConfig, then bytes placed after a command header. Both
 * paths share the static WingUtility structs and this control's byte buffer.
 */
using System;
using System.Data;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Threading;

using System.Linq;

using QualeRia.Utils;

namespace QualeRia.ucPanel
{
    public partial class UserControl_PosSettings : UserControl
    {
        /// <summary>
        /// The control owns no port. Every open, write, read, status query, command build and
        /// wait-cursor change goes through these events, which are invoked without a null check, so
        /// the host must subscribe them before either button is clicked.
        /// </summary>
        public event delPortOpen ePortOpen;
        public event delPortClose ePortClose;
        public event delPortWrite ePortWrite;
        public event delPortWrite_size ePortWrite_size;
        public event delPortRead ePortRead;
        public event delPortReadSafe ePortReadSafe;
        public event delGetPrtStatus eGetPrtStatus;
        public event delGetCommandString eGetCmdString;
        public event delShow_WaitCousor eShowWaitCousor;
        public event del_Is_CursorWaiting eIsCursorWaiting;


        /// <summary>
        /// Receive buffer for the configuration reply, filled at increasing offsets by
        /// goGetPrinterConfiguration. The Set handler replaces it with the marshalled struct bytes,
        /// so after a Set its length is the native size of PosPrinterInfo rather than 210.
        /// </summary>
        public byte[] baDeviceConfigInfo = new byte[210];

        public UserControl_PosSettings()
        {
            InitializeComponent();

            // There is nothing to send until a setting changes; AnyInputChanged enables the button
            // again.
            button_Set2Printer.Enabled = false;
        }



       



        /// <summary>
        /// The INI file is chosen by the two-letter UI culture: "tr" selects the Turkish file and
        /// any other culture selects the default file. Each top-level control is then handed to the
        /// recursive walk.
        /// </summary>
        public void transLanguage()
        {
            // Determine language based on UI culture
            string languageFile;
            if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "tr")
            {
                languageFile = @"Languages\tr.ini";
            }
            else
            {
                // Fallback to default translation
                languageFile = @"Languages\default.ini";
            }

            // Load the ini file
            ClassINI langSetting = new ClassINI(languageFile);

            // Apply translations to all child controls recursively
            foreach (Control c in this.Controls)
            {
                ApplyTextRecursive(c, langSetting);
            }


        }
        /// <summary>
        /// The lookup key is the control's Name in section "UserControl_PosSettings". Recursion
        /// carries the lookup into group boxes, so their titles and the labels inside them are
        /// covered as well.
        /// </summary>
        private void ApplyTextRecursive(Control parent, ClassINI ini)
        {
            // Skip controls you don't want to translate
            var skipList = new[] { "label_BTMac", "buttonDoNotTranslate" };
            // This return comes before the recursion, so a skipped control's children are left
            // untranslated too.
            if (skipList.Contains(parent.Name))
                return;

            if (parent is TextBox) // never translate user input
                return;

            string key = parent.Name;

            // Null is passed as the fallback, so Text is overwritten only when the lookup returns
            // non-null and designer text stays otherwise.
            string translated = ini.GetString("UserControl_PosSettings", key, null);

            if (translated != null)
            {
                parent.Text = translated;
            }

            foreach (Control child in parent.Controls)
            {
                ApplyTextRecursive(child, ini);
            }
        }



        // ---------------------------------------
        // ⭐ Global message helper
        // ---------------------------------------
        public static DialogResult ShowLocalizedMessage(
            string msgKey,
            string titleKey = null,
            MessageBoxButtons buttons = MessageBoxButtons.OK,
            MessageBoxIcon icon = MessageBoxIcon.None)
        {
            // Choose INI based on system UI language
            string langFile;

            // Being static, this helper needs no instance, and it opens the INI file again on each
            // call.
            string culture = System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName;

            if (culture == "tr")
                langFile = @"Languages\tr.ini";
            else
                langFile = @"Languages\default.ini";

            // A missing message key falls back to the key itself. The literal escape sequences are
            // turned into real characters, and \r\n is replaced before \n; in the other order,
            // "\r\n" would become a stray "\r" followed by a newline.
            ClassINI ini = new ClassINI(langFile);

            // Load message string
            string message = ini.GetString("Messages", msgKey, msgKey)
                                .Replace(@"\r\n", Environment.NewLine)
                                .Replace(@"\n", "\n")
                                .Replace(@"\t", "\t");

            // With no title key the caption is empty; an unknown title key is shown as the key
            // text.
            string title = string.IsNullOrEmpty(titleKey)
                ? string.Empty
                : ini.GetString("Messages", titleKey, titleKey);

            return MessageBox.Show(message, title, buttons, icon);
        }

        /// <summary>
        /// Translation runs first, then four settings are locked for two printer names, then the
        /// change handlers are attached. The handlers are attached here rather than in the
        /// designer, so only selections made after Load count as edits.
        /// </summary>
        private void UserControl_ConfigSettings_Load(object sender, EventArgs e)
        {
            transLanguage();

            // For these two printer names the four combo boxes are only disabled. Their values are
            // still filled on reload and still written back by ApplyWinConfigItemsToConfigStruct.
            if (ClassUsb.PrinterName == "SYLATRO_SL103" || ClassUsb.PrinterName == "Generic_POS_Printer")
            {
                comboBox_AutoCutter.Enabled = false;
                comboBox_PaperWidth.Enabled = false;
                comboBox_HangulMode.Enabled = false;
                comboBox_AutoMelody.Enabled = false;
            }

            // Register change events for all ComboBoxes
            comboBox_AutoCutter.SelectedIndexChanged += AnyInputChanged;
            // Each setting combo box routes to the same handler, so any selection change marks the
            // settings as unsent.
            comboBox_UpsideDown.SelectedIndexChanged += AnyInputChanged;
            comboBox_CloseCut.SelectedIndexChanged += AnyInputChanged;
            comboBox_HangulMode.SelectedIndexChanged += AnyInputChanged;
            comboBox_FontReplace.SelectedIndexChanged += AnyInputChanged;
            comboBox_PaperWidth.SelectedIndexChanged += AnyInputChanged;
            comboBox_PaperOption.SelectedIndexChanged += AnyInputChanged;
            comboBox_PaperReduce.SelectedIndexChanged += AnyInputChanged;
            comboBox_BeepTime.SelectedIndexChanged += AnyInputChanged;
            comboBox_PhysicalMelody.SelectedIndexChanged += AnyInputChanged;
            comboBox_AutoMelody.SelectedIndexChanged += AnyInputChanged;
            comboBox_ErrorBeep.SelectedIndexChanged += AnyInputChanged;
            comboBox_MelodyType.SelectedIndexChanged += AnyInputChanged;
            comboBox_MelodyVolume.SelectedIndexChanged += AnyInputChanged;
            comboBox_LineSpace.SelectedIndexChanged += AnyInputChanged;
            comboBox_LineFeed.SelectedIndexChanged += AnyInputChanged;
            comboBox_BarcodeHeight.SelectedIndexChanged += AnyInputChanged;
            comboBox_TakenSensor.SelectedIndexChanged += AnyInputChanged;
            comboBox_CuttingMode.SelectedIndexChanged += AnyInputChanged;
            comboBox_TakenDetetion.SelectedIndexChanged += AnyInputChanged;

            button_Set2Printer.Enabled = false; // initial state
        }

        // ⭐ Central function that detects ANY change
        private void AnyInputChanged(object sender, EventArgs e)
        {
            // Focus moves to the button so that pressing Enter can submit the change at once.
            button_Set2Printer.Enabled = true;
            this.ActiveControl = button_Set2Printer;
        }

        /// <summary>
        /// This handler is wired in the designer and runs alongside AnyInputChanged. Turning the
        /// option off resets the three sub-settings to index 0, "Disable", and those resets raise
        /// their own change events.
        /// </summary>
        private void comboBox_PaperReduce_SelectedIndexChanged(object sender, EventArgs e)
        {

            // The check compares the item text and depends on index 1 reading exactly "Enable". If
            // nothing is selected, the null-conditional yields null and the else branch runs.
            if (comboBox_PaperReduce.SelectedItem?.ToString() == "Enable")//Enable
            {
                comboBox_LineSpace.Enabled = true;
                comboBox_LineFeed.Enabled = true;
                comboBox_BarcodeHeight.Enabled = true;
            }
            else
            {
                comboBox_LineSpace.Enabled = false;
                comboBox_LineFeed.Enabled = false;
                comboBox_BarcodeHeight.Enabled = false;
                comboBox_LineSpace.SelectedIndex = 0;
                comboBox_LineFeed.SelectedIndex = 0;
                comboBox_BarcodeHeight.SelectedIndex = 0;
            }
        }


        /// <summary>
        /// A failed fetch has already shown its own message inside goGetPrinterConfiguration, so
        /// this handler confirms success only.
        /// </summary>
        private void buttonConnect_Click(object sender, EventArgs e)
        {
            eShowWaitCousor(true);
            if (goGetPrinterConfiguration())
                ShowLocalizedMessage("ConfigurationReloaded");
            eShowWaitCousor(false);
        }



        /// <summary>
        /// If the byte count differs from the marshalled size of PosPrinterInfo, the method returns
        /// false and PosConfig is left unchanged. Otherwise the bytes are copied to unmanaged
        /// memory and read back as the struct, and the memory is freed afterwards.
        /// </summary>
        public bool ByteToStructDevConfig(byte[] byteData)
        {
            if (Marshal.SizeOf(typeof(PosPrinterInfo)) != byteData.Length)
                return false;

            IntPtr intPtr = Marshal.AllocHGlobal(byteData.Length);
            Marshal.Copy(byteData, 0, intPtr, byteData.Length);
            WingUtility.PosConfig = (PosPrinterInfo)Marshal.PtrToStructure(intPtr, typeof(PosPrinterInfo));
            Marshal.FreeHGlobal(intPtr);

            return true;
        }

        /// <summary>
        /// Each byte field is widened to Int16 for the combo indices. bPaperLow is copied here, but
        /// no combo box shows it and ComposeDeviceConfigStructure does not write it back.
        /// </summary>
        public bool ParsingPosConfiginfoStruct()
        {
            WingUtility.posPrtConfig.bPaperLow = Convert.ToInt16(WingUtility.PosConfig.bPaperLow);
            WingUtility.posPrtConfig.bCutter = Convert.ToInt16(WingUtility.PosConfig.bCutter);
            WingUtility.posPrtConfig.bCB_Time = Convert.ToInt16(WingUtility.PosConfig.bCB_Time);
            WingUtility.posPrtConfig.bUpside_Down = Convert.ToInt16(WingUtility.PosConfig.bUpside_Down);
            WingUtility.posPrtConfig.bMelodyInternelOrExternal = Convert.ToInt16(WingUtility.PosConfig.bMelodyInternelOrExternal);
            WingUtility.posPrtConfig.bWon_Jo_Code = Convert.ToInt16(WingUtility.PosConfig.bWon_Jo_Code);
            WingUtility.posPrtConfig.bAutoMelody = Convert.ToInt16(WingUtility.PosConfig.bAutoMelody);
            WingUtility.posPrtConfig.bPrinterInch = Convert.ToInt16(WingUtility.PosConfig.bPrinterInch);
            WingUtility.posPrtConfig.bPaperWidthOption = Convert.ToInt16(WingUtility.PosConfig.bPaperWidthOption);
            WingUtility.posPrtConfig.bPrinterErrorBeep = Convert.ToInt16(WingUtility.PosConfig.bPrinterErrorBeep);
            WingUtility.posPrtConfig.bPrinterMelodyKind = Convert.ToInt16(WingUtility.PosConfig.bPrinterMelodyKind);
            WingUtility.posPrtConfig.bPrinterCloseCut = Convert.ToInt16(WingUtility.PosConfig.bPrinterCloseCut);
            WingUtility.posPrtConfig.bPrinterFontReplace = Convert.ToInt16(WingUtility.PosConfig.bPrinterFontReplace);
            WingUtility.posPrtConfig.bPrinterPaperReduce = Convert.ToInt16(WingUtility.PosConfig.bPrinterPaperReduce);
            WingUtility.posPrtConfig.bInternalMelodyVolume = Convert.ToInt16(WingUtility.PosConfig.bInternalMelodyVolume);
            WingUtility.posPrtConfig.bTakenSensor = Convert.ToInt16(WingUtility.PosConfig.bTakenSensor);
            WingUtility.posPrtConfig.bCuttingMode = Convert.ToInt16(WingUtility.PosConfig.bCuttingMode);
            WingUtility.posPrtConfig.bTakenDetection = Convert.ToInt16(WingUtility.PosConfig.bTakenDetection);

            return true;
        }

        /// <summary>
        /// Values are used directly as SelectedIndex. A value at or beyond a combo box's item count
        /// makes the setter throw ArgumentOutOfRangeException.
        /// </summary>
        public void FillConfigurationWindow(PosPrinterConfig posPrtConfig, bool fromPrinter)
        {
            comboBox_AutoCutter.SelectedIndex = posPrtConfig.bCutter;
            comboBox_BeepTime.SelectedIndex = posPrtConfig.bCB_Time;
            comboBox_UpsideDown.SelectedIndex = posPrtConfig.bUpside_Down;
            comboBox_PhysicalMelody.SelectedIndex = posPrtConfig.bMelodyInternelOrExternal;
            comboBox_HangulMode.SelectedIndex = posPrtConfig.bWon_Jo_Code;
            comboBox_AutoMelody.SelectedIndex = posPrtConfig.bAutoMelody;
            comboBox_PaperWidth.SelectedIndex = posPrtConfig.bPrinterInch;
            comboBox_PaperOption.SelectedIndex = posPrtConfig.bPaperWidthOption;
            comboBox_ErrorBeep.SelectedIndex = posPrtConfig.bPrinterErrorBeep;
            comboBox_MelodyType.SelectedIndex = posPrtConfig.bPrinterMelodyKind;
            comboBox_CloseCut.SelectedIndex = posPrtConfig.bPrinterCloseCut;
            comboBox_FontReplace.SelectedIndex = posPrtConfig.bPrinterFontReplace;

            // The reduce byte packs three 2-bit fields: bits 0–1 line space, bits 2–3 line feed,
            // bits 4–5 barcode height. For example, 0x1B gives 27&3=3 (90%), (27>>2)&3=2 (75%) and
            // (27>>4)&3=1 (50%).
            if (posPrtConfig.bPrinterPaperReduce > 0)
            {
                comboBox_LineSpace.SelectedIndex = posPrtConfig.bPrinterPaperReduce & 0x03;
                comboBox_LineFeed.SelectedIndex = (posPrtConfig.bPrinterPaperReduce >> 2) & 0x03;
                comboBox_BarcodeHeight.SelectedIndex = (posPrtConfig.bPrinterPaperReduce >> 4) & 0x03;
                // The main option is set after the three sub-settings. Its handler then only
                // enables them and keeps the decoded values.
                comboBox_PaperReduce.SelectedIndex = 1;
            }
            else
            {
                comboBox_PaperReduce.SelectedIndex = 0;
                comboBox_LineSpace.SelectedIndex = 0;
                comboBox_LineFeed.SelectedIndex = 0;
                comboBox_BarcodeHeight.SelectedIndex = 0;
            }

            comboBox_MelodyVolume.SelectedIndex = posPrtConfig.bInternalMelodyVolume;
            comboBox_TakenSensor.SelectedIndex = posPrtConfig.bTakenSensor;
            comboBox_CuttingMode.SelectedIndex = posPrtConfig.bCuttingMode;
            comboBox_TakenDetetion.SelectedIndex = posPrtConfig.bTakenDetection;

            // Every SelectedIndex assignment above fired AnyInputChanged. Resetting the button and
            // focus here makes freshly loaded values count as unchanged.
            button_Set2Printer.Enabled = false;
            this.ActiveControl = null;
        }

        /// <summary>
        /// The steps are: open the port, confirm the printer answers a status request, send the
        /// configuration request, collect the reply, decode it, close the port, and fill the
        /// window. Each failure closes the port and returns false.
        /// </summary>
        public bool goGetPrinterConfiguration()
        {
            CIPCommand pSndCIP = CIPCommand.Pos_Printer_Info_GET;
            bool returnResult = true;
            int nRetryRequestCount = 0;

            byte[] bWriteData = new byte[10];
            byte[] bReadData = new byte[300];

            int nWriteSize = 0;
            uint uiTotalIn = 0, uiPartIn = 0;
            uint uiRcv = 0;
            int iRecvLen = 0;

            //1. port open
            if (!ePortOpen())
            {
                ePortClose();
                return false;
            }

            // 2. get pos printer's status
            {
                byte[] bStatusReq = new byte[3];

                Array.Clear(bStatusReq, 0, bStatusReq.Length);
                Array.Clear(bReadData, 0, bReadData.Length);
                Array.Clear(baDeviceConfigInfo, 0, baDeviceConfigInfo.Length);

                // Only whether the status read succeeds is used; the reply bytes are not examined.
                bStatusReq[0] = 27; bStatusReq[1] = 115; bStatusReq[2] = 0;   // ESC + 's' + sn
                ePortWrite(bStatusReq);

                // The loop makes up to 12 read attempts (counter 0 to 11), 100 ms apart, so it
                // waits about 1.2 s before reporting a connection failure.
                for (; nRetryRequestCount <= 11; nRetryRequestCount++)
                {
                    Thread.Sleep(100);
                    returnResult = ePortRead(ref bReadData, 0);

                    if (returnResult) break;
                }

                if (!returnResult)
                {
                    ShowLocalizedMessage("ConnectionFail");
                    ePortClose();
                    return false;
                }
            }

            // 4. get configuration cmd string
            {
                pSndCIP = CIPCommand.Pos_Printer_Info_GET;
                Array.Clear(bWriteData, 0, bWriteData.Length);
                Array.Clear(bReadData, 0, bReadData.Length);
                // The command builder fills the request bytes and sets uiTotalIn to the expected
                // reply length that drives the read loop.
                eGetCmdString(pSndCIP, ref bWriteData, ref nWriteSize, ref uiTotalIn);
                ePortWrite(bWriteData);
            }


            // Reads take at most 64 bytes each. For uiTotalIn = 150, the requests are 64, 64 and
            // 22 bytes, unless a read returns fewer bytes and the remainder is requested again.
            // Each successful read resets the retry counter, so only about a dozen reads in a row
            // that fail end the loop.
            nRetryRequestCount = 0;
            uiRcv = 0;
            do
            {
                if (uiTotalIn - uiRcv >= 64)
                {
                    uiPartIn = 64; // max 64 bytes read at once
                }
                else
                {
                    uiPartIn = uiTotalIn - uiRcv;
                }

                Array.Clear(bReadData, 0, bReadData.Length);
                iRecvLen = 0;
                Thread.Sleep(100);
                returnResult = ePortReadSafe(ref bReadData, uiPartIn, ref iRecvLen);

                if (returnResult)
                {
                    // Bytes land at offset uiRcv. uiTotalIn therefore cannot exceed the buffer's
                    // length, or BlockCopy throws.
                    Buffer.BlockCopy(bReadData, 0, baDeviceConfigInfo, ((int)uiRcv), iRecvLen);
                    uiRcv += (uint)iRecvLen;
                    nRetryRequestCount = 0;
                }

                if (uiRcv == uiTotalIn)
                {
                    break;
                }

            } while (nRetryRequestCount++ <= 10);


            // This reflects only the last read attempt in the loop.
            if (!returnResult)
            {
                ShowLocalizedMessage("ConnectionFail");
                ePortClose();
                return false;
            }

            // The port is closed before the window is filled, because filling raises change events
            // that FillConfigurationWindow itself settles.
            ByteToStructDevConfig(baDeviceConfigInfo);
            ParsingPosConfiginfoStruct();

            ePortClose();

            FillConfigurationWindow(WingUtility.posPrtConfig, true);

            return true;
        }

        /// <summary>
        /// This is the inverse of FillConfigurationWindow. The three reduce indices are packed as
        /// space | feed&lt;&lt;2 | barcode&lt;&lt;4; for example, 2, 1 and 3 give 2+4+48 = 54
        /// (0x36). When paper reduce is off, the whole byte is 0 whatever the sub-settings show.
        /// </summary>
        public void ApplyWinConfigItemsToConfigStruct(ref PosPrinterConfig posPrtConfig)
        {
            posPrtConfig.bCutter = comboBox_AutoCutter.SelectedIndex;
            posPrtConfig.bCB_Time = comboBox_BeepTime.SelectedIndex;
            posPrtConfig.bUpside_Down = comboBox_UpsideDown.SelectedIndex;
            posPrtConfig.bMelodyInternelOrExternal = comboBox_PhysicalMelody.SelectedIndex;
            posPrtConfig.bWon_Jo_Code = comboBox_HangulMode.SelectedIndex;
            posPrtConfig.bAutoMelody = comboBox_AutoMelody.SelectedIndex;
            posPrtConfig.bPrinterInch = comboBox_PaperWidth.SelectedIndex;
            posPrtConfig.bPaperWidthOption = comboBox_PaperOption.SelectedIndex;
            posPrtConfig.bPrinterErrorBeep = comboBox_ErrorBeep.SelectedIndex;
            posPrtConfig.bPrinterMelodyKind = comboBox_MelodyType.SelectedIndex;
            posPrtConfig.bPrinterCloseCut = comboBox_CloseCut.SelectedIndex;
            posPrtConfig.bPrinterFontReplace = comboBox_FontReplace.SelectedIndex;

            if (comboBox_PaperReduce.SelectedIndex > 0)
            {
                posPrtConfig.bLineSpaceReduce = comboBox_LineSpace.SelectedIndex;
                posPrtConfig.bLineFeedReduce = comboBox_LineFeed.SelectedIndex;
                posPrtConfig.bLineBarcodeHeightReduce = comboBox_BarcodeHeight.SelectedIndex;
                posPrtConfig.bPrinterPaperReduce = (byte)((posPrtConfig.bLineSpaceReduce & 0x03) | ((posPrtConfig.bLineFeedReduce & 0x03) << 2) | ((posPrtConfig.bLineBarcodeHeightReduce & 0x03) << 4));
            }
            else
            {
                posPrtConfig.bPrinterPaperReduce = 0;
            }

            posPrtConfig.bInternalMelodyVolume = comboBox_MelodyVolume.SelectedIndex;
            posPrtConfig.bTakenSensor = comboBox_TakenSensor.SelectedIndex;
            posPrtConfig.bCuttingMode = comboBox_CuttingMode.SelectedIndex;
            posPrtConfig.bTakenDetection = comboBox_TakenDetetion.SelectedIndex;
        }

        /// <summary>
        /// Each value is narrowed back to a byte. An unselected combo box (index -1) makes
        /// Convert.ToByte throw OverflowException, which the Set handler's catch turns into the
        /// reconnect message.
        /// </summary>
        public void ComposeDeviceConfigStructure()
        {
            WingUtility.PosConfig.bCutter = Convert.ToByte(WingUtility.posPrtConfig.bCutter);
            WingUtility.PosConfig.bCB_Time = Convert.ToByte(WingUtility.posPrtConfig.bCB_Time);
            WingUtility.PosConfig.bUpside_Down = Convert.ToByte(WingUtility.posPrtConfig.bUpside_Down);
            WingUtility.PosConfig.bMelodyInternelOrExternal = Convert.ToByte(WingUtility.posPrtConfig.bMelodyInternelOrExternal);
            WingUtility.PosConfig.bWon_Jo_Code = Convert.ToByte(WingUtility.posPrtConfig.bWon_Jo_Code);
            WingUtility.PosConfig.bAutoMelody = Convert.ToByte(WingUtility.posPrtConfig.bAutoMelody);
            WingUtility.PosConfig.bPrinterInch = Convert.ToByte(WingUtility.posPrtConfig.bPrinterInch);
            WingUtility.PosConfig.bPaperWidthOption = Convert.ToByte(WingUtility.posPrtConfig.bPaperWidthOption);
            WingUtility.PosConfig.bPrinterErrorBeep = Convert.ToByte(WingUtility.posPrtConfig.bPrinterErrorBeep);
            WingUtility.PosConfig.bPrinterMelodyKind = Convert.ToByte(WingUtility.posPrtConfig.bPrinterMelodyKind);
            WingUtility.PosConfig.bPrinterCloseCut = Convert.ToByte(WingUtility.posPrtConfig.bPrinterCloseCut);
            WingUtility.PosConfig.bPrinterFontReplace = Convert.ToByte(WingUtility.posPrtConfig.bPrinterFontReplace);
            WingUtility.PosConfig.bPrinterPaperReduce = Convert.ToByte(WingUtility.posPrtConfig.bPrinterPaperReduce);
            WingUtility.PosConfig.bInternalMelodyVolume = Convert.ToByte(WingUtility.posPrtConfig.bInternalMelodyVolume);
            WingUtility.PosConfig.bTakenSensor = Convert.ToByte(WingUtility.posPrtConfig.bTakenSensor);
            WingUtility.PosConfig.bCuttingMode = Convert.ToByte(WingUtility.posPrtConfig.bCuttingMode);
            WingUtility.PosConfig.bTakenDetection = Convert.ToByte(WingUtility.posPrtConfig.bTakenDetection);
        }


        /// <summary>
        /// The struct is copied into freshly allocated native memory, with fDeleteOld set to false,
        /// and the bytes are copied back out. The resulting array length is the struct's native
        /// size.
        /// </summary>
        public static byte[] StructToBytesDevConfig()
        {
            int nSize = Marshal.SizeOf(WingUtility.PosConfig);

            byte[] data = new byte[nSize];

            IntPtr nativeAlloc = Marshal.AllocHGlobal(nSize);
            Marshal.StructureToPtr(WingUtility.PosConfig, nativeAlloc, false);
            Marshal.Copy(nativeAlloc, data, 0, nSize);
            Marshal.FreeHGlobal(nativeAlloc);

            return data;
        }

        /// <summary>
        /// The handler opens the port, sends a status request, waits 400 ms and reads once; isRun
        /// keeps that result. It then builds the packet: a command header followed by the
        /// configuration bytes.
        /// </summary>
        private void button_Set2Printer_Click(object sender, EventArgs e)
        {
            byte[] pbData = new byte[210];
            bool isRun = false;
            int nTotalLen = 0;
            if (ePortOpen())
            {
                byte[] pbStatus = new byte[5];
                byte[] ibuff = new byte[40];

                // The button is disabled before sending, so it stays off until the next edit.
                button_Set2Printer.Enabled = false;
                pbStatus[0] = 27; pbStatus[1] = 115; pbStatus[2] = 0;   // ESC + 's' + sn
                ePortWrite(pbStatus);
                Thread.Sleep(400);
                isRun = ePortRead(ref ibuff, 0);
                try
                {
                    CIPCommand CCMD;
                    int iLen = 0;
                    uint uiHeadSize = 0;

                    ApplyWinConfigItemsToConfigStruct(ref WingUtility.posPrtConfig);

                    CCMD = CIPCommand.Pos_Printer_Info_SET;
                    Array.Clear(pbData, 0, pbData.Length);
                    eGetCmdString(CCMD, ref pbData, ref iLen, ref uiHeadSize);
                    ComposeDeviceConfigStructure();
                    baDeviceConfigInfo = StructToBytesDevConfig();
                    nTotalLen = iLen;
                    // Copying starts at index iLen on both arrays, so the header keeps positions
                    // below iLen and the sent length equals the struct length. For example, iLen 6
                    // and a 200-byte struct send pbData[0..199], with bytes 6–199 taken from the
                    // struct. A struct longer than 210 bytes overruns pbData and ends in the
                    // catch.
                    for (; nTotalLen < baDeviceConfigInfo.Length; nTotalLen++)
                    {
                        pbData[nTotalLen] = baDeviceConfigInfo[nTotalLen];
                    }
                    //CIPCommand로 작성된 데이터 전송
                    ePortWrite_size(pbData, Convert.ToUInt32(nTotalLen));

                }
                catch
                {
                    // Any exception raised while building or sending the packet closes the port
                    // and returns before the success message.
                    ePortClose();
                    ShowLocalizedMessage("ReconnectPrinter");
                    return;
                }
                ePortClose();
            }
            // isRun is still false when the port failed to open, so that case also reaches this
            // error.
            if (!isRun)
            {
                ShowLocalizedMessage("ConnectError", "SetError");
                return;

            }

            // Success is decided by the status read alone; the packet write returns no result to
            // check.
            ShowLocalizedMessage("Transmitted");
            return;
        }
    }
}
