/*
 * Event handlers and helpers for the WLAN configuration panel that keep its controls consistent
 * with each other and with the shared configuration data. Band and country choices fill the
 * channel list, while mode and enterprise-security choices fill dependent combo boxes and show or
 * hide the certificate fields. The LPD and FTP check boxes exclude each other. WEP keys flow from
 * shared byte buffers (WlanConfig_INC or WingUtility.WlanConfig) into four key text boxes. Per-key
 * character-mode combos convert that text between plain characters and hex, and each text box
 * checks length and hex form on every change. Most branches depend on NIC_Vendor, and NIC_INC
 * builds different option lists from the other vendor path.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using QualeRia.Utils;
using static QualeRia.WingUtility;

namespace QualeRia.ucPanel
{
    public partial class UserControl_WlanConfig : UserControl
    {

        /// <summary>
        /// 更改WLAN通道
        /// </summary>
        public void ChangeWlanChannel()
        {
            // Picks the row of astCountryCodeAndChannel for the selected country and falls back to
            // the last row. The uint cast turns a SelectedIndex of -1 (nothing selected) into
            // 4294967295, which fails the bound test below. So an empty or out-of-range selection
            // uses the last entry instead of throwing. Example: with 20 rows, index 5 selects row
            // 5, while index -1 or 25 selects row 19.
            uint countryIndex = (uint)(astCountryCodeAndChannel.Length - 1);
            // Stays 0 when the band index matches no branch, which sends the switch below to the
            // default list Channel_Type_0_str.
            int ChannelType = 0;
            if ((uint)this.comboBox_CountryCode.SelectedIndex <= countryIndex)
            {
                countryIndex = (uint)this.comboBox_CountryCode.SelectedIndex;
            }
            // Band index 0 reads int2G_MaxChannel and index 1 reads int5G_ChannelType for every
            // vendor. Indexes 2 and 3 repeat the same mapping, but only for NIC_INC.
            if (this.comboBox_WlanBand.SelectedIndex == 0)
            {
                ChannelType = astCountryCodeAndChannel[(int)countryIndex].int2G_MaxChannel;
            }
            else if (this.comboBox_WlanBand.SelectedIndex == 1)
            {
                ChannelType = astCountryCodeAndChannel[(int)countryIndex].int5G_ChannelType;
            }
            else if (this.NIC_Vendor == NetworkInterfaceCard_Vendor.NIC_INC)
            {
                if (this.comboBox_WlanBand.SelectedIndex == 2)
                {
                    ChannelType = astCountryCodeAndChannel[(int)countryIndex].int2G_MaxChannel;
                }
                else if (this.comboBox_WlanBand.SelectedIndex == 3)
                {
                    ChannelType = astCountryCodeAndChannel[(int)countryIndex].int5G_ChannelType;
                }
            }
            // The channel list is rebuilt from scratch on each call, so earlier items never
            // linger. The value read above selects one of the Channel_Type_N_str arrays. Values
            // with no case of their own, such as 9, 10 or 12, fall to Channel_Type_0_str.
            this.comboBox_WlanChannel.Items.Clear();
            switch (ChannelType)
            {
                case 1:
                    this.comboBox_WlanChannel.Items.AddRange(this.Channel_Type_1_str);
                    break;
                case 2:
                    this.comboBox_WlanChannel.Items.AddRange(this.Channel_Type_2_str);
                    break;
                case 3:
                    this.comboBox_WlanChannel.Items.AddRange(this.Channel_Type_3_str);
                    break;
                case 4:
                    this.comboBox_WlanChannel.Items.AddRange(this.Channel_Type_4_str);
                    break;
                case 5:
                    this.comboBox_WlanChannel.Items.AddRange(this.Channel_Type_5_str);
                    break;
                case 6:
                    this.comboBox_WlanChannel.Items.AddRange(this.Channel_Type_6_str);
                    break;
                case 7:
                    this.comboBox_WlanChannel.Items.AddRange(this.Channel_Type_7_str);
                    break;
                case 8:
                    this.comboBox_WlanChannel.Items.AddRange(this.Channel_Type_8_str);
                    break;
                case 11:
                    this.comboBox_WlanChannel.Items.AddRange(this.Channel_Type_11_str);
                    break;
                case 13:
                    this.comboBox_WlanChannel.Items.AddRange(this.Channel_Type_13_str);
                    break;
                case 14:
                    this.comboBox_WlanChannel.Items.AddRange(this.Channel_Type_14_str);
                    break;
                default:
                    this.comboBox_WlanChannel.Items.AddRange(this.Channel_Type_0_str);
                    break;
            }
            // Always selects the first channel after a rebuild, so the chosen array must hold at
            // least one item or WinForms throws ArgumentOutOfRangeException.
            this.comboBox_WlanChannel.SelectedIndex = 0;
        }
        /// <summary>
        /// Shows or hides the certificate and key fields for the chosen enterprise security method.
        /// The combo index is compared with enum values, so the item order of
        /// comboBox_EnterpriseSecurity must match WIFI_ENTPRZ_SECURITY for NIC_MOVON and
        /// WIFI_ENTPRZ_SECURITY_INC for other vendors.
        /// </summary>
        private void comboBox_EnterpriseSecurity_SelectedIndexChanged(object sender, EventArgs e)
        {
            // NIC_MOVON only toggles visibility here. An index matching none of the three branches
            // leaves the fields as they were.
            if (this.NIC_Vendor == NetworkInterfaceCard_Vendor.NIC_MOVON)
            {
                if (this.comboBox_EnterpriseSecurity.SelectedIndex == (int)Convert.ToInt16(WIFI_ENTPRZ_SECURITY.WIFI_ENTPRZ_SEC_NONE)
                    || this.comboBox_EnterpriseSecurity.SelectedIndex == (int)Convert.ToInt16(WIFI_ENTPRZ_SECURITY.WIFI_ENTPRZ_SEC_TTLS))
                {
                    this.label_CA_CertifiedFileName.Visible = false;
                    this.textBox_CA_CertifiedFileName.Visible = false;
                    this.label_ClientCertifiedFileName.Visible = false;
                    this.textBox_ClientCertifiedFileName.Visible = false;
                    this.label_PrivateKeyFileName.Visible = false;
                    this.textBox_PrivateKeyFileName.Visible = false;
                    this.label_PrivateKeyPassword.Visible = false;
                    this.textBox_PrivateKeyPassword.Visible = false;
                }
                else if (this.comboBox_EnterpriseSecurity.SelectedIndex == (int)Convert.ToInt16(WIFI_ENTPRZ_SECURITY.WIFI_ENTPRZ_SEC_PEAP))
                {
                    this.label_CA_CertifiedFileName.Visible = true;
                    this.textBox_CA_CertifiedFileName.Visible = true;
                    this.label_ClientCertifiedFileName.Visible = false;
                    this.textBox_ClientCertifiedFileName.Visible = false;
                    this.label_PrivateKeyFileName.Visible = false;
                    this.textBox_PrivateKeyFileName.Visible = false;
                    this.label_PrivateKeyPassword.Visible = false;
                    this.textBox_PrivateKeyPassword.Visible = false;
                }
                else if (this.comboBox_EnterpriseSecurity.SelectedIndex == (int)Convert.ToInt16(WIFI_ENTPRZ_SECURITY.WIFI_ENTPRZ_SEC_TLS))
                {
                    // TLS on this path shows all four fields, including the private-key password.
                    this.label_CA_CertifiedFileName.Visible = true;
                    this.textBox_CA_CertifiedFileName.Visible = true;
                    this.label_ClientCertifiedFileName.Visible = true;
                    this.textBox_ClientCertifiedFileName.Visible = true;
                    this.label_PrivateKeyFileName.Visible = true;
                    this.textBox_PrivateKeyFileName.Visible = true;
                    this.label_PrivateKeyPassword.Visible = true;
                    this.textBox_PrivateKeyPassword.Visible = true;
                }
            }
            else
            {
                // For every other vendor the WPA type list is refilled on each change before an
                // index is set. Each branch then selects a fixed entry and locks the combo. The
                // indexes used (0, 3 and 4) require ENTPRZ_WPA_Authentication_Type_INC to hold at
                // least five items.
                this.comboBox_Entprz_WPAType.Items.Clear();
                this.comboBox_Entprz_WPAType.Items.AddRange(ENTPRZ_WPA_Authentication_Type_INC);
                if (this.comboBox_EnterpriseSecurity.SelectedIndex == (int)Convert.ToInt16(WIFI_ENTPRZ_SECURITY_INC.WIFI_ENTPRZ_SEC_NONE))
                {
                    this.comboBox_Entprz_WPAType.SelectedIndex = 0;
                    this.comboBox_Entprz_WPAType.Enabled = false;
                    this.label_CA_CertifiedFileName.Visible = false;
                    this.textBox_CA_CertifiedFileName.Visible = false;
                    this.label_ClientCertifiedFileName.Visible = false;
                    this.textBox_ClientCertifiedFileName.Visible = false;
                    this.label_PrivateKeyFileName.Visible = false;
                    this.textBox_PrivateKeyFileName.Visible = false;
                    this.label_PrivateKeyPassword.Visible = false;
                    this.textBox_PrivateKeyPassword.Visible = false;
                }
                else if (this.comboBox_EnterpriseSecurity.SelectedIndex == (int)Convert.ToInt16(WIFI_ENTPRZ_SECURITY_INC.WIFI_ENTPRZ_SEC_PEAP))
                {
                    // PEAP, TLS and TTLS all select WPA type index 4; only the visible certificate
                    // fields differ between them.
                    this.comboBox_Entprz_WPAType.SelectedIndex = 4;
                    this.comboBox_Entprz_WPAType.Enabled = false;
                    this.label_CA_CertifiedFileName.Visible = true;
                    this.textBox_CA_CertifiedFileName.Visible = true;
                    this.label_ClientCertifiedFileName.Visible = false;
                    this.textBox_ClientCertifiedFileName.Visible = false;
                    this.label_PrivateKeyFileName.Visible = false;
                    this.textBox_PrivateKeyFileName.Visible = false;
                    this.label_PrivateKeyPassword.Visible = false;
                    this.textBox_PrivateKeyPassword.Visible = false;
                }
                else if (this.comboBox_EnterpriseSecurity.SelectedIndex == (int)Convert.ToInt16(WIFI_ENTPRZ_SECURITY_INC.WIFI_ENTPRZ_SEC_TLS))
                {
                    // Unlike the NIC_MOVON TLS branch, this one keeps the private-key password
                    // fields hidden while showing the client certificate and key file fields.
                    this.comboBox_Entprz_WPAType.SelectedIndex = 4;
                    this.comboBox_Entprz_WPAType.Enabled = false;
                    this.label_CA_CertifiedFileName.Visible = true;
                    this.textBox_CA_CertifiedFileName.Visible = true;
                    this.label_ClientCertifiedFileName.Visible = true;
                    this.textBox_ClientCertifiedFileName.Visible = true;
                    this.label_PrivateKeyFileName.Visible = true;
                    this.textBox_PrivateKeyFileName.Visible = true;
                    this.label_PrivateKeyPassword.Visible = false;
                    this.textBox_PrivateKeyPassword.Visible = false;
                }
                else if (this.comboBox_EnterpriseSecurity.SelectedIndex == (int)Convert.ToInt16(WIFI_ENTPRZ_SECURITY_INC.WIFI_ENTPRZ_SEC_TTLS))
                {
                    this.comboBox_Entprz_WPAType.SelectedIndex = 4;
                    this.comboBox_Entprz_WPAType.Enabled = false;
                    this.label_CA_CertifiedFileName.Visible = true;
                    this.textBox_CA_CertifiedFileName.Visible = true;
                    this.label_ClientCertifiedFileName.Visible = false;
                    this.textBox_ClientCertifiedFileName.Visible = false;
                    this.label_PrivateKeyFileName.Visible = false;
                    this.textBox_PrivateKeyFileName.Visible = false;
                    this.label_PrivateKeyPassword.Visible = false;
                    this.textBox_PrivateKeyPassword.Visible = false;
                }
                else if (this.comboBox_EnterpriseSecurity.SelectedIndex == (int)Convert.ToInt16(WIFI_ENTPRZ_SECURITY_INC.WIFI_ENTPRZ_SEC_LEAP))
                {
                    // LEAP gets the same settings as NONE: the first WPA type and no certificate
                    // fields.
                    this.comboBox_Entprz_WPAType.SelectedIndex = 0;
                    this.comboBox_Entprz_WPAType.Enabled = false;
                    this.label_CA_CertifiedFileName.Visible = false;
                    this.textBox_CA_CertifiedFileName.Visible = false;
                    this.label_ClientCertifiedFileName.Visible = false;
                    this.textBox_ClientCertifiedFileName.Visible = false;
                    this.label_PrivateKeyFileName.Visible = false;
                    this.textBox_PrivateKeyFileName.Visible = false;
                    this.label_PrivateKeyPassword.Visible = false;
                    this.textBox_PrivateKeyPassword.Visible = false;
                }
                else if (this.comboBox_EnterpriseSecurity.SelectedIndex == (int)Convert.ToInt16(WIFI_ENTPRZ_SECURITY_INC.WIFI_ENTPRZ_SEC_FAST))
                {
                    // FAST selects WPA type index 3 and shows only the CA certificate field.
                    this.comboBox_Entprz_WPAType.SelectedIndex = 3;
                    this.comboBox_Entprz_WPAType.Enabled = false;
                    this.label_CA_CertifiedFileName.Visible = true;
                    this.textBox_CA_CertifiedFileName.Visible = true;
                    this.label_ClientCertifiedFileName.Visible = false;
                    this.textBox_ClientCertifiedFileName.Visible = false;
                    this.label_PrivateKeyFileName.Visible = false;
                    this.textBox_PrivateKeyFileName.Visible = false;
                    this.label_PrivateKeyPassword.Visible = false;
                    this.textBox_PrivateKeyPassword.Visible = false;
                }
            }
        }
        /// <summary>
        /// LPD and FTP exclude each other. Checking LPD unchecks FTP and enables the queue-name
        /// box, and unchecking LPD disables that box.
        /// </summary>
        private void checkBox_LPD_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_LPD.Checked)
            {
                // Unchecking FTP here re-enters checkBox_FTP_CheckedChanged, which does nothing
                // for an unchecked box, so the pair cannot bounce back and forth.
                this.checkBox_FTP.Checked = false;
                this.textBox_LPDQName.Enabled = true;
            }
            else
            {
                this.textBox_LPDQName.Enabled = false;
            }
        }

        /// <summary>
        /// Checking FTP unchecks LPD. Unchecking FTP changes nothing, so the queue-name box stays
        /// as the LPD handler last left it.
        /// </summary>
        private void checkBox_FTP_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_FTP.Checked)
            {
                // This raises checkBox_LPD_CheckedChanged, which also disables textBox_LPDQName;
                // the next line sets the same state directly.
                this.checkBox_LPD.Checked = false;
                this.textBox_LPDQName.Enabled = false;
            }
        }
		/// <summary>
		/// Rebuilds the encryption list for the chosen WLAN mode and sets which related controls
		/// may be edited.
		/// </summary>
		private void comboBox_WlanMode_SelectedIndexChanged(object sender, EventArgs e)
		{
	    // Cleared first so each branch fills the list from scratch. A mode index that matches no
	    // branch leaves the list empty.
	    this.comboBox_Encryption.Items.Clear();
			
            if(this.NIC_Vendor==NetworkInterfaceCard_Vendor.NIC_INC)
            {
                // The ad-hoc branch only fills and enables the encryption list. The WPA and band
                // combos keep whatever enabled state an earlier call left.
                if (this.comboBox_WlanMode.SelectedIndex == 0)//IBSS Mode(AdHoc)
                {
                    this.comboBox_Encryption.Items.AddRange(Encryption_Type_AdHoc_INC);
                    this.comboBox_Encryption.SelectedIndex = 0;
                    this.comboBox_Encryption.Enabled=true;
                }
                else if (this.comboBox_WlanMode.SelectedIndex == 1)//Infrastructure
                {
                    this.comboBox_Encryption.Items.AddRange(Encryption_Type_Infrastructure);
                    this.comboBox_Encryption.SelectedIndex = 0;
                    this.comboBox_Encryption.Enabled=true;
                    this.comboBox_WPAAuthentication.Enabled = true;
                    this.comboBox_WPAEncryption.Enabled = true;
                    this.comboBox_WlanBand.Enabled = true;
                }
                else if (this.comboBox_WlanMode.SelectedIndex == 2)//BSS Mode(AdHoc Long Distance)
                {
                    this.comboBox_Encryption.Items.AddRange(Encryption_Type_Infrastructure);
                    // Index 3 is fixed and the combo is locked, so Encryption_Type_Infrastructure
                    // must hold at least four entries.
                    this.comboBox_Encryption.SelectedIndex = 3;
                    this.comboBox_Encryption.Enabled = false;
                    this.comboBox_WPAAuthentication.Enabled = true;
                    this.comboBox_WPAEncryption.Enabled = false;
                    this.groupBox_WPAAuth.Visible = true;
                    this.comboBox_WlanBand.Enabled = true;
                }
            }
			else 
            {
                // For non-INC vendors only index 1 is special. Every other index, including -1,
                // takes the infrastructure branch below.
                if(this.comboBox_WlanMode.SelectedIndex == 1)//BSS Mode(AdHoc Long Distance)
				{
					this.comboBox_Encryption.Items.AddRange(Encryption_Type_Infrastructure);
                    this.comboBox_Encryption.SelectedIndex = 3;
					// Besides the UI, this path writes the fixed encryption choice straight into
					// the shared WingUtility.WlanConfig.wlan_Encryption, which
					// Wlan_FillWEPKeyString later reads. With this value, that method skips its
					// WEP byte copy.
					WingUtility.WlanConfig.wlan_Encryption = (byte) System.Convert.ToInt16(WIFI_IFACE_ENCRYPTION.DC_WIFI_IFACE_ENCR_WPA2_PSK_AES);
                    this.comboBox_Encryption.Enabled = false;
				    // WPA authentication is locked here too, unlike the INC long-distance branch,
				    // which leaves it enabled.
				    this.comboBox_WPAAuthentication.Enabled = false;
				    this.comboBox_WPAEncryption.Enabled = false;
					this.groupBox_WPAAuth.Visible=true;
                    this.comboBox_WlanBand.Enabled = true; 
				}
			
                else//Infrastructure MOVON
				{
					// Infrastructure resets the encryption choice to the first entry and
					// re-enables the WPA and band combos that the long-distance branch may have
					// locked.
					this.comboBox_Encryption.Items.AddRange(Encryption_Type_Infrastructure);
					this.comboBox_Encryption.SelectedIndex = 0;
                    this.comboBox_Encryption.Enabled = true;
				    this.comboBox_WPAAuthentication.Enabled=true;
				    this.comboBox_WPAEncryption.Enabled=true;	
				    this.comboBox_WlanBand.Enabled = true;
				}
			}
		}

        private void textBox_LPDQName_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rejects WPA keys longer than 64 characters by showing a message and emptying the box.
        /// Example: pasting 65 characters shows the WPALength message and clears the text, while 64
        /// characters are kept.
        /// </summary>
        private void textBox1_WPAKey_TextChanged(object sender, EventArgs e)
        {
            bool flag = false;
            if (this.textBox1_WPAKey.TextLength > 0)
            {
                if (this.textBox1_WPAKey.TextLength <= 64)
                {
                    flag = true;
                }
                if (!flag)
                {
                    this.ShowLocalizedMessage("WPALength", null, MessageBoxButtons.OK, MessageBoxIcon.None);
                    // Clearing the text raises this handler again with length 0, which skips every
                    // check, so there is no loop.
                    this.textBox1_WPAKey.Text = "";
                }
            }
        }

        /// <summary>
        /// Resets the four WEP key boxes and fills them from the shared configuration, leaving the
        /// controls for key UsingKeyIDIndex (0 to 3) editable. All text boxes are disabled before
        /// any text is written. Because of that, the key TextChanged validators return at their
        /// Enabled check and do not judge the loaded values.
        /// </summary>
        private void Wlan_FillWEPKeyString(int UsingKeyIDIndex)
        {
            this.textBox_KeyID_1.Enabled = false;
            this.textBox_KeyID_2.Enabled = false;
            this.textBox_KeyID_3.Enabled = false;
            this.textBox_KeyID_4.Enabled = false;
            // Text is cleared before the char-mode combos change. The CharMode handlers do nothing
            // for an empty box, so no ASCII/hex conversion runs during the reset.
            this.textBox_KeyID_1.Text = "";
            this.textBox_KeyID_2.Text = "";
            this.textBox_KeyID_3.Text = "";
            this.textBox_KeyID_4.Text = "";
            // Index 1 is the non-hex mode. Get_WEPKeyStringLength doubles its limit, and the key
            // validators run HexCodeRuleCheck, only for index 0.
            this.comboBox_KeyID1_CharMode.SelectedIndex = 1;
            this.comboBox_KeyID2_CharMode.SelectedIndex = 1;
            this.comboBox_KeyID3_CharMode.SelectedIndex = 1;
            this.comboBox_KeyID4_CharMode.SelectedIndex = 1;
            this.comboBox_KeyID1_CharMode.Enabled = false;
            this.comboBox_KeyID2_CharMode.Enabled = false;
            this.comboBox_KeyID3_CharMode.Enabled = false;
            this.comboBox_KeyID4_CharMode.Enabled = false;
            if (UsingKeyIDIndex == 0)
            {
                this.textBox_KeyID_1.Text = "";
                this.comboBox_KeyID1_CharMode.Enabled = true;
            }
            else if (UsingKeyIDIndex == 1)
            {
                this.textBox_KeyID_2.Text = "";
                this.comboBox_KeyID2_CharMode.Enabled = true;
            }
            else if (UsingKeyIDIndex == 2)
            {
                this.textBox_KeyID_3.Text = "";
                this.comboBox_KeyID3_CharMode.Enabled = true;
            }
            else if (UsingKeyIDIndex == 3)
            {
                this.textBox_KeyID_4.Text = "";
                this.comboBox_KeyID4_CharMode.Enabled = true;
            }
            // NIC_INC loads all four keys from WlanConfig_INC and returns at once. The text boxes
            // therefore stay disabled on this path, and only the char-mode combo of the chosen key
            // is enabled.
            if (this.NIC_Vendor == NetworkInterfaceCard_Vendor.NIC_INC)
            {
                this.textBox_KeyID_1.Text = ClassStringProcess.ByteToString(WlanConfig_INC.iwlan_wep_key_1, 0);
                // Only key 1 maps the literal text "null" back to an empty box; keys 2 to 4 keep
                // whatever ByteToString returns.
                if (object.Equals("null", this.textBox_KeyID_1.Text))
                {
                    this.textBox_KeyID_1.Text = "";
                }
                this.textBox_KeyID_2.Text = ClassStringProcess.ByteToString(WlanConfig_INC.iwlan_wep_key_2, 0);
                this.textBox_KeyID_3.Text = ClassStringProcess.ByteToString(WlanConfig_INC.iwlan_wep_key_3, 0);
                this.textBox_KeyID_4.Text = ClassStringProcess.ByteToString(WlanConfig_INC.iwlan_wep_key_4, 0);
                return;
            }
            else if (WingUtility.WlanConfig.wlan_Encryption == Convert.ToInt16(WIFI_IFACE_ENCRYPTION.DC_WIFI_IFACE_ENCR_WEP64) || WingUtility.WlanConfig.wlan_Encryption == Convert.ToInt16(WIFI_IFACE_ENCRYPTION.DC_WIFI_IFACE_ENCR_WEP128))
            {
                // Other vendors copy a key only when the shared encryption is WEP64 or WEP128, and
                // only the chosen key's box receives it. The byte limit is 10 for WEP64 and 26 for
                // WEP128. Example: WEP64 with bytes 0x61, 0x62, 0 yields "ab".
                int maxKeyChars = 0;
                if (WingUtility.WlanConfig.wlan_Encryption == Convert.ToInt16(WIFI_IFACE_ENCRYPTION.DC_WIFI_IFACE_ENCR_WEP64))
                {
                    maxKeyChars = 10;
                }
                else
                {
                    maxKeyChars = 26;
                }
                for (int i = 0; i < maxKeyChars; i++)
                {
                    // Reading stops at a 0 byte or at a CR LF pair (13 then 10). The CR check
                    // reads index i + 1, so wlan_Password must hold at least maxKeyChars + 1 bytes when a
                    // 13 falls at the last position.
                    if (WingUtility.WlanConfig.wlan_Password[i] == 0 || (WingUtility.WlanConfig.wlan_Password[i] == 13 && WingUtility.WlanConfig.wlan_Password[i + 1] == 10))
                    {
                        break;
                    }
                    // Each byte becomes one character through Convert.ToChar, so byte values map
                    // one for one to char codes 0 to 255. Appending to Text raises TextChanged for
                    // each character, but the box is still disabled, so validation returns early.
                    if (UsingKeyIDIndex == 0)
                    {
                        this.textBox_KeyID_1.Text += Convert.ToString(Convert.ToChar(WingUtility.WlanConfig.wlan_Password[i]));
                    }
                    else if (UsingKeyIDIndex == 1)
                    {
                        this.textBox_KeyID_2.Text += Convert.ToString(Convert.ToChar(WingUtility.WlanConfig.wlan_Password[i]));
                    }
                    else if (UsingKeyIDIndex == 2)
                    {
                        this.textBox_KeyID_3.Text += Convert.ToString(Convert.ToChar(WingUtility.WlanConfig.wlan_Password[i]));
                    }
                    else if (UsingKeyIDIndex == 3)
                    {
                        this.textBox_KeyID_4.Text += Convert.ToString(Convert.ToChar(WingUtility.WlanConfig.wlan_Password[i]));
                    }
                }
            }
            // Only now is the chosen box enabled, after its text is in place. An index outside 0
            // to 3 leaves all four boxes disabled.
            if (UsingKeyIDIndex == 0)
            {
                this.textBox_KeyID_1.Enabled = true;
            }
            else if (UsingKeyIDIndex == 1)
            {
                this.textBox_KeyID_2.Enabled = true;
            }
            else if (UsingKeyIDIndex == 2)
            {
                this.textBox_KeyID_3.Enabled = true;
            }
            else if (UsingKeyIDIndex == 3)
            {
                this.textBox_KeyID_4.Enabled = true;
            }
        }

        /// <summary>
        /// Enables only the text box and char-mode combo of the selected key and disables the
        /// others. With no selection (-1), all eight stay disabled. The key text is left untouched.
        /// </summary>
        private void comboBox_UsingKeyID_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.textBox_KeyID_1.Enabled = false;
            this.textBox_KeyID_2.Enabled = false;
            this.textBox_KeyID_3.Enabled = false;
            this.textBox_KeyID_4.Enabled = false;
            this.comboBox_KeyID1_CharMode.Enabled = false;
            this.comboBox_KeyID2_CharMode.Enabled = false;
            this.comboBox_KeyID3_CharMode.Enabled = false;
            this.comboBox_KeyID4_CharMode.Enabled = false;
            if (this.comboBox_UsingKeyID.SelectedIndex == 0)
            {
                this.textBox_KeyID_1.Enabled = true;
                this.comboBox_KeyID1_CharMode.Enabled = true;
            }
            else if (this.comboBox_UsingKeyID.SelectedIndex == 1)
            {
                this.textBox_KeyID_2.Enabled = true;
                this.comboBox_KeyID2_CharMode.Enabled = true;
            }
            else if (this.comboBox_UsingKeyID.SelectedIndex == 2)
            {
                this.textBox_KeyID_3.Enabled = true;
                this.comboBox_KeyID3_CharMode.Enabled = true;
            }
            else if (this.comboBox_UsingKeyID.SelectedIndex == 3)
            {
                this.textBox_KeyID_4.Enabled = true;
                this.comboBox_KeyID4_CharMode.Enabled = true;
            }
        }
        /// <summary>
        /// Turns a hex string into characters, two digits per character. Example: "4142" gives
        /// "AB". Any failure is caught and yields an empty string, such as a non-hex pair, a null
        /// input, or an odd length where Substring runs past the end.
        /// </summary>
        public static string ConvertHexToASCII(string hexString)
        {
            try
            {
                string ascii = string.Empty;
                for (int i = 0; i < hexString.Length; i += 2)
                {
                    char c = Convert.ToChar(Convert.ToUInt32(hexString.Substring(i, 2), 0x10));
                    ascii = ascii + c.ToString();
                }
                return ascii;
            }
            catch
            {
            }
            return string.Empty;
        }
        /// <summary>
        /// Turns each character into its code in uppercase hex digits from the X format and joins
        /// the results. Example: "AB" gives "4142". An empty input gives an empty string, and any
        /// exception is caught and also gives an empty string.
        /// </summary>
        public static string ConvertASCIIToHex(string hexString)
        {
            try
            {
                string hex = "";
                for (int i = 0; i < hexString.Length; i++)
                {
                    int code = Convert.ToInt32(hexString[i]);
                    hex = hex + $"{code:X}";
                }
                return hex;
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Converts key 1's text when its char mode changes. Index 0 turns the text into hex, and
        /// any other index turns hex back into characters. The new text raises
        /// textBox_KeyID_1_TextChanged, which checks it against the limit for the new mode.
        /// </summary>
        private void comboBox_KeyID1_CharMode_TextChanged(object sender, EventArgs e)
        {
            if (this.textBox_KeyID_1.TextLength != 0)
            {
                if (this.comboBox_KeyID1_CharMode.SelectedIndex == 0)
                {
                    this.textBox_KeyID_1.Text = ConvertASCIIToHex(this.textBox_KeyID_1.Text);
                }
                else
                {
                    this.textBox_KeyID_1.Text = ConvertHexToASCII(this.textBox_KeyID_1.Text);
                }
            }
        }

        /// <summary>
        /// Same conversion as for key 1, applied to key 2's text box and char-mode combo.
        /// </summary>
        private void comboBox_KeyID2_CharMode_TextChanged(object sender, EventArgs e)
        {
            if (this.textBox_KeyID_2.TextLength != 0)
            {
                if (this.comboBox_KeyID2_CharMode.SelectedIndex == 0)
                {
                    this.textBox_KeyID_2.Text = ConvertASCIIToHex(this.textBox_KeyID_2.Text);
                }
                else
                {
                    this.textBox_KeyID_2.Text = ConvertHexToASCII(this.textBox_KeyID_2.Text);
                }
            }
        }

        /// <summary>
        /// Same conversion as for key 1, applied to key 3's text box and char-mode combo.
        /// </summary>
        private void comboBox_KeyID3_CharMode_TextChanged(object sender, EventArgs e)
        {
            if (this.textBox_KeyID_3.TextLength != 0)
            {
                if (this.comboBox_KeyID3_CharMode.SelectedIndex == 0)
                {
                    this.textBox_KeyID_3.Text = ConvertASCIIToHex(this.textBox_KeyID_3.Text);
                }
                else
                {
                    this.textBox_KeyID_3.Text = ConvertHexToASCII(this.textBox_KeyID_3.Text);
                }
            }
        }

        /// <summary>
        /// Same conversion as for key 1, applied to key 4's text box and char-mode combo.
        /// </summary>
        private void comboBox_KeyID4_CharMode_TextChanged(object sender, EventArgs e)
        {
            if (this.textBox_KeyID_4.TextLength != 0)
            {
                if (this.comboBox_KeyID4_CharMode.SelectedIndex == 0)
                {
                    this.textBox_KeyID_4.Text = ConvertASCIIToHex(this.textBox_KeyID_4.Text);
                }
                else
                {
                    this.textBox_KeyID_4.Text = ConvertHexToASCII(this.textBox_KeyID_4.Text);
                }
            }
        }

        /// <summary>
        /// Returns the maximum key text length for the current mode and encryption selections,
        /// doubled when CharEncodingMode is 0 (hex). Encryption index 1 gives 10 and index 2 gives
        /// 25. Example: index 2 in hex mode gives 50.
        /// </summary>
        private int Get_WEPKeyStringLength(int CharEncodingMode)
        {
            int KeyStrLength = 0;
if (this.NIC_Vendor == NetworkInterfaceCard_Vendor.NIC_INC)
           {
                // NIC_INC applies limits for mode indexes 0 and 1. Any other mode or encryption
                // index leaves the result at 0.
                if (this.comboBox_WlanMode.SelectedIndex == 1 || this.comboBox_WlanMode.SelectedIndex == 0)
                {
                    if (this.comboBox_Encryption.SelectedIndex == 1)
                    {
                        KeyStrLength = 10;
                    }
                    else if (this.comboBox_Encryption.SelectedIndex == 2)
                    {
                        KeyStrLength = 25;
                    }
                    if (CharEncodingMode == 0)
                    {
                        KeyStrLength *= 2;
                    }
                }
           }
          else
            {
                // Other vendors get a nonzero limit only in mode index 0. In any other mode the
                // result is 0, so the key validators reject every non-empty key.
                if (this.comboBox_WlanMode.SelectedIndex == 0) //Ad-Hoc
                {
                    if (this.comboBox_Encryption.SelectedIndex == 1) //WEP 64
                    {
                        KeyStrLength = 10;
                    }
                    else if (this.comboBox_Encryption.SelectedIndex == 2) //WEP 128
                    {
                        KeyStrLength = 25;
                    }
                    if (CharEncodingMode == 0)
                    {
                        KeyStrLength *= 2;
                    }
                }
            }
            return KeyStrLength;
        }

        /// <summary>
        /// Validates key 1 on each change, and empty text passes. Otherwise Flag starts at 1 (too
        /// long) and drops to 0 when the length fits. It becomes 2 when hex mode is chosen and
        /// HexCodeRuleCheck fails, so the hex message wins over the length message.
        /// </summary>
        private void textBox_KeyID_1_TextChanged(object sender, EventArgs e)
        {
            ClassINI _ciniObj;
            // The language file follows the UI culture: Turkish uses tr.ini and every other
            // language uses default.ini. It is used only for the length message text.
            if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "tr")
                _ciniObj = new ClassINI(@"Languages\tr.ini");
            else
                _ciniObj = new ClassINI(@"Languages\default.ini");

            int Flag = 1;
            // Worked example: WEP128 with hex mode gives 50, so 50 hex digits pass and 51 raise
            // the range message.
            int MaxKeyStrLength = this.Get_WEPKeyStringLength(this.comboBox_KeyID1_CharMode.SelectedIndex);

            // Disabled boxes are skipped, which keeps the programmatic filling in
            // Wlan_FillWEPKeyString from being validated.
            if (this.textBox_KeyID_1.Enabled == false)
                return;

            if (this.textBox_KeyID_1.TextLength > 0)
            {
                if (this.textBox_KeyID_1.TextLength <= MaxKeyStrLength)
                {
                    Flag = 0;
                }

                if (this.comboBox_KeyID1_CharMode.SelectedIndex == 0 && !HexCodeRuleCheck(this.textBox_KeyID_1.Text))
                {
                    Flag = 2;
                }

                if (Flag == 1)
                {
                    // The message text comes from the INI Messages section with a built-in English
                    // fallback, and {0} is filled with the limit.
                    MessageBox.Show(
                        String.Format(_ciniObj.GetString(
                        "Messages", "KeyStringRange", 
                        "Key string is out of range. (1 <= length <= {0})"), MaxKeyStrLength));
                    // Clearing re-raises this handler with empty text, which skips all checks.
                    this.textBox_KeyID_1.Text = "";
                    return;
                }
                else if (Flag == 2)
                {
                    this.ShowLocalizedMessage("InputValueRange", null, MessageBoxButtons.OK, MessageBoxIcon.None);
                    this.textBox_KeyID_1.Text = "";
                    return;
                }
            }
        }

        /// <summary>
        /// Same checks as key 1, using key 2's text box and char-mode combo.
        /// </summary>
        private void textBox_KeyID_2_TextChanged(object sender, EventArgs e)
        {
            ClassINI _ciniObj;
            if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "tr")
                _ciniObj = new ClassINI(@"Languages\tr.ini");
            else
                _ciniObj = new ClassINI(@"Languages\default.ini");

            int Flag = 1;
            int MaxKeyStrLength = this.Get_WEPKeyStringLength(this.comboBox_KeyID2_CharMode.SelectedIndex);

            if (this.textBox_KeyID_2.Enabled == false)
                return;

            if (this.textBox_KeyID_2.TextLength > 0)
            {
                if (this.textBox_KeyID_2.TextLength <= MaxKeyStrLength)
                {
                    Flag = 0;
                }

                if (this.comboBox_KeyID2_CharMode.SelectedIndex == 0 && !HexCodeRuleCheck(this.textBox_KeyID_2.Text))
                {
                    Flag = 2;
                }

                if (Flag == 1)
                {
                    MessageBox.Show(
                        String.Format(_ciniObj.GetString(
                        "Messages", "KeyStringRange",
                        "Key string is out of range. (1 <= length <= {0})"), MaxKeyStrLength));
                    this.textBox_KeyID_2.Text = "";
                    return;
                }
                else if (Flag == 2)
                {
                    this.ShowLocalizedMessage("InputValueRange", null, MessageBoxButtons.OK, MessageBoxIcon.None);
                    this.textBox_KeyID_2.Text = "";
                    return;
                }
            }
        }

        /// <summary>
        /// Same checks as key 1, using key 3's text box and char-mode combo.
        /// </summary>
        private void textBox_KeyID_3_TextChanged(object sender, EventArgs e)
        {
            ClassINI _ciniObj;
            if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "tr")
                _ciniObj = new ClassINI(@"Languages\tr.ini");
            else
                _ciniObj = new ClassINI(@"Languages\default.ini");

            int Flag = 1;
            int MaxKeyStrLength = this.Get_WEPKeyStringLength(this.comboBox_KeyID3_CharMode.SelectedIndex);

            if (this.textBox_KeyID_3.Enabled == false)
                return;

            if (this.textBox_KeyID_3.TextLength > 0)
            {
                if (this.textBox_KeyID_3.TextLength <= MaxKeyStrLength)
                {
                    Flag = 0;
                }

                if (this.comboBox_KeyID3_CharMode.SelectedIndex == 0 && !HexCodeRuleCheck(this.textBox_KeyID_3.Text))
                {
                    Flag = 2;
                }

                if (Flag == 1)
                {
                    MessageBox.Show(
                        String.Format(_ciniObj.GetString(
                        "Messages", "KeyStringRange",
                        "Key string is out of range. (1 <= length <= {0})"), MaxKeyStrLength));
                    this.textBox_KeyID_3.Text = "";
                    return;
                }
                else if (Flag == 2)
                {
                    this.ShowLocalizedMessage("InputValueRange", null, MessageBoxButtons.OK, MessageBoxIcon.None);
                    this.textBox_KeyID_3.Text = "";
                    return;
                }
            }
        }

        /// <summary>
        /// Same checks as key 1, using key 4's text box and char-mode combo.
        /// </summary>
        private void textBox_KeyID_4_TextChanged(object sender, EventArgs e)
        {
            ClassINI _ciniObj;
            if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "tr")
                _ciniObj = new ClassINI(@"Languages\tr.ini");
            else
                _ciniObj = new ClassINI(@"Languages\default.ini");

            int Flag = 1;
            int MaxKeyStrLength = this.Get_WEPKeyStringLength(this.comboBox_KeyID4_CharMode.SelectedIndex);

            if (this.textBox_KeyID_4.Enabled == false)
                return;

            if (this.textBox_KeyID_4.TextLength > 0)
            {
                if (this.textBox_KeyID_4.TextLength <= MaxKeyStrLength)
                {
                    Flag = 0;
                }

                if (this.comboBox_KeyID4_CharMode.SelectedIndex == 0 && !HexCodeRuleCheck(this.textBox_KeyID_4.Text))
                {
                    Flag = 2;
                }

                if (Flag == 1)
                {
                    MessageBox.Show(
                        String.Format(_ciniObj.GetString(
                        "Messages", "KeyStringRange",
                        "Key string is out of range. (1 <= length <= {0})"), MaxKeyStrLength));
                    this.textBox_KeyID_4.Text = "";
                    return;
                }
                else if (Flag == 2)
                {
                    this.ShowLocalizedMessage("InputValueRange", null, MessageBoxButtons.OK, MessageBoxIcon.None);
                    this.textBox_KeyID_4.Text = "";
                    return;
                }
            }
        }

        /// <summary>
        /// Checks that a hex key decodes to printable characters. Each two-digit pair is parsed as
        /// base 16, and a pair that isn't hex returns false at once. An empty string returns false.
        /// </summary>
        private bool HexCodeRuleCheck(string UserInputString)
        {
            bool Status = false;
            if (UserInputString.Length % 2 == 1)
            {
                return true;
            }
            else
            {
                for (int i = 0; i < UserInputString.Length; i += 2)
                {
                    char c;
                    try
                    {
                        c = Convert.ToChar(Convert.ToUInt32(UserInputString.Substring(i, 2), 0x10));
                    }
                    catch (FormatException)
                    {
                        return false;
                    }
                    // Status holds the test for the latest pair, '!' (0x21) to '~' (0x7E), and the
                    // value left after the loop is returned.
                    Status = (c >= '!' && c <= '~');
                }
            }
            return Status;
        }
    }
}
