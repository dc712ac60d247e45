/*
 * Builds and sends a WLAN configuration record from this panel's controls over a port. Key-press
 * filters and 64-character text checks constrain input while the user types. The Set button
 * enables maintenance mode, opens the port, writes a four-byte start command and, depending on
 * NIC_Vendor, fills WingUtility.WlanConfig or WlanConfig_INC from the controls. It then serializes
 * that structure into baWlanConfigRawDataBuffer behind a two-byte prefix and writes it. A one-shot
 * timer re-enables the Get button seven seconds later, and the structure must be composed before
 * the raw buffer is built because the builders read only the shared structure.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Management;

using System.Runtime.InteropServices;
using QualeRia.Utils;
using Microsoft.Win32;

using System.IO.Ports;

namespace QualeRia.ucPanel
{
    public partial class UserControl_WlanConfig : UserControl
    {

        // <<RuleCheck_KeyPress>> Key Code 체크한다.
        private bool RuleCheck_KeyPress(int CharEncoding, KeyPressEventArgs e)
        {
            // True means the key is rejected; every caller assigns the result to e.Handled, which
            // suppresses the character.
            bool CheckFlag = false;

            // CharEncoding is a combo box SelectedIndex: 0 is hex and 1 is ASCII. Any other value,
            // such as -1 with nothing selected, leaves the flag false and accepts every key.
            if (CharEncoding == 0) // Hex
            {
                // Accepts the keys 0-9, A-F, a-f and backspace. For example, 'G' or a space is
                // rejected.
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 'A' && e.KeyChar != 'B' && e.KeyChar != 'C' && e.KeyChar != 'D' && e.KeyChar != 'E' && e.KeyChar != 'F' && 
                                                e.KeyChar != 'a' && e.KeyChar != 'b' && e.KeyChar != 'c' && e.KeyChar != 'd' && e.KeyChar != 'e' && e.KeyChar != 'f' && 
                                                e.KeyChar != '\b')
                {
                    CheckFlag = true;
                }
            }
            else if (CharEncoding == 1) // ASCII
            {
                // Printable range 33..126 excludes the space (32). Backspace (8) is below 33, so
                // the inner check is what lets it through.
                if (e.KeyChar < 33 || e.KeyChar > 126)
                {
                    if (e.KeyChar != '\b')
                        CheckFlag = true;
                }
            }
            
            return CheckFlag;
        }

        /* KeyID1 입력창 */
        private void textBox_KeyID_1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Each key box is filtered by its own mode combo. Changing a mode affects only later
            // keystrokes; text already in the box is not re-checked.
            e.Handled = (RuleCheck_KeyPress(comboBox_KeyID1_CharMode.SelectedIndex, e));
        }

        /* KeyID2 입력창 */
        private void textBox_KeyID_2_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = (RuleCheck_KeyPress(comboBox_KeyID2_CharMode.SelectedIndex, e));
        }

        /* KeyID3 입력창 */
        private void textBox_KeyID_3_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = (RuleCheck_KeyPress(comboBox_KeyID3_CharMode.SelectedIndex, e));
        }

        /* KeyID4 입력창 */
        private void textBox_KeyID_4_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = (RuleCheck_KeyPress(comboBox_KeyID4_CharMode.SelectedIndex, e));
        }

        /* EAP key string */
        /* To prevent client certificate fail, the EAP key shall not be longer thant 64 characters. */

        private void textBox_EAPID_TextChanged(object sender, EventArgs e)
        {
            string language;

            // Turkish UI culture reads messages from tr.ini; every other culture uses default.ini.
            if ((Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName) == "tr")
                language = @"Languages\tr.ini";
            else
                language = @"Languages\default.ini";

            ClassINI note_INI = new ClassINI(language);
            int flag = 1;
            // Limit is inclusive: 64 characters pass and a 65th fails.
            int keyLengthMax = 64;

            // Empty text is skipped. Clearing the box below raises TextChanged again, and this
            // guard stops that second call from showing the message.
            if (textBox_EAPID.TextLength > 0)
            {
                if (textBox_EAPID.TextLength <= keyLengthMax)
                    flag = 0;

                // Going over the limit, whether by typing or by pasting, shows the range message
                // and empties the whole box rather than trimming it.
                if (flag == 1)
                {
                    // The looked-up text is formatted with keyLengthMax as {0}, so a translation
                    // needs that placeholder to show the limit.
                    MessageBox.Show(String.Format(note_INI.GetString("Messages", "KeyStringRange", "Key string is out of range. (1 <= length <= {0})"), keyLengthMax));
                    textBox_EAPID.Text = "";
                }
            }
        }

        /// <summary>
        /// Applies the same 64-character rule as the EAP ID box to the EAP password box.
        /// </summary>
        private void textBox_EAPPasswd_TextChanged(object sender, EventArgs e)
        {
            string language;

            if ((Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName) == "tr")
                language = @"Languages\tr.ini";
            else
                language = @"Languages\default.ini";

            ClassINI note_INI = new ClassINI(language);
            int flag = 1;
            int keyLengthMax = 64;

            if (textBox_EAPPasswd.TextLength > 0)
            {
                if (textBox_EAPPasswd.TextLength <= keyLengthMax)
                    flag = 0;

                if (flag == 1)
                {
                    MessageBox.Show(String.Format(note_INI.GetString("Messages", "KeyStringRange", "Key string is out of range. (1 <= length <= {0})"), keyLengthMax));
                    textBox_EAPPasswd.Text = "";
                }
            }
        }

        /* CA Certified File Name */
        /* To prevent client certificate fail, the name of CA Certified File shall not be longer thant 64 characters. */

        private void textBox_CA_CertifiedFileName_TextChanged(object sender, EventArgs e)
        {
            string language;

            if ((Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName) == "tr")
                language = @"Languages\tr.ini";
            else
                language = @"Languages\default.ini";

            ClassINI note_INI = new ClassINI(language);
            int flag = 1;
            int keyLengthMax = 64;

            if (textBox_CA_CertifiedFileName.TextLength > 0)
            {
                if (textBox_CA_CertifiedFileName.TextLength <= keyLengthMax)
                    flag = 0;

                if (flag == 1)
                {
                    MessageBox.Show(String.Format(note_INI.GetString("Messages", "KeyStringRange", "Key string is out of range. (1 <= length <= {0})"), keyLengthMax));
                    textBox_CA_CertifiedFileName.Text = "";
                }
            }
        }

        /* Client Certified File Name */
        /* To prevent client certificate fail, the name of Client Certified File shall not be longer thant 64 characters. */
        private void textBox_ClientCertifiedFileName_TextChanged(object sender, EventArgs e)
        {
            string language;

            if ((Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName) == "tr")
                language = @"Languages\tr.ini";
            else
                language = @"Languages\default.ini";

            ClassINI note_INI = new ClassINI(language);
            int flag = 1;
            int keyLengthMax = 64;

            if (textBox_ClientCertifiedFileName.TextLength > 0)
            {
                if (textBox_ClientCertifiedFileName.TextLength <= keyLengthMax)
                    flag = 0;

                if (flag == 1)
                {
                    MessageBox.Show(String.Format(note_INI.GetString("Messages", "KeyStringRange", "Key string is out of range. (1 <= length <= {0})"), keyLengthMax));
                    textBox_ClientCertifiedFileName.Text = "";
                }
            }
        }

        /* Private key file name */
        /* To prevent client certificate fail, the name of private key file shall not be longer thant 64 characters. */
        private void textBox_PrivateKeyFileName_TextChanged(object sender, EventArgs e)
        {
            string language;

            if ((Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName) == "tr")
                language = @"Languages\tr.ini";
            else
                language = @"Languages\default.ini";

            ClassINI note_INI = new ClassINI(language);
            int flag = 1;
            int keyLengthMax = 64;

            if (textBox_PrivateKeyFileName.TextLength > 0)
            {
                if (textBox_PrivateKeyFileName.TextLength <= keyLengthMax)
                    flag = 0;

                if (flag == 1)
                {
                    MessageBox.Show(String.Format(note_INI.GetString("Messages", "KeyStringRange", "Key string is out of range. (1 <= length <= {0})"), keyLengthMax));
                    textBox_PrivateKeyFileName.Text = "";
                }
            }
            
        }

        /* Private key password */
        /* To prevent client certificate fail, the private key password shall not be longer thant 64 characters. */
        private void textBox_PrivateKeyPassword_TextChanged(object sender, EventArgs e)
        {
            string language;

            if ((Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName) == "tr")
                language = @"Languages\tr.ini";
            else
                language = @"Languages\default.ini";

            ClassINI note_INI = new ClassINI(language);
            int flag = 1;
            int keyLengthMax = 64;

            if (textBox_PrivateKeyPassword.TextLength > 0)
            {
                if (textBox_PrivateKeyPassword.TextLength <= keyLengthMax)
                    flag = 0;

                if (flag == 1)
                {
                    MessageBox.Show(String.Format(note_INI.GetString("Messages", "KeyStringRange", "Key string is out of range. (1 <= length <= {0})"), keyLengthMax));
                    textBox_PrivateKeyPassword.Text = "";
                }
            }
        }

        // <<FileNameRuleChecker>>
        // 허용되는 Key Code는 다음과 같다.
        // a~z, A~Z, 0~9, ., -, _, /, :, \, 백스페이스
        private bool FileNameRuleChecker(KeyPressEventArgs e)
        {
            bool CheckFlag = false;

            // Char.IsLetter accepts any Unicode letter, so letters outside a-z and A-Z also pass,
            // as well as the listed punctuation and backspace.
            if (!Char.IsDigit(e.KeyChar) && !Char.IsLetter(e.KeyChar) && e.KeyChar != '-' && e.KeyChar != '.' &&
                e.KeyChar != '/' && e.KeyChar != ':' && e.KeyChar != '\\' && e.KeyChar != '_' && e.KeyChar != '\b')
            {
                CheckFlag = true;
            }

            return CheckFlag;
        }

        private void textBox_CA_CertifiedFileName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only rejected keys set Handled; accepted keys leave it unchanged.
            if (FileNameRuleChecker(e))
                e.Handled = true;
        }

        private void textBox_ClientCertifiedFileName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (FileNameRuleChecker(e))
                e.Handled = true;
        }

        private void textBox_PrivateKeyFileName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (FileNameRuleChecker(e))
                e.Handled = true;
        }

        // <<InvokeTimer>>
        private void InvokeTimer()
        {
            // 7000 ms is how long the Get button stays disabled after a write.
            this.btnEnableTimer.Interval = 7000;
            this.btnEnableTimer.Tick += new EventHandler(tmrHandler);
            // The wait cursor stays on until tmrHandler runs.
            eShowWaitCousor(true);
            this.btnEnableTimer.Start();

        }

        // <<tmrHandler>>
        private void tmrHandler(object sender, EventArgs e)
        {
            // Runs once per start: it stops the timer after re-enabling and focusing the Get
            // button. The Set button is not re-enabled here.
            button_GetWlanInfo.Enabled = true;
            this.ActiveControl = button_GetWlanInfo;
            eShowWaitCousor(false);
            this.btnEnableTimer.Stop();

        }

        private void button_SetWlanInfo_Click(object sender, EventArgs e)
        {
            // Maintenance mode must succeed before the port is opened. On failure the call logs a
            // message with a code, shows a localized message and returns without touching the
            // port.
            if (!Wlan_EnableMaintenanceMode())
            {
                ShowMessage("Failed to Enable Maintenance mode.", 4190, "button_SetWlanInfo_Click");
                ShowLocalizedMessage("FailEnableMaintenance");
                return;
            }

            if (ePortOpen())
            {
                // Both buttons are disabled and focus is cleared so the user cannot start another
                // get or set while the record is being written.
                button_SetWlanInfo.Enabled = false;
                button_GetWlanInfo.Enabled = false;
                this.ActiveControl = null;

                // Start command sent before the configuration record. Only the first four bytes of
                // baQuerry are set here.
                baQuerry[0] = (byte)(0x1B);
                baQuerry[1] = (byte)(0x5B);
                baQuerry[2] = (byte)(0x4D); // 'M' : Wlan configuration maintenance mode command.
                baQuerry[3] = (byte)(0x01); // Start.
                ePortWrite(baQuerry);

                // The vendor decides which structure and which raw-buffer builder are used. For
                // any other vendor value, only the start command is written before the port is
                // closed.
                if (NIC_Vendor == NetworkInterfaceCard_Vendor.NIC_MOVON)
                {
                    // False means the TCP port text did not parse. No record is written, the timer
                    // is not started and the Get button is re-enabled at once.
                    if (Wlan_ComposeWlanConfigurationStructure())
                    {
                        ComposeWlanSetting_RawDataBUffer();
                        bool bResult = ePortWrite(baWlanConfigRawDataBuffer);
                        // The timer starts whether or not the write succeeded, so the Get button
                        // comes back after seven seconds in both cases.
                        InvokeTimer();
                        if (!bResult)
                        {
                            ShowMessage("Wlan Configuration writing failed.", 4256, "button_SetWlanInfo_Click");
                            ShowLocalizedMessage("WlanWritfail");
                        }
                        else
                        {
                            ShowLocalizedMessage("Transmitted");
                        }

                    }
                    else
                        button_GetWlanInfo.Enabled = true;

                }
                else if (NIC_Vendor == NetworkInterfaceCard_Vendor.NIC_INC)
                {
                    // INC path. It composes WlanConfig_INC and sends it through the same shared
                    // raw buffer.
                    if (Wlan_ComposeWlanConfigurationStructure_INC())
                    {
                        ComposeWlanSetting_RawDataBUffer_INC();
                        bool bResult = ePortWrite(baWlanConfigRawDataBuffer);
                        InvokeTimer();
                        if (!bResult)
                        {
                            ShowMessage("Wlan(INC) Configuration writing failed.", 4276, "button_SetWlanInfo_Click");
                            ShowLocalizedMessage("INCWritfail");
                        }
                        else
                        {
                            ShowLocalizedMessage("Transmitted");
                        }
                    }
                }

                // Reached on every path after a successful open, including when composition fails.
                ePortClose();
            }
            else
                ShowLocalizedMessage("ConnectError", "SetWlanInfoError");
        }



        // <<<ComposeWlanSetting_RawDataBUffer>>>
        public void ComposeWlanSetting_RawDataBUffer()
        {
            // Reads WingUtility.WlanConfig as it stands, so Wlan_ComposeWlanConfigurationStructure
            // must run first.
            baWlanConfigInfo = StructToBytes(WingUtility.WlanConfig);

            // Zeroing the buffer clears bytes left from an earlier, longer record, because the
            // whole buffer is what gets written.
            for (int i = 0; i < baWlanConfigRawDataBuffer.Length; i++)
                baWlanConfigRawDataBuffer[i] = 0;

            baWlanConfigRawDataBuffer[0] = (byte)(0x1B);
            baWlanConfigRawDataBuffer[1] = (byte)(0x5B);


            // Layout: bytes 0 and 1 are the prefix, and struct byte i goes to index 2+i. For
            // example, a 100-byte struct fills indices 2..101, so the buffer must be at least 102
            // bytes long.
            for (int i = 0; i < baWlanConfigInfo.Length; i++)
                baWlanConfigRawDataBuffer[2 + i] = baWlanConfigInfo[i];

        }

        // <<<ComposeWlanSetting_RawDataBUffer_INC>>>
        public void ComposeWlanSetting_RawDataBUffer_INC()
        {
            // Same layout as ComposeWlanSetting_RawDataBUffer, filled from WlanConfig_INC instead.
            baWlanConfigInfo = StructToBytes(WingUtility.WlanConfig_INC);

            for (int i = 0; i < baWlanConfigRawDataBuffer.Length; i++)
                baWlanConfigRawDataBuffer[i] = 0;

            baWlanConfigRawDataBuffer[0] = (byte)(0x1B);
            baWlanConfigRawDataBuffer[1] = (byte)(0x5B);

            for (int i = 0; i < baWlanConfigInfo.Length; i++)
                baWlanConfigRawDataBuffer[2 + i] = baWlanConfigInfo[i];
            
        }

        // <<Wlan_ComposeNetworkAddr>>
        public void Wlan_ComposeNetworkAddr(String strAddr, ref byte[] DestinationByteArray)
        {
            string[] splitAddr = new string[4];
             // The Split result replaces the four-element array created above.
             splitAddr = strAddr.Trim().Split('.');
             // Exactly four dot-separated parts are required. Otherwise a message is shown and the
             // destination array is left unchanged.
             if (splitAddr.Count() == 4)
             {
                 for (int i = 0; i < 4; i++)
                 {
                     DestinationByteArray[i] = byte.Parse(splitAddr[i]);
                 }
             }
             else
             {
                 ShowMessage("IP parser error!", 4359, "Wlan_ComposeNetworkAddr");
                 ShowLocalizedMessage("IPParserError");
             }
        }

        // <<Wlan_ComposeNetworkAddr_INC>> 
        public void Wlan_ComposeNetworkAddr_INC(string strAddr, ref byte[] DestinationByteArray)
        {
            // ASCII-hex form, two characters per octet, so the destination needs at least eight
            // bytes.
            string[] splitAddr = new string[4];
            byte[] bTmp = new byte[2];
            splitAddr = strAddr.Trim().Split('.');
            if (splitAddr.Count() == 4)
            {
                Int16 new_value;
                string hexvalue;
                int iCnt = 0;
                for (int i = 0; i < 4; i++)
                {
                    new_value = ClassString.ToShort(splitAddr[i]);
                    hexvalue = new_value.ToString("x2");
                    bTmp = System.Text.ASCIIEncoding.ASCII.GetBytes(hexvalue);
                    // Only the first two characters are kept. If a parsed value exceeds 255, "x2"
                    // produces three or more digits and the rest are dropped.
                    DestinationByteArray[iCnt++] = bTmp[0];
                    DestinationByteArray[iCnt++] = bTmp[1];
                }
            }
            else
            {
                ShowMessage("IP parser error!", 4385, "Wlan_ComposeNetworkAddr_INC");
                ShowLocalizedMessage("IPParserError");
            }
        }

        // <<Wlan_ComposeWlanConfigurationStructure>>
        public Boolean Wlan_ComposeWlanConfigurationStructure()
        {
            // Writes into the shared WingUtility.WlanConfig. Fields that are set only in some
            // branches below, such as wlan_defaultKey and wlan_enter_method, keep whatever the
            // structure held before.
            Boolean bResult = true;
            // Fixed header values: Config_Start is 2, Config_Cmd is five bytes of 48 followed by
            // 13 and 10, and wlan_end is 13, 10, 3.
            WingUtility.WlanConfig.Config_Start = 2;
            WingUtility.WlanConfig.Config_Cmd[0] = (byte)(48);
            WingUtility.WlanConfig.Config_Cmd[1] = (byte)(48);
            WingUtility.WlanConfig.Config_Cmd[2] = (byte)(48);
            WingUtility.WlanConfig.Config_Cmd[3] = (byte)(48);
            WingUtility.WlanConfig.Config_Cmd[4] = (byte)(48);
            WingUtility.WlanConfig.Config_Cmd[5] = (byte)(13);
            WingUtility.WlanConfig.Config_Cmd[6] = (byte)(10);

            WingUtility.WlanConfig.wlan_end[0] = (byte)(13);
            WingUtility.WlanConfig.wlan_end[1] = (byte)(10);
            WingUtility.WlanConfig.wlan_end[2] = (byte)(3);

            string strDisplay = textBox_SSID.Text;
            ConvertStringToByteArray(ref strDisplay, ref WingUtility.WlanConfig.wlan_SSID, strDisplay.Length, WingUtility.WlanConfig.wlan_SSID.Length);    //SSID doesn't use the length reservation check logic.

            if (checkBox_DhcpEnable.Checked)
                WingUtility.WlanConfig.wlan_DHCP_mode = 1;
            else
                WingUtility.WlanConfig.wlan_DHCP_mode = 0;

            strDisplay = ipCtl_IPAddr.Text;
            // All four addresses are copied even when DHCP is checked. A malformed address only
            // shows a message, and composition continues.
            Wlan_ComposeNetworkAddr(strDisplay, ref WingUtility.WlanConfig.wlan_address);

            strDisplay = ipCtl_SubnetMask.Text;
            Wlan_ComposeNetworkAddr(strDisplay, ref WingUtility.WlanConfig.wlan_subnetmask);

            strDisplay = ipCtl_Gateway.Text;
            Wlan_ComposeNetworkAddr(strDisplay, ref WingUtility.WlanConfig.wlan_gateway);

            strDisplay = ipCtl_DNS.Text;
            Wlan_ComposeNetworkAddr(strDisplay, ref WingUtility.WlanConfig.wlan_DNSAddr);

            strDisplay = textBox_Hostname.Text;
            ConvertStringToByteArray(ref strDisplay, ref WingUtility.WlanConfig.wlan_HostName, strDisplay.Length, WingUtility.WlanConfig.wlan_HostName.Length);


            // Empty or non-numeric text reports a write failure and returns false, so the caller
            // sends no record and closes the port.
            int tcpPort;
            // Parsed before the LPD, mode and encryption fields are set, so on failure those keep
            // their previous values, though nothing is sent.
            if (!Int32.TryParse(textBox_TcpPort.Text, out tcpPort))
            {
                ShowLocalizedMessage("WlanWritfail");
                return false;
            }
            WingUtility.WlanConfig.wlan_portNum = tcpPort;

            // LPD takes priority over FTP: 1 means LPD with a queue name, 2 means FTP, and 0 means
            // neither.
            if (checkBox_LPD.Checked)
            {
                WingUtility.WlanConfig.wlan_LPD_enabled = 1;

                strDisplay = textBox_LPDQName.Text;

                ConvertStringToByteArray(ref strDisplay, ref WingUtility.WlanConfig.wlan_LPD_QueueName, strDisplay.Length, WingUtility.WlanConfig.wlan_LPD_QueueName.Length);


            }
            else if (checkBox_FTP.Checked)
            {
                WingUtility.WlanConfig.wlan_LPD_enabled = 2;
            }
            else
                WingUtility.WlanConfig.wlan_LPD_enabled = 0;

            // Index 0 gives 1 and index 1 gives 2. With nothing selected (-1), the result is 0.
            WingUtility.WlanConfig.wlan_Mode = Convert.ToByte(comboBox_WlanMode.SelectedIndex + 1);  // 1 or 2


            // WPA key text is the default source. It stays in strDisplay for WEP if
            // comboBox_UsingKeyID has no valid selection.
            strDisplay = textBox1_WPAKey.Text;
            // Encryption combo indexes as used in this method: 1 is WEP64, 2 is WEP128, 3 is
            // WPA-PSK and 4 is enterprise. Any other index writes no password.
            if (comboBox_Encryption.SelectedIndex == 3) // WPA-PSK
            {
                ConvertStringToByteArray(ref strDisplay, ref WingUtility.WlanConfig.wlan_Password, strDisplay.Length, WingUtility.WlanConfig.wlan_Password.Length);
            }
            else if (comboBox_Encryption.SelectedIndex == 2 || comboBox_Encryption.SelectedIndex == 1) // WEP
            {
                /* ASCII 5char : 5Byte in buffer, ASCII 13char : 13Byte in buffer, HEX 10char : 10byte in buffer, HEX 26char : 26byte in buffer */
                Int32 stuff_length = 0;

                // stuff_length is passed as the capacity in place of the field length. It is 26
                // for index 2 and 10 for index 1.
                if (comboBox_Encryption.SelectedIndex == 2) //WEP128
                    stuff_length = 26;
                else // 64bits
                    stuff_length = 10;


                if (comboBox_UsingKeyID.SelectedIndex == 0)
                {
                    // Hex mode is detected here by the combo's Text being exactly "Hex", while the
                    // key filter uses SelectedIndex 0.
                    if (comboBox_KeyID1_CharMode.Text == "Hex")
                    {
                        strDisplay = ConvertHexToASCII(textBox_KeyID_1.Text);
                    }
                    else // Ascii
                    {
                        strDisplay = textBox_KeyID_1.Text;
                    }
                }
                else if (comboBox_UsingKeyID.SelectedIndex == 1)
                {
                    if (comboBox_KeyID2_CharMode.Text == "Hex")
                    {

                        strDisplay = ConvertHexToASCII(textBox_KeyID_2.Text);

                    }
                    else // Ascii
                    {
                        strDisplay = textBox_KeyID_2.Text;
                    }
                }
                else if (comboBox_UsingKeyID.SelectedIndex == 2)
                {
                    if (comboBox_KeyID3_CharMode.Text == "Hex")
                    {
                        strDisplay = ConvertHexToASCII(textBox_KeyID_3.Text);

                    }
                    else // Ascii
                    {
                        strDisplay = textBox_KeyID_3.Text;
                    }
                }
                else if (comboBox_UsingKeyID.SelectedIndex == 3)
                {
                    if (comboBox_KeyID4_CharMode.Text == "Hex")
                    {
                        strDisplay = ConvertHexToASCII(textBox_KeyID_4.Text);
                    }
                    else // Ascii
                    {
                        strDisplay = textBox_KeyID_4.Text;
                    }
                }

                ConvertStringToByteArray(ref strDisplay, ref WingUtility.WlanConfig.wlan_Password, strDisplay.Length, stuff_length);

                // Selected key index 0..3 is stored as default key 1..4.
                WingUtility.WlanConfig.wlan_defaultKey = Convert.ToByte(comboBox_UsingKeyID.SelectedIndex + 1);
            }

            // Starts as no encryption and is overwritten only by a matching case below. In mode
            // index 1, only WPA-PSK changes it, so WEP or enterprise choices stay at none there.
            WingUtility.WlanConfig.wlan_Encryption = Convert.ToByte(WIFI_IFACE_ENCRYPTION.DC_WIFI_IFACE_ENCR_NONE); // Encryption mode setting.

            if (comboBox_WlanMode.SelectedIndex == 1)
            {
                if (comboBox_Encryption.SelectedIndex == 3)
                {
                    // Authentication index 1 means WPA2 and 0 means WPA; encryption index 1 means
                    // AES and 0 means TKIP. For example, authentication 1 with encryption 0 gives
                    // WPA2_PSK_TKIP. Any other pair leaves none.
                    if (comboBox_WPAAuthentication.SelectedIndex == 1 && comboBox_WPAEncryption.SelectedIndex == 1)
                        WingUtility.WlanConfig.wlan_Encryption = Convert.ToByte(WIFI_IFACE_ENCRYPTION.DC_WIFI_IFACE_ENCR_WPA2_PSK_AES);
                    else if (comboBox_WPAAuthentication.SelectedIndex == 0 && comboBox_WPAEncryption.SelectedIndex == 1)
                        WingUtility.WlanConfig.wlan_Encryption = Convert.ToByte(WIFI_IFACE_ENCRYPTION.DC_WIFI_IFACE_ENCR_WPA_PSK_AES);
                    else if (comboBox_WPAAuthentication.SelectedIndex == 1 && comboBox_WPAEncryption.SelectedIndex == 0)
                        WingUtility.WlanConfig.wlan_Encryption = Convert.ToByte(WIFI_IFACE_ENCRYPTION.DC_WIFI_IFACE_ENCR_WPA2_PSK_TKIP);
                    else if (comboBox_WPAAuthentication.SelectedIndex == 0 && comboBox_WPAEncryption.SelectedIndex == 0)
                        WingUtility.WlanConfig.wlan_Encryption = Convert.ToByte(WIFI_IFACE_ENCRYPTION.DC_WIFI_IFACE_ENCR_WPA_PSK_TKIP);
                }


            }
            else if (comboBox_WlanMode.SelectedIndex == 0)
            {
                if (comboBox_Encryption.SelectedIndex == 3)
                {
                    if (comboBox_WPAAuthentication.SelectedIndex == 1 && comboBox_WPAEncryption.SelectedIndex == 1)
                        WingUtility.WlanConfig.wlan_Encryption = Convert.ToByte(WIFI_IFACE_ENCRYPTION.DC_WIFI_IFACE_ENCR_WPA2_PSK_AES);
                    else if (comboBox_WPAAuthentication.SelectedIndex == 0 && comboBox_WPAEncryption.SelectedIndex == 1)
                        WingUtility.WlanConfig.wlan_Encryption = Convert.ToByte(WIFI_IFACE_ENCRYPTION.DC_WIFI_IFACE_ENCR_WPA_PSK_AES);
                    else if (comboBox_WPAAuthentication.SelectedIndex == 1 && comboBox_WPAEncryption.SelectedIndex == 0)
                        WingUtility.WlanConfig.wlan_Encryption = Convert.ToByte(WIFI_IFACE_ENCRYPTION.DC_WIFI_IFACE_ENCR_WPA2_PSK_TKIP);
                    else if (comboBox_WPAAuthentication.SelectedIndex == 0 && comboBox_WPAEncryption.SelectedIndex == 0)
                        WingUtility.WlanConfig.wlan_Encryption = Convert.ToByte(WIFI_IFACE_ENCRYPTION.DC_WIFI_IFACE_ENCR_WPA_PSK_TKIP);
                }
                else if (comboBox_Encryption.SelectedIndex == 1)
                {
                    WingUtility.WlanConfig.wlan_Encryption = Convert.ToByte(WIFI_IFACE_ENCRYPTION.DC_WIFI_IFACE_ENCR_WEP64);
                }
                else if (comboBox_Encryption.SelectedIndex == 2)
                {
                    WingUtility.WlanConfig.wlan_Encryption = Convert.ToByte(WIFI_IFACE_ENCRYPTION.DC_WIFI_IFACE_ENCR_WEP128);
                }
                else if (comboBox_Encryption.SelectedIndex == 4)
                {
                    // Enterprise security index 1 is PEAP, 2 is TTLS and 3 is TLS. Index 0 sets
                    // neither the method nor the encryption.
                    if (comboBox_EnterpriseSecurity.SelectedIndex == 1)
                    {
                        WingUtility.WlanConfig.wlan_enter_method = Convert.ToByte(WIFI_ENTPRZ_SECURITY.WIFI_ENTPRZ_SEC_PEAP);

                        // WPA type index 1 selects WPA2-EAP; any other index, including -1,
                        // selects WPA-EAP.
                        if (comboBox_Entprz_WPAType.SelectedIndex == 1)
                            WingUtility.WlanConfig.wlan_Encryption = Convert.ToByte(WIFI_IFACE_ENCRYPTION.DC_WIFI_IFACE_ENCR_WPA2_EAP);
                        else // WPA
                            WingUtility.WlanConfig.wlan_Encryption = Convert.ToByte(WIFI_IFACE_ENCRYPTION.DC_WIFI_IFACE_ENCR_WPA_EAP);

                    }
                    else if (comboBox_EnterpriseSecurity.SelectedIndex == 2)
                    {
                        WingUtility.WlanConfig.wlan_enter_method = Convert.ToByte(WIFI_ENTPRZ_SECURITY.WIFI_ENTPRZ_SEC_TTLS);

                        if (comboBox_Entprz_WPAType.SelectedIndex == 1)
                            WingUtility.WlanConfig.wlan_Encryption = Convert.ToByte(WIFI_IFACE_ENCRYPTION.DC_WIFI_IFACE_ENCR_WPA2_EAP);
                        else // WPA
                            WingUtility.WlanConfig.wlan_Encryption = Convert.ToByte(WIFI_IFACE_ENCRYPTION.DC_WIFI_IFACE_ENCR_WPA_EAP);

                    }
                    else if (comboBox_EnterpriseSecurity.SelectedIndex == 3)
                    {
                        WingUtility.WlanConfig.wlan_enter_method = Convert.ToByte(WIFI_ENTPRZ_SECURITY.WIFI_ENTPRZ_SEC_TLS);

                        if (comboBox_Entprz_WPAType.SelectedIndex == 1)
                            WingUtility.WlanConfig.wlan_Encryption = Convert.ToByte(WIFI_IFACE_ENCRYPTION.DC_WIFI_IFACE_ENCR_WPA2_EAP);
                        else // WPA
                            WingUtility.WlanConfig.wlan_Encryption = Convert.ToByte(WIFI_IFACE_ENCRYPTION.DC_WIFI_IFACE_ENCR_WPA_EAP);
                    }

                }
            }


            // Stores the raw selected index. Convert.ToByte throws OverflowException if nothing is
            // selected (-1).
            WingUtility.WlanConfig.wlan_auth = Convert.ToByte(comboBox_WlanAuthentication.SelectedIndex);
            Wlan_ComposeCountryAndChannelInfo();


            // The EAP and certificate strings are copied on every call, whatever encryption was
            // chosen. Their boxes are held to 64 characters by the TextChanged handlers above.
            strDisplay = textBox_EAPID.Text;

            ConvertStringToByteArray(ref strDisplay, ref WingUtility.WlanConfig.wlan_eap_id, strDisplay.Length, WingUtility.WlanConfig.wlan_eap_id.Length);

            strDisplay = textBox_EAPPasswd.Text;

            ConvertStringToByteArray(ref strDisplay, ref WingUtility.WlanConfig.wlan_eap_password, strDisplay.Length, WingUtility.WlanConfig.wlan_eap_password.Length);

            strDisplay = textBox_CA_CertifiedFileName.Text;
            ConvertStringToByteArray(ref strDisplay, ref WingUtility.WlanConfig.wlan_ca_certificateFilePath, strDisplay.Length, WingUtility.WlanConfig.wlan_ca_certificateFilePath.Length);


            strDisplay = textBox_ClientCertifiedFileName.Text;

            ConvertStringToByteArray(ref strDisplay, ref WingUtility.WlanConfig.wlan_client_certificateFilePath, strDisplay.Length, WingUtility.WlanConfig.wlan_client_certificateFilePath.Length);

            strDisplay = textBox_PrivateKeyFileName.Text;

            ConvertStringToByteArray(ref strDisplay, ref WingUtility.WlanConfig.wlan_privateKeyFilePath, strDisplay.Length, WingUtility.WlanConfig.wlan_privateKeyFilePath.Length);

            strDisplay = textBox_PrivateKeyPassword.Text;

            ConvertStringToByteArray(ref strDisplay, ref WingUtility.WlanConfig.wlan_privateKeyPassword, strDisplay.Length, WingUtility.WlanConfig.wlan_privateKeyPassword.Length);

            // This returns false only for an invalid TCP port; other parse errors are reported only through messages.
            return bResult;
        }


    }
}
