/*
 * Builds a printer report panel. It turns the shared printer and wireless settings held by
 * WingUtility into readable text, draws that text into a PNG in the application folder, shows it
 * in a scrolling picture box, and can put the PNG on an A4 PDF page. A second path asks the
 * printer, through host-supplied port events, for twelve life counters and renders them the same
 * way; two more buttons send fixed command packets. The hidden rich text box is the working
 * buffer: Read_Config_Reset empties it and deletes both PNGs before each report is rebuilt, and
 * the export button picks which PNG to embed from the buffer's length. Control captions and
 * message boxes are localized from an INI file chosen by the UI culture.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Management;
using QualeRia.WLAN;
using QualeRia.Utils;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Font = System.Drawing.Font;
using Image = System.Drawing.Image;

namespace QualeRia.ucPanel
{
    public partial class UserControl_DocumentSave : UserControl
    {
        /// <summary>
        /// Display labels that button_Read_Click fills from the numeric printer settings. They are
        /// static, so every instance of the control shares them, and a setting whose code has no
        /// case keeps the label from the previous read, or null on the first read.
        /// </summary>
        static public string Emul_result;
        static public string Linerless_result;
        static public string ABF_result;
        static public string UTF_result;
        static public string BLE_result;
        static public string Discoverable_result;
        static public string AutoConn_result;
        static public string CoverCA_result;
        static public string OverWrite_result;
        static public string LockLCD_result;
        static public string PrintLang_result;
        static public string PaperAD_result;
        static public string Interface_result;
        static public string BT_MITM_result;
        static public string EscposCP_result;
        static public string EscposDefaultFont_result;
        static public string PrintSpeed_result;
        static public string Wlanmode_result;
        /// <summary>
        /// Dash-separated hex text of the raw address bytes, such as "FF-FF-FF-00". The loop in
        /// button_Read_Click splits it to build the dotted form.
        /// </summary>
        static public string IP_Hexresult;
        /// <summary>
        /// The dotted decimal result is built by appending one octet at a time. Read_Config_Reset
        /// must reset it to null before each read, or a second read would append to the first one's
        /// text.
        /// </summary>
        static public string IP_result;
        static public string DHCP_result;
        static public string SUBNET_Hexresult;
        static public string GATEWAY_Hexresult;
        static public string SUBNET_result;
        static public string GATEWAY_result;
        static public string PrintDir_result;
        /// <summary>
        /// Holds the label for the media sensor mode, mapped from intMediaType in the same way as
        /// the other result strings.
        /// </summary>
        static public string Sensor_Mode;
        static public string Power_save_result;


        // 글로벌 변수---
        static public string path = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>
        /// Evaluated once, when the type is initialized, in yyyy.MM.dd form. Every PNG name and
        /// every default PDF name uses it, so the file names stay the same for the life of the
        /// process, even after midnight.
        /// </summary>
        static public string Date = DateTime.Now.ToString("yyyy.MM.dd");

        //------------------------

        public event delGet_WlanInfo eGet_WlanInfo;
        /// <summary>
        /// The port events belong to the host. Each command here opens the port, writes, reads
        /// where needed, and closes the port. The handlers call these events without a null check,
        /// so the host must subscribe to all of them before any button is used.
        /// </summary>
        public event delPortOpen ePortOpen;
        public event delPortWrite ePortWrite;
        public event delPortClose ePortClose;
        public event delPortRead ePortRead;
        /// <summary>
        /// Called with true before a long operation and with false afterwards, so that the host can
        /// show and clear a wait cursor.
        /// </summary>
        public event delShow_WaitCousor eShowWaitCousor;
        public event del_Is_CursorWaiting eIsCursorWaiting;
        /// <summary>
        /// InitializeComponent must run first, because transLanguage walks the controls it creates.
        /// The rich text box stays hidden: it only collects the report text, and users see the
        /// rendered image in the picture box.
        /// </summary>
        public UserControl_DocumentSave()
        {
            InitializeComponent();
            transLanguage();
            richTextBox_ReadData.Hide();
        }

        /// <summary>
        /// Picks the Turkish INI file when the UI culture's two-letter code is "tr" and the default
        /// file otherwise. It then localizes every control, starting at the top-level ones.
        /// </summary>
        public void transLanguage()
        {
            string iniPath;
            if (System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "tr")
            {
                iniPath = @"Languages\tr.ini";
            }
            else
            {
                iniPath = @"Languages\default.ini";
            }

            // The path is relative, so the file it names depends on how ClassINI resolves relative
            // paths.
            ClassINI iniFile = new ClassINI(iniPath);

            foreach (Control control in this.Controls)
            {
                ApplyTextRecursive(control, iniFile);
            }
        }

        /// <summary>
        /// Looks up each control by its Name in the "UserControl_Main Report" section, then visits
        /// that control's children depth-first, so controls nested in panel1 are reached as well. A
        /// null result leaves the designer caption unchanged.
        /// </summary>
        private void ApplyTextRecursive(Control parent, ClassINI ini)
        {
            string key = parent.Name;
            string localizedText = ini.GetString("UserControl_Main Report", key, null);

            if (localizedText != null)
            {
                parent.Text = localizedText;
            }

            foreach (Control child in parent.Controls)
            {
                ApplyTextRecursive(child, ini);
            }
        }

        /// <summary>
        /// Shows a message box with text from the "Messages" section of the INI file for the
        /// current culture. When the key is not found, the key itself is the fallback for the
        /// message and for the title. When no titleKey is given, the title is empty.
        /// </summary>
        public static DialogResult ShowLocalizedMessage(string msgKey, string titleKey = null, MessageBoxButtons buttons = MessageBoxButtons.OK, MessageBoxIcon icon = MessageBoxIcon.None)
        {
            string iniPath;
            if (System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "tr")
            {
                iniPath = @"Languages\tr.ini";
            }
            else
            {
                iniPath = @"Languages\default.ini";
            }

            ClassINI ini = new ClassINI(iniPath);
            // The INI text stores escape sequences as literal characters. The two-character
            // sequence \r\n has to be replaced before \n: in the opposite order, its \n part would
            // turn into a newline first, and the \r\n pattern would no longer match. For example,
            // the stored text Line1\r\nLine2 becomes Line1, a newline and Line2.
            string localizedMsg = ini.GetString("Messages", msgKey, msgKey).Replace("\\r\\n", Environment.NewLine).Replace("\\n", "\n").Replace("\\t", "\t");
            string localizedTitle = string.IsNullOrEmpty(titleKey) ? string.Empty : ini.GetString("Messages", titleKey, titleKey);

            return MessageBox.Show(localizedMsg, localizedTitle, buttons, icon);
        }

        /// <summary>
        /// Export stays off until a read puts something into the buffer. Life-info reading is
        /// enabled only for the four model strings listed here and disabled for every other model.
        /// </summary>
        public void initMainWindow()
        {
            button_ExporttoPDF.Enabled = false;

            if (WingUtility.prtConfig.strModel == "LK-P400" ||
                WingUtility.prtConfig.strModel == "LK-P300" ||
                WingUtility.prtConfig.strModel == "LK-P201" ||
                WingUtility.prtConfig.strModel == "SLK-SL103")
            {
                button_LifeInfo.Enabled = true;
            }
            else
            {
                button_LifeInfo.Enabled = false;
            }
        }

        private void textBox_ReadData_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Builds the configuration report. It maps each numeric setting to a label, clears the
        /// previous report, writes the sections as text, then renders the text to the PNG that the
        /// PDF export later embeds.
        /// </summary>
        private void button_Read_Click(object sender, EventArgs e)
        {
            eShowWaitCousor(true);
            button_ExporttoPDF.Enabled = true;
            String VersionInfo;
            // Only codes 0, 1 and 3 have labels. Any other code, for example 2, leaves Emul_result
            // as it was. Later branches compare this label to decide whether the ZPL and ESC/POS
            // lines are printed.
            switch (WingUtility.prtConfig.Emul)
            {
                case 0:
                    Emul_result = "ESC/POS";
                    break;
                case 1:
                    Emul_result = "CPCL";
                    break;
                case 3:
                    Emul_result = "ZPL";
                    break;
                default:
                    break;
            }

            switch (WingUtility.prtConfig.intLinerless)
            {
                case 0:
                    Linerless_result = "Disable";
                    break;
                case 1:
                    Linerless_result = "Enable";
                    break;
                default:
                    break;
            }

            switch (WingUtility.prtConfig.intAutoBackFeedOption)
            {
                case 0:
                    ABF_result = "Disable";
                    break;
                case 1:
                    ABF_result = "Enable";
                    break;
                default:
                    break;
            }

            switch (WingUtility.prtConfig.intUTF8)
            {
                case 0:
                    UTF_result = "Disable";
                    break;
                case 1:
                    UTF_result = "Enable";
                    break;
                default:
                    break;
            }

            switch (WingUtility.prtConfig.intBT_BLE)
            {
                case 0:
                    BLE_result = "Disable";
                    break;
                case 1:
                    BLE_result = "Enable";
                    break;
                default:
                    break;
            }

            switch (WingUtility.prtConfig.intBT_Discoverable)
            {
                case 0:
                    Discoverable_result = "Disable";
                    break;
                case 1:
                    Discoverable_result = "Enable";
                    break;
                default:
                    break;
            }

            switch (WingUtility.prtConfig.intBT_AutoConn)
            {
                case 0:
                    AutoConn_result = "Disable";
                    break;
                case 1:
                    AutoConn_result = "Enable";
                    break;
                default:
                    break;
            }

            // The codes start at 1, not 0. A value of 0 maps to nothing and keeps the old label.
            switch (WingUtility.prtConfig.intCoverCloseAction)
            {
                case 1:
                    CoverCA_result = "Error Re-Print";
                    break;
                case 2:
                    CoverCA_result = "Auto Feed";
                    break;
                case 3:
                    CoverCA_result = "No Action";
                    break;
                default:
                    break;
            }

            switch (WingUtility.prtConfig.intOverWrite)
            {
                case 0:
                    OverWrite_result = "Disable";
                    break;
                case 1:
                    OverWrite_result = "Enable";
                    break;
                default:
                    break;
            }

            switch (WingUtility.prtConfig.intLCDPasswdLock)
            {
                case 0:
                    LockLCD_result = "Disable";
                    break;
                case 1:
                    LockLCD_result = "Enable";
                    break;
                default:
                    break;
            }

            switch (WingUtility.prtConfig.intPrinterLanguage)
            {
                case 0:
                    PrintLang_result = "English";
                    break;
                case 1:
                    PrintLang_result = "Korean";
                    break;
                case 2:
                    PrintLang_result = "Japanese";
                    break;
                case 3:
                    PrintLang_result = "GB2312";
                    break;
                case 4:
                    PrintLang_result = "BIG5";
                    break;
                default:
                    break;
            }

            switch (WingUtility.prtConfig.intPaperAutoDetection)
            {
                case 0:
                    PaperAD_result = "Disable";
                    break;
                case 1:
                    PaperAD_result = "Enable";
                    break;
                default:
                    break;
            }

            // Code 3 means both radios. It is reported as "Not Identified" only when a hybrid
            // module runs with protocol type None; any other combination is reported as
            // "Bluetooth/WiFi".
            switch (WingUtility.prtConfig.intInterfaceType)
            {
                case 0:
                    Interface_result = "Bluetooth";
                    break;
                case 1:
                    Interface_result = "WiFi";
                    break;
                case 2:
                    Interface_result = "None";
                    break;
                case 3:
                    if (WingUtility.PrtConfig_ProtocolType == Convert.ToInt16(ProtocolType_MainConfig.None) && WingUtility.ConnectivityModule == ConnectivityModules_Identification.Hybrid_Module)  // OS Mode and 무선휴대용 전용인 경우 // Hybrid モードであり、無線ポータブル専用の場合
                    {
                        Interface_result = "Not Identified";
                    }
                    else
                    {
                        Interface_result = "Bluetooth/WiFi";
                    }
                    break;
                default:
                    break;
            }
            // These cases compare against the character constants 'N' and 'Y', so the field must
            // hold those character codes. A numeric 0 or 1 matches neither case.
            switch (WingUtility.prtConfig.intBT_MITM)
            {
                case 'N':
                    BT_MITM_result = "Disabled";
                    break;
                case 'Y':
                    BT_MITM_result = "Enabled";
                    break;
                default:
                    break;
            }
            switch (WingUtility.prtConfig.intEscposCodePage)
            {
                case 0:
                    EscposCP_result = "CP_437";
                    break;
                case 1:
                    EscposCP_result = "CP_KATAKANA";
                    break;
                case 2:
                    EscposCP_result = "CP_850";
                    break;
                case 3:
                    EscposCP_result = "CP_860";
                    break;
                case 4:
                    EscposCP_result = "CP_863";
                    break;
                case 5:
                    EscposCP_result = "CP_865";
                    break;
                case 6:
                    EscposCP_result = "CP_1252";
                    break;
                case 7:
                    EscposCP_result = "CP_866";
                    break;
                case 8:
                    EscposCP_result = "CP_852";
                    break;
                case 9:
                    EscposCP_result = "CP_858";
                    break;
                case 10:
                    EscposCP_result = "CP_1253";
                    break;
                case 11:
                    EscposCP_result = "CP_737";
                    break;
                case 12:
                    EscposCP_result = "CP_857";
                    break;
                case 13:
                    EscposCP_result = "ISO_8859_9";
                    break;
                case 14:
                    EscposCP_result = "CP_864";
                    break;
                case 15:
                    EscposCP_result = "CP_862MD";
                    break;
                case 16:
                    EscposCP_result = "ISO_8859_2";
                    break;
                case 17:
                    EscposCP_result = "MOZOVIA";
                    break;
                case 18:
                    EscposCP_result = "CP_1250";
                    break;
                case 19:
                    EscposCP_result = "WINDOWS_1254";
                    break;
                case 20:
                    EscposCP_result = "WINDOWS_1251";
                    break;
                case 21:
                    EscposCP_result = "THAI TIS-14";
                    break;
                case 22:
                    EscposCP_result = "THAI TIS-11";
                    break;
                case 23:
                    EscposCP_result = "THAI TIS-17";
                    break;
                case 24:
                    EscposCP_result = "CP_1257";
                    break;
                case 25:
                    EscposCP_result = "CP_1258";
                    break;
                case 26:
                    EscposCP_result = "ISO_8859_7";
                    break;
                case 27:
                    EscposCP_result = "CP_1256";
                    break;
                case 28:
                    EscposCP_result = "ISO_8859_1";
                    break;
                case 29:
                    EscposCP_result = "CP_UTF-8";
                    break;
                default:
                    break;
            }
            switch (WingUtility.prtConfig.intEscposDefaultFont)
            {
                case 65:
                    EscposDefaultFont_result = "Font A";
                    break;
                case 66:
                    EscposDefaultFont_result = "Font B";
                    break;
                default:
                    break;
            }

            // Codes 0 to 6 rise in half steps from 2 to 5; code 7 means constant speed. For
            // example, code 3 becomes "3.5" and is shown later as "3.5[IPS]".
            switch (WingUtility.prtConfig.intMaxPrintSpeed)
            {
                case 0:
                    PrintSpeed_result = "2";
                    break;
                case 1:
                    PrintSpeed_result = "2.5";
                    break;
                case 2:
                    PrintSpeed_result = "3";
                    break;
                case 3:
                    PrintSpeed_result = "3.5";
                    break;
                case 4:
                    PrintSpeed_result = "4";
                    break;
                case 5:
                    PrintSpeed_result = "4.5";
                    break;
                case 6:
                    PrintSpeed_result = "5";
                    break;
                case 7:
                    PrintSpeed_result = "Constant";
                    break;
                default:
                    break;
            }
            switch (WingUtility.WlanConfig.wlan_Mode)
            {
                case 0:
                    Wlanmode_result = "Ad-hoc";
                    break;
                case 1:
                    Wlanmode_result = "Infrastructure";
                    break;
                case 2:
                    Wlanmode_result = "Soft-AP";
                    break;
                default:
                    break;
            }

            switch (WingUtility.WlanConfig.wlan_DHCP_mode)
            {
                case 0:
                    DHCP_result = "Disable";
                    break;
                case 1:
                    DHCP_result = "Enable";
                    break;
                default:
                    break;
            }

            switch (WingUtility.prtConfig.intPrintDirection)
            {
                case 'I':
                    PrintDir_result = "Inverted";
                    break;
                case 'N':
                    PrintDir_result = "Nomal";
                    break;
                default:
                    break;
            }

            switch (WingUtility.prtConfig.intMediaType)
            {
                case 0:
                    Sensor_Mode = "GAP";
                    break;
                case 1:
                    Sensor_Mode = "BM Lower";
                    break;
                case 2:
                    Sensor_Mode = "BM Upper";
                    break;
                case 3:
                    Sensor_Mode = "Journal";
                    break;
                default:
                    break;
            }

            // These cases match the digit characters '0' to '2', not the numbers 0 to 2.
            switch (WingUtility.prtConfig.PowerSaveMode)
            {
                case '0':
                    Power_save_result = "None";
                    break;
                case '1':
                    Power_save_result = "Power Off";
                    break;
                case '2':
                    Power_save_result = "Power Save";
                    break;

                default:
                    break;
            }

            // Mapping has to come before this reset, because the reset clears the buffer and the
            // network strings that the text building below appends to.
            Read_Config_Reset();
            VersionInfo = WingUtility.prtConfig.strVersion;
            // The first line of the report is the vendor and model. When the second
            // underscore-separated part of the firmware version is "GENERIC", it is replaced
            // completely by a fixed label. For example, a version of the form X_GENERIC_Y matches;
            // a version with no underscore keeps the vendor and model line.
            richTextBox_ReadData.Text = WingUtility.prtConfig.strVendor;

            richTextBox_ReadData.AppendText(", " + WingUtility.prtConfig.strModel);

            if (VersionInfo.Contains("_"))
            {
                string[] strs = VersionInfo.Split('_');
                if (strs.Length > 1)
                {
                    if (strs[1] == "GENERIC")
                        richTextBox_ReadData.Text = ("Moblie Printer");
                }
            }

            richTextBox_ReadData.AppendText("\r\n\n" + ("---Printer Configuration Info.---"));
            richTextBox_ReadData.AppendText("\r\nF/W Version : " + WingUtility.prtConfig.strVersion + "");
            richTextBox_ReadData.AppendText("\r\nSensor Mode : " + Sensor_Mode + "");
            // Only the two listed models report three separate timeouts in minutes. All other
            // models show the single power saver label instead.
            if (WingUtility.prtConfig.strModel == "LK-P400" || WingUtility.prtConfig.strModel == "LK-P300")
            {
                richTextBox_ReadData.AppendText("\r\nSleep Timeout : " + WingUtility.prtConfig.sleepTimeout + " min");
                richTextBox_ReadData.AppendText("\r\nDeep Sleep Timeout : " + WingUtility.prtConfig.deepSleepTimeout + " min");
                richTextBox_ReadData.AppendText("\r\nPower Off Timeout : " + WingUtility.prtConfig.powerOffTimeout + " min");
            }
            else
            {
                richTextBox_ReadData.AppendText("\r\nPower Saver Mode : " + Power_save_result + "");
            }
            if (Emul_result == "ZPL")
            {
                richTextBox_ReadData.AppendText("\r\nPrint Direction : " + PrintDir_result + "");
            }
            richTextBox_ReadData.AppendText("\r\nSensor Threshold Offset : " + WingUtility.prtConfig.intSensorThresholdOffset + "");
            richTextBox_ReadData.AppendText("\r\nInterface : " + Interface_result + "");
            richTextBox_ReadData.AppendText("\r\nLock LCD : " + LockLCD_result + "");

            richTextBox_ReadData.AppendText("\r\n\n" + ("---Emulation Configuration Info.---"));
            richTextBox_ReadData.AppendText("\r\nEmulation : " + Emul_result + "");
            // Code page and default font lines appear only under ESC/POS emulation.
            if (Emul_result == "ESC/POS")
            {
                richTextBox_ReadData.AppendText("\r\nESC/POS Code Page : " + EscposCP_result + "");
                richTextBox_ReadData.AppendText("\r\nESC/POS Default Font : " + EscposDefaultFont_result + "");
            }
            richTextBox_ReadData.AppendText("\r\nPrint Density : " + WingUtility.prtConfig.intDensity + "");
            richTextBox_ReadData.AppendText("\r\nLanguage : " + PrintLang_result + "");
            richTextBox_ReadData.AppendText("\r\nUTF-8 : " + UTF_result + "");
            richTextBox_ReadData.AppendText("\r\nPrint Speed : " + PrintSpeed_result + "[IPS]");
            richTextBox_ReadData.AppendText("\r\nLinerless : " + Linerless_result + "");
            richTextBox_ReadData.AppendText("\r\nTop Of Form : " + WingUtility.prtConfig.intTofMargin + "");
            richTextBox_ReadData.AppendText("\r\nTop Margin : " + WingUtility.prtConfig.intTopMargin + "");
            richTextBox_ReadData.AppendText("\r\nLeft Margin : " + WingUtility.prtConfig.intLeftMargin + "");
            richTextBox_ReadData.AppendText("\r\nMax Label Length : " + WingUtility.prtConfig.intMaxFeedLength + "[mm]");
            richTextBox_ReadData.AppendText("\r\nAuto Back Feed : " + ABF_result + "");
            richTextBox_ReadData.AppendText("\r\nCover Action : " + CoverCA_result + "");
            richTextBox_ReadData.AppendText("\r\nOverWrite : " + OverWrite_result + "");
            richTextBox_ReadData.AppendText("\r\nPaper Auto Detection : " + PaperAD_result + "");

            richTextBox_ReadData.AppendText("\r\n\n" + ("---USB Interface---"));
            // This repeats the GENERIC check on the firmware version, so the USB product string
            // uses the same fixed label as the first line.
            if (VersionInfo.Contains("_"))
            {
                string[] strs = VersionInfo.Split('_');
                if (strs.Length > 1 && strs[1] == "GENERIC")
                {
                    richTextBox_ReadData.AppendText("\r\nProduct String : " + ("Moblie Printer") + "");
                }
                else
                {
                    richTextBox_ReadData.AppendText("\r\nProduct String : " + WingUtility.prtConfig.strModel + "");
                }
            }
            else
            {
                richTextBox_ReadData.AppendText("\r\nProduct String : " + WingUtility.prtConfig.strModel + "");
            }

            // The Bluetooth section appears for a Bluetooth module, or for a hybrid module whose
            // protocol type is not None.
            if (WingUtility.ConnectivityModule == ConnectivityModules_Identification.Hybrid_Module || WingUtility.ConnectivityModule == ConnectivityModules_Identification.Bluetooth_Module)   // 블루투스 혹은 Hybrid 모듈인 경우 // Bluetoothまたはハイブリッドモジュールの場合
            {
                if (WingUtility.PrtConfig_ProtocolType != Convert.ToInt16(ProtocolType_MainConfig.None) || WingUtility.ConnectivityModule == ConnectivityModules_Identification.Bluetooth_Module)         // 일반모드의 경우에만 표시 // ノーマルモードの場合のみ表示
                {
                    richTextBox_ReadData.AppendText("\r\n\n" + ("---Bluetooth Interface---"));
                    richTextBox_ReadData.AppendText("\r\nDevice Name : " + WingUtility.prtConfig.strBT_DeviceName + "");
                    richTextBox_ReadData.AppendText("\r\nAuto Connection : " + AutoConn_result + "");
                    richTextBox_ReadData.AppendText("\r\nBLE : " + BLE_result + "");
                    richTextBox_ReadData.AppendText("\r\nBT scan(Discoverable) : " + Discoverable_result + "");
                    richTextBox_ReadData.AppendText("\r\nNumeric Comparison : " + BT_MITM_result + "");
                    // The MAC bytes become colon-separated hex; for example, bytes 0x01 and 0x2A
                    // give "01:2A". A null array prints N/A.
                    richTextBox_ReadData.AppendText("\r\nAddress : " + ((WingUtility.prtConfig.baBTMac != null) ? BitConverter.ToString(WingUtility.prtConfig.baBTMac).Replace("-", ":") : "N/A"));
                }
            }

            if (WingUtility.ConnectivityModule == ConnectivityModules_Identification.Hybrid_Module || WingUtility.ConnectivityModule == ConnectivityModules_Identification.Wifi_Module)  // 와이파이 혹은 Hybrid 모듈 // ワイファイやハイブリッドモジュール
            {
                // eGet_WlanInfo is called first and only for Wi-Fi or hybrid modules. It must
                // return true, and an SSID must exist, for the full section to be written;
                // otherwise a placeholder line is written.
                if (eGet_WlanInfo() == true && WingUtility.ConnectivityModule != ConnectivityModules_Identification.None && (WingUtility.WlanConfig.wlan_SSID != null))
                {
                    richTextBox_ReadData.AppendText("\r\n\n" + ("---WiFi Interface---"));
                    richTextBox_ReadData.AppendText("\r\nSSID : " + ClassStringProcess.ByteToString(WingUtility.WlanConfig.wlan_SSID, 0) + "");
                    richTextBox_ReadData.AppendText("\r\nMAC : " + BitConverter.ToString(WingUtility.WlanConfig.wlan_MacAddr).Replace("-", ":") + "");
                    richTextBox_ReadData.AppendText("\r\nOperating Mode : " + Wlanmode_result + "");

                    IP_Hexresult = BitConverter.ToString(WingUtility.WlanConfig.wlan_address);
                    SUBNET_Hexresult = BitConverter.ToString(WingUtility.WlanConfig.wlan_subnetmask);
                    GATEWAY_Hexresult = BitConverter.ToString(WingUtility.WlanConfig.wlan_gateway);

                    string[] sArray = IP_Hexresult.Split('-');
                    string[] sArray1 = SUBNET_Hexresult.Split('-');
                    string[] sArray2 = GATEWAY_Hexresult.Split('-');
                    for (int i = 0; i < sArray.Length; i++)
                    {
                        IP_result = IP_result + Convert.ToInt32(sArray[i], 16);
                        SUBNET_result = SUBNET_result + Convert.ToInt32(sArray1[i], 16);
                        GATEWAY_result = GATEWAY_result + Convert.ToInt32(sArray2[i], 16);

                        if (i != 3)
                        {
                            IP_result = IP_result + ".";
                            SUBNET_result = SUBNET_result + ".";
                            GATEWAY_result = GATEWAY_result + ".";
                        }

                    }
                    richTextBox_ReadData.AppendText("\r\nIP : " + IP_result + "");
                    richTextBox_ReadData.AppendText("\r\nSUBNET : " + SUBNET_result + "");
                    richTextBox_ReadData.AppendText("\r\nGATEWAY : " + GATEWAY_result + "");
                    richTextBox_ReadData.AppendText("\r\nDHCP : " + DHCP_result + "");
                    // The host name is written only when the array is non-empty and its first byte
                    // is non-zero.
                    if (WingUtility.WlanConfig.wlan_HostName.Length != 0)
                    {
                        if (WingUtility.WlanConfig.wlan_HostName[0] != 0)
                        {
                            richTextBox_ReadData.AppendText("\r\nHost Name : " + ClassStringProcess.ByteToString(WingUtility.WlanConfig.wlan_HostName, 0) + "");
                        }
                    }
                }
                else
                {
                    richTextBox_ReadData.AppendText("\r\n\n" + ("---WiFi Interface---"));
                    richTextBox_ReadData.AppendText("\r\n\n" + ("   Not ready yet."));
                }
            }

            // 출력 잘 되는지 보기
            try
            {
                // Renders the finished text to the dated PNG. That file is the one the
                // configuration export reads back. AutoSize lets the picture box grow to the
                // image, so the auto-scrolling panel1 shows bars for a tall report.
                string text = richTextBox_ReadData.Text;
                Font font = new Font("Arial", 10, FontStyle.Regular);
                Bitmap reportImage = this.DrawText(text, font, System.Drawing.Color.Black, path + Date + ".png");

                pictureBox_ReadData.SizeMode = PictureBoxSizeMode.AutoSize;
                pictureBox_ReadData.Image = reportImage;
                pictureBox_ReadData.Refresh();
                pictureBox_ReadData.Show();
            }
            catch (Exception)
            {
                // Any failure while drawing or saving the image is reported with the
                // "DataDoesntBring" message.
                ShowLocalizedMessage("DataDoesntBring", null, System.Windows.Forms.MessageBoxButtons.OK);
            }
            eShowWaitCousor(false);
        }

        /// <summary>
        /// Clears the report buffer, hides the picture and resets the accumulated network strings.
        /// It then deletes both dated PNGs so that an export cannot embed an image from an earlier
        /// report. File.Delete does not throw when a file is already absent.
        /// </summary>
        public void Read_Config_Reset()
        {
            richTextBox_ReadData.Clear();
            pictureBox_ReadData.Hide();
            IP_result = null;
            SUBNET_result = null;
            GATEWAY_result = null;
            File.Delete(path + Date + ".png");
            File.Delete(path + Date + "Life Info.png");
        }
        /// <summary>
        /// Exports the current report image to a PDF that the user names. An empty buffer means no
        /// report has been built since the last reset.
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
            // 텍스트가 있나?
            if (string.IsNullOrEmpty(richTextBox_ReadData.Text))
            {
                //No Data.
                ShowLocalizedMessage("DataDoesntExist", null, System.Windows.Forms.MessageBoxButtons.OK);
                return;
            }

            // The report type is judged only by text length: more than 600 characters counts as
            // the configuration report and uses its PNG; anything shorter counts as life info and
            // uses the "Life Info" PNG.
            if (richTextBox_ReadData.TextLength > 600)      //Config Reprot                                                   
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "PDF Files (*.pdf)|*.pdf|All Files (*.*)|*.*"; // 옵션은 바꿔도 됩니다.     
                saveFileDialog.FilterIndex = 1; // *.pdf가 표시됨           
                saveFileDialog.InitialDirectory = path; // 기본 디렉토리         
                saveFileDialog.OverwritePrompt = true; // 중복된 파일이 있으면 알림         
                saveFileDialog.FileName = "ConfigReport_" + Date + ".pdf"; // 파일 기본 이름 (텍스트 박스에서 따로 지정 가능)                                                                      

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        Document
                        doc = new Document(PageSize.A4);   //pdf용지 크기를 할당합니다.         
                        // The PDF writer binds the document to this stream. Open must come before
                        // Add, and Close writes out the finished file.
                        Stream output = new FileStream(saveFileDialog.FileName, FileMode.Create); //pdf 파일을 생성합니다.
                        PdfWriter.GetInstance(doc, output); //객체 생성             
                        doc.Open();   //pdf 파일을 엽니다.                                    

                        // The image is read back from the PNG that DrawText saved, and the PNG is
                        // deleted after the document closes. Exporting again therefore needs a
                        // fresh read. Any exception in this block is discarded without a message.
                        iTextSharp.text.Image image = iTextSharp.text.Image.GetInstance(path + Date + ".png");
                        doc.Add(image);
                        doc.Close();
                        File.Delete(path + Date + ".png");


                        // The confirmation shows the default name built from Date, not the path
                        // the user picked.
                        MessageBox.Show("\"ConfigReport_" + Date + "\"", "Export to PDF");

                        output.Close();
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            else
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "PDF Files (*.pdf)|*.pdf|All Files (*.*)|*.*"; // 옵션은 바꿔도 됩니다.     
                saveFileDialog.FilterIndex = 1; // *.pdf가 표시됨           
                saveFileDialog.InitialDirectory = path; // 기본 디렉토리         
                saveFileDialog.OverwritePrompt = true; // 중복된 파일이 있으면 알림         
                saveFileDialog.FileName = "LifeInfo_" + Date + ".pdf"; // 파일 기본 이름 (텍스트 박스에서 따로 지정 가능)                                                                        

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        Document
                        doc = new Document(PageSize.A4);   //pdf용지 크기를 할당합니다.         
                        Stream output = new FileStream(saveFileDialog.FileName, FileMode.Create); //pdf 파일을 생성합니다.
                        PdfWriter.GetInstance(doc, output); //객체 생성             
                        doc.Open();   //pdf 파일을 엽니다.                                    

                        // Same steps as the configuration branch, but it embeds and then deletes
                        // the life-info PNG written by button_LifeInfo_Click.
                        iTextSharp.text.Image image = iTextSharp.text.Image.GetInstance(path + Date + "Life Info.png");
                        doc.Add(image);
                        doc.Close();
                        File.Delete(path + Date + "Life Info.png");

                        MessageBox.Show("\"LifeInfo_" + Date + "\"", "Export to PDF");

                        output.Close();
                    }
                    catch (Exception)
                    {
                    }
                }
            }

        }

        private void richTextBox_ReadData_TextChanged(object sender, EventArgs e)
        {

        }

        private Image lfn_TXT_IMG(string TXT)
        {
            try
            {
                return Image.FromStream(new MemoryStream(new byte[TXT.Length]));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Encodes the image as GIF into a memory buffer and returns its bytes. Any exception is
        /// passed on to the caller.
        /// </summary>
        private byte[] lfn_IMG_BYTE(Image IMG)
        {
            try
            {
                MemoryStream ms = new MemoryStream();
                IMG.Save(ms, System.Drawing.Imaging.ImageFormat.Gif);
                return ms.ToArray();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Draws text in black on a white bitmap sized to fit the text, saves the bitmap as a PNG
        /// at the given path (this parameter hides the static path field) and returns it. The
        /// caller then owns the bitmap.
        /// </summary>
        public Bitmap DrawText(String text, System.Drawing.Font font, System.Drawing.Color textColor, String path)  // textColor == Black  
        {
            // A 1×1 scratch bitmap provides a Graphics object only for measuring. It is disposed
            // once the size is known.
            Image img = new Bitmap(1, 1);
            Graphics drawing = Graphics.FromImage(img);

            SizeF textSize = drawing.MeasureString(text, font);
            StringFormat stringFormat = new StringFormat();
            stringFormat.Trimming = StringTrimming.Word;
            img.Dispose();
            drawing.Dispose();

            // The measured size is truncated to whole pixels and 10 pixels are added to the
            // height. For example, a measurement of 300.6 by 410.2 gives a 300 by 420 bitmap. The
            // text is drawn 3 pixels in and 5 pixels down.
            img = new Bitmap((int)textSize.Width, (int)textSize.Height + 10);
            drawing = Graphics.FromImage(img);

            //Adjust for high quality            
            drawing.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

            //Paint the background         
            drawing.Clear(Color.White);   //색상지정하면 투명색으로바꿔야함          

            //Draw the text           
            drawing.DrawString(text, font, Brushes.Black, new RectangleF(3, 5, textSize.Width, textSize.Height), stringFormat);
            drawing.Save();


            // The PNG is written before the bitmap is returned, so export can read the file even
            // though the picture box holds the bitmap itself.
            img.Save(path, System.Drawing.Imaging.ImageFormat.Png);
            drawing.Dispose();
            return (Bitmap)img;
        }

        /// <summary>
        /// Re-applies AutoSize when the picture is clicked, so the box again matches the current
        /// image.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            pictureBox_ReadData.SizeMode = PictureBoxSizeMode.AutoSize;
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// After a Yes on the localized confirmation, it sends a 10-byte packet in which only the
        /// first two bytes are set and the rest stay zero. The message that follows is shown
        /// whether or not the port opened.
        /// </summary>
        private void button_FactoryReset_Click(object sender, EventArgs e)
        {
            DialogResult dlgResult = ShowLocalizedMessage("Continue", "FactoryReset", MessageBoxButtons.YesNo);
            if (dlgResult == DialogResult.Yes)
            {
                eShowWaitCousor(true);
                byte[] originpacket = new byte[10];

                if (ePortOpen() == true)
                {
                    // Set Action
                    Array.Clear(originpacket, 0, originpacket.Length);
                    originpacket[0] = 0x1D;    //ID [7:0]
                    originpacket[1] = 0x44;
                    ePortWrite(originpacket);
                    ePortClose();
                }
                eShowWaitCousor(false);
                ShowLocalizedMessage("SendFactoryReset", null, System.Windows.Forms.MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Reads twelve counters from the printer, one request per address in Addr_arr, and lays
        /// them out as two sections: cumulative (indexes 0 to 5) and resettable (indexes 6 to 11),
        /// in the same field order.
        /// </summary>
        private void button_LifeInfo_Click(object sender, EventArgs e)
        {
            eShowWaitCousor(true);
            button_ExporttoPDF.Enabled = true;
            // The reset also enables export ahead of time and deletes the old PNGs, so the
            // life-info image written below is the only one left to export.
            Read_Config_Reset();

            byte[] AddrPacket = new byte[10];
            byte[] packetBuffer = new byte[300];

            byte[] Addr_arr = new byte[] { 0x94, 0x96, 0xB2, 0xB3, 0xB4, 0xC6, 0x14, 0x16, 0x33, 0x34, 0x35, 0x46 };
            // An entry stays null when the port does not open for its address or when the loop
            // stops early. Concatenating null adds nothing, so the report then shows a blank
            // value.
            string[] lifeinfo_arr = new string[Addr_arr.Length];

            for (int arrCnt = 0; arrCnt < Addr_arr.Length; arrCnt++)     //현재 주소까지
            {
                bool ret_value = true;

                // The port is opened and closed once per address, not once for the whole batch.
                if (ePortOpen() == true)
                {
                    Array.Clear(AddrPacket, 0, AddrPacket.Length);
                    // Clearing the buffer on every pass keeps an earlier address's reply out of
                    // this address's decoded text.
                    Array.Clear(packetBuffer, 0, packetBuffer.Length);
                    int count = 0;
                    AddrPacket[0] = 0x1D;    //ID [7:0]
                    AddrPacket[1] = 0x67;    //ID [7:0]
                    AddrPacket[2] = 0x32;    //ID [7:0]
                    AddrPacket[3] = 0x00;    //ID [7:0]                   
                    // The first four bytes stay fixed. Only byte 4 changes, taking the address of
                    // the counter being read; bytes 5 to 9 stay zero.
                    AddrPacket[4] = Addr_arr[arrCnt];
                    ePortWrite(AddrPacket);

                    // Polls the read. Because count is compared before it is incremented, the loop
                    // allows at most 12 reads. It sleeps 100 ms after each read, even after a
                    // successful one, so each address costs at least 100 ms and at most about 1.2
                    // s of sleep.
                    do
                    {
                        ret_value = ePortRead(ref packetBuffer, (uint)packetBuffer.Length);
                        Thread.Sleep(100);
                    } while ((count++ <= 10) && ret_value != true);

                    // On a read that never succeeds, the method shows "ConnectionFail", closes the
                    // port and leaves the whole loop. The ePortClose after the if is skipped on
                    // this path, and the addresses not yet read stay null.
                    if (ret_value != true)
                    {

                        ShowLocalizedMessage("ConnectionFail", null, System.Windows.Forms.MessageBoxButtons.OK);
                        ePortClose();
                        break;
                    }
                    // All 300 bytes of the buffer are decoded as ASCII, and underscores in the
                    // reply are shown as spaces.
                    lifeinfo_arr[arrCnt] = Encoding.ASCII.GetString(packetBuffer);

                    lifeinfo_arr[arrCnt] = lifeinfo_arr[arrCnt].Replace("_", " ");
                }
                ePortClose();
            }


            richTextBox_ReadData.AppendText("---Statistics info.(Cumulative)---\r\n");
            richTextBox_ReadData.AppendText("Total Print Length : " + lifeinfo_arr[0]);
            richTextBox_ReadData.AppendText(" dots\r\n");
            richTextBox_ReadData.AppendText("TPH Print Count : " + lifeinfo_arr[1]);
            richTextBox_ReadData.AppendText(" dots\r\n");
            // For the two model strings checked here, the roller counter is reported as
            // revolutions with no unit, and powered-on time is in minutes. Other models report
            // dots and seconds.
            if (WingUtility.prtConfig.strModel == "SLK-SL103" || WingUtility.prtConfig.strModel == "LK-P201")
            {
                richTextBox_ReadData.AppendText("Roller Revol. Count : " + lifeinfo_arr[2]);
                richTextBox_ReadData.AppendText(" \r\n");
            }
            else
            {
                richTextBox_ReadData.AppendText("Roller Print Count : " + lifeinfo_arr[2]);
                richTextBox_ReadData.AppendText(" dots\r\n");
            }
            richTextBox_ReadData.AppendText("Motor Print Count : " + lifeinfo_arr[3]);
            richTextBox_ReadData.AppendText(" dots\r\n");
            richTextBox_ReadData.AppendText("Covor Open Count : " + lifeinfo_arr[4]);
            richTextBox_ReadData.AppendText("\r\nPowered-On Time : " + lifeinfo_arr[5]);
            if (WingUtility.prtConfig.strModel == "SLK-SL103" || WingUtility.prtConfig.strModel == "LK-P201")
            {
                richTextBox_ReadData.AppendText(" min\r\n\n");
            }
            else
            {
                richTextBox_ReadData.AppendText(" secs\r\n\n");
            }

            richTextBox_ReadData.AppendText("---Statistics info.(Resettable)---\r\n");
            richTextBox_ReadData.AppendText("Total Print Length : " + lifeinfo_arr[6]);
            richTextBox_ReadData.AppendText(" dots\r\n");
            richTextBox_ReadData.AppendText("TPH Print Count : " + lifeinfo_arr[7]);
            richTextBox_ReadData.AppendText(" dots\r\n");
            if (WingUtility.prtConfig.strModel == "SLK-SL103" || WingUtility.prtConfig.strModel == "LK-P201")
            {
                richTextBox_ReadData.AppendText("Roller Revol. Count : " + lifeinfo_arr[8]);
                richTextBox_ReadData.AppendText(" \r\n");
            }
            else
            {
                richTextBox_ReadData.AppendText("Roller Print Count : " + lifeinfo_arr[8]);
                richTextBox_ReadData.AppendText(" dots\r\n");
            }
            richTextBox_ReadData.AppendText("Motor Print Count : " + lifeinfo_arr[9]);
            richTextBox_ReadData.AppendText(" dots\r\n");
            richTextBox_ReadData.AppendText("Covor Open Count : " + lifeinfo_arr[10]);
            richTextBox_ReadData.AppendText("\r\nPowered-On Time : " + lifeinfo_arr[11]);
            if (WingUtility.prtConfig.strModel == "SLK-SL103" || WingUtility.prtConfig.strModel == "LK-P201")
            {
                richTextBox_ReadData.AppendText(" min\r\n\n");
            }
            else
            {
                richTextBox_ReadData.AppendText(" secs\r\n");
            }

            // 출력 잘 되는지 보기
            try
            {
                // Renders the counters to the "Life Info" PNG. That is the file the short-text
                // branch of the export reads.
                string text = richTextBox_ReadData.Text;
                Font font = new Font("Arial", 10);
                Bitmap reportImage = this.DrawText(text, font, System.Drawing.Color.Black, path + Date + "Life Info.png");

                pictureBox_ReadData.SizeMode = PictureBoxSizeMode.AutoSize;
                pictureBox_ReadData.Image = reportImage;
                pictureBox_ReadData.Refresh();
                pictureBox_ReadData.Show();
            }
            catch (Exception)
            {
                ShowLocalizedMessage("DataDoesntBring", null, System.Windows.Forms.MessageBoxButtons.OK);
            }
            eShowWaitCousor(false);
        }

        /// <summary>
        /// Sends a fixed 10-byte command: bytes 0 to 8 are set as listed, and byte 9 stays zero
        /// from the clear. The "RequestTransmitted" message is shown whether or not the port
        /// opened.
        /// </summary>
        private void button_PrintReport_Click(object sender, EventArgs e)
        {
            eShowWaitCousor(true);
            byte[] buffer_send = new byte[10];

            if (ePortOpen() == true)
            {
                // Set Action
                Array.Clear(buffer_send, 0, buffer_send.Length);
                buffer_send[0] = 0x1B;    //ID [7:0]
                buffer_send[1] = 0x23;
                buffer_send[2] = 0x73;
                buffer_send[3] = 0x65;
                buffer_send[4] = 0x77;
                buffer_send[5] = 0x6F;
                buffer_send[6] = 0x6F;
                buffer_send[7] = 0x01;
                buffer_send[8] = 0x64;
                ePortWrite(buffer_send);
                ePortClose();
            }
            eShowWaitCousor(false);
            ShowLocalizedMessage("RequestTransmitted", null, System.Windows.Forms.MessageBoxButtons.OK);
        }

        private void UserControl_DocumentSave_Load(object sender, EventArgs e)
        {

        }
    }
}
