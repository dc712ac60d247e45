/*
 * Runs the main window of a printer utility. A fixed menu column picks which of several panel
 * controls fills the main area, and a sliding panel at the top holds the connection panel. Load
 * wires every panel's events to this form's routines, so all panels share one serial, one TCP and
 * one USB transport and reach the printer only through the CAL_Port methods, which choose a
 * transport by the connection method kept on the connection panel. Menu buttons turn on once the
 * connection panel reports an identified printer, and turn off again when a queued USB check finds
 * the device gone. Shared static fields carry the printer configuration, the connection state and
 * a wait-cursor counter that every menu click checks before it acts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using QualeRia.ucPanel;
using QualeRia.Utils;

namespace QualeRia
{
    public partial class WingUtility : Form
    {
        /// <summary>
        /// Shared printer configuration. This file reads its model name, interface type and
        /// emulation, and hands it to the settings panel's fill methods. It is static, so any code
        /// can reach the same instance through the class.
        /// </summary>
        public static PrinterConfig prtConfig = new PrinterConfig();

        /// <summary>
        /// Public static configuration holders that this file only creates. Other code reaches them
        /// through the class, so exactly one instance of each lives for the whole process.
        /// </summary>
        public static WlanConfiguration WlanConfig = new WlanConfiguration();
        public static WlanConfiguration_INC WlanConfig_INC = new WlanConfiguration_INC();
        public static DeviceConfig DevConfig = new DeviceConfig();
        public static DeviceExtraConfiguration DevExtraConfig = new DeviceExtraConfiguration();
        public static LegacyDeviceConfig LegacyDevConfig = new LegacyDeviceConfig();

        public static PosPrinterInfo PosConfig = new PosPrinterInfo();
        public static PosPrinterConfig posPrtConfig = new PosPrinterConfig();

        /// <summary>
        ///  0: Only Bluetooth Ex. LK_XXX
        ///  1: Only Wi-Fi Ex. LK-3XG
        ///  2: Both Bluetooth and Wi-Fi; ex. LK-P31, LK-P41
        ///  3: SOTI MDM; ex. LK-P400, LK-P300
        /// </summary>
        public static int ConnectivityModule = 0;
        public static bool support_CIP = true;

        /// <summary>
        /// Enum value stored as an int, the same way this file compares connection methods and
        /// emulations through Convert.ToInt16.
        /// </summary>
        public static int PrtConfig_ProtocolType = Convert.ToInt16(ProtocolType_MainConfig.CIP_Original_Config);

        /// <summary>
        /// PrinterIdentified sets this to 1, and the connection-lost branch of WndProc sets it back
        /// to 0. The font wizard click reads it to decide whether to ask for a login.
        /// </summary>
        public static int PrtConnectionStatus = 0;       //0=Port Closed, 1: Port Opened

        /// <summary>
        /// When true, CAL_PortOpen reports success without opening, CAL_PortClose does nothing, and
        /// serial and TCP reads switch to their no-wait forms. A port already held open for
        /// monitoring therefore stays open across panel calls.
        /// </summary>
        public static bool PortMonitoring_Started = false;

        /// <summary>
        /// Win32 message number for device-change notifications, matched in WndProc.
        /// </summary>
        public const int WM_DEVICECHANGE = 0x0219;

        /// <summary>
        /// One object per transport. Each CAL_Port call uses exactly one of them, chosen by the
        /// connection method, so settings given through SetTCPinfo and SetSerialnfo persist between
        /// calls.
        /// </summary>
        private ClassUsb ClassUsb = new ClassUsb();
        private ClassSerial classSerial = new ClassSerial(false);
        private ClassTCPClient classTCPClient = new ClassTCPClient();

        /// <summary>
        /// Created with the window handle in the constructor and disposed in FormClosing. Its
        /// GetUSBDevices results of 2 or 3 are treated throughout as the printer being present.
        /// </summary>
        private ClassUSBDeviceChange UsbDeviceChange;
        /// <summary>
        /// Records whether the connection-lost warning was raised, so HideWarningWindow hides it
        /// only once per loss.
        /// </summary>
        private bool bFrmWindow_Open;

        /// <summary>
        /// Points to the most recently constructed form; set in the constructor.
        /// </summary>
        public static WingUtility WingUtilityform = null;
        /// <summary>
        /// Nesting count for the wait cursor. It is static, so every instance of this form shares
        /// the one count.
        /// </summary>
        private static int psnCursorWaitCount = 0;

        private LogManager Log = new LogManager();

        /// <summary>
        /// True only while a firmware download has frozen the interface. Writes then leave the wait
        /// cursor alone.
        /// </summary>
        private bool PrtInEmergencyStatus = false;
        /// <summary>
        /// Only read in this file, by the font wizard click, which skips the login dialog once this
        /// is true.
        /// </summary>
        public static bool UserAuthentication = false;
        public static char gubProductGroup;

        /// <summary>
        /// Current height of the sliding panel. It starts at slidingMaxHeight, so the panel opens
        /// fully expanded. timer_sliding_Tick moves it between roughly zero and this maximum in
        /// steps of 65.
        /// </summary>
        private int _posSliding = 449;
        private int slidingMaxHeight = 449; //346;

        /// <summary>
        /// Each panel is created once with the form and reused. Load hides them all and adds them
        /// to PanelMain, and menu clicks only change which one is visible.
        /// </summary>
        UserControl_ConfigSettings ucConfig = new UserControl_ConfigSettings();
        UserControl_FWUpgrade ucFWUpgrade = new UserControl_FWUpgrade();
        UserControl_Connectivity ucConnectivity = new UserControl_Connectivity();
        UserControl_WlanConfig ucWlanConfig = new UserControl_WlanConfig();
        UserControl_BTConfig ucBTConfig = new UserControl_BTConfig();
        UserControl_FontManager ucFontMgr = new UserControl_FontManager();
        UserControl_DataCapture ucDataCaptureMgr = new UserControl_DataCapture();
        UserControl_DocumentManager ucDocManager = new UserControl_DocumentManager();
        UserControl_ESCP_DocuCon ucESCPDocuCon = new UserControl_ESCP_DocuCon();
        UserControl_DocumentSave ucDocSave = new UserControl_DocumentSave();
        UserControl_Fleet_Management ucSoti = new UserControl_Fleet_Management();

        UserControl_Ethernet ucEthernet = new UserControl_Ethernet();
        UserControl_PosSettings ucPosSettings = new UserControl_PosSettings();
        UserControl_HeaderFW ucHeaderFW = new UserControl_HeaderFW();
        UserControl_FontMerge ucFontMerge = new UserControl_FontMerge();

        /// <summary>
        /// Connection-lost warning. It is given its message when a USB check finds no printer, and
        /// hidden when the printer returns.
        /// </summary>
        FrmWaring frmWaring = new FrmWaring();

#region Initialize&Load
        public WingUtility()
        {
            // If layout setup throws, the exception is swallowed and layout is resumed, so the
            // form can still show whatever controls were built.
            try
            {
                InitializeComponent();
            }
            catch (System.Exception)
            {
                this.ResumeLayout();
                this.PerformLayout();
            }

            // Reading Handle forces the window handle to be created now, before the form is shown,
            // so the USB watcher can be tied to this window.
            UsbDeviceChange  = new ClassUSBDeviceChange(this.Handle);
            WingUtilityform = this;

            // The USB presence check runs on Shown rather than here, once the window exists on
            // screen.
            this.Shown += Form_Shown;
        }

        private void Form_Shown(object sender, EventArgs e)
        {
            // A result of 1 from the custom ID lookup is treated like a lost connection.
            // Printer-dependent menu buttons are turned off, firmware upgrade and developer mode
            // stay usable, and the developer mode button is made visible.
            if (UsbDeviceChange.GetUSBDevices(PrinterIdentificationMethod.CustomVidPid) == 1)
            {
                button_PrinterSettings.Enabled = false;
                button_WiFiManager.Enabled = false;
                button_StsRefresh.Enabled = false;
                button_DocumentManager.Enabled = false;
                button_FirmwareUpgrader.Enabled = true;
                button_MainRefort.Enabled = false;
                button_Fleet_Management.Enabled = false;
                button_DeveloperMode.Enabled = true;
                button_DeveloperMode.Show();

                // Unchecking reverses the slide, so the connection panel grows back to full
                // height. The handler is invoked directly in addition to the event raised by the
                // Checked change.
                if (checkBox_slidingmenu.Checked == true)
                {
                    checkBox_slidingmenu.Checked = false;
                    checkBox_slidingmenu_CheckedChanged(null, null);
                }
            }
        }

        private void Foam_Load(object sender, EventArgs e)
        {
            // Runs before any panel is added to the form, so only the fixed controls are
            // translated.
            transLanguage();
            // Settings panel gets the name and status displays, the full port set including the
            // safe read and the sized write, command building, and the wait-cursor pair. Every
            // panel below is given the same CAL_Port methods, so they all share one connection.
            ucConfig.eDisplayPrtName += DisplayPrtName;
            ucConfig.eDisplayPrtStatus += DisplayPrtStatus;
            ucConfig.ePortOpen += CAL_PortOpen;
            ucConfig.ePortClose += CAL_PortClose;
            ucConfig.ePortWrite += CAL_PortWrite;
            ucConfig.ePortWrite_size += CAL_PortWrite_size;
            ucConfig.ePortRead += CAL_PortRead;
            ucConfig.ePortReadSafe += CAL_PortReadSafe;
            ucConfig.eGetPrtStatus += GetPrinterStatus;
            ucConfig.eGetCmdString += GetCommand_String;
            ucConfig.eFontMgrButton_EnableCheck += FontMgrButton_EnableCheck;
            ucConfig.eShowWaitCousor += Show_WaitCousor;
            ucConfig.eIsCursorWaiting += Is_CursorWaiting;

            // POS settings panel gets the port, status and command routines but no display
            // callbacks.
            ucPosSettings.ePortOpen += CAL_PortOpen;
            ucPosSettings.ePortClose += CAL_PortClose;
            ucPosSettings.ePortWrite += CAL_PortWrite;
            ucPosSettings.ePortWrite_size += CAL_PortWrite_size;
            ucPosSettings.ePortRead += CAL_PortRead;
            ucPosSettings.ePortReadSafe += CAL_PortReadSafe;
            ucPosSettings.eGetPrtStatus += GetPrinterStatus;
            ucPosSettings.eGetCmdString += GetCommand_String;
            ucPosSettings.eShowWaitCousor += Show_WaitCousor;
            ucPosSettings.eIsCursorWaiting += Is_CursorWaiting;

            // The connection panel drives identification. It reports the printer name and status,
            // sets transport parameters, calls PrinterIdentified and GetPrinterConfiguration, and
            // can switch the visible panel or the POS menu layout.
            ucConnectivity.eDisplayPrtName += DisplayPrtName;
            ucConnectivity.eDisplayPrtStatus += DisplayPrtStatus;
            ucConnectivity.ePortOpen += CAL_PortOpen;
            ucConnectivity.ePortClose += CAL_PortClose;
            ucConnectivity.ePortWrite += CAL_PortWrite;
            ucConnectivity.ePortRead += CAL_PortRead;
            ucConnectivity.eGetPrtStatus += GetPrinterStatus;
            ucConnectivity.eGetCmdString += GetCommand_String;
            ucConnectivity.eJump2WlanConfig += jump2WlanConfig;
            ucConnectivity.eJump2BTConfig += jump2BTConfig;
            ucConnectivity.ePrinterIdentified += PrinterIdentified;
            ucConnectivity.eGetPrtConfig += GetPrinterConfiguration;
            ucConnectivity.eJump2Configuration += Display_Configuration;
            ucConnectivity.eConnectCheckUSB += ConnectCheckUSB;
            ucConnectivity.elSetTCPinfo += SetTCPinfo;
            ucConnectivity.elSetSerialnfo += SetSerialnfo;
            ucConnectivity.eReleaseUserInterface += ReleaseUserInterface;
            ucConnectivity.eHideWarningWindow += HideWarningWindow;
            ucConnectivity.eIsCursorWaiting += Is_CursorWaiting;
            ucConnectivity.eReadConReset += Read_con_Reset;
            ucConnectivity.eShowPosMenu += ShowPosMenu;

            // The wireless LAN panel is the only user of the block read. It returns to the
            // settings panel through return2PrtConfig.
            ucWlanConfig.eReturn2PrtConfig += return2PrtConfig;
            ucWlanConfig.ePortOpen += CAL_PortOpen;
            ucWlanConfig.ePortClose += CAL_PortClose;
            ucWlanConfig.ePortWrite += CAL_PortWrite;
            ucWlanConfig.ePortRead += CAL_PortRead;
            ucWlanConfig.ePortReadBlock += CAL_PortRead_Block;
            ucWlanConfig.eIsCursorWaiting += Is_CursorWaiting;
            ucWlanConfig.eShowWaitCousor += Show_WaitCousor;
            ucBTConfig.eReturn2PrtConfig += return2PrtConfig;

            // Bluetooth panel needs only the return path and the configuration reread.
            ucBTConfig.eGetPrtConfig += GetPrinterConfiguration;

            // Firmware panel can freeze and release the menus, read without waiting, and run
            // CheckPrinter.
            ucFWUpgrade.ePortOpen += CAL_PortOpen;
            ucFWUpgrade.ePortClose += CAL_PortClose;
            ucFWUpgrade.ePortWrite_size += CAL_PortWrite_size;
            ucFWUpgrade.ePortWrite += CAL_PortWrite;
            ucFWUpgrade.ePortRead += CAL_PortRead;
            ucFWUpgrade.eFreezeApp += FreezeUserInterface;
            ucFWUpgrade.eReleaseUserInterface += ReleaseUserInterface;
            ucFWUpgrade.eGetCmdString += GetCommand_String;
            ucFWUpgrade.elGetEmuInfo += GetEmulInfo;
            ucFWUpgrade.ePortReadNoWait += CAL_PortRead_NoWait;
            ucFWUpgrade.eIsCursorWaiting += Is_CursorWaiting;
            ucFWUpgrade.eCheckPrinter += CheckPrinter;

            // Data capture panel gets port access, command building and emulation info.
            ucDataCaptureMgr.ePortOpen += CAL_PortOpen;
            ucDataCaptureMgr.ePortClose += CAL_PortClose;
            ucDataCaptureMgr.ePortWrite_size += CAL_PortWrite_size;
            ucDataCaptureMgr.ePortWrite += CAL_PortWrite;
            ucDataCaptureMgr.ePortRead += CAL_PortRead;
            ucDataCaptureMgr.eGetCmdString += GetCommand_String;
            ucDataCaptureMgr.elGetEmuInfo += GetEmulInfo;
            ucDataCaptureMgr.eIsCursorWaiting += Is_CursorWaiting;

            // Font panel also gets the USB presence check and both the no-wait and safe reads.
            ucFontMgr.ePortOpen += CAL_PortOpen;
            ucFontMgr.ePortClose += CAL_PortClose;
            ucFontMgr.ePortWriteSize += CAL_PortWrite_size;
            ucFontMgr.ePortWrite += CAL_PortWrite;
            ucFontMgr.ePortRead += CAL_PortRead;
            ucFontMgr.ePortReadNoWait += CAL_PortRead_NoWait;
            ucFontMgr.ePortReadSafe += CAL_PortReadSafe;
            ucFontMgr.eConnectCheckUSB += ConnectCheckUSB;
            ucFontMgr.elGetEmuInfo += GetEmulInfo;
            ucFontMgr.eGetCmdString += GetCommand_String;
            ucFontMgr.eShowWaitCousor += Show_WaitCousor;
            ucFontMgr.eIsCursorWaiting += Is_CursorWaiting;

            // The document manager and the ESC/POS document panel below both get the freeze pair
            // and emulation info. The document manager click decides which of the two is shown.
            ucDocManager.ePortOpen += CAL_PortOpen;
            ucDocManager.ePortClose += CAL_PortClose;
            ucDocManager.ePortWrite_size += CAL_PortWrite_size;
            ucDocManager.ePortWrite += CAL_PortWrite;
            ucDocManager.ePortRead += CAL_PortRead;
            ucDocManager.ePortReadNoWait += CAL_PortRead_NoWait;
            ucDocManager.ePortReadSafe += CAL_PortReadSafe;
            ucDocManager.eFreezeApp += FreezeUserInterface;
            ucDocManager.eReleaseUserInterface += ReleaseUserInterface;
            ucDocManager.eGetCmdString += GetCommand_String;
            ucDocManager.eGetEmuInfo += GetEmulInfo;
            ucDocManager.eShowWaitCousor += Show_WaitCousor;
            ucDocManager.eIsCursorWaiting += Is_CursorWaiting;

            ucESCPDocuCon.ePortOpen += CAL_PortOpen;
            ucESCPDocuCon.ePortClose += CAL_PortClose;
            ucESCPDocuCon.ePortWrite_size += CAL_PortWrite_size;
            ucESCPDocuCon.ePortWrite += CAL_PortWrite;
            ucESCPDocuCon.ePortRead += CAL_PortRead;
            ucESCPDocuCon.ePortReadNoWait += CAL_PortRead_NoWait;
            ucESCPDocuCon.eFreezeApp += FreezeUserInterface;
            ucESCPDocuCon.eReleaseUserInterface += ReleaseUserInterface;
            ucESCPDocuCon.eGetCmdString += GetCommand_String;
            ucESCPDocuCon.eGetEmuInfo += GetEmulInfo;
            ucESCPDocuCon.eIsCursorWaiting += Is_CursorWaiting;

            // Document save panel can fetch wireless LAN info through Get_WlanInfo, which enters
            // and leaves the wireless panel's maintenance mode.
            ucDocSave.eGet_WlanInfo += Get_WlanInfo;
            ucDocSave.ePortOpen += CAL_PortOpen;
            ucDocSave.ePortClose += CAL_PortClose;
            ucDocSave.ePortWrite += CAL_PortWrite;
            ucDocSave.ePortRead += CAL_PortRead;
            ucDocSave.eShowWaitCousor += Show_WaitCousor;
            ucDocSave.eIsCursorWaiting += Is_CursorWaiting;

            // The fleet management panel and the Ethernet panel get only what they call; Ethernet
            // needs just the wait cursor.
            ucSoti.ePortOpen += CAL_PortOpen;
            ucSoti.ePortClose += CAL_PortClose;
            ucSoti.ePortWrite += CAL_PortWrite;
            ucSoti.ePortRead += CAL_PortRead;
            ucSoti.eShowWaitCousor += Show_WaitCousor;

            ucEthernet.eShowWaitCousor += Show_WaitCousor;

            // Both stay hidden until something shows them: PrinterIdentified shows fleet
            // management for two model names, and Form_Shown shows developer mode.
            button_Fleet_Management.Hide(); //<== Activate when the SOTI Printer is connected or when the a button is disabled.
            button_DeveloperMode.Hide();    //<== Activate when the SOTI Printer is connected or when the a button is disabled.

            // Start state before any printer is identified: only firmware upgrade, developer mode
            // and Ethernet are usable.
            button_PrinterSettings.Enabled = false;
            button_WiFiManager.Enabled = false;
            button_StsRefresh.Enabled = false;
            button_DocumentManager.Enabled = false;
            button_FirmwareUpgrader.Enabled = true;         // Upgrade can be available regardless of the printer connection status.
            button_PrintingService.Enabled = false;
            button_FontWizard.Enabled = false;
            button_MainRefort.Enabled = false;
            button_Fleet_Management.Enabled = false;
            button_DeveloperMode.Enabled = true;
            button_Ethernet.Enabled = true;
            button_PosPrinterSettings.Enabled = false;
            // The developer tool buttons and the POS settings button stay hidden. The developer
            // buttons appear on the developer mode click; the POS button appears when ShowPosMenu
            // lays the menu out again.
            tableLayoutPanel5.Visible = false;
            button_PosPrinterSettings.Visible = false;

            // Every panel is hidden first, so later only ControlVisible decides what appears.
            ucConfig.Visible = false;
            ucConnectivity.Visible = false;
            ucFWUpgrade.Visible = false;
            ucWlanConfig.Visible = false;
            ucBTConfig.Visible = false;
            ucFontMgr.Visible = false;
            ucDataCaptureMgr.Visible = false;
            ucDocManager.Visible = false;
            ucESCPDocuCon.Visible = false;
            ucDocSave.Visible = false;
            ucSoti.Visible = false;

            ucEthernet.Visible = false;
            ucPosSettings.Visible = false;
            ucHeaderFW.Visible = false;
            ucFontMerge.Visible = false;

            // ControlVisible and ControlHide walk this collection to hide all but one panel.
            PanelMain.Controls.Add(ucConfig);
            PanelMain.Controls.Add(ucConnectivity);
            PanelMain.Controls.Add(ucFWUpgrade);
            PanelMain.Controls.Add(ucWlanConfig);
            PanelMain.Controls.Add(ucBTConfig);
            PanelMain.Controls.Add(ucFontMgr);
            PanelMain.Controls.Add(ucDataCaptureMgr);
            PanelMain.Controls.Add(ucDocManager);
            PanelMain.Controls.Add(ucESCPDocuCon);
            PanelMain.Controls.Add(ucDocSave);
            PanelMain.Controls.Add(ucSoti);

            PanelMain.Controls.Add(ucEthernet);
            PanelMain.Controls.Add(ucPosSettings);
            PanelMain.Controls.Add(ucHeaderFW);
            PanelMain.Controls.Add(ucFontMerge);

            // A control has one parent, so this moves the connection panel out of PanelMain into
            // the sliding panel. ControlVisible and ControlHide no longer touch it, and it stays
            // on screen while the sliding panel is open.
            panel_slidingmenu.Controls.Add(ucConnectivity);

            ucConnectivity.Visible = true;      // Initially, the "button_Connectivity" status is activated by default.
        }
#endregion
#region Change_lanuage

        /// <summary>
        /// Sets control texts from a language file chosen by the current UI culture: Turkish uses
        /// its own file, and every other culture uses the default file.
        /// </summary>
        public void transLanguage()
        {
            // 언어 선택
            string iniFile = (System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "tr")
                ? "Languages\\tr.ini"
                : "Languages\\default.ini";

            // ShowLocalizedMessage builds the same two relative paths, so both depend on the same
            // files being found.
            ClassINI lang = new ClassINI(iniFile);

            // GUI에 있는
            foreach (Control ctrl in this.Controls)
            {
                // Each top-level control is visited together with all of its descendants.
                ApplyTextRecursive(ctrl, lang);
            }
        }

        /// <summary>
        /// Looks up each control's Name under the WingUtility section. The null default means a
        /// missing key leaves the existing text untouched.
        /// </summary>
        private void ApplyTextRecursive(Control parent, ClassINI ini)
        {
            // The sliding-menu box is skipped because its text is the arrow glyph set by
            // checkBox_slidingmenu_CheckedChanged.
            if (new[] { "checkBox_slidingmenu" }.Contains(parent.Name))
                return;

            // 자기 자신(폼) 처리
            string key = parent.Name;
            string value = ini.GetString("WingUtility", key, null);
            if (value != null) parent.Text = value;

            // 자식 컨트롤 순회
            foreach (Control child in parent.Controls)
            {
                ApplyTextRecursive(child, ini);
            }
        }

        // 메시지 키로 언어팩에서 조회하여 메시지 박스 표시
        public static void ShowLocalizedMessage(string msgKey, string titleKey = null, MessageBoxButtons buttons = MessageBoxButtons.OK, MessageBoxIcon icon = MessageBoxIcon.None)
        {
            // Picks the language file the same way transLanguage does.
            string iniFile = (System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "tr")
                ? "Languages\\tr.ini"
                : "Languages\\default.ini";

            ClassINI lang = new ClassINI(iniFile);
            // Falling back to the key itself means a missing entry shows the key text rather than
            // an empty box.
            string message = lang.GetString("Messages", msgKey, msgKey);
            // Without a title key the box gets an empty title.
            string title = string.IsNullOrEmpty(titleKey) ? string.Empty : lang.GetString("Messages", titleKey, titleKey);

            // The file stores escapes as literal backslash sequences. The CR-LF sequence is
            // replaced before the lone newline escape so it is not split: the literal text A\r\nB
            // becomes A, Environment.NewLine, B.
            MessageBox.Show(message.Replace("\\r\\n", Environment.NewLine).Replace("\\n", "\n").Replace("\\t", "\t"),
                            title, buttons, icon);
        }

#endregion

        /// <summary>
        /// The font wizard is offered for every emulation except ESC/POS. PrinterIdentified and the
        /// settings panel both call this to keep the button in step with prtConfig.Emul.
        /// </summary>
        public void FontMgrButton_EnableCheck()
        {
            if (prtConfig.Emul == Convert.ToInt16(Emulation.ESCPOS))
            {
                button_FontWizard.Enabled = false;
                return;
            }
            button_FontWizard.Enabled = true;
        }

        /// <summary>
        /// Called by the connection panel once a printer answers. It enables the printer-dependent
        /// menu, shows fleet management only for two model names, and marks the connection open.
        /// </summary>
        private void PrinterIdentified()
        {
            button_PrinterSettings.Enabled = true;
            button_WiFiManager.Enabled = true;
            button_StsRefresh.Enabled = true;
            button_DocumentManager.Enabled = true;
            button_FirmwareUpgrader.Enabled = true;         // Upgrade can be available regardless of the printer connection status.
            button_MainRefort.Enabled = true;

            button_PosPrinterSettings.Enabled = true;

            if((prtConfig.strModel == "LK-P400") || (prtConfig.strModel == "LK-P300"))
            {
                button_Fleet_Management.Enabled = true;
                button_Fleet_Management.Show();
            }
	
            // The font wizard depends on emulation, so it goes through the shared check instead of
            // being enabled outright.
            FontMgrButton_EnableCheck();
            button_PrintingService.Enabled = true;

            PrtConnectionStatus = 1;                    // Opened
        }

        private void DisplayPrtName(string strPrtName)
        {
            label_PrinterNameDisplayer.Text = strPrtName;
        }

        private void DisplayPrtStatus(string strPrtStatus)
        {
            label_StatusDisplayer.Text = strPrtStatus;
        }

        /// <summary>
        /// Reference-counted wait cursor: each true adds one, each false removes one, and the
        /// default cursor returns only at zero. For example, GetPrinterConfiguration turns it on
        /// (1); a port write made inside it would go to 2 and back to 1; its own off then brings
        /// the count to 0.
        /// </summary>
        public void Show_WaitCousor(bool bWaitCursorOn)
        {
            if(bWaitCursorOn == true)               // TRUE: ON, FALSE: OFF
            {
                psnCursorWaitCount++;
                ClassForm.CursorStatus(this, Cursors.WaitCursor);
            }
            else
            {
                psnCursorWaitCount--;
                // Extra off calls clamp the count at zero instead of letting it go negative, so a
                // later on still shows the wait cursor.
                if (psnCursorWaitCount <= 0)     // 0 or minus
                {
                    psnCursorWaitCount = 0;
                    ClassForm.CursorStatus(this, Cursors.Default);
                }
            }
        }

        /// <summary>
        /// True while any port call or panel holds the wait cursor. Menu clicks and the sliding
        /// toggle return early in that case, so the visible panel cannot change under a running
        /// operation.
        /// </summary>
        public bool Is_CursorWaiting()
        {
            if (psnCursorWaitCount > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Opens whichever transport the connection panel selected: serial, network, or, for any
        /// other method value, USB. Returns that transport's result; the wait cursor covers only
        /// the open itself.
        /// </summary>
        private bool CAL_PortOpen()
        {
            bool fRes = false;

            // This return comes before the wait cursor is touched, so the counter stays balanced.
            if (PortMonitoring_Started == true) return true;    // <= Don't close Port.

            Show_WaitCousor(true);

            if (UserControl_Connectivity.prtConn.ConnectivityMethod == Convert.ToInt16(prtConnectivity.SERIAL))
            {
                fRes = classSerial.Open();
            }
            else if(UserControl_Connectivity.prtConn.ConnectivityMethod == Convert.ToInt16(prtConnectivity.WLAN))
            {
                fRes = classTCPClient.Open();
            }
            else
            {
                fRes = ClassUsb.OpenPort();
            }

            Show_WaitCousor(false);

            return fRes;
        }

        /// <summary>
        /// Mirrors CAL_PortOpen's choice of transport, so the connection method has to stay the
        /// same between an open and its matching close.
        /// </summary>
        private void CAL_PortClose()
        {
            if (PortMonitoring_Started == true) return;         // <= Don't close Port.

            if (UserControl_Connectivity.prtConn.ConnectivityMethod == Convert.ToInt16(prtConnectivity.SERIAL))
            {
                classSerial.ClosePort();
            }
            else if(UserControl_Connectivity.prtConn.ConnectivityMethod == Convert.ToInt16(prtConnectivity.WLAN))
            {
                classTCPClient.ClosePort();
            }
            else
            {
                ClassUsb.ClosePort();
            }
        }

        /// <summary>
        /// Sends the whole array whatever its length. Use CAL_PortWrite_size to send only a prefix
        /// of a larger buffer.
        /// </summary>
        private bool CAL_PortWrite(byte[] packet)
        {
            bool fRes = false;

            // Skipped while PrtInEmergencyStatus is set, so writes made during a firmware download
            // freeze leave the counter as it is.
            if (PrtInEmergencyStatus == false) Show_WaitCousor(true);

            if (UserControl_Connectivity.prtConn.ConnectivityMethod == Convert.ToInt16(prtConnectivity.SERIAL))
            {
                fRes = classSerial.WriteString(packet, 0);
            }
            else if(UserControl_Connectivity.prtConn.ConnectivityMethod == Convert.ToInt16(prtConnectivity.WLAN))
            {
                // A network write succeeds only if the returned count equals the array length; a
                // short write returns false.
                fRes = (classTCPClient.Write_Tcp(packet) == packet.Length);
            }
            else
            {
                fRes = ClassUsb.Write_Usb(packet);
            }

            if (PrtInEmergencyStatus == false) Show_WaitCousor(false);

            return fRes;
        }

        /// <summary>
        /// Sends only the first size bytes of packet, with the same wait-cursor rule as
        /// CAL_PortWrite.
        /// </summary>
        private bool CAL_PortWrite_size(byte[] packet, uint size)
        {
            bool fRes = false;

            if (PrtInEmergencyStatus == false) Show_WaitCousor(true);

            if (UserControl_Connectivity.prtConn.ConnectivityMethod == Convert.ToInt16(prtConnectivity.SERIAL))
            {
                fRes = classSerial.WriteString(packet, (int)size, 0);
            }
            else if(UserControl_Connectivity.prtConn.ConnectivityMethod == Convert.ToInt16(prtConnectivity.WLAN))
            {
                // Network success here needs at least size bytes reported written, where
                // CAL_PortWrite demands an exact match with the array length.
                fRes = (classTCPClient.Write_Tcp(packet, size) >= size);
            }
            else
            {
                fRes = ClassUsb.Write_Usb(packet, size);
            }

            if (PrtInEmergencyStatus == false) Show_WaitCousor(false);

            return fRes;
        }

        /// <summary>
        /// Fills cbufRecv from the current transport and returns whether anything usable came back.
        /// The received count stays local, so callers learn the result only through the buffer and
        /// the return value.
        /// </summary>
        private bool CAL_PortRead(ref byte[] cbufRecv, uint cbufRecvSize)
        {
            bool fRes = false;
            int ReceivedBytes = 0;

            Show_WaitCousor(true);

            // A null buffer is allocated at the requested size. An existing buffer is zeroed over
            // its full length and keeps that length, so a 10-byte buffer asked for 2 bytes still
            // has 10 elements.
            if (cbufRecv == null)
                cbufRecv = new byte[cbufRecvSize];
            else
                Array.Clear(cbufRecv, 0, cbufRecv.Length);

            if (UserControl_Connectivity.prtConn.ConnectivityMethod == Convert.ToInt16(prtConnectivity.SERIAL))
            {
                // With the port kept open for monitoring, a serial read takes whatever is pending
                // and always reports success, even when nothing was read.
                if(PortMonitoring_Started == true)
                {
                    classSerial.ReadBytes_NoWait(ref cbufRecv, ref ReceivedBytes);
                    fRes = true;

                }
                else
                {
                    // The blocking serial read returns a new array that replaces the caller's
                    // buffer through ref. A null or empty result counts as failure.
                    cbufRecv = classSerial.ReadBytes(cbufRecvSize, ref ReceivedBytes);
                    if ((cbufRecv != null) && (cbufRecv.Length != 0))
                    {
                        fRes = true;
                    }
                    else
                    {
                        fRes = false;
                    }
                }
            }
            else if(UserControl_Connectivity.prtConn.ConnectivityMethod == Convert.ToInt16(prtConnectivity.WLAN))
            {
                // Network success means at least one byte arrived, in either mode.
                if (PortMonitoring_Started == true)
                {
                    ReceivedBytes = classTCPClient.Read_Tcp_NoWait(ref cbufRecv);
                }
                else
                {
                    ReceivedBytes = classTCPClient.Read_Tcp(ref cbufRecv);
                }

                if(ReceivedBytes > 0)
                {
                    fRes = true;
                }
                else
                {
                    fRes = false;
                }
            }
            else
            {
                // For USB, a size of 0 reads whatever the printer sends, with timeout argument
                // 2000, and fills ReceivedBytes. A non-zero size asks for exactly that many bytes.
                if (cbufRecvSize == 0)      // <= Read Order
                {
                    fRes = ClassUsb.Read_Usb(ref cbufRecv, ref ReceivedBytes, 2000);
                }
                else                        // <= Read N Bytes
                {
                    // Three printer names get a timeout argument of 100 instead of 2000 for
                    // fixed-size reads.
                    if(ClassUsb.PrinterName == "SLK_SL103" || ClassUsb.PrinterName == "LK-P201" || ClassUsb.PrinterName == "Generic_POS_Printer")
                    {
                        fRes = ClassUsb.Read_Usb(ref cbufRecv, cbufRecvSize, 100);
                    }
                    else
                    {
                        fRes = ClassUsb.Read_Usb(ref cbufRecv, cbufRecvSize, 2000);
                    }

                    if (fRes == true) ReceivedBytes = (int)cbufRecvSize;
                }
            }

            Show_WaitCousor(false);

            return fRes;
        }

        /// <summary>
        /// Read used by the block reader, with no wait-cursor change. Serial and network always
        /// take the no-wait form, whatever the monitoring flag says, and report the byte count
        /// through ReceivedBytes.
        /// </summary>
        private bool CAL_PortReadSafe(ref byte[] cbufRecv, uint cbufRecvSize, ref int ReceivedBytes)
        {
            bool fRes = false;

            if (UserControl_Connectivity.prtConn.ConnectivityMethod == Convert.ToInt16(prtConnectivity.SERIAL))
            {
                if (PortMonitoring_Started == true)
                {
                    classSerial.ReadBytes_NoWait(ref cbufRecv, ref ReceivedBytes);
                }
                else
                {
                    classSerial.ReadBytes_NoWait(ref cbufRecv, ref ReceivedBytes);
                }
                // Serial always reports success here; ReceivedBytes tells how much actually
                // arrived.
                fRes = true;
            }
            else if (UserControl_Connectivity.prtConn.ConnectivityMethod == Convert.ToInt16(prtConnectivity.WLAN))
            {
                if (PortMonitoring_Started == true)
                {
                    ReceivedBytes = classTCPClient.Read_Tcp_NoWait(ref cbufRecv);
                }
                else
                {
                    ReceivedBytes = classTCPClient.Read_Tcp_NoWait(ref cbufRecv);
                }

                if (ReceivedBytes > 0)
                {
                    fRes = true;
                }
                else
                {
                    fRes = false;
                }
            }
            else
            {
                // USB behaves as in CAL_PortRead, always with timeout argument 2000.
                if (cbufRecvSize == 0)      // <= Read Order
                {
                    fRes = ClassUsb.Read_Usb(ref cbufRecv, ref ReceivedBytes, 2000);
                }
                else                        // <= Read N Bytes
                {
                    fRes = ClassUsb.Read_Usb(ref cbufRecv, cbufRecvSize, 2000);
                    if (fRes == true) ReceivedBytes = (int)cbufRecvSize;
                }
            }
            return fRes;
        }

        /// <summary>
        /// Non-blocking read for the firmware, font and document panels. Serial and network report
        /// success even when zero bytes arrived, so callers have to check ReceivedBytes. USB still
        /// uses the 2000 timeout.
        /// </summary>
        private bool CAL_PortRead_NoWait(ref byte[] cbufRecv, uint cbufRecvSize, ref int ReceivedBytes)
        {
            bool fRes = false;

            Show_WaitCousor(true);

            if (UserControl_Connectivity.prtConn.ConnectivityMethod == Convert.ToInt16(prtConnectivity.SERIAL))
            {
                classSerial.ReadBytes_NoWait(ref cbufRecv, ref ReceivedBytes);
                fRes = true;
            }
            else if(UserControl_Connectivity.prtConn.ConnectivityMethod == Convert.ToInt16(prtConnectivity.WLAN))
            {
                ReceivedBytes = classTCPClient.Read_Tcp_NoWait(ref cbufRecv);
                if (ReceivedBytes > 0)
                {
                    fRes = true;
                }
                else
                {
                    fRes = true;
                }
            }
            else
            {
                if (cbufRecvSize == 0)      // <= Read Order
                {
                    fRes = ClassUsb.Read_Usb(ref cbufRecv, ref ReceivedBytes, 2000);
                }
                else                        // <= Read N Bytes
                {
                    fRes = ClassUsb.Read_Usb(ref cbufRecv, cbufRecvSize, 2000);
                    if (fRes == true) ReceivedBytes = (int)cbufRecvSize;
                }
            }
            Show_WaitCousor(false);

            return fRes;
        }

        /// <summary>
        /// Opens the port, sends the status query, reads two reply bytes and sets the status label
        /// from the first byte, then closes. If the write or the read fails, the label keeps its
        /// old text.
        /// </summary>
        private void GetPrinterStatus()
        {
            byte[] RecvByte = new byte[10];
            byte[] SendtByte = new byte[10];
            uint RecvByteLen = 0;

            if (CAL_PortOpen())
            {
                // Get Printer Status from CIP (Common Interface Protocol)
                SendtByte[0] = 0x1B;
                SendtByte[1] = Convert.ToByte('+');
                SendtByte[2] = Convert.ToByte('C');
                SendtByte[3] = Convert.ToByte('I');
                SendtByte[4] = Convert.ToByte('P');
                SendtByte[5] = 0x01;
                SendtByte[6] = Convert.ToByte('e');
                RecvByteLen = 2;

                // CAL_PortWrite sends all 10 array bytes, so the seven-byte query built above is
                // followed by three zero bytes. The pause gives the printer time to answer before
                // the read.
                if (CAL_PortWrite(SendtByte))
                {
                    System.Threading.Thread.Sleep(100);
                    if (CAL_PortRead(ref RecvByte, RecvByteLen) == true)
                    {
                        // Bits are tested in the order busy, cover, paper, battery, and only the
                        // first match is shown. For 0x06, bit 0 is clear and bit 2 is set, so the
                        // label reads Cover open even though the paper bit is also set.
                        if ((RecvByte[0] & 0x01) == 0x01)
                        {
                            label_StatusDisplayer.Text = "Printer Busy.";
                        }
                        else if((RecvByte[0] & 0x04) == 0x04)
                        {
                            label_StatusDisplayer.Text = "Cover open!";
                        }
                        else if ((RecvByte[0] & 0x02) == 0x02)
                        {
                            label_StatusDisplayer.Text = "Paper EMpty.";
                        }
                        else if ((RecvByte[0] & 0x08) == 0x08)
                        {
                            label_StatusDisplayer.Text = "Low Battery";
                        }
                        else
                        {
                            label_StatusDisplayer.Text = "Ready.";
                        }
                    }
                }
                // Reached only when the open succeeded, and then whatever the write and read did.
                CAL_PortClose();
            }               
        }

        /// <summary>
        /// Rereads the configuration through the settings panel while the wait cursor is held. The
        /// settings button turns blue before the read, whatever the read returns.
        /// </summary>
        private bool GetPrinterConfiguration()
        {
            Show_WaitCousor(true);


            // When the connection succeeds, it's displayed in blue.
            button_PrinterSettings.ForeColor = System.Drawing.Color.RoyalBlue;

            // The settings panel performs the actual exchange, using the port routines wired to it
            // in Load.
            bool bres = ucConfig.goGetPrinterConfiguration();

            Show_WaitCousor(false);

            return (bres);
        }

        /// <summary>
        /// Builds the bytes of one command into the caller's buffer and reports how many to send
        /// (length) and how many reply bytes to expect (replyLength). The buffer must hold at least
        /// 29 bytes, the size of the longest case.
        /// </summary>
        public void GetCommand_String(CIPCommand cmd, ref byte[] cmdByteArray, ref int length, ref uint replyLength)
        {
            // Command Packet Format : | ESC | '+' | CIP | COMMAND CODE | COMMAND LENGTH | DATA... |
            //     (DATA can be excluded depending on the command.)

            cmdByteArray[0] = 0x1B;                 // ESC
            cmdByteArray[1] = Convert.ToByte('+');
            cmdByteArray[2] = Convert.ToByte('C');
            cmdByteArray[3] = Convert.ToByte('I');                 // CIP
            cmdByteArray[4] = Convert.ToByte('P');
            // Bytes 0 to 4 already hold the ESC '+' CIP header for every case. Cases using another
            // format overwrite them. A case that writes nothing more leaves length and replyLength
            // as the caller passed them in.
            switch (cmd)
            {
                case CIPCommand.Get_CIP_Version:
                    cmdByteArray[5] = 0x01;                 // COMMAND LENGTH
                    cmdByteArray[6] = Convert.ToByte('V');  // COMMAND CODE
                    length = 7;                 // Command write size
                    replyLength = 1;            // Reply read size
                    break;
                case CIPCommand.Get_Printer_Status:
                    cmdByteArray[5] = 0x01;                 // COMMAND LENGTH
                    cmdByteArray[6] = Convert.ToByte('e');  // COMMAND CODE
                    length = 7;                 // Command write size
                    replyLength = 2;            // Reply read size
                    break;
                case CIPCommand.Get_Printer_Config:
                    cmdByteArray[5] = 0x01;                 // COMMAND LENGTH
                    cmdByteArray[6] = Convert.ToByte('5');  // COMMAND CODE
                    length = 7;                 // Command write size
                    replyLength = 205;          // Reply read size
                    break;
                // length counts only the seven header bytes; the data that this length byte
                // announces is not written here.
                case CIPCommand.Set_Printer_Config:
                    cmdByteArray[5] = 0xCC;                 // COMMAND LENGTH
                    cmdByteArray[6] = Convert.ToByte('6');  // COMMAND CODE
                    length = 7;                 // Command write size
                    replyLength = 0;            // Reply read size
                    break;
                case CIPCommand.Get_File_List:
                    cmdByteArray[5] = 0x01;                 // COMMAND LENGTH
                    cmdByteArray[6] = Convert.ToByte('9');  // COMMAND CODE
                    length = 7;                 // Command write size
                    replyLength = 0;            // Reply read size
                    break;

                case CIPCommand.Set_File_Delete:
                    cmdByteArray[5] = 0x01;                 // COMMAND LENGTH
                    cmdByteArray[6] = Convert.ToByte('A');  // COMMAND CODE
                    length = 7;                 // Command write size
                    replyLength = 0;            // Reply read size
                    break;

                case CIPCommand.Set_File_Delete_All:
                    cmdByteArray[5] = 0x01;                 // COMMAND LENGTH
                    cmdByteArray[6] = Convert.ToByte('B');  // COMMAND CODE
                    length = 7;                 // Command write size
                    replyLength = 0;            // Reply read size
                    break;

                // A text command line instead of an ESC packet. length 20 covers bytes 0 to 19,
                // the last of which is an opening quote.
                case CIPCommand.Do_File_Print:
                    cmdByteArray[0] = Convert.ToByte('!');  // COMMAND (!)
                    cmdByteArray[1] = 0x20;                      // Space (0x20)
                    cmdByteArray[2] = Convert.ToByte('U');       // U
                    cmdByteArray[3] = Convert.ToByte('1');       // 1
                    cmdByteArray[4] = 0x20;                      // Space (0x20)
                    cmdByteArray[5] = Convert.ToByte('d');       // d
                    cmdByteArray[6] = Convert.ToByte('o');       // o
                    cmdByteArray[7] = Convert.ToByte(' ');       // Space (0x20)
                    cmdByteArray[8] = Convert.ToByte('"');       // "
                    cmdByteArray[9] = Convert.ToByte('f');       // f
                    cmdByteArray[10] = Convert.ToByte('i');      // i
                    cmdByteArray[11] = Convert.ToByte('l');      // l
                    cmdByteArray[12] = Convert.ToByte('e');      // e
                    cmdByteArray[13] = Convert.ToByte('.');      // .
                    cmdByteArray[14] = Convert.ToByte('r');      // r
                    cmdByteArray[15] = Convert.ToByte('u');      // u
                    cmdByteArray[16] = Convert.ToByte('n');      // n
                    cmdByteArray[17] = Convert.ToByte('"');      // "
                    cmdByteArray[18] = Convert.ToByte(' ');      // Space (0x20)
                    cmdByteArray[19] = Convert.ToByte('"');      // "

                    length = 20;                      // Command write size
                    replyLength = 136;                // Reply read size
                    break;

                case CIPCommand.Get_FileContent:
                    cmdByteArray[5] = 0x01;                 // COMMAND LENGTH
                    cmdByteArray[6] = Convert.ToByte('b');  // COMMAND CODE
                    length = 7;                     // Command write size
                    replyLength = 0;                // Reply read size
                    break;

                case CIPCommand.Get_PRN_File_List:
                    cmdByteArray[5] = 0x01;                 // COMMAND LENGTH
                    cmdByteArray[6] = Convert.ToByte('c');  // COMMAND CODE
                    length = 7;                 // Command write size
                    replyLength = 0;            // Reply read size
                    break;

                case CIPCommand.Set_File_Delete_PRN:
                    cmdByteArray[5] = 0x01;                 // COMMAND LENGTH
                    cmdByteArray[6] = Convert.ToByte('d');  // COMMAND CODE
                    length = 7;                 // Command write size
                    replyLength = 0;            // Reply read size
                    break;

                // The second-generation commands use a seven-byte ESC '#' header in bytes 0 to 6,
                // then a length byte and a code byte, nine bytes in all.
                case CIPCommand.Get_Printer_Config_V2:
                    cmdByteArray[0] = 0x1B;                      // ESC
                    cmdByteArray[1] = Convert.ToByte('#');       // #
                    cmdByteArray[2] = Convert.ToByte('s');       // s
                    cmdByteArray[3] = Convert.ToByte('e');       // e
                    cmdByteArray[4] = Convert.ToByte('w');       // w
                    cmdByteArray[5] = Convert.ToByte('o');       // o
                    cmdByteArray[6] = Convert.ToByte('o');       // o
                    cmdByteArray[7] = 0x02;                      // COMMAND LENGTH
                    cmdByteArray[8] = Convert.ToByte('l');       // COMMAND CODE
                    length = 9;                     // Command write size
                    replyLength = 203;              // Reply read size
                    break;

                case CIPCommand.Set_Printer_Config_V2:
                    cmdByteArray[0] = 0x1B;                      // ECS
                    cmdByteArray[1] = Convert.ToByte('#');       // #
                    cmdByteArray[2] = Convert.ToByte('s');       // s
                    cmdByteArray[3] = Convert.ToByte('e');       // e
                    cmdByteArray[4] = Convert.ToByte('w');       // w
                    cmdByteArray[5] = Convert.ToByte('o');       // o
                    cmdByteArray[6] = Convert.ToByte('o');       // o
                    cmdByteArray[7] = Convert.ToByte('e');       // COMMAND LENGTH
                    cmdByteArray[8] = Convert.ToByte('k');       // COMMAND CODE
                    length = 9;                     // Command write size
                    replyLength = 203;              // Reply read size
                    break;

                case CIPCommand.Get_Extra_Configs:
                    cmdByteArray[0] = 0x1B;                      // ESC
                    cmdByteArray[1] = Convert.ToByte('#');       // #
                    cmdByteArray[2] = Convert.ToByte('s');       // s
                    cmdByteArray[3] = Convert.ToByte('e');       // e
                    cmdByteArray[4] = Convert.ToByte('w');       // w
                    cmdByteArray[5] = Convert.ToByte('o');       // o
                    cmdByteArray[6] = Convert.ToByte('o');       // o
                    cmdByteArray[7] = 0x02;                      // COMMAND LENGTH
                    cmdByteArray[8] = Convert.ToByte('R');       // COMMAND CODE
                    length = 9;                     // Command write size
                    replyLength = 136;              // Reply read size

                    break;

                case CIPCommand.Set_Extra_Configs:
                    cmdByteArray[0] = 0x1B;                      // ESC
                    cmdByteArray[1] = Convert.ToByte('#');       // #
                    cmdByteArray[2] = Convert.ToByte('s');       // s
                    cmdByteArray[3] = Convert.ToByte('e');       // e
                    cmdByteArray[4] = Convert.ToByte('w');       // w
                    cmdByteArray[5] = Convert.ToByte('o');       // o
                    cmdByteArray[6] = Convert.ToByte('o');       // o
                    cmdByteArray[7] = Convert.ToByte(0x80);       // COMMAND LENGTH
                    cmdByteArray[8] = Convert.ToByte('w');       // COMMAND CODE
                    length = 9;                     // Command write size
                    replyLength = 136;              // Reply read size
                    break;

                // The file list depends on emulation. CPCL sends a 10-byte line and ZPL a 29-byte
                // line, each ending in CR LF at the last two bytes. MPCL and any other emulation
                // leave only the five-byte prefix and keep the caller's length and replyLength.
                case CIPCommand.Get_File_List_LabelMaker:
                    cmdByteArray[0] = Convert.ToByte('!');  // COMMAND (!)
                    cmdByteArray[1] = 0x20;                      // Space (0x20)
                    cmdByteArray[2] = Convert.ToByte('U');       // U
                    cmdByteArray[3] = Convert.ToByte('1');       // 1
                    cmdByteArray[4] = 0x20;                      // Space (0x20)
                    switch ((Emulation)GetEmulInfo())
                    {
                        case Emulation.CPCL:
                            cmdByteArray[5] = Convert.ToByte('D');  // D
                            cmdByteArray[6] = Convert.ToByte('I');  // I
                            cmdByteArray[7] = Convert.ToByte('R');  // R
                            cmdByteArray[8] = 0x0D;                 // CR
                            cmdByteArray[9] = 0x0A;                 // LF
                            length = 10;                    // Command write size
                            replyLength = 136;              // Reply read size
                            break;
                        case Emulation.MPCL:
                            break;
                        case Emulation.ZPL:
                            cmdByteArray[5] = Convert.ToByte('g');  // g
                            cmdByteArray[6] = Convert.ToByte('e');  // e
                            cmdByteArray[7] = Convert.ToByte('t');  // t
                            cmdByteArray[8] = Convert.ToByte('v');  // v
                            cmdByteArray[9] = Convert.ToByte('a');  // a
                            cmdByteArray[10] = Convert.ToByte('r');  // r
                            cmdByteArray[11] = Convert.ToByte(' ');  // Space (0x20)
                            cmdByteArray[12] = Convert.ToByte('"');  // "
                            cmdByteArray[13] = Convert.ToByte('f');  // f
                            cmdByteArray[14] = Convert.ToByte('i');  // i
                            cmdByteArray[15] = Convert.ToByte('l');  // l
                            cmdByteArray[16] = Convert.ToByte('e');  // e
                            cmdByteArray[17] = Convert.ToByte('.');  // .
                            cmdByteArray[18] = Convert.ToByte('d');  // d
                            cmdByteArray[19] = Convert.ToByte('i');  // i
                            cmdByteArray[20] = Convert.ToByte('r');  // r
                            cmdByteArray[21] = Convert.ToByte('"');  // "
                            cmdByteArray[22] = Convert.ToByte(' ');  // Space (0x20)
                            cmdByteArray[23] = Convert.ToByte('"');  // "
                            cmdByteArray[24] = Convert.ToByte('B');  // B
                            cmdByteArray[25] = Convert.ToByte(':');  // :
                            cmdByteArray[26] = Convert.ToByte('"');  // "

                            cmdByteArray[27] = 0x0D;                 // CR
                            cmdByteArray[28] = 0x0A;                 // LF

                            length = 29; // Command write size
                            replyLength = 136;              // Reply read size
                            break;
                    }
                    break;


                // Same emulation split as the file list: CPCL uses 9 bytes, ZPL 22 bytes, and
                // other emulations leave the caller's values unchanged.
                case CIPCommand.Set_File_Delete_LabelMaker:
                    cmdByteArray[0] = Convert.ToByte('!');  // COMMAND (!)
                    cmdByteArray[1] = 0x20;                      // Space (0x20)
                    cmdByteArray[2] = Convert.ToByte('U');       // U
                    cmdByteArray[3] = Convert.ToByte('1');       // 1
                    cmdByteArray[4] = 0x20;                      // Space (0x20)
                    switch ((Emulation)GetEmulInfo())
                    {
                        case Emulation.CPCL:
                            cmdByteArray[5] = Convert.ToByte('D');  // D
                            cmdByteArray[6] = Convert.ToByte('E');  // E
                            cmdByteArray[7] = Convert.ToByte('L');  // L
                            cmdByteArray[8] = 0x20;                 // Space (0x20)
                            length = 9;                    // Command write size
                            replyLength = 136;              // Reply read size
                            break;
                        case Emulation.MPCL:
                            break;
                        case Emulation.ZPL:
                            cmdByteArray[5] = Convert.ToByte('d');  // d
                            cmdByteArray[6] = Convert.ToByte('o');  // o
                            cmdByteArray[7] = Convert.ToByte(' ');  // Space (0x20)
                            cmdByteArray[8] = Convert.ToByte('"');  // "
                            cmdByteArray[9] = Convert.ToByte('f');  // f
                            cmdByteArray[10] = Convert.ToByte('i');  // i
                            cmdByteArray[11] = Convert.ToByte('l');  // l
                            cmdByteArray[12] = Convert.ToByte('e');  // e
                            cmdByteArray[13] = Convert.ToByte('.');  // .
                            cmdByteArray[14] = Convert.ToByte('d');  // d
                            cmdByteArray[15] = Convert.ToByte('e');  // e
                            cmdByteArray[16] = Convert.ToByte('l');  // l
                            cmdByteArray[17] = Convert.ToByte('e');  // e
                            cmdByteArray[18] = Convert.ToByte('t');  // t
                            cmdByteArray[19] = Convert.ToByte('e');  // e
                            cmdByteArray[20] = Convert.ToByte('"');  // "
                            cmdByteArray[21] = Convert.ToByte(' ');  // Space (0x20)

                            length = 22; // Command write size
                            replyLength = 136;              // Reply read size
                            break;
                    }
                    break;


                // Does not depend on emulation: always the 14-byte form ending in CR LF.
                case CIPCommand.Set_File_Delete_All_LabelMaker:
                    cmdByteArray[0] = Convert.ToByte('!');  // COMMAND (!)
                    cmdByteArray[1] = 0x20;                      // Space (0x20)
                    cmdByteArray[2] = Convert.ToByte('U');       // U
                    cmdByteArray[3] = Convert.ToByte('1');       // 1
                    cmdByteArray[4] = 0x20;                      // Space (0x20)
                    cmdByteArray[5] = Convert.ToByte('D');  // D
                    cmdByteArray[6] = Convert.ToByte('E');  // E
                    cmdByteArray[7] = Convert.ToByte('L');  // L
                    cmdByteArray[8] = 0x20;                 // Space (0x20)
                    cmdByteArray[9] = Convert.ToByte('*');  // *
                    cmdByteArray[10] = Convert.ToByte('.');  // .
                    cmdByteArray[11] = Convert.ToByte('*');  // *
                    cmdByteArray[12] = 0x0D;                 // CR
                    cmdByteArray[13] = 0x0A;                 // LF
                    length = 14;                    // Command write size
                    replyLength = 136;              // Reply read size
                    break;

                // Power-off and restart use the nine-byte ESC '#' form with length byte 1 and a
                // 136-byte reply.
                case CIPCommand.Set_Printer_Power_Off:
                    cmdByteArray[0] = 0x1B;                      // ESC
                    cmdByteArray[1] = Convert.ToByte('#');       // #
                    cmdByteArray[2] = Convert.ToByte('s');       // s
                    cmdByteArray[3] = Convert.ToByte('e');       // e
                    cmdByteArray[4] = Convert.ToByte('w');       // w
                    cmdByteArray[5] = Convert.ToByte('o');       // o
                    cmdByteArray[6] = Convert.ToByte('o');       // o
                    cmdByteArray[7] = 0x01;                      // COMMAND LENGTH
                    cmdByteArray[8] = Convert.ToByte('b');       // COMMAND CODE
                    length = 9;                     // Command write size
                    replyLength = 136;              // Reply read size
                    break;

                case CIPCommand.Set_SystemRestart:
                    cmdByteArray[0] = 0x1B;                      // ESC
                    cmdByteArray[1] = Convert.ToByte('#');       // #
                    cmdByteArray[2] = Convert.ToByte('s');       // s
                    cmdByteArray[3] = Convert.ToByte('e');       // e
                    cmdByteArray[4] = Convert.ToByte('w');       // w
                    cmdByteArray[5] = Convert.ToByte('o');       // o
                    cmdByteArray[6] = Convert.ToByte('o');       // o
                    cmdByteArray[7] = 0x01;                 // COMMAND LENGTH
                    cmdByteArray[8] = Convert.ToByte('c');  // COMMAND CODE
                    length = 9;                 // Command write size
                    replyLength = 136;          // Reply read size
                    break;

                // Three GS-prefixed ten-byte queries follow. They differ only in bytes 6 and 8.
                case CIPCommand.Get_CPCL_TTFont_List:
                    cmdByteArray[0] = 0x1D;                   // GS
                    cmdByteArray[1] = Convert.ToByte('{');    // {
                    cmdByteArray[2] = Convert.ToByte('W');    // W
                    cmdByteArray[3] = Convert.ToByte(',');                 // ,
                    cmdByteArray[4] = Convert.ToByte('0');                 // 0
                    cmdByteArray[5] = Convert.ToByte(',');                 // ,
                    cmdByteArray[6] = Convert.ToByte('H');                 // H
                    cmdByteArray[7] = Convert.ToByte(',');                 // ,
                    cmdByteArray[8] = Convert.ToByte('F');                 // F
                    cmdByteArray[9] = Convert.ToByte('}');                 // }

                    length = 10;
                    replyLength = 136;  // Reply read size
                    break;

                case CIPCommand.Get_ZPL_Storage_Usage:
                    cmdByteArray[0] = 0x1D;                   // GS
                    cmdByteArray[1] = Convert.ToByte('{');    // {
                    cmdByteArray[2] = Convert.ToByte('W');    // W
                    cmdByteArray[3] = Convert.ToByte(',');                 // ,
                    cmdByteArray[4] = Convert.ToByte('0');                 // 0
                    cmdByteArray[5] = Convert.ToByte(',');                 // ,
                    cmdByteArray[6] = Convert.ToByte('M');                 // M
                    cmdByteArray[7] = Convert.ToByte(',');                 // ,
                    cmdByteArray[8] = Convert.ToByte('F');                 // F
                    cmdByteArray[9] = Convert.ToByte('}');                 // }

                    length = 10;
                    replyLength = 136;  // Reply read size
                    break;

                case CIPCommand.GeT_ZPL_TTFont_List:
                    cmdByteArray[0] = 0x1D;                   // GS
                    cmdByteArray[1] = Convert.ToByte('{');    // {
                    cmdByteArray[2] = Convert.ToByte('W');    // W
                    cmdByteArray[3] = Convert.ToByte(',');                 // ,
                    cmdByteArray[4] = Convert.ToByte('0');                 // 0
                    cmdByteArray[5] = Convert.ToByte(',');                 // ,
                    cmdByteArray[6] = Convert.ToByte('H');                 // H
                    cmdByteArray[7] = Convert.ToByte(',');                 // ,
                    cmdByteArray[8] = Convert.ToByte('Z');                 // Z
                    cmdByteArray[9] = Convert.ToByte('}');                 // }

                    length = 10;
                    replyLength = 136;              // Reply read size
                    break;
                
                // Here emulation decides the whole packet, bytes 0 to 4 included: CPCL uses 18
                // bytes and ZPL 21. Other emulations keep the ESC header in the buffer and leave
                // length unchanged.
                case CIPCommand.Get_File_Content:
                    switch ((Emulation)GetEmulInfo())
                    {
                        case Emulation.CPCL:
                            cmdByteArray[0] = Convert.ToByte('!');  // !
                            cmdByteArray[1] = Convert.ToByte(' ');  // Space (0x20)
                            cmdByteArray[2] = Convert.ToByte('U');  // U
                            cmdByteArray[3] = Convert.ToByte('T');  // T
                            cmdByteArray[4] = Convert.ToByte('I');  // I
                            cmdByteArray[5] = Convert.ToByte('L');  // L
                            cmdByteArray[6] = Convert.ToByte('I');  // I
                            cmdByteArray[7] = Convert.ToByte('T');  // T
                            cmdByteArray[8] = Convert.ToByte('I');  // I
                            cmdByteArray[9] = Convert.ToByte('E');  // E
                            cmdByteArray[10] = Convert.ToByte('S');  // S
                            cmdByteArray[11] = 0x0D;                 // CR
                            cmdByteArray[12] = 0x0A;                 // LF
                            cmdByteArray[13] = Convert.ToByte('T');  // T
                            cmdByteArray[14] = Convert.ToByte('Y');  // Y
                            cmdByteArray[15] = Convert.ToByte('P');  // P
                            cmdByteArray[16] = Convert.ToByte('E');  // E
                            cmdByteArray[17] = Convert.ToByte(' ');  // Space (0x20)

                            length = 18; // Command write size
                            replyLength = 136;              // Reply read size
                            break;
                        case Emulation.MPCL:
                            break;
                        case Emulation.ZPL:
                            cmdByteArray[0] = Convert.ToByte('!');  // !
                            cmdByteArray[1] = Convert.ToByte(' ');  // Space (0x20)
                            cmdByteArray[2] = Convert.ToByte('U');  // U
                            cmdByteArray[3] = Convert.ToByte('1');  // 1
                            cmdByteArray[4] = Convert.ToByte(' ');  // Space (0x20)
                            cmdByteArray[5] = Convert.ToByte('d');  // d
                            cmdByteArray[6] = Convert.ToByte('o');  // o
                            cmdByteArray[7] = Convert.ToByte(' ');  // Space (0x20)
                            cmdByteArray[8] = Convert.ToByte('"');  // "
                            cmdByteArray[9] = Convert.ToByte('f');  // f
                            cmdByteArray[10] = Convert.ToByte('i');  // i
                            cmdByteArray[11] = Convert.ToByte('l');  // l
                            cmdByteArray[12] = Convert.ToByte('e');  // e
                            cmdByteArray[13] = Convert.ToByte('.');  // .
                            cmdByteArray[14] = Convert.ToByte('t');  // t
                            cmdByteArray[15] = Convert.ToByte('y');  // y
                            cmdByteArray[16] = Convert.ToByte('p');  // p
                            cmdByteArray[17] = Convert.ToByte('e');  // e
                            cmdByteArray[18] = Convert.ToByte('"');  // "
                            cmdByteArray[19] = Convert.ToByte(' ');  // Space (0x20)
                            cmdByteArray[20] = Convert.ToByte('"');  // "

                            length = 21; // Command write size
                            replyLength = 136;              // Reply read size
                            break;
                    }
                    break;

                // ESC/POS Logo Input Room
                case CIPCommand.ESCP_Logo_Download:
                    // ESC/POS logo commands: 4 bytes for download, and 2 each for remove and
                    // print.
                    cmdByteArray[0] = 0x1b;                 // ESC
                    cmdByteArray[1] = 0x40;                 // @
                    cmdByteArray[2] = 0x1c;                 // FS
                    cmdByteArray[3] = 0x71;                 // q
                    length = 4;                 // Command write size
                    replyLength = 136;          // Reply read size
                    break;

                case CIPCommand.ESCP_Logo_Remove:
                    cmdByteArray[0] = 0x1c;                 // FS
                    cmdByteArray[1] = 0x65;                 // e
                    length = 2;                 // Command write size
                    replyLength = 136;          // Reply read size
                    break;

                case CIPCommand.ESCP_Logo_Print:
                    cmdByteArray[0] = 0x1c;                 // FS
                    cmdByteArray[1] = 0x70;                 // p
                    length = 2;                 // Command write size
                    replyLength = 136;          // Reply read size
                    break;
                // ESC/POS Logo Input Room

                // Bluetooth Configuration Room
                case CIPCommand.BT_Get_Configuration:
                    // Bluetooth get and set keep the ESC '+' CIP header built above. The set
                    // command announces 0x40 data bytes, which are not written here.
                    cmdByteArray[5] = 0x01;                 // COMMAND LENGTH
                    cmdByteArray[6] = Convert.ToByte('A');  // COMMAND CODE
                    length = 7;                 // Command write size
                    replyLength = 64;           // Reply read size
                    break;
                case CIPCommand.BT_Set_Configuration:
                    cmdByteArray[5] = 0x40;                 // COMMAND LENGTH
                    cmdByteArray[6] = Convert.ToByte('B');  // COMMAND CODE
                    length = 7;                 // Command write size
                    replyLength = 0;            // Reply read size
                    break;

                // Module-level Bluetooth commands use a five-byte form: ESC 'b' 't', a length byte
                // and a code byte.
                case CIPCommand.BT_Get_MAC_Addr:
                    cmdByteArray[0] = 0x1b;                 // ESC
                    cmdByteArray[1] = 0x62;                 // b
                    cmdByteArray[2] = 0x74;                 // t
                    cmdByteArray[3] = 0x01;                 // {COMMAND LENGTH}
                    cmdByteArray[4] = 0x0E;                 // {COMMAND CODE}
                    length = 5;                 // Command write size
                    replyLength = 19;           // Reply read size
                    break;
                case CIPCommand.BT_Get_Discoverable_sts:
                    cmdByteArray[0] = 0x1b;                 // ESC
                    cmdByteArray[1] = 0x62;                 // b
                    cmdByteArray[2] = 0x74;                 // t
                    cmdByteArray[3] = 0x01;                 // {COMMAND LENGTH}
                    cmdByteArray[4] = 0x56;                 // {COMMAND CODE}
                    length = 5;                 // Command write size
                    replyLength = 0;            // Reply read size
                    break;
                case CIPCommand.BT_Get_Device_Name:
                    cmdByteArray[0] = 0x1b;                 // ESC
                    cmdByteArray[1] = 0x62;                 // b
                    cmdByteArray[2] = 0x74;                 // t
                    cmdByteArray[3] = 0x01;                 // {COMMAND LENGTH}
                    cmdByteArray[4] = 0x80;                 // {COMMAND CODE}
                    length = 5;                 // Command write size
                    replyLength = 0;            // Reply read size
                    break;
                case CIPCommand.BT_Get_Numeric_Comparison:
                    cmdByteArray[0] = 0x1b;                 // ESC
                    cmdByteArray[1] = 0x62;                 // b
                    cmdByteArray[2] = 0x74;                 // t
                    cmdByteArray[3] = 0x01;                 // {COMMAND LENGTH}
                    cmdByteArray[4] = 0x99;                 // {COMMAND CODE}
                    length = 5;                 // Command write size
                    replyLength = 3;            // Reply read size
                    break;
                // These Bluetooth cases build nothing past the header, so length and replyLength
                // pass through unchanged.
                case CIPCommand.BT_Set_Auto_Connection:
                    break;
                case CIPCommand.BT_Set_BLE_Enablement:
                    break;
                case CIPCommand.BT_Set_Bypass_Mode:
                    break;
                case CIPCommand.BT_Set_Discoverable_sts:
                    cmdByteArray[0] = 0x1b;                 // ESC
                    cmdByteArray[1] = 0x62;                 // b
                    cmdByteArray[2] = 0x74;                 // t
                    cmdByteArray[3] = 0x01;                 // {COMMAND LENGTH}
                    cmdByteArray[4] = 0x0E;                 // {COMMAND CODE}
                    length = 5;                 // Command write size
                    replyLength = 19;           // Reply read size
                    break;
                case CIPCommand.BT_Set_Device_Name:
                    cmdByteArray[0] = 0x1b;                 // ESC
                    cmdByteArray[1] = 0x62;                 // b
                    cmdByteArray[2] = 0x74;                 // t
                    cmdByteArray[3] = 0x01;                 // {COMMAND LENGTH}
                    cmdByteArray[4] = 0x81;                 // {COMMAND CODE}
                    length = 5;                 // Command write size
                    replyLength = 19;           // Reply read size
                    break;
                case CIPCommand.BT_Set_PIN_Code:
                    break;
                case CIPCommand.BT_Set_Numeric_Comparison:
                    break;
                case CIPCommand.BT_Get_BLE_DeviceName:
                    break;
                case CIPCommand.BT_Set_BLE_DeviceName:
                    break;

                // POS PRINTER
                case CIPCommand.Pos_Printer_Info_GET:
                    // POS printer info uses two code bytes after the length byte, ten bytes in
                    // all, with a 210-byte reply.
                    cmdByteArray[0] = 0x1B;                      // ESC
                    cmdByteArray[1] = Convert.ToByte('#');       // #
                    cmdByteArray[2] = Convert.ToByte('s');       // s
                    cmdByteArray[3] = Convert.ToByte('e');       // e
                    cmdByteArray[4] = Convert.ToByte('w');       // w
                    cmdByteArray[5] = Convert.ToByte('o');       // o
                    cmdByteArray[6] = Convert.ToByte('o');       // o
                    cmdByteArray[7] = 0x02;                      // COMMAND LENGTH
                    cmdByteArray[8] = Convert.ToByte('Q');       // COMMAND CODE
                    cmdByteArray[9] = Convert.ToByte('G');       // COMMAND CODE
                    length = 10;                    // Command write size
                    replyLength = 210;              // Reply read size
                    break;

                case CIPCommand.Pos_Printer_Info_SET:
                    cmdByteArray[0] = 0x1B;                      // ESC
                    cmdByteArray[1] = Convert.ToByte('#');       // #
                    cmdByteArray[2] = Convert.ToByte('s');       // s
                    cmdByteArray[3] = Convert.ToByte('e');       // e
                    cmdByteArray[4] = Convert.ToByte('w');       // w
                    cmdByteArray[5] = Convert.ToByte('o');       // o
                    cmdByteArray[6] = Convert.ToByte('o');       // o
                    cmdByteArray[7] = Convert.ToByte(0xC8);      // COMMAND LENGTH
                    cmdByteArray[8] = Convert.ToByte('Q');       // COMMAND CODE
                    cmdByteArray[9] = Convert.ToByte('S');       // COMMAND CODE
                    length = 10;                    // Command write size
                    replyLength = 210;              // Reply read size
                    break;

                case CIPCommand.Set_Printer_Status:
                    break;
                    // POS PRINTER
            }
        }

        /// <summary>
        /// Lets other code refresh the Bluetooth panel without touching the private field.
        /// </summary>
        public void FillBluetoothWindow()
        {
            ucBTConfig.BT_FillWindow();
        }
        /// <summary>
        /// Always shows the settings panel. When a printer has been identified, it first derives
        /// ConnectivityModule and the WiFi button state from the protocol type and interface type,
        /// then refills the panel from prtConfig.
        /// </summary>
        public void Display_Configuration()
        {      
            ChangeSelectedButtonColor(1);
            if (UserControl_Connectivity.fPrinterIdentied)
            {
                switch ((ProtocolType_MainConfig)ucConfig.PrtConfig_Get_MainProtocolType())
                {
                    // Interface numbering differs by protocol. In this branch, interface 1 gives
                    // module 1 and interface 2 gives module 2; in the legacy branch, 0 gives
                    // module 1 and 1 gives module 2. Two model names always get module 3.
                    case ProtocolType_MainConfig.CIP_Original_Config:
                        if(prtConfig.strModel.Equals("LK-P300") || prtConfig.strModel.Equals("LK-P400")) ConnectivityModule = 3;
                        else if (prtConfig.intInterfaceType == 1)
                        {
                            ConnectivityModule = 1;
                            button_WiFiManager.Enabled = false;
                        }
                        else if(prtConfig.intInterfaceType == 2)
                        {
                            ConnectivityModule = 2;
                        }
                        else
                        {
                            ConnectivityModule = 0;
                            button_WiFiManager.Enabled = false;
                        }
                        
                        break;

                    case ProtocolType_MainConfig.CIP_Legacy_Config:
                    case ProtocolType_MainConfig.NoCIP_Legacy_Config:
                        if (prtConfig.intInterfaceType == 0)         // Bluetooth
                        {
                            ConnectivityModule = 1;
                            button_WiFiManager.Enabled = false;
                        }
                        else if (prtConfig.intInterfaceType == 1)    // Wi-Fi
                        {
                            ConnectivityModule = 2;
                        }
                        else
                        {
                            ConnectivityModule = 0;
                            button_WiFiManager.Enabled = false;
                        }

                        break;


                    // An unknown protocol keeps the previous ConnectivityModule and only sets the
                    // WiFi button from it. This is the one branch in this method that can turn the
                    // button back on.
                    case ProtocolType_MainConfig.None:
                    default:
                        /*
                         *  Print Test Print Mode
                         */
                        if (ConnectivityModule == 1)
                        {
                            button_WiFiManager.Enabled = false;
                        }
                        else
                        {
                            button_WiFiManager.Enabled = true;
                        }
                        break;
                }

                // Over a network connection, the WiFi manager is disabled except for the two model
                // names, which get their own check below.
                if (UserControl_Connectivity.prtConn.ConnectivityMethod == Convert.ToInt16(prtConnectivity.WLAN) && (prtConfig.strModel != "LK-P400") && (prtConfig.strModel != "LK-P300"))
                {
                    button_WiFiManager.Enabled = false;
                }

                if (prtConfig.strModel.Equals("LK-P400") || prtConfig.strModel.Equals("LK-P300"))
                {
                    if (prtConfig.intInterfaceType == 0 || prtConfig.intInterfaceType == 1)
                    {
                        button_WiFiManager.Enabled = false;
                    }
                }

                // Refill order: speed list first, then the main and Bluetooth fields, with
                // Initialize_ItemChangedFlags last, after every field is filled.
                ucConfig.set_combo_SpeedList();
                ucConfig.FillConfigurationWindow(prtConfig, true);
                ucConfig.BT_FillWindow(prtConfig, true);
                ucConfig.Initialize_ItemChangedFlags();
            }
            ControlVisible(ucConfig);
        }

        /// <summary>
        /// Queries the USB list up to twice and returns true for a result of 2 or 3, the same
        /// values WndProc treats as the printer being present.
        /// </summary>
        public bool ConnectCheckUSB()
        {
            // 2020.11.5 Modify to identify three(3) devices
            if (UsbDeviceChange.GetUSBDevices(0) == 2 || UsbDeviceChange.GetUSBDevices(0) == 3)        // CustomVID and PID device is connected
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Resets every menu button to black, then highlights one by ID. IDs 1 to 11 match the
        /// click handlers; any other ID leaves all buttons black. The developer tool buttons are
        /// outside this set.
        /// </summary>
        private void ChangeSelectedButtonColor(int buttonID)
        {
            button_PrinterSettings.ForeColor = System.Drawing.Color.Black;
            button_WiFiManager.ForeColor = System.Drawing.Color.Black;
            button_FontWizard.ForeColor = System.Drawing.Color.Black;
            button_PrintingService.ForeColor = System.Drawing.Color.Black;
            button_DocumentManager.ForeColor = System.Drawing.Color.Black;
            button_FirmwareUpgrader.ForeColor = System.Drawing.Color.Black;
            button_MainRefort.ForeColor = System.Drawing.Color.Black;
            button_Fleet_Management.ForeColor = System.Drawing.Color.Black;
            button_DeveloperMode.ForeColor = System.Drawing.Color.Black;

            button_Ethernet.ForeColor = System.Drawing.Color.Black;
            button_PosPrinterSettings.ForeColor = System.Drawing.Color.Black;

            switch (buttonID)
            {

                case 1: button_PrinterSettings.ForeColor = System.Drawing.Color.RoyalBlue; break;
                case 2: button_WiFiManager.ForeColor = System.Drawing.Color.RoyalBlue; break;
                case 3: button_FontWizard.ForeColor = System.Drawing.Color.RoyalBlue; break;
                case 4: button_PrintingService.ForeColor = System.Drawing.Color.RoyalBlue; break;
                case 5: button_DocumentManager.ForeColor = System.Drawing.Color.RoyalBlue; break;
                case 6: button_FirmwareUpgrader.ForeColor = System.Drawing.Color.RoyalBlue; break;
                case 7: button_MainRefort.ForeColor = System.Drawing.Color.RoyalBlue; break;
                case 8: button_Fleet_Management.ForeColor = System.Drawing.Color.RoyalBlue; break;
                case 9: button_DeveloperMode.ForeColor = System.Drawing.Color.RoyalBlue; break;
                case 10: button_Ethernet.ForeColor = System.Drawing.Color.RoyalBlue; break;
                case 11: button_PosPrinterSettings.ForeColor = System.Drawing.Color.RoyalBlue; break;
            }
        }

        private void button_Connectivity_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Hides every PanelMain child except the target, which is brought to front, sized to the
        /// panel and shown. BringToFront moves the target to index 0 and shifts the earlier
        /// controls up, so the next index still lands on the control after it. For [A,B,C,T,D], T
        /// at index 3 moves to 0, and index 4 is still D. A target that is not a PanelMain child is
        /// never shown.
        /// </summary>
        private void ControlVisible(UserControl usercontrol)
        {
            for ( int i = 0; i < PanelMain.Controls.Count; i++)
            {
                if (usercontrol != PanelMain.Controls[i])
                {
                    // This includes the layout panel of the developer tool buttons, so any panel
                    // switch hides them.
                    PanelMain.Controls[i].Visible = false;
                }
                else
                {
                    usercontrol.BringToFront();
                    usercontrol.Size = PanelMain.Size;
                    usercontrol.Visible = true;
                }
            }
        }

        /// <summary>
        /// Used on connection loss to empty the main area. The connection panel lives in the
        /// sliding panel and is not affected.
        /// </summary>
        private void ControlHide()
        {
            for (int i = 0; i < PanelMain.Controls.Count; i++)
            {
                PanelMain.Controls[i].Visible = false;
            }
        }

        /// <summary>
        /// Shows the settings panel. It is refilled from prtConfig only when a printer has been
        /// identified; otherwise it keeps what it last showed.
        /// </summary>
        private void buttonConfiguration_Click(object sender, EventArgs e)
        {
            if (Is_CursorWaiting() == true) return;

            ChangeSelectedButtonColor(1);
            if (UserControl_Connectivity.fPrinterIdentied == true)
            {
                // For models whose name contains the tested substring and that have module 2, the
                // interface type in the shared config is forced to 1 before filling. Later readers
                // of prtConfig see the changed value.
                if (prtConfig.strModel.Contains("P43") && ConnectivityModule == 2)
                {
                    prtConfig.intInterfaceType = 1;
                }

                ucConfig.FillConfigurationWindow(prtConfig, true);
                ucConfig.BT_FillWindow(prtConfig, true);      // Bluetooth Configuration
                ucConfig.Initialize_ItemChangedFlags();
            }
            ControlVisible(ucConfig); 
        }
        /// <summary>
        /// Reinitialises the wireless panel on every visit.
        /// </summary>
        private void buttonWlanManager_Click(object sender, EventArgs e)
        {
            if (Is_CursorWaiting() == true) return;

            ChangeSelectedButtonColor(2);
            ucWlanConfig.InitWlanWindow();
            ControlVisible(ucWlanConfig);
        }

        private void buttonFontWizard_Click(object sender, EventArgs e)
        {
            if (Is_CursorWaiting() == true) return;

            ChangeSelectedButtonColor(3);

            // With no open connection and no earlier authentication, a modal login dialog comes
            // first. The font panel then opens whatever the dialog returned, and is told the
            // connection status.
            if ((PrtConnectionStatus == 0) && (UserAuthentication == false))
            {
                Form_login passwordForm = new Form_login();
                passwordForm.StartPosition = FormStartPosition.CenterParent;
                passwordForm.ShowDialog();
            }

            ControlVisible(ucFontMgr);
            ucFontMgr.InitiateDisplay(PrtConnectionStatus);
        }

        /// <summary>
        /// Resets the data capture panel's controls on every visit before showing it.
        /// </summary>
        private void buttonPrintingService_Click(object sender, EventArgs e)
        {
            if (Is_CursorWaiting() == true) return;

            ChangeSelectedButtonColor(4);
            ucDataCaptureMgr.ucDataCapture_InitControl();
            ControlVisible(ucDataCaptureMgr);
        }

        private void buttonDocumentManager_Click(object sender, EventArgs e)
        {
            if (Is_CursorWaiting() == true) return;

            ChangeSelectedButtonColor(5);

            // ESC/POS emulation gets its own document panel; every other emulation uses the
            // general document manager.
            if(GetEmulInfo() == (int)Emulation.ESCPOS)
            {
                ucESCPDocuCon.ESCPDocuCon_InitiateDisplay();
                ControlVisible(ucESCPDocuCon);
            }
            else
            {
                ucDocManager.DocumentManager_InitiateDisplay();
                ControlVisible(ucDocManager);
            }
        }

        /// <summary>
        /// Collapses the sliding connection panel first if it is open, leaving the main area to the
        /// firmware panel.
        /// </summary>
        private void BtnFWUpgrader_Click(object sender, EventArgs e)
        {
            if (Is_CursorWaiting() == true) return;

            if (checkBox_slidingmenu.Checked == false)
            {
                checkBox_slidingmenu.Checked = true;
                timer_sliding.Start();
            }

            ChangeSelectedButtonColor(6);
            ucFWUpgrade.FWUpgrade_InitiateDisplay();                
            ControlVisible(ucFWUpgrade);
        }

        /// <summary>
        /// The save panel is shown before its configuration is reset and its main window
        /// initialised.
        /// </summary>
        private void button_MainRefort_Click(object sender, EventArgs e)
        {
            if (Is_CursorWaiting() == true) return;

            ChangeSelectedButtonColor(7);
            ControlVisible(ucDocSave);

            Read_con_Reset();
            ucDocSave.initMainWindow();
        }

        /// <summary>
        /// Called by the connection panel. Unlike the menu click, it does not call InitWlanWindow.
        /// </summary>
        private void jump2WlanConfig()
        {
            ChangeSelectedButtonColor(2);
            ControlVisible(ucWlanConfig);
        }
        /// <summary>
        /// Refills the Bluetooth panel and shows it without changing the menu highlight.
        /// </summary>
        private void jump2BTConfig()
        {
            ucBTConfig.BT_FillWindow();
            ControlVisible(ucBTConfig); 
        }
        private void return2ConnectivityConfig()
        {
            ControlVisible(ucConnectivity);
        }

        /// <summary>
        /// Called by the wireless and Bluetooth panels to return. It refills the settings panel
        /// from the shared config and highlights the settings button.
        /// </summary>
        private void return2PrtConfig()
        {
            ucConfig.FillConfigurationWindow(prtConfig, true);
            ucConfig.BT_FillWindow(prtConfig, true);      // Bluetooth Configuration
            ChangeSelectedButtonColor(1);
            ControlVisible(ucConfig);
        }

        /// <summary>
        /// Base directory of the current application domain.
        /// </summary>
        public static string Root
        {
            get { return AppDomain.CurrentDomain.BaseDirectory; }
        }

        /// <summary>
        /// Rereads and redisplays the configuration, then refreshes the status line (the reread
        /// writes its own text there). On failure, the panel keeps its old values.
        /// </summary>
        private void button_StsRefresh_Click(object sender, EventArgs e)
        {
            if (ucConfig.goGetPrinterConfiguration() == true)
            {
                ucConfig.FillConfigurationWindow(prtConfig, true);
                ucConfig.BT_FillWindow(prtConfig, true);      // Bluetooth Configuration
                ucConfig.Initialize_ItemChangedFlags();
            }
            // GetPrinterStatus opens and closes the port itself, so it runs whether or not the
            // configuration read succeeded.
            GetPrinterStatus();
        }

        /// <summary>
        /// Device arrivals and removals are only examined and re-posted as a custom message. The
        /// real presence check runs when that custom message comes back through this method.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case WM_DEVICECHANGE:
                    bool handled = false;
                    ProcessWindowsMessage(m.Msg, m.WParam, m.LParam, ref handled);
                    break;
                case ClassUSBDeviceChange.CUST_MSG_DEVICECHANGE:
                    // Check UsbMonitoring Method (Wired:USB: vs Wireless: Network)
                    if (UserControl_Connectivity.prtConn.ConnectivityMethod != Convert.ToInt16(prtConnectivity.USB))
                    {
                        // Returning here also skips base.WndProc for the custom message.
                        return;
                    }

                    // If Custom Device is connected
                    if (UsbDeviceChange.GetUSBDevices(PrinterIdentificationMethod.CustomVidPid) == 2 ||
                        UsbDeviceChange.GetUSBDevices(PrinterIdentificationMethod.CustomVidPid) == 3)
                    {
                        // Printer back: hide the warning and reset the wireless and fleet panels.
                        // Menu buttons are not turned on here; that waits for PrinterIdentified.
                        frmWaring.Hide();
                        bFrmWindow_Open = false;
                        ucWlanConfig.Reset_WlanSet();
                        ucSoti.FleetManage_Reset();
                    }
                    else
                    {
                        // Printer gone: show the warning, disable printer-dependent buttons, mark
                        // the port closed, empty the main area and reopen the sliding connection
                        // panel.
                        frmWaring.SetMessage("ConnectionLost");
                        bFrmWindow_Open = true;

                        button_PrinterSettings.Enabled = false;
                        button_WiFiManager.Enabled = false;
                        button_StsRefresh.Enabled = false;
                        button_DocumentManager.Enabled = false;
                        button_FirmwareUpgrader.Enabled = true;         // Upgrade can be available regardless of the printer connection status.
                        
                        button_FontWizard.Enabled = false;
                        button_PrintingService.Enabled = false;
                        button_MainRefort.Enabled = false;
                        button_Fleet_Management.Enabled = false;
                        button_PosPrinterSettings.Enabled = false;

						PrtConnectionStatus = 0;        // 0=Port Closed, 1: Port Opened

                        ControlHide();
                        if (checkBox_slidingmenu.Checked == true)
                        {
                            checkBox_slidingmenu.Checked = false;
                            checkBox_slidingmenu_CheckedChanged(null, null);
                        }
                    }
                    break;
                default:
                    break;
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// LParam points to a DEV_BROADCAST_HDR, and the int at offset 4 is its device type, so
        /// only device-interface events pass. Arrival and remove-complete post the custom message
        /// back to this window; query-remove is only marked handled.
        /// </summary>
        public void ProcessWindowsMessage(int Msg, IntPtr WParam, IntPtr LParam, ref bool handled)
        {
            if (Msg == WM_DEVICECHANGE)
            {
                switch (WParam.ToInt32())
                {
                    case 0x8000:        // DBT_DEVICEARRIVAL
                        if (Marshal.ReadInt32(LParam, 4) == (int)DBT.DBT_DEVTYP_DEVICEINTERFACE)
                        {
                            handled = true;
                            ClassWin32.PostMessage(this.Handle, ClassUSBDeviceChange.CUST_MSG_DEVICECHANGE, 0, IntPtr.Zero);
                        }
                        break;
                    case 0x8001:        // DBT_DEVICEQUERYREMOVE
                        if (Marshal.ReadInt32(LParam, 4) == (int)DBT.DBT_DEVTYP_DEVICEINTERFACE)
                        {
                            handled = true;
                        }
                        break;
                    case 0x8004:        // DBT_DEVICEREMOVECOMPLETE
                        // On remove-complete, handled is set before the type test, so it is true
                        // for every device type.
                        handled = true;
                        if (Marshal.ReadInt32(LParam, 4) == (int)DBT.DBT_DEVTYP_DEVICEINTERFACE)
                        {
                            ClassWin32.PostMessage(this.Handle, ClassUSBDeviceChange.CUST_MSG_DEVICECHANGE, 0, IntPtr.Zero);
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Called by the connection panel. The flag stops repeated calls from hiding the warning
        /// more than once.
        /// </summary>
        public void HideWarningWindow()
        {
            if (bFrmWindow_Open == true)
            {
                frmWaring.Hide();
                bFrmWindow_Open = false;
            }
        }

        /// <summary>
        /// Releases the USB watcher once and clears the field, so a second close does nothing.
        /// </summary>
        private void WingUtility_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (UsbDeviceChange != null)
            {
                UsbDeviceChange.Dispose();
            }
            UsbDeviceChange = null;
        }
#region SlidingMenu

        /// <summary>
        /// Each tick moves the sliding panel 65 pixels and changes its height by 65 in step.
        /// Checked shrinks it while moving it down; unchecked grows it while moving it up. From
        /// 449, seven checked ticks give 384, 319, 254, 189, 124, 59 and -6, then stop. Seven
        /// unchecked ticks from -6 return to exactly 449.
        /// </summary>
        public void timer_sliding_Tick(object sender, EventArgs e)
        {
            int xAxis = panel_slidingmenu.Location.X;
            int yAxis = panel_slidingmenu.Location.Y;

            int increament = 65;

            if (checkBox_slidingmenu.Checked)
            { 
                this._posSliding = this._posSliding - increament;
                yAxis = yAxis + increament;
                // The stop tests use <= and >= because 449 is not a multiple of 65, so the height
                // steps past zero rather than landing on it.
                if (this._posSliding <= 0)
                {
                    timer_sliding.Stop();
                }
            }
            else
            {
                this._posSliding = this._posSliding + increament;
                yAxis = yAxis - increament;
                
                if (this._posSliding >= slidingMaxHeight)
                {
                    timer_sliding.Stop();
                }
            }
            panel_slidingmenu.Location = new System.Drawing.Point(xAxis, yAxis);
            panel_slidingmenu.Height = this._posSliding;
        }

        /// <summary>
        /// Starts the slide for the new state and sets the arrow glyph. When collapsing, it also
        /// shows which transport is in use. While the wait cursor is held it returns at once, so
        /// the box changes but no slide runs.
        /// </summary>
        public void checkBox_slidingmenu_CheckedChanged(Object sender, EventArgs e)
        {
            if (Is_CursorWaiting() == true) return;

            if (checkBox_slidingmenu.Checked)
            {
                checkBox_slidingmenu.Text = "△";
                
                if(UserControl_Connectivity.prtConn.ConnectivityMethod == Convert.ToInt16(prtConnectivity.SERIAL))
                {
                    label_interface.Text = "COM / Bluetooth";
                }
                else if(UserControl_Connectivity.prtConn.ConnectivityMethod == Convert.ToInt16(prtConnectivity.WLAN))
                {
                    label_interface.Text = "Network";
                }
                else
                {
                    label_interface.Text = "USB";
                }
                
            }
            else
            {
                checkBox_slidingmenu.Text = "▽";
            }
            timer_sliding.Start();
        }
#endregion

        /// <summary>
        /// GetCommand_String casts this value to Emulation to pick emulation-specific packets.
        /// </summary>
        public int GetEmulInfo()
        {
            return prtConfig.Emul; // 현재 프린터의 PDL 정보를 반환
        }

        /// <summary>
        /// Rebuilds the menu column from row 1 down. The POS settings button goes second only when
        /// POS mode is on. Fleet management goes back to its own row 10, keeping the visibility
        /// `PrinterIdentified` gave it.
        /// </summary>
        public void ShowPosMenu(bool EnablePosPrinter)
        {
            List<Control> menuControls = new List<Control>
            {
                this.button_PrinterSettings
            };
            if (EnablePosPrinter)
            {
                menuControls.Add(this.button_PosPrinterSettings);
                this.button_Ethernet.Visible = true;
            }
            else
            {
                this.button_Ethernet.Visible = false;
            }
            menuControls.Add(this.button_WiFiManager);
            menuControls.Add(this.button_FontWizard);
            menuControls.Add(this.button_PrintingService);
            menuControls.Add(this.button_DocumentManager);
            menuControls.Add(this.button_FirmwareUpgrader);
            menuControls.Add(this.button_MainRefort);
            this.tableLayoutPanel2.SuspendLayout();
            // Clearing removes every button, fleet management included, before the list goes back
            // in from row 1. With POS on, eight buttons fill rows 1 to 8; without it, seven fill
            // rows 1 to 7. Row 0 stays empty, as in the initial layout.
            this.tableLayoutPanel2.Controls.Clear();
            for (int i = 0; i < menuControls.Count; i++)
            {
                this.tableLayoutPanel2.Controls.Add(menuControls[i], 0, i + 1);
                // Every listed button is made visible, which is how the POS settings button hidden
                // in Load appears.
                menuControls[i].Visible = true;
            }
            this.tableLayoutPanel2.Controls.Add(this.button_Fleet_Management, 0, 10);
            this.tableLayoutPanel2.ResumeLayout();
        }

        public void SetTCPinfo(string sHostIp, int nHostPort)
        {
            classTCPClient.SetHostInfo(sHostIp, nHostPort);
        }

        /// <summary>
        /// Maps the connection panel's list indexes to serial settings; for example, baud index 3
        /// gives 9600. Out-of-range indexes fall to the default case: 115200 baud, 7 data bits, no
        /// parity, one stop bit, and DTR and RTS on. The port name is set last.
        /// </summary>
        public void SetSerialnfo(string ComportName, int nBaudRate, int nDataBit, int nParity, int nStopBit, int nFlowControl)
        {
            switch (nBaudRate)
            {
                case 0: classSerial.SetBaudRate(1200); break;
                case 1: classSerial.SetBaudRate(2400); break;
                case 2: classSerial.SetBaudRate(4800); break;
                case 3: classSerial.SetBaudRate(9600); break;
                case 4: classSerial.SetBaudRate(19200); break;
                case 5: classSerial.SetBaudRate(38400); break;
                case 6: classSerial.SetBaudRate(57600); break;
                case 7: default: classSerial.SetBaudRate(115200); break;
            }

            switch (nDataBit)
            {
                case 0: default: classSerial.SetDataSize(7); break;
                case 1: classSerial.SetDataSize(8); break;
            }

            switch (nParity)
            {
                case 0: default: classSerial.SetParity(System.IO.Ports.Parity.None); break;
                case 1: classSerial.SetParity(System.IO.Ports.Parity.Odd); break;
                case 2: classSerial.SetParity(System.IO.Ports.Parity.Even); break;
            }

            switch (nStopBit)
            {
                case 0: default: classSerial.SetStopBits(System.IO.Ports.StopBits.One); break;
                case 1: classSerial.SetStopBits(System.IO.Ports.StopBits.Two); break;
            }

            switch (nFlowControl)
            {
                // Index 0 turns DTR and RTS on with XON/XOFF off. Index 1 turns both lines off and
                // uses XON/XOFF.
                case 0:
                default:
                    classSerial.SetDtrEnabled(true);
                    classSerial.SetRtsEnabled(true);
                    classSerial.SetXOnOff(false);
                    break;

                case 1:
                    classSerial.SetDtrEnabled(false);
                    classSerial.SetRtsEnabled(false);
                    classSerial.SetXOnOff(true);
                    break;
            }

            classSerial.SetComPort(ComportName);
        }

        /// <summary>
        /// Only the firmware download reason has an effect. The menu column and the bottom bar are
        /// disabled, and writes stop touching the wait cursor until ReleaseUserInterface runs.
        /// </summary>
        public void FreezeUserInterface(int Reason)
        {
            if(Reason == Convert.ToInt16(DeviceFreezeReason.FRZ_FW_DOWNLOAD))
            {
                tableLayoutPanel2.Enabled = false;
                tableLayoutPanel4.Enabled = false;
                PrtInEmergencyStatus = true;
            }
        }

        public void ReleaseUserInterface()
        {
            // Does nothing unless a freeze is active, so extra calls change nothing.
            if (PrtInEmergencyStatus == true)
            {
                tableLayoutPanel2.Enabled = true;
                tableLayoutPanel4.Enabled = true;
                PrtInEmergencyStatus = false;
            }
        }

        /// <summary>
        /// Collects readLength bytes into baDestination through repeated safe reads, asking for at
        /// most 64 bytes per pass, each after a 100 ms pause. For readLength 150 with full reads,
        /// the passes ask for 64, 64 and 22.
        /// </summary>
        public bool CAL_PortRead_Block(ref byte[] baDestination, int readLength)
        {
            bool fRes = true;
            uint nRetryCnt = 0;
            int nReadCnt = 0;
            int max_cbuffer = 64;
            byte[] cBuffer = new byte[1024];
            uint SingleBlock_Length = 0;
            int ReceivedBytes = 0;

            nRetryCnt = 0;
            nReadCnt = 0;
            Show_WaitCousor(true);
            do
            {
                if ((readLength - nReadCnt) >= max_cbuffer)
                    SingleBlock_Length = (uint)max_cbuffer;
                else
                    SingleBlock_Length = ((uint)readLength - (uint)nReadCnt);

                Array.Clear(cBuffer, 0, cBuffer.Length);

                System.Threading.Thread.Sleep(100);
                fRes = CAL_PortReadSafe(ref cBuffer, SingleBlock_Length, ref ReceivedBytes);
                // A successful pass resets the retry count. After failed passes, the
                // post-increment test lets the count run from 0 to 100, so up to 102 passes in a
                // row can fail before the loop gives up.
                if (fRes == true)
                {
                    Buffer.BlockCopy(cBuffer, 0, baDestination, nReadCnt, ReceivedBytes);
                    nReadCnt += ReceivedBytes;
                    nRetryCnt = 0;
                    if (nReadCnt == readLength)
                    {
                        break;
                    }
                }
            } while (nRetryCnt++ <= 100);
            Show_WaitCousor(false);
            // Returns the result of the last read, so a timeout after partial data returns false
            // while the earlier bytes stay in baDestination.
            return fRes;
        }

        /*
	     *	Status Command by CIP (Emergency Control Code)
	     */
        public bool CheckPrinter()
        {
            // Sends a three-byte status code and waits for a one-byte reply. The whole 10-byte
            // array is written, so seven zero bytes follow the code.
            bool fRes;
            int retryCount;
            byte[] statusByte = new byte[10];
            byte[] cmdByte = new byte[10];

            fRes = CAL_PortOpen();

            if (fRes == true)
            {
                Array.Clear(statusByte, 0, statusByte.Length);
                Array.Clear(cmdByte, 0, cmdByte.Length);

                cmdByte[0] = 0x1C;
                cmdByte[1] = 0x45;
                cmdByte[2] = 0x43;
                CAL_PortWrite(cmdByte);


                retryCount = 0;
                // Tries up to 12 reads, pausing 100 ms after each, and stops at the first success.
                do
                {
                    fRes = CAL_PortRead(ref statusByte, 1);
                    System.Threading.Thread.Sleep(100);
                } while (retryCount++ <= 10 && fRes != true);

                // A failed reply shows one message and a failed open shows another; both return
                // false.
                if (fRes != true)
                {
                    ShowLocalizedMessage("ConnectionFail", null, MessageBoxButtons.OK, MessageBoxIcon.None);
                }

                // Closed only after a successful open.
                CAL_PortClose();
            }
            else
            {
                ShowLocalizedMessage("CheckStatus", null, MessageBoxButtons.OK, MessageBoxIcon.None);
            }
            return fRes;
        }

        /// <summary>
        /// Reads wireless info only inside the wireless panel's maintenance mode, then leaves that
        /// mode. Returns false without reading if maintenance mode cannot be entered.
        /// </summary>
        private bool Get_WlanInfo()
        {
            bool fRes = false;

            if (ucWlanConfig.Wlan_EnableMaintenanceMode() == true)
            {
                ucWlanConfig.Wlan_GetInfo();
                ucWlanConfig.Wlan_DisableMaintenanceMode();

                fRes = true;
            }
            else
            {
                fRes = false;
            }

            return fRes;
        }

        private void Read_con_Reset()
        {
            ucDocSave.Read_Config_Reset();
        }

        /// <summary>
        /// Fetches and parses the fleet information before the panel is shown.
        /// </summary>
        private void button_Fleet_Management_Click(object sender, EventArgs e)
        {
            if (Is_CursorWaiting() == true) return;

            ucSoti.Get_Soti_Information();          // 2020.10.26 Modify
            ucSoti.goGet_parsingData();
            ChangeSelectedButtonColor(8);
            ControlVisible(ucSoti);
        }

        /// <summary>
        /// Collapses the sliding panel as the firmware click does, then reinitialises and shows the
        /// Ethernet panel.
        /// </summary>
        private void button_Ethernet_Click(object sender, EventArgs e)
        {
            if (Is_CursorWaiting() == true) return;

            if (checkBox_slidingmenu.Checked == false)
            {
                checkBox_slidingmenu.Checked = true;
                timer_sliding.Start();
            }

            ChangeSelectedButtonColor(10);
            ucEthernet.InitWlanWindow();
            ControlVisible(ucEthernet);
        }

        /// <summary>
        /// Reads the POS configuration before showing the panel; the panel opens whatever that read
        /// returned.
        /// </summary>
        private void button_PosPrinterSettings_Click(object sender, EventArgs e)
        {
            if (Is_CursorWaiting() == true) return;

            if (checkBox_slidingmenu.Checked == false)
            {
                checkBox_slidingmenu.Checked = true;
                timer_sliding.Start();
            }

            ChangeSelectedButtonColor(11);

            ucPosSettings.goGetPrinterConfiguration();
            
            ControlVisible(ucPosSettings);
        }

        /// <summary>
        /// Shows the developer tool buttons over the main area. They sit in a PanelMain child, so
        /// the next ControlVisible call hides them again.
        /// </summary>
        private void button_DeveloperMode_Click(object sender, EventArgs e)
        {
            if (Is_CursorWaiting() == true) return;

            if (checkBox_slidingmenu.Checked == false)
            {
                checkBox_slidingmenu.Checked = true;
                timer_sliding.Start();
            }

            ChangeSelectedButtonColor(9);
            tableLayoutPanel5.Visible = true;
            tableLayoutPanel5.BringToFront();
        }

        /// <summary>
        /// Switching to a developer tool hides the developer buttons themselves, through
        /// ControlVisible.
        /// </summary>
        private void button_HeaderFW_Click(object sender, EventArgs e)
        {
            if (Is_CursorWaiting() == true) return;

            ControlVisible(ucHeaderFW);
        }

        private void button_FontMerge_Click(object sender, EventArgs e)
        {
            if (Is_CursorWaiting() == true) return;

            ControlVisible(ucFontMerge);
        }

        /// <summary>
        /// Hover highlight for the developer buttons, kept apart from ChangeSelectedButtonColor.
        /// </summary>
        private void button_FontMerge_MouseEnter(object sender, EventArgs e)
        {
            button_FontMerge.ForeColor = System.Drawing.Color.RoyalBlue;
        }

        private void button_FontMerge_MouseLeave(object sender, EventArgs e)
        {
            button_FontMerge.ForeColor = System.Drawing.Color.Black;
        }

        private void button_HeaderFW_MouseEnter(object sender, EventArgs e)
        {
            button_HeaderFW.ForeColor = System.Drawing.Color.RoyalBlue;
        }

        private void button_HeaderFW_MouseLeave(object sender, EventArgs e)
        {
            button_HeaderFW.ForeColor = System.Drawing.Color.Black;
        }
    }
}
