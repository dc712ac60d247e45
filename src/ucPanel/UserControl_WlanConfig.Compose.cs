/*
 * Builds a wireless LAN configuration frame from the panel's controls and handles the panel's
 * buttons, file I/O and field checks. Wlan_ComposeWlanConfigurationStructure_INC writes every
 * field of the shared WingUtility.WlanConfig_INC, mostly as ASCII digits and fixed-width byte
 * arrays. It relies on ConvertStringToByteArray, whose padding depends on NIC_Vendor, and on
 * Wlan_ComposeCountryAndChannelInfo, which also writes WingUtility.WlanConfig for the MOVON
 * vendor. Saving composes the structure first and then serializes it, so the file reflects the
 * current form. Loading checks the 0x02 start and 0x03 end markers before the form is refilled.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Runtime.Serialization.Formatters.Binary;
using System.Resources;

using QualeRia.Utils;
using IPAddressControlLib;

using System.Threading;


using System.Reflection;
using System.Runtime.CompilerServices;


namespace QualeRia.ucPanel
{
    public partial class UserControl_WlanConfig : UserControl
    {

#region Compose Wlan Configuration Structure_INC

/// <summary>
/// Always returns true. Overwrites every field of WingUtility.WlanConfig_INC from the current
/// control values, so it must run before that structure is saved or sent. Most flags and selections
/// are stored as ASCII digits ('0' = 0x30, '1' = 0x31) rather than raw numbers.
/// </summary>
public Boolean Wlan_ComposeWlanConfigurationStructure_INC() //For INC
{
    string    NetworkAddrStr;
    int       i = 0;
    short     PortNumber;
    string strConversion;

    // 0x02 is the start marker that VerifyWlanConfigFile expects when the frame is loaded back
    // from a file.
    WingUtility.WlanConfig_INC.Config_Start = 0x02;
    // The command field is five ASCII '0' bytes followed by CR LF.
    WingUtility.WlanConfig_INC.Config_Cmd[0] = 0x30;
    WingUtility.WlanConfig_INC.Config_Cmd[1] = 0x30;
    WingUtility.WlanConfig_INC.Config_Cmd[2] = 0x30;
    WingUtility.WlanConfig_INC.Config_Cmd[3] = 0x30;
    WingUtility.WlanConfig_INC.Config_Cmd[4] = 0x30;
    WingUtility.WlanConfig_INC.Config_Cmd[5] = 0x0D;
    WingUtility.WlanConfig_INC.Config_Cmd[6] = 0x0A;
       
    NetworkAddrStr = textBox_SSID.Text; 
    // For the INC vendor the SSID is padded with spaces and followed by CR LF. If it is longer
    // than the array minus two, it is left as spaces only.
    ConvertStringToByteArray(ref NetworkAddrStr, ref WingUtility.WlanConfig_INC.iwlan_SSID, NetworkAddrStr.Length, WingUtility.WlanConfig_INC.iwlan_SSID.Length); //SSID

    if (checkBox_DhcpEnable.Checked == true)
    {
        WingUtility.WlanConfig_INC.iwlan_DHCP_mode = 0x31;
    }
    else
    {
        WingUtility.WlanConfig_INC.iwlan_DHCP_mode = 0x30;
    }

    //ip address
    NetworkAddrStr = ipCtl_IPAddr.Text;
    Wlan_ComposeNetworkAddr_INC(NetworkAddrStr, ref WingUtility.WlanConfig_INC.iwlan_address);

    //subnet mask
    NetworkAddrStr = ipCtl_SubnetMask.Text;
    Wlan_ComposeNetworkAddr_INC(NetworkAddrStr, ref WingUtility.WlanConfig_INC.iwlan_subnetmask);

    //gateway
    NetworkAddrStr = ipCtl_Gateway.Text;
    Wlan_ComposeNetworkAddr_INC(NetworkAddrStr, ref WingUtility.WlanConfig_INC.iwlan_gateway);

    //dns address
    NetworkAddrStr = ipCtl_DNS.Text;
    Wlan_ComposeNetworkAddr_INC(NetworkAddrStr, ref WingUtility.WlanConfig_INC.iwlan_DNSAddr);

    // The combo index becomes an ASCII digit; for example, index 2 gives 0x32, '2'. The same
    // mapping is used for encryption and authentication.
    WingUtility.WlanConfig_INC.iwlan_Mode = Convert.ToByte(comboBox_WlanMode.SelectedIndex + 0x30);
    WingUtility.WlanConfig_INC.iwlan_channel = 0;
    WingUtility.WlanConfig_INC.iwlan_Encryption = Convert.ToByte(comboBox_Encryption.SelectedIndex + 0x30);
    WingUtility.WlanConfig_INC.iwlan_auth = Convert.ToByte(comboBox_WlanAuthentication.SelectedIndex + 0x30);
    // Key IDs are numbered from '1', so combo index 0 gives 0x31.
    WingUtility.WlanConfig_INC.iwlan_wep_use_key = Convert.ToByte(comboBox_UsingKeyID.SelectedIndex + 0x31);

    // we need to convert ASCII,Hexadecimal string to ASCII.
    int strLength = WingUtility.WlanConfig_INC.iwlan_wep_key_1.Length; // for WEP 
    // All four WEP key arrays are cleared with the length of key 1. An empty key therefore stays
    // all zeros, while a non-empty key is refilled with spaces by ConvertStringToByteArray.
    for (i = 0; i < WingUtility.WlanConfig_INC.iwlan_wep_key_1.Length; i++)
    {
        //Clear all wep keys.
        WingUtility.WlanConfig_INC.iwlan_wep_key_1[i] = 0;
        WingUtility.WlanConfig_INC.iwlan_wep_key_2[i] = 0;
        WingUtility.WlanConfig_INC.iwlan_wep_key_3[i] = 0;
        WingUtility.WlanConfig_INC.iwlan_wep_key_4[i] = 0;
    }

    // Only the literal text "Hex" selects hex input. Any other text, including an empty selection,
    // takes the characters as typed.
    if (comboBox_KeyID1_CharMode.Text == "Hex")
    {
        // Hex-->String.
        NetworkAddrStr = ConvertHexToASCII(textBox_KeyID_1.Text);
    }
    else
    {
        // Ascii string.
        NetworkAddrStr = textBox_KeyID_1.Text;
    }    
    if (NetworkAddrStr.Length > 0)
    {
        // strLength is the length of key 1, which is also the array length passed here for keys 2
        // to 4.
        ConvertStringToByteArray(ref NetworkAddrStr, ref WingUtility.WlanConfig_INC.iwlan_wep_key_1, NetworkAddrStr.Length, strLength);
    }


    if (comboBox_KeyID2_CharMode.Text == "Hex")
    {
        // Hex-->String.
        NetworkAddrStr = ConvertHexToASCII(textBox_KeyID_2.Text);
    }
    else
    {
        // Ascii string.
        NetworkAddrStr = textBox_KeyID_2.Text;
    }
    if (NetworkAddrStr.Length > 0)
    {
        ConvertStringToByteArray(ref NetworkAddrStr, ref WingUtility.WlanConfig_INC.iwlan_wep_key_2, NetworkAddrStr.Length, strLength);
    }

    if (comboBox_KeyID3_CharMode.Text == "Hex")
    {
        // Hex-->String.
        NetworkAddrStr = ConvertHexToASCII(textBox_KeyID_3.Text);
    }
    else
    {
        // Ascii string.
        NetworkAddrStr = textBox_KeyID_3.Text;
    }
    if (NetworkAddrStr.Length > 0)
    {
        ConvertStringToByteArray(ref NetworkAddrStr, ref WingUtility.WlanConfig_INC.iwlan_wep_key_3, NetworkAddrStr.Length, strLength);
    }

    if (comboBox_KeyID4_CharMode.Text == "Hex")
    {
        // Hex-->String.
        NetworkAddrStr = ConvertHexToASCII(textBox_KeyID_4.Text);
    }
    else
    {
        // Ascii string.
        NetworkAddrStr = textBox_KeyID_4.Text;
    }
    if (NetworkAddrStr.Length > 0)
    {
        ConvertStringToByteArray(ref NetworkAddrStr, ref WingUtility.WlanConfig_INC.iwlan_wep_key_4, NetworkAddrStr.Length, strLength);
    }

    // wpa encryption type 
    if (WingUtility.WlanConfig_INC.iwlan_Encryption == Convert.ToByte(WlanEncryption.WPA) + 0x30)
    {
        if (comboBox_WPAAuthentication.SelectedIndex == 0)
        {
            WingUtility.WlanConfig_INC.iwlan_wpa_type = 0x31; // WPA-PSK
        }
        else
        {
            WingUtility.WlanConfig_INC.iwlan_wpa_type = 0x32; // WPA2-PSK
        }
        // The encryption type is derived from the WPA type: WPA-PSK 0x31 gives 0x30, and WPA2-PSK
        // 0x32 gives 0x31.
        WingUtility.WlanConfig_INC.iwlan_wpa_encryption_type = (byte)(WingUtility.WlanConfig_INC.iwlan_wpa_type - 1);
    }
    else
    {
        WingUtility.WlanConfig_INC.iwlan_wpa_type = 0x30; // not used
        WingUtility.WlanConfig_INC.iwlan_wpa_encryption_type = 0x32; // default TKIP
    }

    NetworkAddrStr = textBox1_WPAKey.Text;
    // The preshared key is zero-filled and then copied byte for byte, with no space padding and no
    // CR LF. A key longer than the array is left all zeros.
    for (i = 0; i < WingUtility.WlanConfig_INC.iwlan_wpa_preshared_key.Length; i++)
    {
        WingUtility.WlanConfig_INC.iwlan_wpa_preshared_key[i] = 0;
    }
    i = 0;
    if (NetworkAddrStr.Length <= WingUtility.WlanConfig_INC.iwlan_wpa_preshared_key.Length)
    {
        // 80211.i allow pass phrase or pre shared key.
        foreach (char c in NetworkAddrStr)
        {
            WingUtility.WlanConfig_INC.iwlan_wpa_preshared_key[i++] = Convert.ToByte(c);
        }
    }

    PortNumber = ClassString.ToShort(textBox_TcpPort.Text);
    // The port goes into the frame as four ASCII hex digits. For example, 9100 formats as "238C",
    // which becomes bytes 0x32 0x33 0x38 0x43.
    strConversion = PortNumber.ToString("X4"); //ushort to string hexadecimal, four digits
    WingUtility.WlanConfig_INC.iwlan_portNum = Encoding.ASCII.GetBytes(strConversion); //string to byte

    // BSSID, speed, signal strength and Wi-Fi version are cleared here because the form has no
    // controls for them.
    Array.Clear(WingUtility.WlanConfig_INC.iwlan_BSSID, 0, WingUtility.WlanConfig_INC.iwlan_BSSID.Length);
    Array.Clear(WingUtility.WlanConfig_INC.iwlan_speed, 0, WingUtility.WlanConfig_INC.iwlan_speed.Length);
    Array.Clear(WingUtility.WlanConfig_INC.iwlan_signal_strength, 0, WingUtility.WlanConfig_INC.iwlan_signal_strength.Length);
    WingUtility.WlanConfig_INC.iwlan_keepalive = 0x00;
    Array.Clear(WingUtility.WlanConfig_INC.iwlan_wifi_version, 0, WingUtility.WlanConfig_INC.iwlan_wifi_version.Length);
    WingUtility.WlanConfig_INC.iwlan_enterprize_security = Convert.ToByte(comboBox_EnterpriseSecurity.SelectedIndex + 0x30);

    NetworkAddrStr = textBox_EAPID.Text;
    ConvertStringToByteArray(ref NetworkAddrStr, ref WingUtility.WlanConfig_INC.iwlan_eap_id, NetworkAddrStr.Length, WingUtility.WlanConfig_INC.iwlan_eap_id.Length);
    // The EAP password follows the same rule as the WPA key: zero-filled, copied raw, and left
    // empty if too long.
    for (i = 0; i < WingUtility.WlanConfig_INC.iwlan_eap_passwd.Length; i++)
    {
        WingUtility.WlanConfig_INC.iwlan_eap_passwd[i] = 0x00;
    }

    NetworkAddrStr = textBox_EAPPasswd.Text;
    i = 0;
    if (NetworkAddrStr.Length <= WingUtility.WlanConfig_INC.iwlan_eap_passwd.Length)
    {
        foreach (char c in NetworkAddrStr)
        {
            WingUtility.WlanConfig_INC.iwlan_eap_passwd[i++] = Convert.ToByte(c);
        }
    }    
    NetworkAddrStr = textBox_CA_CertifiedFileName.Text;
    ConvertStringToByteArray(ref NetworkAddrStr, ref WingUtility.WlanConfig_INC.iwlan_ca_certificate_filename, NetworkAddrStr.Length, WingUtility.WlanConfig_INC.iwlan_ca_certificate_filename.Length);
    NetworkAddrStr = textBox_ClientCertifiedFileName.Text;
    ConvertStringToByteArray(ref NetworkAddrStr, ref WingUtility.WlanConfig_INC.iwlan_client_certificate_filename, NetworkAddrStr.Length, WingUtility.WlanConfig_INC.iwlan_client_certificate_filename.Length);
    NetworkAddrStr = textBox_PrivateKeyFileName.Text;
    ConvertStringToByteArray(ref NetworkAddrStr, ref WingUtility.WlanConfig_INC.iwlan_private_key_filename, NetworkAddrStr.Length, WingUtility.WlanConfig_INC.iwlan_private_key_filename.Length);
    WingUtility.WlanConfig_INC.iwlan_eapfast_provisioingtype = 0x00;

    Array.Clear(WingUtility.WlanConfig_INC.iwlan_max_number_of_eapfast_servers, 0, WingUtility.WlanConfig_INC.iwlan_max_number_of_eapfast_servers.Length);

    if (checkBox_LPD.Checked == true)
    {
        WingUtility.WlanConfig_INC.iwlan_LPD_enabled = 0x31;
    }
    else
    {
        WingUtility.WlanConfig_INC.iwlan_LPD_enabled = 0x30;
    }

    
    NetworkAddrStr = textBox_LPDQName.Text;
    ConvertStringToByteArray(ref NetworkAddrStr, ref WingUtility.WlanConfig_INC.iwlan_LPD_QueueName, NetworkAddrStr.Length, WingUtility.WlanConfig_INC.iwlan_LPD_QueueName.Length);


    #region Wlan_Compose_Country_Code_And_Channel_Information
    // Country code, band and channel are written by the helper. If no country is selected, these
    // fields keep their previous values.
    Wlan_ComposeCountryAndChannelInfo();

    #endregion

    Array.Clear(WingUtility.WlanConfig_INC.iwlan_padding, 0, WingUtility.WlanConfig_INC.iwlan_padding.Length);
    // The padding block ends in CR LF, and the frame is closed by the 0x03 end marker that
    // VerifyWlanConfigFile checks.
    WingUtility.WlanConfig_INC.iwlan_padding[(WingUtility.WlanConfig_INC.iwlan_padding.Length - 2)] = 0x0D;
    WingUtility.WlanConfig_INC.iwlan_padding[(WingUtility.WlanConfig_INC.iwlan_padding.Length - 1)] = 0x0A;

    WingUtility.WlanConfig_INC.iwlan_end = 0x03;

    return true;
}

#endregion

#region Convert_String_To_ByteArray

/// <summary>
/// Fills ByteArray with the characters of SourceString. The length checked is the strLength
/// argument, not SourceString itself. For NIC_INC the array is pre-filled with spaces and two bytes
/// are kept for CR LF; for other vendors it is zero-filled and one byte is kept for a terminator.
/// Example for INC with a 34-byte array and "ABC": 41 42 43 0D 0A, followed by 29 spaces. Too-long
/// input leaves only the fill. Any exception, such as OverflowException from a character above 255,
/// is swallowed and leaves the array partly written.
/// </summary>
public void ConvertStringToByteArray(ref string SourceString, ref byte[] ByteArray, int strLength, int ByteArrayLength)
    {        
           //current index to put chars
            int index = 0;
            int limitSourceLength = 0;

            try
            {
                // The fill loops index up to ByteArrayLength, so that value must not exceed the
                // real array length, or the catch below ends the call after a partial fill.
                if (this.NIC_Vendor == NetworkInterfaceCard_Vendor.NIC_INC)
                {


                    //0x20(space)으로 채우기
                    for (int i = 0; i < ByteArrayLength; i++)
                    {
                        ByteArray[i] = 0x20;  //공백: space
                    }
                    //0x0d0a(carriage return,line feed)를 위해 2개 제외
                    limitSourceLength = (ByteArrayLength - 2);
                }
                else
                {
                    //0x00으로 채우기
                    for (int i = 0; i < ByteArrayLength; i++)
                    {
                        ByteArray[i] = 0x00;  //NULL
                    }
                    //한자리에 '\0'을 넣기 위해 1제외
                    limitSourceLength = (ByteArrayLength - 1);
                }

                //SourceString의 Length가 0이면 공백 처리
                //아무 값도 없을 시
                if (strLength == 0)
                {
                    // For INC an empty source still produces a CR LF at the start of the field,
                    // followed by spaces.
                    if (this.NIC_Vendor == NetworkInterfaceCard_Vendor.NIC_INC)
                    {
                        ByteArray[index++] = 0x0D;   //\r
                        ByteArray[index] = 0x0A;    //\n                        
                    }
                    return;
                }            


                //SourceString이 Array의 최대 치보다 클 시 대입 안함
                if (strLength > limitSourceLength)
                {
                    return;
                }
                foreach (char c in SourceString)
                {                    
                    ByteArray[index++] = Convert.ToByte(c);

                }

                    // index is one past the last character here, so CR LF is placed straight after
                    // the text.
                    if (this.NIC_Vendor == NetworkInterfaceCard_Vendor.NIC_INC)
                    {
                        ByteArray[index++] = 0x0D;   //\r
                        ByteArray[index] = 0x0A;    //\n
                    }
            }

        catch
        {
        }
    }

#endregion

#region Wlan_Compose_Country_Code_And_Channel_Information

/// <summary>
/// Reads the selected country row from astCountryCodeAndChannel and writes the country, band and
/// channel into the structure for the current vendor. It returns early, leaving earlier values,
/// when no country is selected, when MOVON has no channel selected, or when the INC channel text is
/// not a number.
/// </summary>
public void Wlan_ComposeCountryAndChannelInfo()
{
int j;
int ChannelType = 0;

j = comboBox_CountryCode.SelectedIndex;
if (j < 0)
{
    return;
}

if (this.NIC_Vendor == NetworkInterfaceCard_Vendor.NIC_MOVON)
{
    // MOVON stores the country as a single byte from the enum value; INC stores the ASCII bytes of
    // the country code string.
    WingUtility.WlanConfig.wlan_countryCode = Convert.ToByte(astCountryCodeAndChannel[j].intCountryEnum);
}
else
{
WingUtility.WlanConfig_INC.iwlan_countryCode = Encoding.ASCII.GetBytes(astCountryCodeAndChannel[j].strCountryCode);
}

// Band index 0 uses the 2.4 GHz channel limit and index 1 uses the 5 GHz channel type. For INC
// these set band bytes 0x32 and 0x37, and indexes 2 and 3 set 0x33 and 0x38. Indexes 2 and 3 are
// recognized only for INC. Otherwise ChannelType stays 0 and band is unchanged.
if (comboBox_WlanBand.SelectedIndex == 0)
{
ChannelType = astCountryCodeAndChannel[j].int2G_MaxChannel;
if (this.NIC_Vendor == NetworkInterfaceCard_Vendor.NIC_INC)
{
    //Triple Wlan
    WingUtility.WlanConfig_INC.iwlan_band = 0x32;
}
}
else if (comboBox_WlanBand.SelectedIndex == 1)
{
ChannelType = astCountryCodeAndChannel[j].int5G_ChannelType;
if (this.NIC_Vendor == NetworkInterfaceCard_Vendor.NIC_INC)
{
    //Triple Wlan
    WingUtility.WlanConfig_INC.iwlan_band = 0x37;
}
}
else if (this.NIC_Vendor == NetworkInterfaceCard_Vendor.NIC_INC)
{
if (comboBox_WlanBand.SelectedIndex == 2)
{
    ChannelType = astCountryCodeAndChannel[j].int2G_MaxChannel;
    if (this.NIC_Vendor == NetworkInterfaceCard_Vendor.NIC_INC)
    {
        //Triple Wlan
        WingUtility.WlanConfig_INC.iwlan_band = 0x33;
    }
}
else if (comboBox_WlanBand.SelectedIndex == 3)
{
    ChannelType = astCountryCodeAndChannel[j].int5G_ChannelType;
    if (this.NIC_Vendor == NetworkInterfaceCard_Vendor.NIC_INC)
    {
        //Triple Wlan
        WingUtility.WlanConfig_INC.iwlan_band = 0x38;
    }
}
}

//Packing Code
if (this.NIC_Vendor == NetworkInterfaceCard_Vendor.NIC_MOVON)
{
if (comboBox_WlanChannel.SelectedIndex < 0)
{
    return;
}
// ChannelType picks which Channel_Type_N table converts the channel combo index into a channel
// number. Unlisted values fall back to table 0.
switch (ChannelType)
{
    case 0: default: WingUtility.WlanConfig.wlan_channel = Convert.ToByte(Channel_Type_0[comboBox_WlanChannel.SelectedIndex]); break;
    case 1: WingUtility.WlanConfig.wlan_channel = Convert.ToByte(Channel_Type_1[comboBox_WlanChannel.SelectedIndex]); break;
    case 2: WingUtility.WlanConfig.wlan_channel = Convert.ToByte(Channel_Type_2[comboBox_WlanChannel.SelectedIndex]); break;
    case 3: WingUtility.WlanConfig.wlan_channel = Convert.ToByte(Channel_Type_3[comboBox_WlanChannel.SelectedIndex]); break;
    case 4: WingUtility.WlanConfig.wlan_channel = Convert.ToByte(Channel_Type_4[comboBox_WlanChannel.SelectedIndex]); break;
    case 5: WingUtility.WlanConfig.wlan_channel = Convert.ToByte(Channel_Type_5[comboBox_WlanChannel.SelectedIndex]); break;
    case 6: WingUtility.WlanConfig.wlan_channel = Convert.ToByte(Channel_Type_6[comboBox_WlanChannel.SelectedIndex]); break;
    case 7: WingUtility.WlanConfig.wlan_channel = Convert.ToByte(Channel_Type_7[comboBox_WlanChannel.SelectedIndex]); break;
    case 8: WingUtility.WlanConfig.wlan_channel = Convert.ToByte(Channel_Type_8[comboBox_WlanChannel.SelectedIndex]); break;
    case 11: WingUtility.WlanConfig.wlan_channel = Convert.ToByte(Channel_Type_11[comboBox_WlanChannel.SelectedIndex]); break;
    case 13: WingUtility.WlanConfig.wlan_channel = Convert.ToByte(Channel_Type_13[comboBox_WlanChannel.SelectedIndex]); break;
    case 14: WingUtility.WlanConfig.wlan_channel = Convert.ToByte(Channel_Type_14[comboBox_WlanChannel.SelectedIndex]); break;
}
}
else
{
if (this.NIC_Vendor == NetworkInterfaceCard_Vendor.NIC_INC)
{
    // INC takes the channel from the combo text and writes it as three ASCII digits; for example,
    // 6 becomes "006" and 132 stays "132".
    byte[] byte_5G_132 = new byte[3] { 0x30, 0x30, 0x30 }; //{ '0', '0', '0'}
    
    short channelNum;
    if (!short.TryParse(comboBox_WlanChannel.Text, out channelNum))
    {
        return;
    }
    string str_5G_132 = string.Format("{0:000}", channelNum);

    byte_5G_132 = Encoding.ASCII.GetBytes(str_5G_132);

    for (int i = 0; i < byte_5G_132.Length; i++)
    {
        WingUtility.WlanConfig_INC.iwlan_wifichannel_5gCompatible[i] = byte_5G_132[i];
    }
}
}
}

#endregion

#region Wlan_ResetToFactoryDefault and Wlan_WPS

/// <summary>
/// Sends ESC [ D S, waits 10 ms, then sends ESC [ M followed by a zero byte, all in one port
/// session. Nothing is sent if the port fails to open.
/// </summary>
private void button_ResetToFactoryDefault_Click(object sender, EventArgs e)
{
    // Reset Control Board to Factory Default settings.
    // Local
    byte[] DatBuf = new byte[4];
    
    if (ePortOpen())
    {
        DatBuf[0] = 0x1B;
        DatBuf[1] = 0x5B;
        DatBuf[2] = 0x44; // 'D'
        DatBuf[3] = 0x53; // 'S'
        ePortWrite(DatBuf);
        System.Threading.Thread.Sleep(10);

        DatBuf[2] = 0x4D; // 'M'
        DatBuf[3] = 0x00;
        ePortWrite(DatBuf);
        ePortClose();
    }
}

/// <summary>
/// Sends the four bytes ESC [ W P and waits 10 ms before closing. The confirmation message appears
/// only when the port opened.
/// </summary>
private void button_WPS_Click(object sender, EventArgs e)
{
    byte[] DatBuf = new byte[4];

    //ESC[WP
    if (ePortOpen())
    {
        DatBuf[0] = 0x1B;   //Escape
        DatBuf[1] = 0x5B;   //[
        DatBuf[2] = 0x57;    //W
        DatBuf[3] = 0x50;    //P
        
        ePortWrite(DatBuf);
        System.Threading.Thread.Sleep(10);        
        ePortClose();
        ShowLocalizedMessage("WPSTransmit");
    }
}

#endregion

#region Wlan_SaveToFile, Wlan_LoadFromFile
/// <summary>
/// The structure is composed from the form before serialization, so the file matches what is on
/// screen. The default file name is "WlanConfig_" plus the date as yyyyMMdd, ending in ".dat". The
/// dialog starts three directory levels above the current working directory. Errors while writing
/// are silently ignored.
/// </summary>
private void button_SaveToFile_Click(object sender, EventArgs e)
{
    string strFileName = "WlanConfig_";
    string strNow = System.DateTime.Now.ToString("yyyyMMdd");
    if (this.NIC_Vendor == NetworkInterfaceCard_Vendor.NIC_MOVON)
    {
        Wlan_ComposeWlanConfigurationStructure();
    }
    else
    {
        Wlan_ComposeWlanConfigurationStructure_INC();
    }
    saveFileDialogWlan.FileName = strFileName + strNow + ".dat";

    string curPath = Path.GetFullPath(@"../../../");

    saveFileDialogWlan.InitialDirectory = curPath;
    if (saveFileDialogWlan.ShowDialog() == DialogResult.OK)
    {
        try
        {
            Stream SaveFileStream = File.Create(saveFileDialogWlan.FileName);
            BinaryFormatter BinaryFormat = new BinaryFormatter();
            if (this.NIC_Vendor == NetworkInterfaceCard_Vendor.NIC_MOVON)
            {
                BinaryFormat.Serialize(SaveFileStream, WingUtility.WlanConfig);
            }
            else
            {
                BinaryFormat.Serialize(SaveFileStream, WingUtility.WlanConfig_INC);
            }
            SaveFileStream.Close();
        }
        catch (Exception)
        {
        }
    }
}

private void saveFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
{
}

// For validation check of Wlan config file.
private bool VerifyWlanConfigFile(byte StartByte, byte EndByte)
{
    bool FileIsCorrect = false;
    if ((StartByte == 0x02) && (EndByte == 0x03))
    {
        FileIsCorrect = true;
    }
    return FileIsCorrect;
}

/// <summary>
/// The binder is set before Deserialize is called. For INC the result replaces the shared
/// WingUtility.WlanConfig_INC before the markers are checked, so it stays in place even when
/// FileError is shown. For other vendors only a local copy is checked, using wlan_end[2], before
/// the form is filled. Any exception, including a type mismatch in the cast, shows FileError.
/// </summary>
private void button_LoadFomFile_Click(object sender, EventArgs e)
{
    if (openFileDialogWlan.ShowDialog() == DialogResult.OK)
    {
        try
        {
            using (Stream stream =
                new FileStream(openFileDialogWlan.FileName,
                               FileMode.Open))
            {
                BinaryFormatter formatter = new BinaryFormatter();
                formatter.Binder = new WlanConfigBinder();
                if (this.NIC_Vendor == NetworkInterfaceCard_Vendor.NIC_INC)
                {
                    WingUtility.WlanConfig_INC = (WlanConfiguration_INC)formatter.Deserialize(stream);

                    if (VerifyWlanConfigFile(WingUtility.WlanConfig_INC.Config_Start, WingUtility.WlanConfig_INC.iwlan_end) == true)
                    {
                        // ComposeWlanConfig_INC runs before the window is refilled, and the refill
                        // reads WingUtility.WlanConfig.
                        ComposeWlanConfig_INC();
                        Wlan_FillinWlanConfigWindow(ref WingUtility.WlanConfig);

                        //[message ui]
                        ShowLocalizedMessage("FileLoad");
                    }
                    else
                    {
                        //[message ui]
                        ShowLocalizedMessage("FileError");
                    }
                }
                else
                {
                    WlanConfiguration LoadedWlanConfig = (WlanConfiguration)formatter.Deserialize(stream);
                    stream.Close();

                    if (VerifyWlanConfigFile(LoadedWlanConfig.Config_Start, LoadedWlanConfig.wlan_end[2]) == true)
                    {
                        Wlan_FillinWlanConfigWindow(ref LoadedWlanConfig);

                        //[message ui]
                        ShowLocalizedMessage("FileLoad");
                    }
                    else
                    {
                        //[message ui]
                        ShowLocalizedMessage("FileError");
                    }
                }
            }
        }
        catch (Exception)
        {
            //[message ui]
            ShowLocalizedMessage("FileError");
        }
    }
}
#endregion


 /// <summary>
 /// Shows the WPA key in plain text only while the checkbox is ticked.
 /// </summary>
 private void checkBox_ShowPassword_CheckedChanged(object sender, System.EventArgs e)
 {
     if (checkBox_ShowWPAPassword.Checked == true)
     {
         textBox1_WPAKey.UseSystemPasswordChar = false;
     }
     else
     {
         textBox1_WPAKey.UseSystemPasswordChar = true;
     }
 }

 private void checkBox_DisplayEAPPassword_CheckedChanged(object sender, System.EventArgs e)
 {
     if (checkBox_DisplayEAPPassword.Checked == true)
     {
         textBox_EAPPasswd.UseSystemPasswordChar = false;
     }
     else
     {
         textBox_EAPPasswd.UseSystemPasswordChar = true;
     }
 }

 /// <summary>
 /// Hiding the panel turns maintenance mode off if it was on, and the flag is cleared either way.
 /// </summary>
 private void UserControl_WlanConfig_VisibleChanged(object sender, System.EventArgs e)
 {
     if (Visible == false)
     {
         if (fMaintenanceModeEnabled == true)
         {
             Wlan_DisableMaintenanceMode();
         }
         fMaintenanceModeEnabled = false;
     }
 }

 /// <summary>
 /// An SSID of 1 to 32 characters is kept. A longer one is cleared with a message, and an empty one
 /// is allowed.
 /// </summary>
 private void textBox_SSID_Leave(object sender, System.EventArgs e)
 {
     bool fOutOfRange = false;
     if (textBox_SSID.TextLength > 0)
     {
       if (textBox_SSID.TextLength <= 32)    fOutOfRange = true;

        if (fOutOfRange == false)
        {
            textBox_SSID.Text = "";
            ShowLocalizedMessage("SSIDLength");
        }
     }
 }

 /// <summary>
 /// Same 32-character rule as the SSID, except that focus also returns to the field after clearing.
 /// </summary>
 private void textBox_LPDQName_Leave(object sender, System.EventArgs e)
 {
     bool fOutOfRange = false;
     if (textBox_LPDQName.TextLength > 0)
     {
         if (textBox_LPDQName.TextLength <= 32)    fOutOfRange = true;

         if (fOutOfRange == false)
         {
             ShowLocalizedMessage("LPDLength");
             textBox_LPDQName.Text = "";
             textBox_LPDQName.Focus();
         }
     }
 }

 /// <summary>
 /// Values below 1 show a message and return focus, but the text is left as typed.
 /// </summary>
 private void textBox_TcpPort_Leave(object sender, System.EventArgs e)
 {
     //TCP port number  // ex. 9100
    if (ClassString.ToInt32(textBox_TcpPort.Text) < 1)
    {
        ShowLocalizedMessage("TCPPortError");
        textBox_TcpPort.Focus();
    }
 }

private void textBox_Hostname_Leave(object sender, EventArgs e)
{
    if (string.IsNullOrWhiteSpace(textBox_Hostname.Text))
    {
        ShowLocalizedMessage("HostnameError");
        textBox_Hostname.Focus();
    }
}

private void comboBox_WPAEncryption_SelectedIndexChanged(object sender, EventArgs e)
{

}

private void comboBox_WlanAuthentication_SelectedIndexChanged(object sender, EventArgs e)
{

}

private void label19_Click(object sender, EventArgs e)
{

}

private void ipCtl_IPAddr_Click(object sender, EventArgs e)
{

}

private void label16_Click(object sender, EventArgs e)
{

}

/// <summary>
/// This applies only for INC with WLAN mode index 2. WPA authentication index 1 selects encryption
/// index 1, and any other index selects 0.
/// </summary>
private void comboBox_WPAAuthentication_SelectedIndexChanged(object sender, EventArgs e)
{
    if ((this.NIC_Vendor == NetworkInterfaceCard_Vendor.NIC_INC) && (comboBox_WlanMode.SelectedIndex == 2))
    {
        if (comboBox_WPAAuthentication.SelectedIndex == 1)
        {
            comboBox_WPAEncryption.SelectedIndex = 1;
        }
        else
        {
            comboBox_WPAEncryption.SelectedIndex = 0;
        }
    }
}

private void groupBox_WEPKey_Enter(object sender, EventArgs e)
{

}

/// <summary>
/// Clears the controls only. WingUtility's structures keep their values until the next compose or
/// load.
/// </summary>
public void Reset_WlanSet()
{

    //initializing
    textBox_MacAddr.Clear();
    checkBox_DhcpEnable.Checked = false;
    checkBox_FTP.Checked = false;
    checkBox_LPD.Checked = false;
    ipCtl_IPAddr.Clear();
    ipCtl_SubnetMask.Clear();
    ipCtl_Gateway.Clear();
    ipCtl_DNS.Clear();
    textBox_Hostname.Clear();
    textBox_TcpPort.Clear();
    textBox_LPDQName.Clear();
    textBox_SSID.Clear();

    //network setting.
    comboBox_WlanMode.SelectedItem = null;
    comboBox_WlanBand.SelectedItem = null;
    comboBox_CountryCode.SelectedItem = null;
    comboBox_WlanChannel.SelectedItem = null;
    comboBox_Encryption.SelectedItem = null;

    //wpa mode
    checkBox_ShowWPAPassword.Checked = false;
    textBox1_WPAKey.Clear();    
    comboBox_WPAAuthentication.SelectedItem = null;
    comboBox_WPAEncryption.SelectedItem = null;
    comboBox_EnterpriseSecurity.SelectedItem = null;

    //enterprise
    comboBox_Entprz_WPAType.SelectedItem = null;
    textBox_EAPID.Clear();
    textBox_EAPPasswd.Clear();
    checkBox_DisplayEAPPassword.Checked = false;
    textBox_CA_CertifiedFileName.Clear();
    textBox_ClientCertifiedFileName.Clear();
    textBox_PrivateKeyFileName.Clear();
    textBox_PrivateKeyPassword.Clear();
    comboBox_WlanAuthentication.SelectedItem = null;

    //wep mode
    comboBox_UsingKeyID.SelectedItem = null;
    textBox_KeyID_1.Clear();
    textBox_KeyID_2.Clear();
    textBox_KeyID_3.Clear();
    textBox_KeyID_4.Clear();
    comboBox_KeyID1_CharMode.SelectedItem = null;
    comboBox_KeyID2_CharMode.SelectedItem = null;
    comboBox_KeyID3_CharMode.SelectedItem = null;
    comboBox_KeyID4_CharMode.SelectedItem = null;

}

private void comboBox_WlanChannel_SelectedIndexChanged(object sender, EventArgs e)
{

}

        /// <summary>
        /// Disposes the designer's component container only when called from Dispose rather than
        /// from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }



}
