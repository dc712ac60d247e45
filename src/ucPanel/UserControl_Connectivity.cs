/*
 * Lets the user choose how to reach a printer (USB, network over IPv4 or IPv6, or serial), edit
 * those settings and connect. Every edit flows through a change handler into the static prtConn
 * object. The constructor restores prtConn from a file under WingUtility.Root, and a successful
 * connect saves it back. Connecting passes the chosen transport to the host through events, opens
 * the port, checks the printer with a random challenge-response, reads its configuration and then
 * updates other panels. A separate path writes the serial parameters straight to the printer over
 * a ClassUsb connection, in a format chosen by the printer's reported emulation.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using QualeRia.Utils;
using System.Management;
using System.Threading;

namespace QualeRia.ucPanel
{
    /// <summary>
    /// All instances share prtConn and fPrinterIdentied through static fields, and each constructor
    /// overwrites UserControl_Connectivityform, so other code reaches the most recently built
    /// instance.
    /// </summary>
    public class UserControl_Connectivity : System.Windows.Forms.UserControl
    {
        private QualeRia.Utils.ClassINI classIni;

        //Memeber variable Delcare
        ClassUsb ClassUsb = new ClassUsb();
        public static UserControl_Connectivity UserControl_Connectivityform;
        private IContainer components;
        private Button button_Connect;
        private ComboBox comboBox_BaudRate;
        private ComboBox comboBox_Parity;
        private ComboBox comboBox_StopBits;
        private ComboBox comboBox_FlowControl;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private GroupBox groupBox_Serialsettings;
        private Label label8;
        private ComboBox comboBox_ComPort;
        private SaveFileDialog saveFileDialog1;
        private OpenFileDialog openFileDialog1;
        public ComboBox comboBox_ConnectivityMethod;
        private ComboBox comboBox_DataBit;
        /// <summary>
        /// WingUtility.Root is joined to the file name by plain concatenation, so it must already
        /// end with a path separator.
        /// </summary>
        string _path = WingUtility.Root;                                                // Default path location to store configuration information
        string _strFileName = "defaultConnectivity.inf";

        public static bool fPrinterIdentied = false;
        /// <summary>
        /// Holds the live connection settings: the UI change handlers write here, SaveConnMethod
        /// persists it, and the constructor replaces it only when the saved file carries the
        /// signature.
        /// </summary>
        public static Connectivity prtConn = new Connectivity();

        /// <summary>
        /// Most of these events are raised without a null check, so the host has to subscribe to
        /// them before the related buttons or combos are used; button_Connect_Click steers by their
        /// return values.
        /// </summary>
        public event delDIsplayPrinterName eDisplayPrtName;
        public event delDisplayPrinterStatus eDisplayPrtStatus;
        public event delPortOpen ePortOpen;
        public event delPortClose ePortClose;
        public event delPortWrite ePortWrite;
        public event delPortRead ePortRead;
        public event delGetPrtStatus eGetPrtStatus;
        public event delGetCommandString eGetCmdString;
        public event delJump2WlanConfig eJump2WlanConfig;
        public event delJump2BTConfig eJump2BTConfig;
        public event delNotifyPrtIdentified ePrinterIdentified;
        public event delGetPrtConfiguration eGetPrtConfig;
        public event delJump2Configuration eJump2Configuration;
        public event delConnectCheckUSB eConnectCheckUSB;
        public event delSetTCPinfo elSetTCPinfo;
        public event delSetSerialnfo elSetSerialnfo;
        public event delReleaseUserInterface eReleaseUserInterface;
        public event delHideWarningWindow eHideWarningWindow;
        public event del_Is_CursorWaiting eIsCursorWaiting;
        public event delReadConReset eReadConReset;
        public event delShowPosMenu eShowPosMenu;                        
        TabControl tabControl1;
        TabPage tabPage1;
        IPAddressControlLib.IPAddressControl ipCtl_IPAddr;
        private Label label2;
        private Label label1;
        private TextBox textBox_TCPPort;
        TabPage tabPage2;
        private Label label12;
        private Label label11;
        private TextBox textBox_IPv6Port;
        public byte[] baBTMac = new byte[6];
        private TextBox textBox_IPv6;
        Button button_SerialSave;
        Button buttonWlanConfig;
        Button button_BTConfig;
        #region Constructor

        public UserControl_Connectivity()
        {
            // Controls must exist before transLanguage walks them and before the saved settings
            // are pushed into them.
            InitializeComponent();

            transLanguage();

            Connectivity rdConnection = new Connectivity();

            // Reads into a fresh object rather than prtConn, so prtConn is replaced only once the
            // signature check below accepts what was read.
            ReadConnMethod(ref rdConnection);

            UserControl_Connectivityform = this;

            //Scan all of the usable port and put them in ComboBox
            string[] COMlist = SerialPort.GetPortNames();
            // The port list is filled before the saved port name is applied, because a
            // DropDownList combo can only show a name that is already among its items.
            foreach (string portName in COMlist)
            {
                comboBox_ComPort.Items.Add(portName);
            }


            // 10000 is the value SaveConnMethod writes into intSig, so only a file it produced
            // restores the saved address, port and serial indexes.
            if (rdConnection.intSig == 10000)
            {
                prtConn = rdConnection;
                ipCtl_IPAddr.SetAddressString(prtConn.strIPAddress);
                textBox_IPv6.Text = prtConn.strIPv6Address;
                textBox_TCPPort.Text = Convert.ToString(prtConn.intTCPPort);
                textBox_IPv6Port.Text = Convert.ToString(prtConn.intTCPPort);
                comboBox_ComPort.Text = prtConn.intComPortNum;
                // Serial settings are stored as combo indexes, so these lines depend on the item
                // order set in InitializeComponent. Assigning them raises the change handlers,
                // which write the same values back into prtConn.
                comboBox_BaudRate.SelectedIndex = prtConn.intBaudRate;
                comboBox_DataBit.SelectedIndex = prtConn.intDataBits;
                comboBox_Parity.SelectedIndex = prtConn.intParity;
                comboBox_StopBits.SelectedIndex = prtConn.intStopBits;
                comboBox_FlowControl.SelectedIndex = prtConn.intFlowControl;                                
                // Index 0 raises the method handler, which hides the network tabs and the serial
                // group; the stored method is set to USB to match.
                comboBox_ConnectivityMethod.SelectedIndex = 0;
                prtConn.ConnectivityMethod = Convert.ToInt16(prtConnectivity.USB);

                switch((prtConnectivity)(prtConn.ConnectivityMethod))
                {
                    case prtConnectivity.USB:
                        groupBox_Serialsettings.Enabled = false;
                        tabControl1.Enabled = false;
                        break;
                    case prtConnectivity.WLAN:
                        groupBox_Serialsettings.Enabled = false;
                        tabControl1.Enabled = true;
                        break;
                    case prtConnectivity.SERIAL:
                        groupBox_Serialsettings.Enabled = true;
                        tabControl1.Enabled = false;
                        break;
                    default:
                        groupBox_Serialsettings.Enabled = false;
                        tabControl1.Enabled = false;
                        break;                        
                }                                            
            }
            else
            {
                // With no valid saved file, fixed IPv4 and IPv6 addresses and port 9100 are filled
                // in; the text boxes' change handlers then copy these into prtConn.
                ipCtl_IPAddr.SetAddressString("192.168.100.1");
                textBox_TCPPort.Text = "9100";

                textBox_IPv6.Text = "2001:db8:1000:1111::500";
                textBox_IPv6Port.Text = "9100";

                // prtConn is static, so a port chosen by an earlier instance is kept. Otherwise
                // the first detected port is selected, and with no ports the combo stays empty.
                if (!string.IsNullOrWhiteSpace(prtConn.intComPortNum))
                    comboBox_ComPort.Text = prtConn.intComPortNum;
                else if (comboBox_ComPort.Items.Count > 0)
                    comboBox_ComPort.SelectedIndex = 0;
                // These indexes pick 115200 baud, 8 data bits, NONE parity, 1 stop bit and DTR/DSR
                // flow control.
                comboBox_BaudRate.SelectedIndex = 7;
                comboBox_DataBit.SelectedIndex = 1;
                comboBox_Parity.SelectedIndex = 0;
                comboBox_StopBits.SelectedIndex = 0;
                comboBox_FlowControl.SelectedIndex = 0;
                comboBox_ConnectivityMethod.SelectedIndex = 0;
                groupBox_Serialsettings.Enabled = false;
                tabControl1.Enabled = false;
            }
        }
        /// <summary>
        /// Picks tr.ini when the UI culture's two-letter code is "tr" and default.ini otherwise, as
        /// a path relative to the working directory. It then relabels each child control; the user
        /// control's own Text is not looked up.
        /// </summary>
        public void transLanguage()
        {
            string iniPath = System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "tr" ? @"Languages\tr.ini" : @"Languages\default.ini";
            QualeRia.Utils.ClassINI ini = new QualeRia.Utils.ClassINI(iniPath);
            foreach (Control rootControl in this.Controls)
            {
                ApplyTextRecursive(rootControl, ini);
            }
        }

        /// <summary>
        /// Looks up the control's Name in the UserControl_Connectivity section. The null default
        /// means a missing key leaves the designer text in place. Recursion reaches nested controls
        /// such as tab pages and the group box contents.
        /// </summary>
        void ApplyTextRecursive(Control parent, QualeRia.Utils.ClassINI ini)
        {
            string key = parent.Name;
            string val = ini.GetString("UserControl_Connectivity", key, null);
            if (val != null)
                parent.Text = val;

            foreach (Control child in parent.Controls)
            {
                ApplyTextRecursive(child, ini);
            }
        }



        /// <summary>
        /// Loads the same culture-chosen INI as transLanguage on each call and falls back to the
        /// key itself when the Messages section has no entry, so an untranslated key is shown
        /// verbatim. string.Format runs only when args are given.
        /// </summary>
        public static void ShowLocalizedMessage(string msgKey, string titleKey = null, MessageBoxButtons buttons = MessageBoxButtons.OK, MessageBoxIcon icon = MessageBoxIcon.None, params object[] args)
        {
            string iniPath = System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "tr" ? @"Languages\tr.ini" : @"Languages\default.ini";
            QualeRia.Utils.ClassINI ini = new QualeRia.Utils.ClassINI(iniPath);
            string msg = ini.GetString("Messages", msgKey, msgKey);
            if (args != null && args.Length > 0)
                msg = string.Format(msg, args);
            // The INI stores escapes as literal backslash text. "\r\n" is replaced before "\n" so
            // a stored pair becomes one newline, rather than a literal "\r" left in front of a
            // newline.
            msg = msg.Replace(@"\r\n", Environment.NewLine)
                     .Replace(@"\n", "\n")
                     .Replace(@"\t", "\t");
            // Without a title key the box gets an empty caption instead of a lookup.
            string title = string.IsNullOrEmpty(titleKey) ? string.Empty : ini.GetString("Messages", titleKey, titleKey);
            MessageBox.Show(msg, title, buttons, icon);
        }
        /// <summary>
        /// Shows only the panel for the chosen method. Index 0 and any unexpected index give the
        /// bare USB view, 1 the IPv4/IPv6 tabs, and 2 the serial group with its Set to Printer
        /// button.
        /// </summary>
        private void comboBox_ConnectivityMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (comboBox_ConnectivityMethod.SelectedIndex)
            {
                case 0: // "USB"
                default:
                    tabControl1.Enabled = false;
                    tabControl1.Visible = false;
                    groupBox_Serialsettings.Enabled = false;
                    groupBox_Serialsettings.Visible = false;
                    button_SerialSave.Visible = false;                    
                    break;
                case 1: // Ethernet
                    tabControl1.Enabled = true;
                    tabControl1.Visible = true;
                    groupBox_Serialsettings.Enabled = false;
                    groupBox_Serialsettings.Visible = false;
                    button_SerialSave.Visible = false;                    
                    // Raised only when switching to Network or Serial, not USB.
                    eHideWarningWindow();
                    break;
                case 2: // Serial
                    tabControl1.Enabled = false;
                    tabControl1.Visible = false;
                    groupBox_Serialsettings.Enabled = true;
                    groupBox_Serialsettings.Visible = true;
                    button_SerialSave.Visible = true;
                     eHideWarningWindow();
                    break;
            }                                
        }

        #endregion

        private void textBox_IPAddress_TextChanged(object sender, EventArgs e)
        {
            string inputVal = ipCtl_IPAddr.GetAddressString();
            // Blank or whitespace input is ignored, so prtConn keeps the last non-empty address
            // while the box is being cleared or retyped.
            if (!string.IsNullOrWhiteSpace(inputVal))
            {        
                prtConn.strIPAddress = inputVal;  
            }           
        }
        private void ipCtl_IPAddr_TextChanged(object sender, EventArgs e)
        {
            string inputVal = ipCtl_IPAddr.GetAddressString();
            if (!string.IsNullOrWhiteSpace(inputVal))
            {
                prtConn.strIPAddress = inputVal;
            }
        }
        private void textBox_IPv6_TextChanged(object sender, EventArgs e)
        {
            string inputVal = textBox_IPv6.Text;
            // An emptied box leaves the previous IPv6 address in prtConn.
            if (!string.IsNullOrWhiteSpace(inputVal))
            {
                prtConn.strIPv6Address = inputVal;
            }
        }
        private void textBox_TCPPort_TextChanged(object sender, EventArgs e)
        {
            // Converted through ClassString.ToInt32 on every text change, so prtConn follows the
            // box as it is typed.
            prtConn.intTCPPort = ClassString.ToInt32(textBox_TCPPort.Text);     
        }
        private void ipCtl_IPAddr_Click(object sender, EventArgs e)
        {
        }

        private void comboBox_ComPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the port name as text, unlike the other serial fields, which store indexes.
            prtConn.intComPortNum = comboBox_ComPort.Text;  
        }

        private void comboBox_BaudRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the list index, not the rate: for example, index 7 stands for 115200.
            prtConn.intBaudRate = comboBox_BaudRate.SelectedIndex;  
        }

        private void comboBox_DataBit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 of the data-bit list is "7" and index 0 of parity is "NONE". That pair is
            // refused, and the selection is put back to the value last stored in prtConn. Putting
            // it back raises this handler again, which stores the restored index, and the outer
            // call then stores it once more.
            if (comboBox_DataBit.SelectedIndex == 0 && comboBox_Parity.SelectedIndex == 0)
            {
                ShowLocalizedMessage("DataBits7");
                comboBox_DataBit.SelectedIndex = prtConn.intDataBits;  //ou can not set bits 7 without parity        
            }            
            prtConn.intDataBits = comboBox_DataBit.SelectedIndex;  
        }

        private void comboBox_Parity_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Mirrors the data-bit check, but reverts parity instead when the pair would be 7 bits
            // with NONE parity.
            if (comboBox_Parity.SelectedIndex == 0 && comboBox_DataBit.SelectedIndex == 0)
            {
                ShowLocalizedMessage("DataBits7");
                comboBox_Parity.SelectedIndex = prtConn.intParity; //ou can not set bits 7 without parity
            }
            prtConn.intParity = comboBox_Parity.SelectedIndex;  
        }

        private void comboBox_StopBits_SelectedIndexChanged(object sender, EventArgs e)
        {
            prtConn.intStopBits = comboBox_StopBits.SelectedIndex;  
        }

        private void comboBox_FlowControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            prtConn.intFlowControl = comboBox_FlowControl.SelectedIndex;  
        }

        /// <summary>
        /// Runs the whole connect sequence: pass the transport to the host, open the port, verify
        /// the printer by challenge-response, read its configuration, then save settings and update
        /// other panels. Each failure after the port opens shows a message and calls ePortClose
        /// before returning, and the success path closes the port at the end as well.
        /// </summary>
        private void button_Connect_Click(object sender, EventArgs e)
        {
            // Counts read attempts in the handshake loop below.
            int i = 0;

            switch (comboBox_ConnectivityMethod.SelectedIndex)
            {
                case 0:  //USB
                    // USB is checked before any port is opened, so this early return needs no
                    // ePortClose.
                    if (!eConnectCheckUSB())
                    {
                        ShowLocalizedMessage("ConnectError", "ConnectErrorTitleUSB");           // USB is not connected, you can't access communication port.
                        return;
                    }
                    break;

                case 1:  //TCP/IP
                    //----------------------------- TCP SOCKET ----------------------------
                    if(tabControl1.SelectedIndex == 0)  // IPv4
                        elSetTCPinfo(ipCtl_IPAddr.GetAddressString(), ClassString.ToInt32(textBox_TCPPort.Text));
                    else
                        elSetTCPinfo(textBox_IPv6.Text, ClassString.ToInt32(textBox_IPv6Port.Text));
                    break;

                case 2: //Serial
                    // Serial settings are handed over as combo indexes, the same encoding prtConn
                    // stores.
                    if (elSetSerialnfo != null)
                        elSetSerialnfo(comboBox_ComPort.Text, comboBox_BaudRate.SelectedIndex, comboBox_DataBit.SelectedIndex, comboBox_Parity.SelectedIndex, comboBox_StopBits.SelectedIndex, comboBox_FlowControl.SelectedIndex);
                    break;
            }

            // Stores the combo index (0 USB, 1 Network, 2 COM / Bluetooth), so SaveConnMethod
            // persists the method actually used.
            prtConn.ConnectivityMethod = comboBox_ConnectivityMethod.SelectedIndex;

            // The shared printer config's Bluetooth MAC is reset to six zero bytes before the new
            // printer is identified.
            WingUtility.prtConfig.baBTMac = new byte[6];
            Array.Clear(WingUtility.prtConfig.baBTMac, 0, WingUtility.prtConfig.baBTMac.Length);

            if (ePortOpen())
            {
                // The 9-byte command carries a fixed 3-byte header, five challenge bytes at
                // positions 3 to 7 and a zero at 8. The reply buffer is larger than the 6 bytes
                // requested.
                byte[] baCmdConn = new byte[9];
                byte[] baRcvData = new byte[300];
                bool result = false;

                Random ran = new Random();
                // NextBytes fills all nine bytes, and then the header and the last byte are
                // overwritten, leaving a fresh random challenge for every connect.
                ran.NextBytes(baCmdConn);

                baCmdConn[0] = 0x1b;
                baCmdConn[1] = 0x5e;
                baCmdConn[2] = 0x3f;
                baCmdConn[8] = 0;

                result = ePortWrite(baCmdConn);
                if (!result)
                {
                    ShowLocalizedMessage("SendError");
                    //connection lost while writing data
                    ePortClose();
                    return;
                }
                // Tries the read up to 12 times. After each failure i is tested and then
                // incremented, and the loop gives up once i has reached 11, sleeping 100 ms
                // between tries.
                while(true)
                {
                    result = ePortRead(ref baRcvData, 6);
                    if (result == true)
                        break;
                    if (i++ > 10)
                        break;
                    Thread.Sleep(100);
                }                
                if (!result)
                {
                    ShowLocalizedMessage("DataReadFail");
                    ePortClose();
                    return;
                }
               
                // The expected reply is each challenge byte XORed with a fixed constant. For
                // example, a challenge byte 3 of 0x10 must come back as 0x10 ^ 0x53 = 0x43 in
                // reply byte 0. Only the first five of the six bytes read are compared.
                baCmdConn[3] ^= (0x53);
                baCmdConn[4] ^= (0x45);
                baCmdConn[5] ^= (0x57);
                baCmdConn[6] ^= (0x4F);
                baCmdConn[7] ^= (0x4F);
                if (baRcvData[0] == baCmdConn[3] && 
                    baRcvData[1] == baCmdConn[4] && 
                    baRcvData[2] == baCmdConn[5] && 
                    baRcvData[3] == baCmdConn[6] && 
                    baRcvData[4] == baCmdConn[7])
                {
                    Array.Clear(baCmdConn, 0, baCmdConn.Length);
                    Array.Clear(baRcvData, 0, baRcvData.Length);
                }
                else
                {
                    // A serial link that gets a mismatched reply shows a different message key
                    // from USB and network.
                    if (comboBox_ConnectivityMethod.SelectedIndex == 2)
                    {
                        ShowLocalizedMessage("DataBits7Connect");
                    }
                    else
                    {
                        ShowLocalizedMessage("IdentificationFail");
                    }
                    ePortClose();
                    return;
                }

                // Identification is declared, and settings are saved, only after the printer
                // configuration read succeeds.
                if (!eGetPrtConfig())
                {
                    ShowLocalizedMessage("ConnotReadPrinter");      //Cannot read printer configuration.  Check the communication port or printer's status.
                    ePortClose();
                    return;
                }
                // SaveConnMethod runs only here, so only a fully verified connection overwrites
                // the saved settings file.
                NotifyPrinterIdentified();
                SaveConnMethod();
                
                // Setting Checked raises CheckedChanged only when the value changes, so the
                // handler is also called directly to make its effects run when the box was already
                // checked.
                WingUtility.WingUtilityform.checkBox_slidingmenu.Checked = true;
                WingUtility.WingUtilityform.checkBox_slidingmenu_CheckedChanged(null,null);
                UserControl_FWUpgrade.UserControl_FWUpgradeform.label_Model_FW.Text = WingUtility.prtConfig.strModel;
                // A version such as "A_GENERIC" splits into "A" and "GENERIC"; only the second
                // token is tested.
                if ((WingUtility.prtConfig.strVersion.Contains("_")))
                {
                    string[] versionTokens = WingUtility.prtConfig.strVersion.Split('_');
                    if (versionTokens.Length > 1)
                        if (versionTokens[1] == "GENERIC")
                            UserControl_FWUpgrade.UserControl_FWUpgradeform.label_Model_FW.Text =  "Moblie Printer";
                }
                // Runs after the GENERIC check, so a model containing SL103 overrides that label
                // and turns the POS menu on; every other model turns it off.
                if(WingUtility.prtConfig.strModel.Contains("SL103"))
                {
                    eShowPosMenu(true);
                    UserControl_FWUpgrade.UserControl_FWUpgradeform.label_Model_FW.Text = "Linerless Label Printer " + WingUtility.prtConfig.strVersion;
                }
                else
                    eShowPosMenu(false);
                
                // These follow-up calls happen only after a successful identification, in this
                // order, before the port is closed below.
                UserControl_FWUpgrade.UserControl_FWUpgradeform.set_combo_downloadList();
                eReleaseUserInterface();
                eJump2Configuration();
                eReadConReset();
            }
            else
            {
                // ePortOpen returned false, so nothing was sent; the close below still runs.
                ShowLocalizedMessage("ConnectError", "ConnectErrorTitle");                       //communication port is wrong or busy, please check it
            }            

            ePortClose();            
        }

        /// <summary>
        /// The static flag is set before listeners run, so their handlers already see the printer
        /// as identified.
        /// </summary>
        public void NotifyPrinterIdentified()
        {
            fPrinterIdentied = true;
            ePrinterIdentified();
        }

        /// <summary>
        /// Writing the signature first is what lets the constructor's check accept this file on the
        /// next start.
        /// </summary>
        private void SaveConnMethod()
        {
            //-------------------save to file-------------------------
            prtConn.intSig = 10000;
            string fLocation = _path + _strFileName;
            
            prtConn.SaveInfo(fLocation);
        }

        /// <summary>
        /// Fills the caller's object from the file SaveConnMethod writes; the caller decides by
        /// intSig whether to use the result.
        /// </summary>
        private void ReadConnMethod(ref Connectivity rdConn)
        {
            string fLocation = _path + _strFileName;
            rdConn.ReadInfo(fLocation);
        }        
        private void button_BTGetConfig_Click(object sender, EventArgs e)
        {

        }

        private void button_BTSetConfig_Click(object sender, EventArgs e)
        {           
                      
        }

        private void textBox_DeviceName_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBox_PinCode_TextChanged(object sender, EventArgs e)
        {

        }

        private void comboBox_BT_Discoverable_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void comboBox_BT_iOSAutoConn_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void comboBox_BT_BLE_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void comboBox_BT_NumericComparison_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void textBox_PinCode_KeyPress_1(object sender, KeyPressEventArgs e)
        {

        }

        private void textBox_PinCode_Leave_1(object sender, EventArgs e)
        {

        }

        private void buttonWlanConfig_Click(object sender, EventArgs e)
        {
            eJump2WlanConfig();
        }

        private void button_BTConfig_Click(object sender, EventArgs e)
        {
            eJump2BTConfig();
        }

        /// <summary>
        /// Asks the printer for its emulation over this control's own ClassUsb connection, not the
        /// host's port events, and records it in WingUtility.prtConfig.Emul. It is called after
        /// ClassUsb.OpenPort has succeeded.
        /// </summary>
        public bool GetEmulationInfo()
        {
            Boolean result = true;
            int i = 0;
            byte[] baCmdConn = new byte[3];
            byte[] baRcvData = new byte[10];
            Array.Clear(baRcvData, 0, baRcvData.Length);
            Array.Clear(baCmdConn, 0, baCmdConn.Length);
            baCmdConn[0] = 0x1C;
            baCmdConn[1] = (byte)'E';
            baCmdConn[2] = (byte)'C';
            ClassUsb.Write_Usb(baCmdConn);
            // The do-while reads before testing, so with i running from 0 through 11 it makes up
            // to 12 reads, each followed by a 100 ms sleep, and stops at the first success.
            do
            {
                result = ClassUsb.Read_Usb(ref baRcvData, 1, 2000);
                System.Threading.Thread.Sleep(100);
            }
            while ((i++ <= 10) && (!result));

            // On failure it closes the host port through ePortClose and returns false.
            if (!result)
            {
                ShowLocalizedMessage("ConnectionFail");
                ePortClose();
                return false;
            }

            // The first reply byte is an ASCII digit: '0' selects CPCL, '1' ESC/POS and '3' ZPL;
            // any other value leaves Emul as it was.
            if (baRcvData[0] == '0')
            {
                WingUtility.prtConfig.Emul = Convert.ToInt16(Emulation.CPCL);
            }
            else if (baRcvData[0] == '1')
            {
                WingUtility.prtConfig.Emul = Convert.ToInt16(Emulation.ESCPOS);
            }
            else if (baRcvData[0] == '3')
            {
                WingUtility.prtConfig.Emul = Convert.ToInt16(Emulation.ZPL);
            }
            return result;
        }

        /// <summary>
        /// Sends the serial combo settings straight to the printer over ClassUsb, encoded according
        /// to the emulation GetEmulationInfo reports.
        /// </summary>
        private void button_SerialSave_Click(object sender, EventArgs e)
        {
            byte[] tbuffer = new byte[64];
            Array.Clear(tbuffer, 0, tbuffer.Length);
            string strBaudRate = comboBox_BaudRate.Text;
            string strDataBit = comboBox_DataBit.Text;
            // "EVEN" gives 'e', "ODD" gives 'o' and "NONE" gives 'n'; only the CPCL path uses this
            // value.
            char strParity = Char.ToLower(comboBox_Parity.Text[0]);
            string strStopBits = comboBox_StopBits.Text;

            if (ClassUsb.OpenPort())
            {
                if (!GetEmulationInfo())
                {
                    ShowLocalizedMessage("ConnectError", "ConnectErrorTitle");
                }
                // ESC/POS and ZPL get one 9-byte binary command: a fixed 4-byte header followed by
                // one ASCII digit for each setting.
                if (WingUtility.prtConfig.Emul == Convert.ToInt16(Emulation.ESCPOS) || WingUtility.prtConfig.Emul == Convert.ToInt16(Emulation.ZPL))
                {
                    tbuffer[0] = 0x1D;      tbuffer[1] = 0x53;      tbuffer[2] = 0x43;      tbuffer[3] = 0x01;
                    // Baud indexes 0 to 2 (1200 to 4800) map to '5' to '7', and the rest shift
                    // down by three. For example, 115200 at index 7 gives 7 - 3 + 48 = 52, the
                    // digit '4'.
                    if (comboBox_BaudRate.SelectedIndex <= 2)
                    {
                        tbuffer[4] = Convert.ToByte(comboBox_BaudRate.SelectedIndex + 5 + 48);
                    }
                    else
                    {
                        tbuffer[4] = Convert.ToByte(comboBox_BaudRate.SelectedIndex - 3 + 48);
                    }
                    // Data bits and parity send their index as a digit: 8 data bits is index 1 and
                    // gives '1', and EVEN is index 2 and gives '2'.
                    tbuffer[5] = Convert.ToByte(comboBox_DataBit.SelectedIndex + 48);
                    tbuffer[6] = Convert.ToByte(comboBox_Parity.SelectedIndex + 48);
                    // Stop bits skip a digit: index 0 (1 bit) gives 49, '1', and index 1 (2 bits)
                    // gives 51, '3'. Flow control adds 49, so DTR/DSR becomes '1' and Xon/Xoff
                    // '2'.
                    if (comboBox_StopBits.SelectedIndex == 0)
                    {
                        tbuffer[7] = Convert.ToByte(comboBox_StopBits.SelectedIndex + 49);
                    }
                    else
                    {
                        tbuffer[7] = Convert.ToByte(comboBox_StopBits.SelectedIndex + 50);
                    }
                    tbuffer[8] = Convert.ToByte(comboBox_FlowControl.SelectedIndex + 49);
                    ClassUsb.Write_Usb(tbuffer, 9);
                }
                else if (WingUtility.prtConfig.Emul == Convert.ToInt16(Emulation.CPCL))
                {
                    // CPCL gets one CRLF-terminated text command per setting, each sent separately
                    // and built from the combo texts rather than indexes, followed by an apply
                    // command. Flow control is not sent on this path.
                    string CMD = "! U1 setvar \"comm.baud\" \"" + strBaudRate + "\"" + "\r\n";
                    tbuffer = System.Text.Encoding.ASCII.GetBytes(CMD);
                    ClassUsb.Write_Usb(tbuffer, (uint)(tbuffer.Length));
                    CMD = "! U1 setvar \"comm.data_bits\" \"" + strDataBit + "\"" + "\r\n";
                    tbuffer = System.Text.Encoding.ASCII.GetBytes(CMD);
                    ClassUsb.Write_Usb(tbuffer, (uint)(tbuffer.Length));
                    CMD = String.Format("! U1 setvar \"comm.parity\" \"{0}\"\r\n", strParity);
                    tbuffer = System.Text.Encoding.ASCII.GetBytes(CMD);
                    ClassUsb.Write_Usb(tbuffer, (uint)(tbuffer.Length));
                    CMD = "! U1 setvar \"comm.stop_bits\" \"" + strStopBits + "\"" + "\r\n";
                    tbuffer = System.Text.Encoding.ASCII.GetBytes(CMD);
                    ClassUsb.Write_Usb(tbuffer, (uint)(tbuffer.Length));
                    CMD = "! U1 do \"comm.comm_apply\"" + "\r\n";
                    tbuffer = System.Text.Encoding.ASCII.GetBytes(CMD);
                    ClassUsb.Write_Usb(tbuffer, (uint)(tbuffer.Length));
                    // Only the CPCL path shows a completion message.
                    ShowLocalizedMessage("SerialCPCL");
                }
            }
            else
            {
                ShowLocalizedMessage("ConnectError", "ConnectErrorTitle");
            }
        }
        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.comboBox_ConnectivityMethod = new System.Windows.Forms.ComboBox();
            this.button_Connect = new System.Windows.Forms.Button();
            this.groupBox_Serialsettings = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.comboBox_ComPort = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox_FlowControl = new System.Windows.Forms.ComboBox();
            this.comboBox_StopBits = new System.Windows.Forms.ComboBox();
            this.comboBox_Parity = new System.Windows.Forms.ComboBox();
            this.comboBox_DataBit = new System.Windows.Forms.ComboBox();
            this.comboBox_BaudRate = new System.Windows.Forms.ComboBox();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.ipCtl_IPAddr = new IPAddressControlLib.IPAddressControl();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_TCPPort = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.textBox_IPv6 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.textBox_IPv6Port = new System.Windows.Forms.TextBox();
            this.button_SerialSave = new System.Windows.Forms.Button();
            this.buttonWlanConfig = new System.Windows.Forms.Button();
            this.button_BTConfig = new System.Windows.Forms.Button();
            this.groupBox_Serialsettings.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboBox_ConnectivityMethod
            // 
            this.comboBox_ConnectivityMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ConnectivityMethod.FormattingEnabled = true;
            this.comboBox_ConnectivityMethod.ItemHeight = 15;
            this.comboBox_ConnectivityMethod.Items.AddRange(new object[] {
            "USB",
            "Network",
            "COM / Bluetooth"});
            this.comboBox_ConnectivityMethod.Location = new System.Drawing.Point(230, 42);
            this.comboBox_ConnectivityMethod.Name = "comboBox_ConnectivityMethod";
            this.comboBox_ConnectivityMethod.Size = new System.Drawing.Size(154, 23);
            this.comboBox_ConnectivityMethod.TabIndex = 0;
            this.comboBox_ConnectivityMethod.SelectedIndexChanged += new System.EventHandler(this.comboBox_ConnectivityMethod_SelectedIndexChanged);
            // 
            // button_Connect
            // 
            this.button_Connect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.button_Connect.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Connect.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.button_Connect.Location = new System.Drawing.Point(79, 38);
            this.button_Connect.Name = "button_Connect";
            this.button_Connect.Size = new System.Drawing.Size(112, 31);
            this.button_Connect.TabIndex = 1;
            this.button_Connect.Text = "Connect";
            this.button_Connect.UseVisualStyleBackColor = false;
            this.button_Connect.Click += new System.EventHandler(this.button_Connect_Click);
            // 
            // groupBox_Serialsettings
            // 
            this.groupBox_Serialsettings.Controls.Add(this.label8);
            this.groupBox_Serialsettings.Controls.Add(this.comboBox_ComPort);
            this.groupBox_Serialsettings.Controls.Add(this.label7);
            this.groupBox_Serialsettings.Controls.Add(this.label6);
            this.groupBox_Serialsettings.Controls.Add(this.label5);
            this.groupBox_Serialsettings.Controls.Add(this.label4);
            this.groupBox_Serialsettings.Controls.Add(this.label3);
            this.groupBox_Serialsettings.Controls.Add(this.comboBox_FlowControl);
            this.groupBox_Serialsettings.Controls.Add(this.comboBox_StopBits);
            this.groupBox_Serialsettings.Controls.Add(this.comboBox_Parity);
            this.groupBox_Serialsettings.Controls.Add(this.comboBox_DataBit);
            this.groupBox_Serialsettings.Controls.Add(this.comboBox_BaudRate);
            this.groupBox_Serialsettings.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox_Serialsettings.Location = new System.Drawing.Point(79, 99);
            this.groupBox_Serialsettings.Name = "groupBox_Serialsettings";
            this.groupBox_Serialsettings.Size = new System.Drawing.Size(306, 243);
            this.groupBox_Serialsettings.TabIndex = 16;
            this.groupBox_Serialsettings.TabStop = false;
            this.groupBox_Serialsettings.Text = "Serial settings";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Arial", 9.75F);
            this.label8.Location = new System.Drawing.Point(50, 33);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(79, 16);
            this.label8.TabIndex = 16;
            this.label8.Text = "Port number";
            // 
            // comboBox_ComPort
            // 
            this.comboBox_ComPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ComPort.Font = new System.Drawing.Font("Arial", 9.75F);
            this.comboBox_ComPort.FormattingEnabled = true;
            this.comboBox_ComPort.Location = new System.Drawing.Point(151, 31);
            this.comboBox_ComPort.Name = "comboBox_ComPort";
            this.comboBox_ComPort.Size = new System.Drawing.Size(128, 24);
            this.comboBox_ComPort.TabIndex = 17;
            this.comboBox_ComPort.SelectedIndexChanged += new System.EventHandler(this.comboBox_ComPort_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Arial", 9.75F);
            this.label7.Location = new System.Drawing.Point(51, 210);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(78, 16);
            this.label7.TabIndex = 15;
            this.label7.Text = "Flow control";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Arial", 9.75F);
            this.label6.Location = new System.Drawing.Point(73, 174);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 16);
            this.label6.TabIndex = 14;
            this.label6.Text = "Stop bits";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 9.75F);
            this.label5.Location = new System.Drawing.Point(88, 139);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(42, 16);
            this.label5.TabIndex = 13;
            this.label5.Text = "Parity";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 9.75F);
            this.label4.Location = new System.Drawing.Point(73, 104);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 16);
            this.label4.TabIndex = 12;
            this.label4.Text = "Data bits";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 9.75F);
            this.label3.Location = new System.Drawing.Point(64, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 16);
            this.label3.TabIndex = 6;
            this.label3.Text = "Baud rate";
            // 
            // comboBox_FlowControl
            // 
            this.comboBox_FlowControl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_FlowControl.Font = new System.Drawing.Font("Arial", 9.75F);
            this.comboBox_FlowControl.FormattingEnabled = true;
            this.comboBox_FlowControl.Items.AddRange(new object[] {
            "DTR/DSR",
            "Xon/Xoff"});
            this.comboBox_FlowControl.Location = new System.Drawing.Point(151, 208);
            this.comboBox_FlowControl.Name = "comboBox_FlowControl";
            this.comboBox_FlowControl.Size = new System.Drawing.Size(128, 24);
            this.comboBox_FlowControl.TabIndex = 11;
            this.comboBox_FlowControl.SelectedIndexChanged += new System.EventHandler(this.comboBox_FlowControl_SelectedIndexChanged);
            // 
            // comboBox_StopBits
            // 
            this.comboBox_StopBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_StopBits.Font = new System.Drawing.Font("Arial", 9.75F);
            this.comboBox_StopBits.FormattingEnabled = true;
            this.comboBox_StopBits.Items.AddRange(new object[] {
            "1",
            "2"});
            this.comboBox_StopBits.Location = new System.Drawing.Point(151, 172);
            this.comboBox_StopBits.Name = "comboBox_StopBits";
            this.comboBox_StopBits.Size = new System.Drawing.Size(128, 24);
            this.comboBox_StopBits.TabIndex = 10;
            this.comboBox_StopBits.SelectedIndexChanged += new System.EventHandler(this.comboBox_StopBits_SelectedIndexChanged);
            // 
            // comboBox_Parity
            // 
            this.comboBox_Parity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Parity.Font = new System.Drawing.Font("Arial", 9.75F);
            this.comboBox_Parity.FormattingEnabled = true;
            this.comboBox_Parity.Items.AddRange(new object[] {
            "NONE",
            "ODD",
            "EVEN"});
            this.comboBox_Parity.Location = new System.Drawing.Point(151, 137);
            this.comboBox_Parity.Name = "comboBox_Parity";
            this.comboBox_Parity.Size = new System.Drawing.Size(128, 24);
            this.comboBox_Parity.TabIndex = 9;
            this.comboBox_Parity.SelectedIndexChanged += new System.EventHandler(this.comboBox_Parity_SelectedIndexChanged);
            // 
            // comboBox_DataBit
            // 
            this.comboBox_DataBit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DataBit.Font = new System.Drawing.Font("Arial", 9.75F);
            this.comboBox_DataBit.FormattingEnabled = true;
            this.comboBox_DataBit.Items.AddRange(new object[] {
            "7",
            "8"});
            this.comboBox_DataBit.Location = new System.Drawing.Point(151, 102);
            this.comboBox_DataBit.Name = "comboBox_DataBit";
            this.comboBox_DataBit.Size = new System.Drawing.Size(128, 24);
            this.comboBox_DataBit.TabIndex = 8;
            this.comboBox_DataBit.SelectedIndexChanged += new System.EventHandler(this.comboBox_DataBit_SelectedIndexChanged);
            // 
            // comboBox_BaudRate
            // 
            this.comboBox_BaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_BaudRate.Font = new System.Drawing.Font("Arial", 9.75F);
            this.comboBox_BaudRate.FormattingEnabled = true;
            this.comboBox_BaudRate.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200",
            "230400",
            "460800",
            "921600"});
            this.comboBox_BaudRate.Location = new System.Drawing.Point(151, 67);
            this.comboBox_BaudRate.Name = "comboBox_BaudRate";
            this.comboBox_BaudRate.Size = new System.Drawing.Size(128, 24);
            this.comboBox_BaudRate.TabIndex = 7;
            this.comboBox_BaudRate.SelectedIndexChanged += new System.EventHandler(this.comboBox_BaudRate_SelectedIndexChanged);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(79, 99);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(306, 117);
            this.tabControl1.TabIndex = 17;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tabPage1.Controls.Add(this.ipCtl_IPAddr);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.textBox_TCPPort);
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(298, 89);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "IPv4";
            // 
            // ipCtl_IPAddr
            // 
            this.ipCtl_IPAddr.AllowInternalTab = false;
            this.ipCtl_IPAddr.AutoHeight = true;
            this.ipCtl_IPAddr.BackColor = System.Drawing.SystemColors.Window;
            this.ipCtl_IPAddr.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ipCtl_IPAddr.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ipCtl_IPAddr.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ipCtl_IPAddr.Location = new System.Drawing.Point(160, 23);
            this.ipCtl_IPAddr.Name = "ipCtl_IPAddr";
            this.ipCtl_IPAddr.ReadOnly = false;
            this.ipCtl_IPAddr.Size = new System.Drawing.Size(123, 21);
            this.ipCtl_IPAddr.TabIndex = 73;
            this.ipCtl_IPAddr.Text = "...";
            this.ipCtl_IPAddr.TextChanged += new System.EventHandler(this.ipCtl_IPAddr_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label2.Location = new System.Drawing.Point(30, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 13);
            this.label2.TabIndex = 72;
            this.label2.Text = "TCP Port";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.Location = new System.Drawing.Point(60, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 71;
            this.label1.Text = "IPv4";
            // 
            // textBox_TCPPort
            // 
            this.textBox_TCPPort.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_TCPPort.Location = new System.Drawing.Point(160, 61);
            this.textBox_TCPPort.Name = "textBox_TCPPort";
            this.textBox_TCPPort.Size = new System.Drawing.Size(119, 21);
            this.textBox_TCPPort.TabIndex = 70;
            this.textBox_TCPPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_TCPPort.TextChanged += new System.EventHandler(this.textBox_TCPPort_TextChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.White;
            this.tabPage2.Controls.Add(this.textBox_IPv6);
            this.tabPage2.Controls.Add(this.label12);
            this.tabPage2.Controls.Add(this.label11);
            this.tabPage2.Controls.Add(this.textBox_IPv6Port);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(298, 91);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "IPv6";
            // 
            // textBox_IPv6
            // 
            this.textBox_IPv6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_IPv6.Location = new System.Drawing.Point(107, 23);
            this.textBox_IPv6.Name = "textBox_IPv6";
            this.textBox_IPv6.Size = new System.Drawing.Size(172, 21);
            this.textBox_IPv6.TabIndex = 77;
            this.textBox_IPv6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_IPv6.TextChanged += new System.EventHandler(this.textBox_IPv6_TextChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label12.Location = new System.Drawing.Point(30, 63);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(62, 13);
            this.label12.TabIndex = 76;
            this.label12.Text = "TCP Port";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label11.Location = new System.Drawing.Point(60, 26);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(32, 13);
            this.label11.TabIndex = 75;
            this.label11.Text = "IPv6";
            // 
            // textBox_IPv6Port
            // 
            this.textBox_IPv6Port.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_IPv6Port.Location = new System.Drawing.Point(160, 61);
            this.textBox_IPv6Port.Name = "textBox_IPv6Port";
            this.textBox_IPv6Port.Size = new System.Drawing.Size(119, 21);
            this.textBox_IPv6Port.TabIndex = 74;
            this.textBox_IPv6Port.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_IPv6Port.TextChanged += new System.EventHandler(this.textBox_TCPPort_TextChanged);
            // 
            // button_SerialSave
            // 
            this.button_SerialSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(87)))), ((int)(((byte)(87)))));
            this.button_SerialSave.Font = new System.Drawing.Font("Arial", 9.25F, System.Drawing.FontStyle.Bold);
            this.button_SerialSave.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.button_SerialSave.Location = new System.Drawing.Point(273, 358);
            this.button_SerialSave.Name = "button_SerialSave";
            this.button_SerialSave.Size = new System.Drawing.Size(112, 31);
            this.button_SerialSave.TabIndex = 18;
            this.button_SerialSave.Text = "Set to Printer";
            this.button_SerialSave.UseVisualStyleBackColor = false;
            this.button_SerialSave.Click += new System.EventHandler(this.button_SerialSave_Click);
            // 
            // buttonWlanConfig
            // 
            this.buttonWlanConfig.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(87)))), ((int)(((byte)(87)))));
            this.buttonWlanConfig.Font = new System.Drawing.Font("Arial", 9.25F, System.Drawing.FontStyle.Bold);
            this.buttonWlanConfig.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.buttonWlanConfig.Location = new System.Drawing.Point(79, 405);
            this.buttonWlanConfig.Name = "buttonWlanConfig";
            this.buttonWlanConfig.Size = new System.Drawing.Size(112, 31);
            this.buttonWlanConfig.TabIndex = 19;
            this.buttonWlanConfig.Text = "Wi-Fi Settings";
            this.buttonWlanConfig.UseVisualStyleBackColor = false;
            this.buttonWlanConfig.Click += new System.EventHandler(this.buttonWlanConfig_Click);
            // 
            // button_BTConfig
            // 
            this.button_BTConfig.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(87)))), ((int)(((byte)(87)))));
            this.button_BTConfig.Font = new System.Drawing.Font("Arial", 9.25F, System.Drawing.FontStyle.Bold);
            this.button_BTConfig.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.button_BTConfig.Location = new System.Drawing.Point(196, 405);
            this.button_BTConfig.Name = "button_BTConfig";
            this.button_BTConfig.Size = new System.Drawing.Size(112, 31);
            this.button_BTConfig.TabIndex = 20;
            this.button_BTConfig.Text = "Bluetooth";
            this.button_BTConfig.UseVisualStyleBackColor = false;
            this.button_BTConfig.Click += new System.EventHandler(this.button_BTConfig_Click);
            // 
            // UserControl_Connectivity
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.Controls.Add(this.button_BTConfig);
            this.Controls.Add(this.buttonWlanConfig);
            this.Controls.Add(this.groupBox_Serialsettings);
            this.Controls.Add(this.button_SerialSave);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.button_Connect);
            this.Controls.Add(this.comboBox_ConnectivityMethod);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "UserControl_Connectivity";
            this.Size = new System.Drawing.Size(915, 471);
            this.groupBox_Serialsettings.ResumeLayout(false);
            this.groupBox_Serialsettings.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
