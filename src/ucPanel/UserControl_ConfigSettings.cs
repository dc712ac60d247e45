/*
 * A WinForms panel that shows a printer's configuration and lets the user edit it.
 * FillConfigurationWindow and BT_FillWindow copy a PrinterConfig into the controls, switching
 * groups on and off and clamping out-of-range values by the model string in WingUtility.prtConfig
 * and by the emulation. Call FillConfigurationWindow before BT_FillWindow, because the Bluetooth
 * fill reads the interface combo that the first fill selects. The radio handlers and the ESC/POS
 * set/reset helpers write the media type back into WingUtility.prtConfig and toggle the dependent
 * controls. Text comes from a per-language INI file, keyed by control name, through transLanguage
 * and ShowLocalizedMessage.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.Text;

using QualeRia.Utils;

namespace QualeRia.ucPanel
{
    public partial class UserControl_ConfigSettings : UserControl
    {
        string sBufHeader = string.Empty;
        public bool PrtSyncronized = false;
        #region Device Config Info & Set feature

        /// <summary>
        /// Fixed-size byte buffers for device configuration data, held as public fields so other
        /// code can fill or read them whole.
        /// </summary>
        public byte[] baDeviceConfigInfo = new byte[205];
        public byte[] baDeviceExtraConfig = new byte[136];
        int DeviceResetCheck = 0;
        #endregion
        public byte[] baLegacyDeviceConfig = new byte[203];
        public byte[] baLegacyDeviceConfig_II = new byte[97];

        System.Windows.Forms.Timer btnEnableTimer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Power-save interval in seconds, per the unit note.
        /// </summary>
        int Protocol_powersave = 30; //s
        /// <summary>
        /// Display names for legacy interface codes, indexed by code, from 0 ("None") to 3 ("Not
        /// Identified").
        /// </summary>
        string[] LegacyInterfaceConfig = new string[] { "None", "Bluetooth", "WiFi", "Not Identified" };

        /// <summary>
        /// Standard ESC/POS code page names, 34 entries. The position in this list is the code page
        /// number that FillConfigurationWindow uses as the combo index, and the last entry is
        /// CP_UTF_8.
        /// </summary>
        private string[] strCodePage_STD = new string[] { 
            "CP_437", "CP_KATAKANA",  "CP_850",    "CP_860",  "CP_863",    "CP_865",
            "CP_1252", "CP_866",      "CP_852",    "CP_858",  "CP_1253",   "CP_737",
            "CP_857",  "ISO_8859_9",  "CP_864",  "CP_862MD",  "ISO_8859_2","MOZOVIA",
            "CP_1250", "WINDOWS_1254","WINDOWS_1251",  "THAI_TIS_14", "THAI_TIS_11", "THAI_TIS_17", 
            "CP_1257", "CP_1258", "ISO_8859_7", "CP_1256", "ISO_8859_1", "CP_1254_1", 
            "KZ_1048", "CP_1124", "ISO_8859_15", "CP_UTF_8"
        };

        /// <summary>
        /// Code page list used when the firmware version string contains "THAI". It has the same 34
        /// slots as the standard list and differs only at indexes 24 to 28, so the same index
        /// refers to the same slot in either list.
        /// </summary>
        private string[] strCodePage_THAI = new string[] { 
            "CP_437", "CP_KATAKANA",  "CP_850",    "CP_860",  "CP_863",    "CP_865",
            "CP_1252", "CP_866",      "CP_852",    "CP_858",  "CP_1253",   "CP_737",
            "CP_857",  "ISO_8859_9",  "CP_864",  "CP_862MD",  "ISO_8859_2","MOZOVIA",
            "CP_1250", "WINDOWS_1254","WINDOWS_1251",  "THAI_TIS_14", "THAI_TIS_11", "THAI_TIS_17", 
            "THAI_TIS_42", "THAI_TIS_13", "THAI_TIS_16", "THAI_TIS_18", "CP_874", "CP_1254_1", 
            "KZ_1048", "CP_1124", "ISO_8859_15", "CP_UTF_8"
        };

        /// <summary>
        /// Shared item set for the Bluetooth on/off combos: index 0 is "Disable" and index 1 is
        /// "Enable", so a 0/1 config value can be used directly as SelectedIndex.
        /// </summary>
        private string[] strFunctionEnableDisable = new string[] { "Disable", "Enable" };

        public event delDIsplayPrinterName eDisplayPrtName;
        public event delDisplayPrinterStatus eDisplayPrtStatus;

        /// <summary>
        /// Port access, status queries and cursor control are exposed as events, so the panel
        /// itself holds no connection and relies on the host's handlers.
        /// </summary>
        public event delPortOpen ePortOpen;
        public event delPortClose ePortClose;
        public event delPortWrite ePortWrite;
        public event delPortWrite_size ePortWrite_size;
        public event delPortRead ePortRead;
        public event delPortReadSafe ePortReadSafe;
        public event delGetPrtStatus eGetPrtStatus;
        public event delGetCommandString eGetCmdString;
        public event delFontMgrButton_EnableCheck eFontMgrButton_EnableCheck;
        public event delShow_WaitCousor eShowWaitCousor;
        public event del_Is_CursorWaiting eIsCursorWaiting;

        // Track printer attribute changes to ensure the current one is sent to printer
        bool MediaSelection_Changed = false;
        bool PowerModeLegacy_Changed = false;
        bool PowerTimeoutLegacy_changed = false;
        bool Discoverable_changed = false;
        /// <summary>
        /// BT_FillWindow checks these two flags on non-CIP printers when the config did not come
        /// from the printer; a combo is overwritten from the config only when its flag is true.
        /// </summary>
        bool iOSAutoConn_changed = false;
        bool BLESelection_changed = false;
        bool NumericComparison_changed = false;
        bool DeviceName_changed = false;
        bool PinCode_changed = false;
        // End

        public UserControl_ConfigSettings()
        {
            // Creates the designer controls. Every control Name set here doubles as the INI key
            // that transLanguage looks up.
            InitializeComponent();
        }


        //language
        public void transLanguage()
        {
            string sSelectedLang;
            // Turkish UI culture selects tr.ini; every other culture falls back to default.ini.
            if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "tr")
            {
                sSelectedLang = "Languages\\tr.ini";
            }
            else
            {
                sSelectedLang = "Languages\\default.ini"; // For English and unknown languages
            }

            ClassINI iniReader = new ClassINI(sSelectedLang);

            // Translate all controls from INI file, but skip blacklisted controls by Name
            foreach (Control ctrl in Controls)
            {
                ApplyTextRecursive(ctrl, iniReader);
            }
        }

        private void ApplyTextRecursive(Control parent, ClassINI ini)
        {
            // Skip blacklisted controls by Name
            string[] skipNames = { "label_BTMac", "buttonDoNotTranslate" };
            // Returning before the recursion also leaves every child of a blacklisted control
            // untranslated.
            if (skipNames.Contains(parent.Name)) return;
            // TextBoxes hold user-entered or device values such as margins and the PIN, so
            // translation must never overwrite their Text.
            if (parent is System.Windows.Forms.TextBox) return;

            string key = parent.Name;
            // A null default means a missing key leaves the control's designer text in place
            // rather than blanking it.
            string translated = ini.GetString("UserControl_ConfigSettings", key, null);
            if (translated != null)
            {
                parent.Text = translated;
            }

            // Recurses through group boxes and other containers so that nested labels and combos
            // are reached too.
            foreach (Control child in parent.Controls)
            {
                ApplyTextRecursive(child, ini);
            }
        }

        // Returns localized MessageBox in-line.
        public static DialogResult ShowLocalizedMessage(string msgKey, string titleKey = null, MessageBoxButtons buttons = MessageBoxButtons.OK, MessageBoxIcon icon = MessageBoxIcon.None)
        {
            string sSelectedLang;
            if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "tr")
            {
                sSelectedLang = "Languages\\tr.ini";
            }
            else
            {
                sSelectedLang = "Languages\\default.ini";
            }
            ClassINI iniReader = new ClassINI(sSelectedLang);

            // The INI stores escapes as literal backslash sequences. The two-character pair for
            // CRLF is replaced first; otherwise the later "\\n" replacement would act on its
            // second half and leave a stray "\r" escape.
            string message = iniReader.GetString("Messages", msgKey, msgKey)
                .Replace("\\r\\n", System.Environment.NewLine)
                .Replace("\\n", "\n")
                .Replace("\\t", "\t");

            // An empty or null titleKey gives an untitled box; an unknown key shows the key text
            // as the title.
            string title = string.IsNullOrEmpty(titleKey) ? string.Empty : iniReader.GetString("Messages", titleKey, titleKey);

            return MessageBox.Show(message, title, buttons, icon);
        }
        /// <summary>
        /// Starts a 3000 ms timer whose handler re-enables buttonConnect after about three seconds.
        /// </summary>
        private void InvokeTimer()
        {
            btnEnableTimer.Interval = 3000;
            btnEnableTimer.Tick += new EventHandler(tmrHandler);
            btnEnableTimer.Start();
        }
        /// <summary>
        /// Stopping the timer in its own handler makes each start fire once, so the button is
        /// re-enabled a single time per start.
        /// </summary>
        private void tmrHandler(object sender, EventArgs e)
        {
            buttonConnect.Enabled = true;
            buttonConnect.Focus();
            btnEnableTimer.Stop();
        }
        /// <summary>
        /// Only LK-P201 gets its own list: nine speeds from 1 to 5 IPS in 0.5 steps. Other models
        /// keep the designer's items. Call this before FillConfigurationWindow, which uses
        /// intMaxPrintSpeed as the index: 0 selects "1 IPS" and 4 selects "3 IPS".
        /// </summary>
        public void set_combo_SpeedList()
        {
           
            if (WingUtility.prtConfig.strModel.Equals("LK-P201"))
            {
                comboBoxPrintSpeed.Items.Clear();
                comboBoxPrintSpeed.Items.Add("1 IPS");
                comboBoxPrintSpeed.Items.Add("1.5 IPS");
                comboBoxPrintSpeed.Items.Add("2 IPS");
                comboBoxPrintSpeed.Items.Add("2.5 IPS");
                comboBoxPrintSpeed.Items.Add("3 IPS");
                comboBoxPrintSpeed.Items.Add("3.5 IPS");
                comboBoxPrintSpeed.Items.Add("4 IPS");
                comboBoxPrintSpeed.Items.Add("4.5 IPS");
                comboBoxPrintSpeed.Items.Add("5 IPS");
                
            }
        }
        /// <summary>
        /// Pushes every field of printConfig into the Preferences, Media &amp; Print and Security
        /// tabs. Out-of-range interface, cover-close and code page values are corrected in
        /// printConfig itself, so the caller's object is changed as well as the display.
        /// fromPrinter only decides whether the media type is shown for non-CIP protocols.
        /// </summary>
        public void FillConfigurationWindow(PrinterConfig printConfig, bool fromPrinter)
        {
            //----------------------------------
            //----Tab - Preferences   --    Tab
            //----------------------------------
            if (printConfig.Emul == Convert.ToInt16(Emulation.ESCPOS))
            {
                // An Emul value matching none of the three emulations leaves the combo's selection
                // as it was.
                comboBox_Emulation.SelectedIndex = 0;  //ESCPOS
            }
            else if (printConfig.Emul == Convert.ToInt16(Emulation.CPCL))
            {
                comboBox_Emulation.SelectedIndex = 1;  //CPCL
            }
            else if (printConfig.Emul == Convert.ToInt16(Emulation.ZPL))
            {
                comboBox_Emulation.SelectedIndex = 2;  //ZPL
            }
 
            if (WingUtility.prtConfig.strModel.Equals("LK-P201") || WingUtility.prtConfig.strModel.Equals("SLK-SL103"))
            {//Prn status Panel
                groupBox14.Visible = true;
                // Only LK-P201 and SLK-SL103 show the printer status panel, and only for them is
                // the status fetched while filling.
                Get_PrinterStatus();
            }
            else
            {
                groupBox14.Visible = false;
            }

            // Modes 4 and 52 use the three-timeout group. SLK-SL103 shows that group but disabled,
            // without loading the timeout values; every other model fills the power-off, sleep and
            // deep-sleep combos as text.
            if (printConfig.PowerSaveMode == 4 || printConfig.PowerSaveMode == 52)
            {
                //group box
                if (WingUtility.prtConfig.strModel == "SLK-SL103")
                {
                    groupBox_powersaverLegacy.Visible = false;
                    groupBox_powersaverLegacy.Enabled = false;
                    groupBoxPowersaver_II.Visible = true;
                    groupBoxPowersaver_II.Enabled = false;
                }
                else
                {
                    groupBox_powersaverLegacy.Visible = false;
                    groupBox_powersaverLegacy.Enabled = false;
                    groupBoxPowersaver_II.Visible = true;
                    groupBoxPowersaver_II.Enabled = true;
                    comboBoxPowerOff.Text = Convert.ToString(printConfig.powerOffTimeout);
                    comboBoxSleep.Text = Convert.ToString(printConfig.sleepTimeout);
                    comboBoxDeepSleep.Text = Convert.ToString(printConfig.deepSleepTimeout);
                }
            }
            else
            {
                //group box
                groupBox_powersaverLegacy.Visible = true;
                groupBox_powersaverLegacy.Enabled = true;
                groupBoxPowersaver_II.Visible = false;
                groupBoxPowersaver_II.Enabled = false;
                // For the legacy group, the timeout value is used directly as the timeout combo's
                // index, so it must be a valid item position. A mode other than 48, 49 or 50
                // leaves both combos unchanged.
                if (printConfig.PowerSaveMode == 48)
                {
                    comboBox_PowerModeLegacy.SelectedIndex = 0;  //Normal
                    ComboBox_timeoutLegacy.SelectedIndex = 0;
                }
                else if (printConfig.PowerSaveMode == 49)
                {
                    comboBox_PowerModeLegacy.SelectedIndex = 1;  //PowerOff
                    ComboBox_timeoutLegacy.SelectedIndex = printConfig.powerOffTimeout;
                }
                else if (printConfig.PowerSaveMode == 50)
                {
                    comboBox_PowerModeLegacy.SelectedIndex = 2;  //Sleep
                    ComboBox_timeoutLegacy.SelectedIndex = printConfig.sleepTimeout;
                }
            }
            

            if (WingUtility.prtConfig.strModel == "LK-P400" || WingUtility.prtConfig.strModel == "LK-P300" || WingUtility.prtConfig.strModel== "LK-P201" || WingUtility.prtConfig.strModel == "SLK-SL103")
            {
                // For these four models the interface code is the combo index. A code outside
                // None..Combo is reset to None and written back into printConfig before it is
                // displayed.
                if ((printConfig.intInterfaceType >= Convert.ToInt16(InterfaceMethod.None)) && (printConfig.intInterfaceType <= Convert.ToInt16(InterfaceMethod.Combo)))
                {
                    comboBoxInterface.SelectedIndex = printConfig.intInterfaceType;
                }
                else
                {
                    printConfig.intInterfaceType = Convert.ToInt16(InterfaceMethod.None);
                    comboBoxInterface.SelectedIndex = printConfig.intInterfaceType;
                }
                if (WingUtility.prtConfig.strModel == "LK-P201" || WingUtility.prtConfig.strModel == "SLK-SL103")
                {
                    // On LK-P201 and SLK-SL103 the interface is shown but cannot be changed.
                    comboBoxInterface.Enabled = false;
                }
            }
            else
            {
                //group box
                if (printConfig.intInterfaceType == 0)
                    comboBoxInterface.SelectedIndex = Convert.ToInt16(InterfaceMethod.Bluetooth);
                else if (printConfig.intInterfaceType == 1)
                    comboBoxInterface.SelectedIndex = Convert.ToInt16(InterfaceMethod.WiFi);
                else if (printConfig.intInterfaceType == 3)
                    comboBoxInterface.SelectedIndex = Convert.ToInt16(InterfaceMethod.Combo);
                else
                    comboBoxInterface.SelectedIndex = Convert.ToInt16(InterfaceMethod.None);

                comboBoxInterface.Enabled = false;
            }
            //----------------------------------
            //----Tab - Media & Print --    Tab
            //----------------------------------
            int TofMergin = 0;
            // CIP protocol types always show the stored media type. For other protocols a value
            // read from the printer is not applied, so the combo keeps its current choice, while a
            // config from a file or defaults is shown.
            int mainProtocolType = PrtConfig_Get_MainProtocolType();
            if (mainProtocolType == Convert.ToInt16(ProtocolType_MainConfig.CIP_Original_Config) ||
                mainProtocolType == Convert.ToInt16(ProtocolType_MainConfig.CIP_Legacy_Config) ||
                mainProtocolType == Convert.ToInt16(ProtocolType_MainConfig.NoCIP_Legacy_Config))
            {
                /*CIP Commands*/
                comboBox_MediaType.SelectedIndex = printConfig.intMediaType;
            }
            else
            {
                if (fromPrinter == false)
                {
                    comboBox_MediaType.SelectedIndex = printConfig.intMediaType;
                }
            }

            // A language code outside English..BIG5 displays English; printConfig keeps the raw
            // value.
            if ((printConfig.intPrinterLanguage < Convert.ToInt16(prtLanguage.English)) || (printConfig.intPrinterLanguage > Convert.ToInt16(prtLanguage.BIG5)))
            {
                comboBox_PrintLanguage.SelectedIndex = Convert.ToInt16(prtLanguage.English);
            }
            else
            {
                comboBox_PrintLanguage.SelectedIndex = printConfig.intPrinterLanguage;
            }

            // Margin and density bytes above 127 encode negative offsets: 130 displays -3 and 255
            // displays -128. Values 0 to 127 display as stored. TofMergin is only a scratch value
            // reused by all four fields.
            if (printConfig.intLeftMargin > 127)
            {
                TofMergin = -(printConfig.intLeftMargin - 127);
                textBox_LeftMargin.Text = Convert.ToString(TofMergin);
            }
            else
            {
                textBox_LeftMargin.Text = Convert.ToString(printConfig.intLeftMargin);
            }

            if (printConfig.intTopMargin > 127)
            {
                TofMergin = -(printConfig.intTopMargin - 127);
                textBox_TopMargin.Text = Convert.ToString(TofMergin);
            }
            else
            {
                textBox_TopMargin.Text = Convert.ToString(printConfig.intTopMargin);
            }
            if (printConfig.intTofMargin > 127)
            {
                TofMergin = -(printConfig.intTofMargin - 127);
                textBox_TOFMargin.Text = Convert.ToString(TofMergin);
            }
            else
            {
                textBox_TOFMargin.Text = Convert.ToString(printConfig.intTofMargin);
            }

            if (printConfig.intDensity > 127)
            {
                TofMergin = -(printConfig.intDensity - 127);
                textBox_Density.Text = Convert.ToString(TofMergin);
            }
            else
            {
                textBox_Density.Text = Convert.ToString(printConfig.intDensity);
            }

            // 0X49 selects the second direction entry; every other value selects the first.
            if (printConfig.intPrintDirection == 0X49)
            {
                comboBox_PrintDirection.SelectedIndex = 1;
            }
            else
            {
                comboBox_PrintDirection.SelectedIndex = 0;
            }
            // Print direction can be edited only under ZPL.
            if (printConfig.Emul != Convert.ToInt16(Emulation.ZPL))
            {
                comboBox_PrintDirection.Enabled = false;
            }

            textBox_MaxFeedLength.Text = Convert.ToString(printConfig.intMaxFeedLength);
            // Speed is shown only for these three models; the stored value is used as the combo
            // index.
            if (WingUtility.prtConfig.strModel == "LK-P400" || WingUtility.prtConfig.strModel == "LK-P300" || WingUtility.prtConfig.strModel == "LK-P201")
            {
                groupBox2.Visible = true;
                comboBoxPrintSpeed.SelectedIndex = printConfig.intMaxPrintSpeed;
            }
            else
            {
                groupBox2.Visible = false;
            }
            // Cover-close action is stored as 1 to 3 and shown at index value-1. Anything outside
            // that range becomes 3 in printConfig: 0 displays index 2, and 2 displays index 1.
            if (printConfig.intCoverCloseAction < 1 || printConfig.intCoverCloseAction > 3)
            {
                printConfig.intCoverCloseAction = 3;
            }
            comboBoxCoverCloseAction.SelectedIndex = printConfig.intCoverCloseAction - 1;

            // This and the next flags accept exactly 1 as enabled; any other value shows the
            // disabled entry.
            if (printConfig.intAutoBackFeedOption == 1)
            {
                comboBox_AutoBackFeed.SelectedIndex = 1;
            }
            else
            {
                comboBox_AutoBackFeed.SelectedIndex = 0;
            }

            if (printConfig.intOverWrite == 1)
            {
                comboBox_Overwrite.SelectedIndex = 1;
            }
            else
            {
                comboBox_Overwrite.SelectedIndex = 0;
            }

            textBox_SensorThreshold.Text = Convert.ToString(printConfig.intSensorThresholdOffset);

            if (printConfig.intLinerless == 1)
            {
                comboBox_Linerless.SelectedIndex = 1;
            }
            else
            {
                comboBox_Linerless.SelectedIndex = 0;
            }

            if (printConfig.intUTF8 == 1)
            {
                comboBox_UTF8.SelectedIndex = 1;
            }
            else
            {
                comboBox_UTF8.SelectedIndex = 0;
            }
            // 0x42 selects Font B; any other value shows Font A. The control is editable only
            // under ESC/POS.
            if (printConfig.intEscposDefaultFont == 0x42)
            {
                comboBox_ESCPOSFont.SelectedIndex = 1;  //FONT B
            }
            else
            {
                comboBox_ESCPOSFont.SelectedIndex = 0;  //FONT A
            }
            if (printConfig.Emul != Convert.ToInt16(Emulation.ESCPOS))
            {
                comboBox_ESCPOSFont.Enabled = false;
            }

            // Both the item list and the selection are rebuilt on each fill, so switching between
            // THAI and standard firmware never mixes the two lists.
            comboBox_ESCPOSCodePage.Items.Clear();
            if (WingUtility.prtConfig.strVersion.Contains("THAI"))
            {
                comboBox_ESCPOSCodePage.Items.AddRange(strCodePage_THAI);
                comboBox_ESCPOSCodePage.SelectedIndex = 0;
            }
            else
            {
                comboBox_ESCPOSCodePage.Items.AddRange(strCodePage_STD);
                comboBox_ESCPOSCodePage.SelectedIndex = 0;
            }
            

            // 0x81 is the stored code for UTF-8, which sits at the last slot rather than at index
            // 0x81. Codes from CP_437 up to but not including CP_UTF_8 are direct indexes.
            // Anything else is reset to CP_437 in printConfig.
            if (printConfig.intEscposCodePage == Convert.ToInt16(0x81)) //'CP_UTF_8 
            {
                comboBox_ESCPOSCodePage.SelectedIndex = Convert.ToInt16(enumCodePage.CP_UTF_8);
            }
            else if (printConfig.intEscposCodePage >= Convert.ToInt16(enumCodePage.CP_437) && printConfig.intEscposCodePage < Convert.ToInt16(enumCodePage.CP_UTF_8))
            {
                comboBox_ESCPOSCodePage.SelectedIndex = printConfig.intEscposCodePage;
            }
            else
            {
                printConfig.intEscposCodePage = Convert.ToInt16(enumCodePage.CP_437);// 0x00 
                comboBox_ESCPOSCodePage.SelectedIndex = printConfig.intEscposCodePage;  //CP_437
            }
            if (printConfig.Emul != Convert.ToInt16(Emulation.ESCPOS))
            {
                comboBox_ESCPOSCodePage.Enabled = false;
            }

            if (printConfig.intPaperAutoDetection == 1)
            {
                comboBox_PaperAutoDetection.SelectedIndex = 1;
            }
            else
            {
                comboBox_PaperAutoDetection.SelectedIndex = 0;
            }
            // Paper auto-detection is locked under ESC/POS; the stored value is still displayed.
            if (printConfig.Emul == Convert.ToInt16(Emulation.ESCPOS))
            {
                comboBox_PaperAutoDetection.Enabled = false;
            }

            //----------------------------------
            //------Tab - Security    --   Tab
            //----------------------------------
            if (WingUtility.prtConfig.strModel == "LK-P400" || WingUtility. prtConfig.strModel == "LK-P300")
            {
                groupBox20.Visible = true;
                comboBox_LockLCD.SelectedIndex = printConfig.intLCDPasswdLock;
            }
            else
            {
                groupBox20.Visible = false;
            }

        

            // Clears focus so that no control appears selected after a programmatic fill.
            this.ActiveControl = null;

        }

        /// <summary>
        /// Clears the MAC label, name and PIN, and empties the four Bluetooth combos. When Enabled
        /// is true it refills them with Disable/Enable and enables the group. When it is false the
        /// combos stay empty and the group is disabled, which is why BT_FillWindow sets indexes
        /// only while the group is enabled.
        /// </summary>
        public void BT_InitializeWindow(bool Enabled)
        {
            label_BTMac.Text = "";
            textBox_DeviceName.Text = "";
            textBox_PinCode.Text = "";

            comboBox_BT_Discoverable.Items.Clear();
            comboBox_BT_iOSAutoConn.Items.Clear();
            comboBox_BT_BLE.Items.Clear();
            comboBox_BT_NumericComparison.Items.Clear();

            if (Enabled)
            { //Set combo items and enable bluetooth groupbox
                comboBox_BT_Discoverable.Items.AddRange(strFunctionEnableDisable);
                comboBox_BT_iOSAutoConn.Items.AddRange(strFunctionEnableDisable);
                comboBox_BT_BLE.Items.AddRange(strFunctionEnableDisable);
                comboBox_BT_NumericComparison.Items.AddRange(strFunctionEnableDisable);

                groupBox23.Enabled = true;
            }
            else
            {//Disable group box
                groupBox23.Enabled = false;
            }

        }

        /// <summary>
        /// Fills the Bluetooth group from printConfig. The group is turned off unless the model is
        /// LK-P400 or LK-P300, or WingUtility.ConnectivityModule is 1 or 3. It relies on
        /// comboBoxInterface already having a selected item.
        /// </summary>
        public void BT_FillWindow(PrinterConfig printConfig, bool fromPrinter)
        {
            int index = 0;

            if (!WingUtility.prtConfig.strModel.Equals("LK-P400") && !WingUtility.prtConfig.strModel.Equals("LK-P300") &&
                WingUtility.ConnectivityModule != 1 &&
                WingUtility.ConnectivityModule != 3)
            {
                BT_InitializeWindow(false);
                return;
            }

            // When the interface reads "Not Identified" the combos are not reset, so they keep
            // whatever items and state an earlier call left.
            if (comboBoxInterface.SelectedItem.ToString() != "Not Identified")
            {
                BT_InitializeWindow(true);
            }

            // MAC handling applies only to a config read from the printer. An all-zero address
            // leaves the label blank and the group in whatever state BT_InitializeWindow gave it.
            if (fromPrinter == true)
            {
                label_BTMac.Text = "";
                textBox_DeviceName.Text = "";
                // Reading indexes 0 to 5 throws when baBTMac is null or shorter than six bytes;
                // the catch turns any such failure into the localized "RetryError" message instead
                // of aborting the fill.
                try
                {
                    if (printConfig.baBTMac[0] != 0x00 ||
                        printConfig.baBTMac[1] != 0x00 ||
                        printConfig.baBTMac[2] != 0x00 ||
                        printConfig.baBTMac[3] != 0x00 ||
                        printConfig.baBTMac[4] != 0x00 ||
                        printConfig.baBTMac[5] != 0x00)
                    {
                        groupBox23.Enabled = true;

                        byte[] baBTMac = printConfig.baBTMac;

                        //Print Bluetooth Address
                        foreach (char value in string.Concat(Array.ConvertAll(baBTMac, byt => byt.ToString("X2"))))
                        {
                            index++;

                            if (index == 3)
                            {
                                label_BTMac.Text += ":";
                                index = 1;
                            }

                            label_BTMac.Text += value.ToString();
                        }
                    }
                }
                catch
                {
                    ShowLocalizedMessage("RetryError");
                }
            }

            textBox_PinCode.Text = "";
            // Indexes are assigned only while the group is enabled, which is also the only state
            // in which the combos hold the Disable/Enable items.
            if (groupBox23.Enabled == true)
            {
                textBox_DeviceName.Text = printConfig.strBT_DeviceName;
                textBox_PinCode.Text = printConfig.strBT_PINCode;

                comboBox_BT_Discoverable.SelectedIndex = printConfig.intBT_Discoverable;

                if (WingUtility.support_CIP)
                {
                    // CIP firmware may report the flags as 0/1 or as 48/49. Both forms collapse to
                    // index 0 or 1, so any unexpected value shows Enable for auto-connect and
                    // Disable for BLE.
                    if (printConfig.intBT_AutoConn == 0 || printConfig.intBT_AutoConn == 48) // Disable, 48 for P201 to match Get_FirmwareVersion()
                    {
                        comboBox_BT_iOSAutoConn.SelectedIndex = 0;
                    }
                    else
                    {
                        comboBox_BT_iOSAutoConn.SelectedIndex = 1;
                    }
                    if (printConfig.intBT_BLE == 1 || printConfig.intBT_BLE == 49) // 49 is for P201 to match Get_FirmwareVersion()
                    {
                        comboBox_BT_BLE.SelectedIndex = 1;
                    }
                    else
                    {
                        comboBox_BT_BLE.SelectedIndex = 0;
                    }
                }
                else if (!fromPrinter)
                {
                    if (iOSAutoConn_changed)
                    {
                        comboBox_BT_iOSAutoConn.SelectedIndex = printConfig.intBT_AutoConn;
                    }
                    if (BLESelection_changed)
                    {
                        comboBox_BT_BLE.SelectedIndex = printConfig.intBT_BLE;
                    }
                }
                else
                {
                    comboBox_BT_iOSAutoConn.SelectedIndex = printConfig.intBT_AutoConn;
                    comboBox_BT_BLE.SelectedIndex = printConfig.intBT_BLE;
                }
                // 0x4E means Disable; any other MITM value shows Enable.
                if (printConfig.intBT_MITM == 0x4E) //N
                {
                    comboBox_BT_NumericComparison.SelectedIndex = 0;  //Disable
                }
                else
                {
                    comboBox_BT_NumericComparison.SelectedIndex = 1;  //Enable
                }
            }

            // This runs last so it overrides the enabling above. For LK-P400/P300 it reads the
            // global WingUtility.prtConfig, not the printConfig argument, and disables the group
            // when that interface code is 0 or 2.
            if (WingUtility.prtConfig.strModel.Equals("LK-P400") || WingUtility.prtConfig.strModel.Equals("LK-P300"))
            {
                if ((WingUtility.prtConfig.intInterfaceType == 0) || (WingUtility.prtConfig.intInterfaceType == 2))  //None and WiFi
                {
                    groupBox23.Enabled = false;
                }
            }

        }

        /// <summary>
        /// Journal media needs no calibration. Like the three handlers below, it writes straight
        /// into the global config rather than into a copy.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            WingUtility.prtConfig.intMediaType = Convert.ToInt16(Paper.Journal);
            button_Calibration.Enabled = false;
        }

        private void radioButton_GAP_CheckedChanged(object sender, EventArgs e)
        {
            WingUtility.prtConfig.intMediaType = Convert.ToInt16(Paper.GAP);
            button_Calibration.Enabled = true;
        }
        private void radioButton_BMUpper_CheckedChanged(object sender, EventArgs e)
        {
            WingUtility.prtConfig.intMediaType = Convert.ToInt16(Paper.Blackmark_Upper);
            button_Calibration.Enabled = true;
        }

        private void radioButton_BMLower_CheckedChanged(object sender, EventArgs e)
        {
            WingUtility.prtConfig.intMediaType = Convert.ToInt16(Paper.Blackmark_Lower);
            button_Calibration.Enabled = true;
        }
        /// <summary>
        /// ESC/POS mode forces Journal media and locks the media, margin, feed and label options.
        /// It enables and shows only the ESC/POS font and code page controls. Calibration is
        /// disabled because the media is Journal.
        /// </summary>
        private void setParameter_ESCPOS()
        {
            //Media Selection Set to Thermo
            WingUtility.prtConfig.intMediaType = Convert.ToInt16(Paper.Journal);
            comboBox_MediaType.SelectedIndex = WingUtility.prtConfig.intMediaType;
            //Disable related function
            textBox_TopMargin.Enabled = false;
            textBox_LeftMargin.Enabled = false;
            textBox_TOFMargin.Enabled = false;
            comboBox_AutoBackFeed.Enabled = false;
            comboBox_Overwrite.Enabled = false;
            comboBox_UTF8.Enabled = false;
            comboBox_ESCPOSCodePage.Enabled = true;
            button_PrintCodePage.Enabled = true;
            comboBox_ESCPOSFont.Enabled = true;
            comboBox_PrintDirection.Enabled = false;
            comboBox_MediaType.Enabled = false;
            comboBoxCoverCloseAction.Enabled = false;
            comboBox_PaperAutoDetection.Enabled = false;
            textBox_MaxFeedLength.Enabled = false;
            button_Calibration.Enabled = false;
            groupBox_ESCPOS_Font.Visible = true;
            groupBox_ESCPOS_CodePage.Visible = true;
        }
        /// <summary>
        /// Reverses setParameter_ESCPOS for label emulations but does not touch
        /// comboBox_PrintDirection, which keeps its previous Enabled state. The calibration button
        /// then follows the media type currently stored in the global config.
        /// </summary>
        private void resetParameter_ESCPOS()
        {
            //Media Selection
            comboBox_MediaType.Enabled = true;
            textBox_TopMargin.Enabled = true;
            textBox_LeftMargin.Enabled = true;
            textBox_TOFMargin.Enabled = true;
            comboBox_AutoBackFeed.Enabled = true;
            comboBox_Overwrite.Enabled = true;
            comboBox_UTF8.Enabled = true;
            comboBox_ESCPOSCodePage.Enabled = false;
            button_PrintCodePage.Enabled = false;
            comboBox_ESCPOSFont.Enabled = false;
            comboBoxCoverCloseAction.Enabled = true;
            comboBox_PaperAutoDetection.Enabled = true;
            textBox_MaxFeedLength.Enabled = true;
            groupBox_ESCPOS_Font.Visible = false;
            groupBox_ESCPOS_CodePage.Visible = false;
            if (WingUtility.prtConfig.intMediaType == Convert.ToInt16(Paper.Journal))
            {
                button_Calibration.Enabled = false;
            }
            else
            {
                button_Calibration.Enabled = true;
            }
        }

        /// <summary>
        /// Designer-created controls. Their Name values are the INI translation keys, so renaming
        /// one also needs the language files updated.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private GroupBox groupBox_Emulation;
        private Button buttonConnect;
        private ComboBox comboBoxSleep;
        private ComboBox comboBoxDeepSleep;
        private ComboBox comboBoxPowerOff;
        private Label label1;
        private Label label2;
        private Label label3;
        private GroupBox groupBoxPowersaver_II;
        private ComboBox comboBoxInterface;
        private GroupBox groupBox1;
        private ComboBox comboBoxPrintSpeed;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private ComboBox comboBoxCoverCloseAction;
        private ComboBox comboBox_Emulation;
        private GroupBox groupBox5;
        private TextBox textBox_MaxFeedLength;
        private TextBox textBox_TOFMargin;
        private TextBox textBox_TopMargin;
        private Label label_TofMargin;
        private Label label_TopMargin;
        private Label label_LeftMargin;
        private TextBox textBox_LeftMargin;
        private GroupBox groupBox6;
        private ComboBox comboBox_AutoBackFeed;
        private GroupBox groupBox7;
        private ComboBox comboBox_Overwrite;
        private GroupBox groupBox8;
        private ComboBox comboBox_Linerless;
        private TextBox textBox_Density;
        private GroupBox groupBox9;
        private GroupBox groupBox_ESCPOS_Font;
        private ComboBox comboBox_ESCPOSFont;
        private GroupBox groupBox11;
        private ComboBox comboBox_PrintDirection;
        private GroupBox groupBox12;
        private ComboBox comboBox_UTF8;
        private GroupBox groupBox13;
        private TextBox textBox_SensorThreshold;
        private GroupBox groupBox4;
        private ComboBox comboBox_PrintLanguage;
        private Button button_Set2Printer;
        private Button buttonFileSave;
        private Button buttonFileRead;
        private Label label4;
        private Label label5;
        private GroupBox groupBox_ESCPOS_CodePage;
        private ComboBox comboBox_ESCPOSCodePage;
        private GroupBox groupBox17;
        private Label label6;
        private OpenFileDialog openFileDialog1;
        private SaveFileDialog saveFileDialog1;
        private Button button_Calibration;
        private GroupBox groupBox18;
        private ComboBox comboBox_PaperAutoDetection;
        private ComboBox comboBox_MediaType;
        private GroupBox groupBox19;
        private GroupBox groupBox20;
        private ComboBox comboBox_LockLCD;
        private Label label7;
        private TextBox textBox_DeviceName;
        private TextBox textBox_PinCode;
        private ComboBox comboBox_BT_NumericComparison;
        private ComboBox comboBox_BT_BLE;
        private ComboBox comboBox_BT_iOSAutoConn;
        private ComboBox comboBox_BT_Discoverable;
        private Label label_BTMac;
        private GroupBox groupBox21;
        private GroupBox groupBox22;
        private GroupBox groupBox24;
        private GroupBox groupBox25;
        private GroupBox groupBox26;
        private GroupBox groupBox27;
        private GroupBox groupBox28;
        /// <summary>
        /// The Bluetooth settings group. Its Enabled state is the gate BT_FillWindow checks before
        /// setting any Bluetooth combo index.
        /// </summary>
        private GroupBox groupBox23;
        private Button button_PrintCodePage;
        private Label label8;
        private GroupBox groupBox10;
        private ToolTip toolTip1;
        private ComboBox comboBox_PowerModeLegacy;
        private ComboBox ComboBox_timeoutLegacy;
        private Label label11;
        private Label label9;
        private GroupBox groupBox_powersaverLegacy;
        private CheckedListBox ActiveStatus;
        /// <summary>
        /// Printer status panel, made visible only for LK-P201 and SLK-SL103.
        /// </summary>
        private GroupBox groupBox14;
        private Button button_update;

    }
}
