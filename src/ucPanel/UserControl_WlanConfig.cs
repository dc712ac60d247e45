/*
 * Fills a wireless LAN settings panel from a WlanConfiguration record, turning stored bytes into
 * text boxes, checkboxes and combo selections and setting which controls are enabled or visible.
 * Wlan_FillinWlanConfigWindow drives the whole pass and calls Set_5GChannelIndex_WithCountryCode,
 * which rebuilds the channel list for the stored country and band and selects the stored channel.
 * Much of the branching depends on the NIC_Vendor field. For NIC_INC, the mode, band,
 * authentication and enterprise-security combo boxes are refilled from their _INC arrays, and the
 * EAP and certificate fields are read from WingUtility.WlanConfig_INC instead of the passed
 * record. Each item list is refilled before its SelectedIndex is set, so that order has to be
 * kept.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

using System.Management;

using Microsoft.Win32;
using System.Net.NetworkInformation;

using IPAddressControlLib;
using System.Runtime.InteropServices.ComTypes;


namespace QualeRia.ucPanel
{
    public partial class UserControl_WlanConfig : System.Windows.Forms.UserControl
{
		/// <summary>
		/// Copies the record into the controls in a fixed order: addresses, print mode, network,
		/// country, mode, band, channel, security, keys, then enterprise settings. The record is
		/// passed by ref, so in the non-INC branch a wlan_auth above 1 is reset to 0 in the
		/// caller's copy as well.
		/// </summary>
		private void Wlan_FillinWlanConfigWindow(ref WlanConfiguration stWlanConfig)
		{

			// The MAC is written only when the array exists; otherwise the box keeps its previous
			// text. Each of the first six bytes prints as two upper-case hex digits, so
			// {0x00,0x1A,0x2B,0x3C,0x4D,0x5E} gives 00:1A:2B:3C:4D:5E.
			if (stWlanConfig.wlan_MacAddr != null)
			{
				textBox_MacAddr.Text = string.Format("{0:X2}:{1:X2}:{2:X2}:{3:X2}:{4:X2}:{5:X2}",
					stWlanConfig.wlan_MacAddr[0],
					stWlanConfig.wlan_MacAddr[1],
					stWlanConfig.wlan_MacAddr[2],
					stWlanConfig.wlan_MacAddr[3],
					stWlanConfig.wlan_MacAddr[4],
					stWlanConfig.wlan_MacAddr[5]);
			}

			// Both strings are decoded from the record's byte buffers starting at offset 0.
			textBox_SSID.Text = ClassStringProcess.ByteToString(stWlanConfig.wlan_SSID, 0);
			textBox_LPDQName.Text = ClassStringProcess.ByteToString(stWlanConfig.wlan_LPD_QueueName, 0);

			// This byte has three outcomes: 1 selects LPD, 2 selects FTP and any other value
			// clears both boxes. The queue name can be edited only in the LPD case.
			byte enabled = stWlanConfig.wlan_LPD_enabled;

			switch (enabled)
			{
				case (1): /*LPD*/
					checkBox_LPD.Checked = true;
					checkBox_FTP.Checked = false;

					textBox_LPDQName.Enabled = true;
					break;

				case (2): /*FTP*/
					checkBox_LPD.Checked = false;
					checkBox_FTP.Checked = true;

					textBox_LPDQName.Enabled = false;
					break;

				default: /*Off*/
					checkBox_LPD.Checked = false;
					checkBox_FTP.Checked = false;

					textBox_LPDQName.Enabled = false;
					break;
			}

			// Each address shows its first four bytes as dotted decimal, so {192,168,0,10} becomes
			// 192.168.0.10.
			this.ipCtl_IPAddr.Text = string.Format("{0}.{1}.{2}.{3}",
			stWlanConfig.wlan_address[0],
			stWlanConfig.wlan_address[1],
			stWlanConfig.wlan_address[2],
			stWlanConfig.wlan_address[3]);

			this.ipCtl_SubnetMask.Text = string.Format("{0}.{1}.{2}.{3}",
				stWlanConfig.wlan_subnetmask[0],
				stWlanConfig.wlan_subnetmask[1],
				stWlanConfig.wlan_subnetmask[2],
				stWlanConfig.wlan_subnetmask[3]);

			this.ipCtl_Gateway.Text = string.Format("{0}.{1}.{2}.{3}",
				stWlanConfig.wlan_gateway[0],
				stWlanConfig.wlan_gateway[1],
				stWlanConfig.wlan_gateway[2],
				stWlanConfig.wlan_gateway[3]);

			this.ipCtl_DNS.Text = string.Format("{0}.{1}.{2}.{3}",
				stWlanConfig.wlan_DNSAddr[0],
				stWlanConfig.wlan_DNSAddr[1],
				stWlanConfig.wlan_DNSAddr[2],
				stWlanConfig.wlan_DNSAddr[3]);

			// DHCP counts as on only when the mode byte is exactly 1. In that case the four static
			// address controls are disabled so they can't be edited; any other value enables them.
			if (stWlanConfig.wlan_DHCP_mode == (byte)1)
			{
				checkBox_DhcpEnable.Checked = true;

				ipCtl_IPAddr.Enabled = false;
				ipCtl_SubnetMask.Enabled = false;
				ipCtl_Gateway.Enabled = false;
				ipCtl_DNS.Enabled = false;
			}
			else
			{
				checkBox_DhcpEnable.Checked = false;

				ipCtl_IPAddr.Enabled = true;
				ipCtl_SubnetMask.Enabled = true;
				ipCtl_Gateway.Enabled = true;
				ipCtl_DNS.Enabled = true;
			}

			this.textBox_Hostname.Text = ClassStringProcess.ByteToString(stWlanConfig.wlan_HostName, 0);
			// The port number is shown in decimal with no range check.
			this.textBox_TcpPort.Text = stWlanConfig.wlan_portNum.ToString();

			// country code setup( combo box setup)
			for (int i = 0; i < astCountryCodeAndChannel.Length; i++)
			{
				// Finds the table entry whose country enum matches the stored code and selects
				// that entry's combo index. If nothing matches, the country combo keeps whatever
				// selection it already had.
				if ((byte)astCountryCodeAndChannel[i].intCountryEnum == stWlanConfig.wlan_countryCode)
				{
					comboBox_CountryCode.SelectedIndex = astCountryCodeAndChannel[i].intComboBoxIndex;
					break;
				}
			}
			// For NIC_INC the mode list is replaced and the stored mode byte is used directly as
			// the index.
			if(NIC_Vendor == NetworkInterfaceCard_Vendor.NIC_INC)
			{	
/*************************************************************************
* Function :   Set Wlan mode combo box items
**************************************************************************/
				comboBox_WlanMode.Items.Clear();
				comboBox_WlanMode.Items.AddRange(Wlan_Mode_Range_INC);
				
/*************************************************************************
* Function :   The data written in EEPROM is different from wlan mode
				like selectedIndex you can see in comboBox_WlanMode_SelectIndexChanged.
              so Convert the data as the same index.
**************************************************************************/
				comboBox_WlanMode.SelectedIndex = Convert.ToInt16(stWlanConfig.wlan_Mode);
			}

			else	//ADVA
			{	
				// Here the stored mode is one-based, so 2 selects index 1. A stored 0 gives -1,
				// which falls back to index 0.
				int wlanMode_Temp = Convert.ToInt16(stWlanConfig.wlan_Mode)-1;
				if(wlanMode_Temp > -1)
				{
					comboBox_WlanMode.SelectedIndex = wlanMode_Temp;	
				}
				else
				{
					comboBox_WlanMode.SelectedIndex = 0;
				}
			}
			// The encryption list is rebuilt from the mode just selected. For NIC_INC, index 0
			// gets the ad-hoc list, 1 or 2 get the infrastructure list, and any other index leaves
			// it empty. Other vendors get the infrastructure list in both branches.
			comboBox_Encryption.Items.Clear();

			if(NIC_Vendor == NetworkInterfaceCard_Vendor.NIC_INC)
			{
				if (comboBox_WlanMode.SelectedIndex == 0)
				{
					comboBox_Encryption.Items.AddRange(Encryption_Type_AdHoc_INC);	
				}
				else if (comboBox_WlanMode.SelectedIndex == 1)
				{
					comboBox_Encryption.Items.AddRange(Encryption_Type_Infrastructure);
				}
				else if (comboBox_WlanMode.SelectedIndex == 2)
				{
					comboBox_Encryption.Items.AddRange(Encryption_Type_Infrastructure);
				}
			}
			else
			{
				if (comboBox_WlanMode.SelectedIndex == 1)
				{
					comboBox_Encryption.Items.AddRange(Encryption_Type_Infrastructure);
				}
				else
				{
					comboBox_Encryption.Items.AddRange(Encryption_Type_Infrastructure);
				}
			}

			if(NIC_Vendor == NetworkInterfaceCard_Vendor.NIC_INC)
			{
/*************************************************************************
* Function :   Set Wlan Band combo box items
**************************************************************************/
				comboBox_WlanBand.Items.Clear();
				// Only NIC_INC replaces the band items; for other vendors the band combo keeps the
				// items it already holds.
				comboBox_WlanBand.Items.AddRange(Wlan_Band_INC);
			}

			// channel 14 <= 2.4GHz, channel > 14 >= 5/6GHz
			if(stWlanConfig.wlan_channel <= 14)
			{
				// Index 0 is the 2.4 GHz entry. For example, channel 6 selects 0 and channel 36
				// selects 1.
				comboBox_WlanBand.SelectedIndex = 0;
			}
			else
			{
				comboBox_WlanBand.SelectedIndex = 1;
			}

			// Rebuilds the channel items for this country and band, then selects the stored
			// channel if it is in the table.
			Set_5GChannelIndex_WithCountryCode(stWlanConfig.wlan_countryCode, stWlanConfig.wlan_channel);
			
			// NIC_INC reloads the authentication items. Other vendors accept only 0 and 1, and a
			// larger value is written back as 0 before it is used as the selected index.
			if(NIC_Vendor == NetworkInterfaceCard_Vendor.NIC_INC)
			{
				comboBox_WlanAuthentication.Items.Clear();
				comboBox_WlanAuthentication.Items.AddRange(Wlan_Authentication_type_INC);
								
			}
			else
			{
				if(stWlanConfig.wlan_auth > 1)
				{
					stWlanConfig.wlan_auth = 0;
				}	
			}
			comboBox_WlanAuthentication.SelectedIndex = (int)stWlanConfig.wlan_auth;
			// Encryption starts at index 0 and is then overwritten by whichever branch matches
			// wlan_Encryption. A non-NONE value with no matching branch stays at 0 but still shows
			// the WPA group.
			comboBox_Encryption.SelectedIndex = 0;

			// With no encryption the WPA controls are disabled, but the visibility of the group
			// boxes is left unchanged.
			if (stWlanConfig.wlan_Encryption == Convert.ToInt16(WIFI_IFACE_ENCRYPTION.DC_WIFI_IFACE_ENCR_NONE))
			{
				comboBox_Encryption.SelectedIndex = 0;
				comboBox_WPAAuthentication.Enabled = false;
				comboBox_WPAEncryption.Enabled = false;
				textBox1_WPAKey.Enabled = false;
			}
			else
			{
				// Any encryption other than NONE first shows the WPA group and hides the WEP and
				// enterprise groups. The branches below only adjust the selected indexes.
				groupBox_WEPKey.Visible = false;
				groupBox_Enterprize.Visible = false;
				groupBox_WPAAuth.Visible = true;
				comboBox_WPAAuthentication.Enabled = true;
				comboBox_WPAEncryption.Enabled = true;
				textBox1_WPAKey.Enabled = true;
				// Each WPA/WPA2 and TKIP/AES value selects encryption index 3 plus a pair of
				// indexes: WPAAuthentication 0 or 1, then WPAEncryption 0 or 1. For example,
				// WPA2_PSK_AES gives 1,1 and WPA_PSK_TKIP gives 0,0. For NIC_INC in mode index 2
				// the cipher combo is disabled.
				if (stWlanConfig.wlan_Encryption == Convert.ToInt16(
					WIFI_IFACE_ENCRYPTION.DC_WIFI_IFACE_ENCR_WPA2_PSK_AES))
				{
					comboBox_Encryption.SelectedIndex = 3;
					comboBox_WPAAuthentication.SelectedIndex = 1;
					comboBox_WPAEncryption.SelectedIndex = 1;
					if (NIC_Vendor == NetworkInterfaceCard_Vendor.NIC_INC)
					{
						if (comboBox_WlanMode.SelectedIndex == 2)
						{
							comboBox_WPAEncryption.Enabled = false;
						}
					}
				}
				else if (stWlanConfig.wlan_Encryption == Convert.ToInt16(
					WIFI_IFACE_ENCRYPTION.DC_WIFI_IFACE_ENCR_WPA_PSK_AES))
				{
					comboBox_Encryption.SelectedIndex = 3;
					comboBox_WPAAuthentication.SelectedIndex = 0;
					comboBox_WPAEncryption.SelectedIndex = 1;
					if (NIC_Vendor == NetworkInterfaceCard_Vendor.NIC_INC)
					{
						if (comboBox_WlanMode.SelectedIndex == 2)
						{
							comboBox_WPAEncryption.Enabled = false;
						}
					}
				}
				else if (stWlanConfig.wlan_Encryption == Convert.ToInt16(
					WIFI_IFACE_ENCRYPTION.DC_WIFI_IFACE_ENCR_WPA2_PSK_TKIP))
				{
					comboBox_Encryption.SelectedIndex = 3;
					comboBox_WPAAuthentication.SelectedIndex = 1;
					comboBox_WPAEncryption.SelectedIndex = 0;
					if (NIC_Vendor == NetworkInterfaceCard_Vendor.NIC_INC)
					{
						if (comboBox_WlanMode.SelectedIndex == 2)
						{
							comboBox_WPAEncryption.Enabled = false;
						}
					}
				}
				else if (stWlanConfig.wlan_Encryption == Convert.ToInt16(
					WIFI_IFACE_ENCRYPTION.DC_WIFI_IFACE_ENCR_WPA_PSK_TKIP))
				{
					comboBox_Encryption.SelectedIndex = 3;
					comboBox_WPAAuthentication.SelectedIndex = 0;
					comboBox_WPAEncryption.SelectedIndex = 0;
					if (NIC_Vendor == NetworkInterfaceCard_Vendor.NIC_INC)
					{
						if (comboBox_WlanMode.SelectedIndex == 2)
						{
							comboBox_WPAEncryption.Enabled = false;
						}
					}
				}
				else if (stWlanConfig.wlan_Encryption == Convert.ToInt16(
					WIFI_IFACE_ENCRYPTION.DC_WIFI_IFACE_ENCR_WEP64))
				{
					// WEP values set only the encryption index, 1 for WEP64 and 2 for WEP128; the
					// key text is filled further down by Wlan_FillWEPKeyString.
					comboBox_Encryption.SelectedIndex = 1;
				}
				else if (stWlanConfig.wlan_Encryption == Convert.ToInt16(
					WIFI_IFACE_ENCRYPTION.DC_WIFI_IFACE_ENCR_WEP128))
				{
					comboBox_Encryption.SelectedIndex = 2;
				}
				else if (stWlanConfig.wlan_Encryption == Convert.ToInt16(
					WIFI_IFACE_ENCRYPTION.DC_WIFI_IFACE_ENCR_WPA_EAP))
				{
					// Both EAP values select encryption index 4 and differ only in the enterprise
					// WPA type, 0 for WPA and 1 for WPA2.
					comboBox_Encryption.SelectedIndex = 4;
					comboBox_Entprz_WPAType.SelectedIndex = 0;
				}
				else if (stWlanConfig.wlan_Encryption == Convert.ToInt16(
					WIFI_IFACE_ENCRYPTION.DC_WIFI_IFACE_ENCR_WPA2_EAP))
				{
					comboBox_Encryption.SelectedIndex = 4;
					comboBox_Entprz_WPAType.SelectedIndex = 1;
				}
				else if (stWlanConfig.wlan_Encryption == Convert.ToInt16(
					WIFI_IFACE_ENCRYPTION.DC_WIFI_IFACE_ENCR_WPA_PSK_AUTO))
				{

					// Both AUTO values swap in the INC authentication list and select its first
					// item. They also blank and disable the cipher combo, because these codes
					// carry no separate cipher choice.
					comboBox_Encryption.SelectedIndex = 3;
					comboBox_WPAAuthentication.Items.Clear();
					comboBox_WPAAuthentication.Items.AddRange(WPA_Authentication_Type_INC);
					comboBox_WPAAuthentication.SelectedIndex = 0;
					comboBox_WPAEncryption.Text = "";
					comboBox_WPAEncryption.Enabled = false;
				}
				else if (stWlanConfig.wlan_Encryption == Convert.ToInt16(
					WIFI_IFACE_ENCRYPTION.DC_WIFI_IFACE_ENCR_WPA2_PSK_AUTO))
				{
					comboBox_Encryption.SelectedIndex = 3;
					comboBox_WPAAuthentication.Items.Clear();
					comboBox_WPAAuthentication.Items.AddRange(WPA_Authentication_Type_INC);
					comboBox_WPAAuthentication.SelectedIndex = 0;
					comboBox_WPAEncryption.Text = "";
					comboBox_WPAEncryption.Enabled = false;
				}
			}

			// The key is rebuilt one byte at a time from up to 32 bytes of wlan_Password, stopping
			// at the first 0x00 or at a CR LF pair. Each byte becomes one character, so
			// 'a','b',0x00 gives "ab".
			textBox1_WPAKey.Text = "";
			for (int i = 0; i < 32; i++)
			{
				if (stWlanConfig.wlan_Password[i] == 0x00
					|| (stWlanConfig.wlan_Password[i] == 0x0d
					&& stWlanConfig.wlan_Password[i + 1] == 0x0a))
					break;

				textBox1_WPAKey.Text +=
					Convert.ToString(Convert.ToChar(stWlanConfig.wlan_Password[i]));
			}

			// A key that decodes to the literal text "null" is shown as empty; the EAP fields
			// below get the same check.
			if (textBox1_WPAKey.Text == "null")
			{
				textBox1_WPAKey.Text = "";
			}

			// Stored key IDs are one-based, so 1 to 4 map to indexes 0 to 3 and any other value
			// selects the first key. The chosen index then drives Wlan_FillWEPKeyString.
			if (stWlanConfig.wlan_defaultKey >= 1 && stWlanConfig.wlan_defaultKey <= 4)
			{
				comboBox_UsingKeyID.SelectedIndex = stWlanConfig.wlan_defaultKey - 1;
			}
			else
			{
				comboBox_UsingKeyID.SelectedIndex = 0;
			}

			Wlan_FillWEPKeyString(comboBox_UsingKeyID.SelectedIndex);

			if( NIC_Vendor == NetworkInterfaceCard_Vendor.NIC_INC )
			{
				// For NIC_INC the EAP and certificate text comes from the shared
				// WingUtility.WlanConfig_INC record, not from stWlanConfig. That record must
				// already hold the device data, or this shows whatever it currently contains.
				textBox_EAPID.Text = ClassStringProcess.ByteToString(WingUtility.WlanConfig_INC.iwlan_eap_id, 0);
				if (String.Equals("null", textBox_EAPID.Text))
				{
					textBox_EAPID.Text = "";
				}

				textBox_EAPPasswd.Text = ClassStringProcess.ByteToString(WingUtility.WlanConfig_INC.iwlan_eap_passwd, 0);
				if (String.Equals("null", textBox_EAPPasswd.Text))
				{
					textBox_EAPPasswd.Text = "";
				}

				textBox_CA_CertifiedFileName.Text = ClassStringProcess.ByteToString(WingUtility.WlanConfig_INC.iwlan_ca_certificate_filename, 0);

				textBox_ClientCertifiedFileName.Text = ClassStringProcess.ByteToString(WingUtility.WlanConfig_INC.iwlan_client_certificate_filename, 0);

				textBox_PrivateKeyFileName.Text = ClassStringProcess.ByteToString(WingUtility.WlanConfig_INC.iwlan_private_key_filename, 0);
				
				// This is for not displaying the passwd on EowDisplay.
				textBox_PrivateKeyPassword.Text = "";

				//ComboBox_EnterpriseSecurity의 index 를 설정합니다.
				//iwlan_enterpriseSecurity의 값이 0x30 에서 시작합니다.)
				comboBox_EnterpriseSecurity.Items.Clear();
				// The items are reloaded before any index is set. The stored byte is shifted down
				// by 0x30 before the cast, so a stored 0x30 becomes enum value 0. Each case shows
				// only the file fields it uses: CA alone for PEAP, TTLS and FAST; CA, client
				// certificate and private key for TLS; none for LEAP.
				comboBox_EnterpriseSecurity.Items.AddRange(Wlan_Enterprise_Security_INC);
				switch ((WIFI_ENTPRZ_SECURITY_INC)(WingUtility.WlanConfig_INC.iwlan_enterprize_security - 0x30))
				{
					// PEAP, TTLS and FAST all set the enterprise WPA type to 2. TLS leaves that
					// type unchanged, and LEAP sets it to 0.
					case WIFI_ENTPRZ_SECURITY_INC.WIFI_ENTPRZ_SEC_PEAP:
						comboBox_EnterpriseSecurity.SelectedIndex = 1;
						comboBox_Entprz_WPAType.SelectedIndex = 2;
						textBox_EAPID.Enabled = true;
						textBox_EAPPasswd.Enabled = true;
						label_CA_CertifiedFileName.Visible = true;
						textBox_CA_CertifiedFileName.Visible = true;
						label_ClientCertifiedFileName.Visible = false;
						textBox_ClientCertifiedFileName.Visible = false;
						label_PrivateKeyFileName.Visible = false;
						textBox_PrivateKeyFileName.Visible = false;
						label_PrivateKeyPassword.Visible = false;
						textBox_PrivateKeyPassword.Visible = false;
						break;
					case WIFI_ENTPRZ_SECURITY_INC.WIFI_ENTPRZ_SEC_TLS:
						comboBox_EnterpriseSecurity.SelectedIndex = 2;
						textBox_EAPID.Enabled = true;
						textBox_EAPPasswd.Enabled = true;
						label_CA_CertifiedFileName.Visible = true;
						textBox_CA_CertifiedFileName.Visible = true;
						label_ClientCertifiedFileName.Visible = true;
						textBox_ClientCertifiedFileName.Visible = true;
						label_PrivateKeyFileName.Visible = true;
						textBox_PrivateKeyFileName.Visible = true;
						label_PrivateKeyPassword.Visible = false;
						textBox_PrivateKeyPassword.Visible = false;
						break;
					case WIFI_ENTPRZ_SECURITY_INC.WIFI_ENTPRZ_SEC_TTLS:
						comboBox_EnterpriseSecurity.SelectedIndex = 3;
						comboBox_Entprz_WPAType.SelectedIndex = 2;
						textBox_EAPID.Enabled = true;
						textBox_EAPPasswd.Enabled = true;
						label_CA_CertifiedFileName.Visible = true;
						textBox_CA_CertifiedFileName.Visible = true;
						label_ClientCertifiedFileName.Visible = false;
						textBox_ClientCertifiedFileName.Visible = false;
						label_PrivateKeyFileName.Visible = false;
						textBox_PrivateKeyFileName.Visible = false;
						label_PrivateKeyPassword.Visible = false;
						textBox_PrivateKeyPassword.Visible = false;
						break;
					case WIFI_ENTPRZ_SECURITY_INC.WIFI_ENTPRZ_SEC_LEAP:
						comboBox_EnterpriseSecurity.SelectedIndex = 4;
						comboBox_Entprz_WPAType.SelectedIndex = 0;
						textBox_EAPID.Enabled = true;
						textBox_EAPPasswd.Enabled = true;
						label_CA_CertifiedFileName.Visible = false;
						textBox_CA_CertifiedFileName.Visible = false;
						label_ClientCertifiedFileName.Visible = false;
						textBox_ClientCertifiedFileName.Visible = false;
						label_PrivateKeyFileName.Visible = false;
						textBox_PrivateKeyFileName.Visible = false;
						label_PrivateKeyPassword.Visible = false;
						textBox_PrivateKeyPassword.Visible = false;
						break;
					case WIFI_ENTPRZ_SECURITY_INC.WIFI_ENTPRZ_SEC_FAST:
						comboBox_EnterpriseSecurity.SelectedIndex = 5;
						comboBox_Entprz_WPAType.SelectedIndex = 2;
						textBox_EAPID.Enabled = true;
						textBox_EAPPasswd.Enabled = true;
						label_CA_CertifiedFileName.Visible = true;
						textBox_CA_CertifiedFileName.Visible = true;
						label_ClientCertifiedFileName.Visible = false;
						textBox_ClientCertifiedFileName.Visible = false;
						label_PrivateKeyFileName.Visible = false;
						textBox_PrivateKeyFileName.Visible = false;
						label_PrivateKeyPassword.Visible = false;
						textBox_PrivateKeyPassword.Visible = false;
						break;
					case WIFI_ENTPRZ_SECURITY_INC.WIFI_ENTPRZ_SEC_NONE:
					// Values with no case land here: EAP ID and password are disabled, every
					// certificate field is hidden, and both combos return to index 0.
					default:
						comboBox_EnterpriseSecurity.SelectedIndex = 0;
						comboBox_Entprz_WPAType.SelectedIndex = 0;
						textBox_EAPID.Enabled = false;
						textBox_EAPPasswd.Enabled = false;
						label_CA_CertifiedFileName.Visible = false;
						textBox_CA_CertifiedFileName.Visible = false;
						label_ClientCertifiedFileName.Visible = false;
						textBox_ClientCertifiedFileName.Visible = false;
						label_PrivateKeyFileName.Visible = false;
						textBox_PrivateKeyFileName.Visible = false;
						label_PrivateKeyPassword.Visible = false;
						textBox_PrivateKeyPassword.Visible = false;
						break;

				}
			}
			else
			{
				// Other vendors read every EAP and certificate field from the passed record. That
				// includes the private key password, which the NIC_INC branch always blanks.
				textBox_EAPID.Text =
					ClassStringProcess.ByteToString(stWlanConfig.wlan_eap_id, 0);

				textBox_EAPPasswd.Text = ClassStringProcess.ByteToString(
					stWlanConfig.wlan_eap_password, 0);
				if (String.Equals("null", textBox_EAPPasswd.Text))
				{
					textBox_EAPPasswd.Text = "";
				}

				textBox_CA_CertifiedFileName.Text = ClassStringProcess.ByteToString(
					stWlanConfig.wlan_ca_certificateFilePath, 0);

				textBox_ClientCertifiedFileName.Text = ClassStringProcess.ByteToString(
					stWlanConfig.wlan_client_certificateFilePath, 0);

				textBox_PrivateKeyFileName.Text = ClassStringProcess.ByteToString(
					stWlanConfig.wlan_privateKeyFilePath, 0);

				textBox_PrivateKeyPassword.Text = ClassStringProcess.ByteToString(
					stWlanConfig.wlan_privateKeyPassword, 0);


				// The stored method is cast with no offset. This list puts TTLS at index 2 and TLS
				// at 3, the reverse of the INC list. TLS is the only case here that shows the
				// private key password, and no case changes whether the EAP ID and password boxes
				// are enabled.
				switch ((WIFI_ENTPRZ_SECURITY)stWlanConfig.wlan_enter_method)
				{
					case WIFI_ENTPRZ_SECURITY.WIFI_ENTPRZ_SEC_PEAP:
						comboBox_EnterpriseSecurity.SelectedIndex = 1;
						label_CA_CertifiedFileName.Visible = true;
						textBox_CA_CertifiedFileName.Visible = true;
						label_ClientCertifiedFileName.Visible = false;
						textBox_ClientCertifiedFileName.Visible = false;
						label_PrivateKeyFileName.Visible = false;
						textBox_PrivateKeyFileName.Visible = false;
						label_PrivateKeyPassword.Visible = false;
						textBox_PrivateKeyPassword.Visible = false;
						break;

					case WIFI_ENTPRZ_SECURITY.WIFI_ENTPRZ_SEC_TTLS:
						comboBox_EnterpriseSecurity.SelectedIndex = 2;
						label_CA_CertifiedFileName.Visible = false;
						textBox_CA_CertifiedFileName.Visible = false;
						label_ClientCertifiedFileName.Visible = false;
						textBox_ClientCertifiedFileName.Visible = false;
						label_PrivateKeyFileName.Visible = false;
						textBox_PrivateKeyFileName.Visible = false;
						label_PrivateKeyPassword.Visible = false;
						textBox_PrivateKeyPassword.Visible = false;
						break;

					case WIFI_ENTPRZ_SECURITY.WIFI_ENTPRZ_SEC_TLS:
						comboBox_EnterpriseSecurity.SelectedIndex = 3;
						label_CA_CertifiedFileName.Visible = true;
						textBox_CA_CertifiedFileName.Visible = true;
						label_ClientCertifiedFileName.Visible = true;
						textBox_ClientCertifiedFileName.Visible = true;
						label_PrivateKeyFileName.Visible = true;
						textBox_PrivateKeyFileName.Visible = true;
						label_PrivateKeyPassword.Visible = true;
						textBox_PrivateKeyPassword.Visible = true;
						break;

					case WIFI_ENTPRZ_SECURITY.WIFI_ENTPRZ_SEC_NONE:
					default:
						comboBox_EnterpriseSecurity.SelectedIndex = 0;
						label_CA_CertifiedFileName.Visible = false;
						textBox_CA_CertifiedFileName.Visible = false;
						label_ClientCertifiedFileName.Visible = false;
						textBox_ClientCertifiedFileName.Visible = false;
						label_PrivateKeyFileName.Visible = false;
						textBox_PrivateKeyFileName.Visible = false;
						label_PrivateKeyPassword.Visible = false;
						textBox_PrivateKeyPassword.Visible = false;
						break;
				}
			}

			// Enabled last, once every control reflects the record.
			button_SetWlanInfo.Enabled = true;
		}
		/// <summary>
		/// Builds the channel combo for one country and band. The country's table entry gives a
		/// type number: int5G_ChannelType when the channel is above 14, otherwise int2G_MaxChannel.
		/// That number picks two parallel arrays, one of channel numbers and one of display
		/// strings. The position of the matching number becomes SelectedIndex, so both arrays must
		/// keep the same order and length.
		/// </summary>
		public void Set_5GChannelIndex_WithCountryCode(byte countryCode, byte channel)
		{
			// If the country code is not in the table, channelType stays 0 and the Channel_Type_0
			// arrays are used.
			int channelType = 0;

			for (int i = 0; i < astCountryCodeAndChannel.Length; i++)
			{
				if ((byte)astCountryCodeAndChannel[i].intCountryEnum == countryCode)
				{
					if (channel > 14)   // write 14: 2.4GHz
					{
						channelType = astCountryCodeAndChannel[i].int5G_ChannelType;
					}		
					else
					{
						channelType = astCountryCodeAndChannel[i].int2G_MaxChannel;
					}
					break;
				}
			}

			comboBox_WlanChannel.Items.Clear();

			int[] channel_type = null;
			string[] channel_type_str = null;

			// Only the listed numbers have their own arrays; any other value, such as 9, falls to
			// the default Channel_Type_0 pair.
			switch (channelType)
			{
				case 0:
				default:
					channel_type = Channel_Type_0;
					channel_type_str = Channel_Type_0_str;
					break;

				case 1:
					channel_type = Channel_Type_1;
					channel_type_str = Channel_Type_1_str;
					break;

				case 2:
					channel_type = Channel_Type_2;
					channel_type_str = Channel_Type_2_str;
					break;

				case 3:
					channel_type = Channel_Type_3;
					channel_type_str = Channel_Type_3_str;
					break;

				case 4:
					channel_type = Channel_Type_4;
					channel_type_str = Channel_Type_4_str;
					break;

				case 5:
					channel_type = Channel_Type_5;
					channel_type_str = Channel_Type_5_str;
					break;

				case 6:
					channel_type = Channel_Type_6;
					channel_type_str = Channel_Type_6_str;
					break;

				case 7:
					channel_type = Channel_Type_7;
					channel_type_str = Channel_Type_7_str;
					break;

				case 8:
					channel_type = Channel_Type_8;
					channel_type_str = Channel_Type_8_str;
					break;

				case 11:
					channel_type = Channel_Type_11;
					channel_type_str = Channel_Type_11_str;
					break;

				case 13:
					channel_type = Channel_Type_13;
					channel_type_str = Channel_Type_13_str;
					break;

				case 14:
					channel_type = Channel_Type_14;
					channel_type_str = Channel_Type_14_str;
					break;
			}

			// Returns early if the chosen array is null, leaving the combo box with no items.
			if (channel_type == null)
				return;

			comboBox_WlanChannel.Items.AddRange(channel_type_str);

			// A channel that is not in the chosen array leaves the list filled but sets no
			// selection here.
			for (int i = 0; i < channel_type.Length; i++)
			{
				if (channel == channel_type[i])
				{
					comboBox_WlanChannel.SelectedIndex = i;
					break;
				}
			}
		}
		private void label3_Click(object sender, EventArgs e)
		{

		}
	}
}
