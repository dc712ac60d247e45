/*
 * Reads a device's WLAN configuration over a port and shows it in this panel. Wlan_GetInfo sends a
 * fixed four-byte query and retries the read, then uses CheckWiFiTelrador to look for a
 * model-dependent byte pattern in the reply. It then sends the request built by
 * ComposeWlanInformationQuery and block-reads the answer into baWlanConfigInfo.
 * ParsingWlanConfigData chooses a layout from the byte at offset 8 and fills the shared
 * WingUtility.WlanConfig, in one layout through ComposeWlanConfig_INC, which turns ASCII hex and
 * decimal fields of WingUtility.WlanConfig_INC into binary values. Once ePortOpen succeeds, each
 * return path of Wlan_GetInfo closes the port first.
 */
using System;
using System.Windows.Forms;
using System.Threading;

using System.Runtime.InteropServices;
using System.Net.NetworkInformation;


#pragma warning disable IDE1006 // 命名样式
namespace QualeRia.ucPanel
{
    public partial class UserControl_WlanConfig : UserControl
    {
        /// <summary>
        /// Runs the whole exchange on the calling thread, so each Thread.Sleep blocks the control
        /// for its length. Any failure after the port opens is reported through
        /// ShowLocalizedMessage rather than by a return value.
        /// </summary>
        public void Wlan_GetInfo()
        {
            bool fReply_Ok = false;
            int Query_Retry = 0;

            
            // Nothing is sent unless maintenance mode is already on.
            if (!fMaintenanceModeEnabled)
                return;

            // If the port cannot be opened, the message is shown and no button state is changed.
            if (!ePortOpen())
            {
                ShowLocalizedMessage("ConnectError", "GetWlanInfoError", MessageBoxButtons.OK, MessageBoxIcon.None);
                return;                
            }

            // The button stays disabled during the exchange so it cannot start a second one;
            // clearing ActiveControl takes focus off it.
            button_GetWlanInfo.Enabled = false;
            ActiveControl = null;

            // Only the first four bytes of the shared baQuerry are set here; any later bytes keep
            // whatever they held before the whole array is written.
            baQuerry[0] = 0x1B;
            baQuerry[1] = 0x5B;
            baQuerry[2] = 0x4D;
            baQuerry[3] = 0x01;

            //Write IAF querry
            ePortWrite(baQuerry);
            // The post-increment test lets the loop read up to 12 times. Query_Retry is checked as
            // 0 to 10 after reads 1 to 11 and fails as 11 after read 12. Each read, including a
            // successful one, is followed by a 100 ms pause, so a silent device costs about 1.2 s.
            Query_Retry = 0;
            do
            {
                fReply_Ok = ePortRead(ref baReply, 0u);
                Thread.Sleep(100);
            } while ((Query_Retry++ <= 10) && (fReply_Ok != true));

            // No reply at all: close the port, report the connection error and give the button
            // back.
            if (fReply_Ok != true)
            {
                ePortClose();
                ShowLocalizedMessage("ConnectError", "GetWlanInfoError", MessageBoxButtons.OK, MessageBoxIcon.None);
                button_GetWlanInfo.Enabled = true;
                return;
            }

            // A reply containing the expected pattern unlocks the remaining controls; the device
            // then counts as usable for the information query.
            if (CheckWiFiTelrador(baReply))
            {
                button_GetWlanInfo.Enabled = true;
                button_ReturnToConnectivitySetting.Enabled = true;
                button_LoadFomFile.Enabled = true;
                fMaintenanceModeEnabled = true;
            }
            else
            {
                // The device answered but without the pattern, so the port is closed before the
                // message and the configuration query is never sent.
                ePortClose();
                ShowLocalizedMessage("WlanSupported", null, MessageBoxButtons.OK, MessageBoxIcon.None);
                button_GetWlanInfo.Enabled = true;
                return;
            }

            
            // ComposeWlanInformationQuery always returns true, so this block always runs when the
            // earlier checks pass.
            if (ComposeWlanInformationQuery(ref baWlanConfigRawDataBuffer))
            {
                // The write result is overwritten by the read result, so a failed write shows up
                // only as a failed or empty read.
                fReply_Ok = ePortWrite(baWlanConfigRawDataBuffer);
                // Pauses 150 ms so the device can start answering before the block read.
                Thread.Sleep(150);
                // Reads the reply into baWlanConfigInfo with a size argument of 1024.
                fReply_Ok = ePortReadBlock(ref baWlanConfigInfo, 1024);

                if (fReply_Ok)
                {
                    // ParsingWlanConfigData reports its own parse failures. The module type below
                    // is set to WLAN_Moovon whenever the read succeeded, even if parsing failed.
                    ParsingWlanConfigData(baWlanConfigInfo);
                    button_SaveToFile.Enabled = true;
                    button_ResetToFactoryDefault.Enabled = true;
                    button_WPS.Enabled = true;
                    WingUtility.ConnectivityModule = (int)ConnectivityModule.WLAN_Moovon;
                }
                else
                {                   
                    // A failed block read marks the connectivity module as not found.
                    ShowLocalizedMessage("WlanReadFail", null, MessageBoxButtons.OK, MessageBoxIcon.None);
                    WingUtility.ConnectivityModule = (int)ConnectivityModule.NotFound;                    
                }                
            }
            // Every read that gets this far leaves the set button disabled and puts focus back on
            // the get button.
            button_SetWlanInfo.Enabled = false;
            ActiveControl = button_GetWlanInfo;
            
            ePortClose();
        }


        /// <summary>
        /// Picks one of two byte patterns by the configured model string and reports whether
        /// SearchPattern finds it anywhere in baReply. The two listed model strings use the pattern
        /// that ends in 0x0D 0x0A; any other model, including an empty or unknown one, uses the
        /// shorter pattern.
        /// </summary>
        public Boolean CheckWiFiTelrador(byte[] baReply)
        {
            
            byte[] ba_MatchKeyWord;

            if((WingUtility.prtConfig.strModel == "LK-P400") || (WingUtility.prtConfig.strModel == "LK-P300"))
            {
                ba_MatchKeyWord = new byte[] { 0x57, 0x49, 0x46, 0x49, 0x5F, 0x53, 0x45, 0x57, 0x0D, 0x0A };
            }
            else
            {
                ba_MatchKeyWord = new byte[] { 0x57, 0x49, 0x46, 0x49, 0x5F, 0x49, 0x4E, 0x43 };
            }

            return ClassStringProcess.SearchPattern(baReply, ba_MatchKeyWord);
        }

        /// <summary>
        /// Builds the information request in place. It first fills the whole buffer with 0x20, then
        /// writes a 10-byte command at the start, so the bytes after index 9 stay 0x20 and the full
        /// buffer is sent by ePortWrite. The buffer must hold at least 10 bytes or an
        /// IndexOutOfRangeException is thrown. The result is always true.
        /// </summary>
        public Boolean ComposeWlanInformationQuery(ref byte[] baWlanConfigRawDataBuffer)
        {
            bool fTransmitStatus = true;
            int Idx = 0;

            for (int i = 0; i < baWlanConfigRawDataBuffer.Length; i++)
                baWlanConfigRawDataBuffer[i] = 0x20;

            baWlanConfigRawDataBuffer[Idx++] = 0x1B; //1B
            baWlanConfigRawDataBuffer[Idx++] = 0x5B; //5B
            baWlanConfigRawDataBuffer[Idx++] = 0x02; //02
            baWlanConfigRawDataBuffer[Idx++] = 0x31; //31
            baWlanConfigRawDataBuffer[Idx++] = 0x31; //31
            baWlanConfigRawDataBuffer[Idx++] = 0x31; //31
            baWlanConfigRawDataBuffer[Idx++] = 0x31; //31
            baWlanConfigRawDataBuffer[Idx++] = 0x31; //31
            baWlanConfigRawDataBuffer[Idx++] = 0x0D;
            baWlanConfigRawDataBuffer[Idx++] = 0x0A;

            return fTransmitStatus;
        }

        
        /// <summary>
        /// Chooses the parser from the byte at offset 8, so the input must be at least 9 bytes
        /// long. When that byte is 0x30, ASCII '0', the INC layout is read into
        /// WingUtility.WlanConfig_INC and converted by ComposeWlanConfig_INC; any other value uses
        /// ByteToStructWlanConfig. Both paths set NIC_Vendor before parsing, so it reflects the
        /// chosen layout even when parsing fails. The window is filled only on success.
        /// </summary>
        public void ParsingWlanConfigData(byte[] ParsingWlanConfigData)
        {           
            bool fSucess = false;
            
            if (ParsingWlanConfigData[0x08] == 0x30)
            {
                NIC_Vendor = NetworkInterfaceCard_Vendor.NIC_INC;
                fSucess = ByteToStructWlanConfig_INC(ParsingWlanConfigData);
                if (fSucess)
                {
                    fSucess = ComposeWlanConfig_INC();
                }
            }
            else
            {
                NIC_Vendor = NetworkInterfaceCard_Vendor.NIC_MOVON;
                fSucess = ByteToStructWlanConfig(ParsingWlanConfigData);
            }
           

            if (fSucess)
            {
                Wlan_FillinWlanConfigWindow(ref WingUtility.WlanConfig);
            }
            else
            {
                // ShowMessage is given a number and the method name as extra arguments; the
                // localized message is the one shown for the failure.
                ShowMessage("False return!!", 781, "ParsingWlanConfigData");
                ShowLocalizedMessage("FailGetWlan", null, MessageBoxButtons.OK, MessageBoxIcon.None);
            }
        }

        

        /// <summary>
        /// True only for the ASCII characters 0-9, a-f and A-F.
        /// </summary>
        private Boolean isValidHexString(byte val)
        {
            return (val >= '0' && val <= '9' ||
                val >= 'a' && val <= 'f' || val >= 'A' && val <= 'F');
        }
        private Boolean IsNumber(byte val)
        {
            return (val >= '0' && val <= '9');
        }
        /// <summary>
        /// Converts one ASCII hex character to 0..15. For example, '7' (0x37) gives 7, and 'c'
        /// (0x63) gives 2 + 10 = 12, as does 'C'. Only characters accepted by isValidHexString give
        /// such a value, and most callers check with it first.
        /// </summary>
        private byte ComposeHexVal(byte val1)
        {
            if (val1 >= '0' && val1 <= '9') val1 -= (byte)'0';
            else
            {
                if (val1 >= 'a') val1 -= (byte)'a';
                else val1 -= (byte)'A';
                val1 += 10;
            }
            return val1;
        }

        /// <summary>
        /// Converts the ASCII-encoded INC fields in WingUtility.WlanConfig_INC into the binary
        /// WingUtility.WlanConfig that the window uses. It works only for packet version bytes 0x30
        /// 0x31, ASCII "01", and replaces WlanConfig with a structure from Marshal.PtrToStructure
        /// before writing the fields one by one. A bad hex digit in the MAC or an address field
        /// shows messages and returns false at once, so the fields written before it keep their new
        /// values.
        /// </summary>
        private Boolean ComposeWlanConfig_INC()
        {
            bool b = true;
            int i = 0;
            byte a, b1;
            int value1 = 0;
            int value = 0;

            if ((WingUtility.WlanConfig_INC.bPacketVersion[0] == 0x30) && (WingUtility.WlanConfig_INC.bPacketVersion[1] == 0x31))
            {
                //Marshal.AllocHGlobal -> allocate memory for the structure
                IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(WlanConfiguration)));
                //Marshal.PtrToStructure -> convert block of memory to a managed object (a structure)
                WingUtility.WlanConfig = (WlanConfiguration)Marshal.PtrToStructure(ptr, typeof(WlanConfiguration));

                //==========================================================
                //
                //                 move data to structure
                //
                //==========================================================
                i = 0;
                // Each MAC byte comes from two ASCII hex characters, high nibble first. For
                // example, "A1" gives (10 << 4) + 1 = 0xA1; 12 source characters make the 6 bytes.
                for (int j = 0; j < 6; j++)
                {
                    a = WingUtility.WlanConfig_INC.iwlan_MacAddr[i++];
                    b1 = WingUtility.WlanConfig_INC.iwlan_MacAddr[i++];
                    if (isValidHexString(a) && isValidHexString(b1))
                    {
                        WingUtility.WlanConfig.wlan_MacAddr[j] = (byte)((ComposeHexVal(a) << 4) + (ComposeHexVal(b1) & 0xf));
                    }
                    else
                    {
                        b = false;
                        ShowMessage("Wrong MAC.", 849, "ComposeWlanConfig_INC");
                        ShowLocalizedMessage("WrongMAC", null, MessageBoxButtons.OK, MessageBoxIcon.None);
                        return false;
                    }
                }

                i = 0;
                // Stops i at the CR of the first CR LF pair. With no pair, i ends at Length - 1,
                // the last byte.
                for (i = 0; i < (WingUtility.WlanConfig_INC.iwlan_SSID.Length - 1); i++)
                {
                    if (WingUtility.WlanConfig_INC.iwlan_SSID[i] == 0x0D && WingUtility.WlanConfig_INC.iwlan_SSID[i + 1] == 0x0A) break;
                }
                // The stop position in the source buffer itself becomes a 0 terminator, and i + 1
                // bytes are copied, terminator included. For example, "AB\r\n" gives i = 2 and
                // copies 'A', 'B', 0; wlan_SSID must hold at least i + 1 bytes.
                WingUtility.WlanConfig_INC.iwlan_SSID[i] = 0;
                Buffer.BlockCopy(WingUtility.WlanConfig_INC.iwlan_SSID, 0, WingUtility.WlanConfig.wlan_SSID, 0, i + 1);

                // An ASCII digit becomes its value by subtracting 0x30, so '1' gives 1. The same
                // holds for the mode, auth and default key fields below.
                WingUtility.WlanConfig.wlan_DHCP_mode = (byte)(WingUtility.WlanConfig_INC.iwlan_DHCP_mode - 0x30);

                i = 0;
                int j1 = 0;
                // The destination length sets the count, and the source is read two characters per
                // byte, so it must hold twice as many bytes. For example, "C0" gives 192.
                for (i = 0; i < WingUtility.WlanConfig.wlan_address.Length; i++)
                {
                    a = WingUtility.WlanConfig_INC.iwlan_address[j1++];
                    b1 = WingUtility.WlanConfig_INC.iwlan_address[j1++];
                    if (isValidHexString(a) && isValidHexString(b1))
                    {
                        WingUtility.WlanConfig.wlan_address[i] = (byte)((ComposeHexVal(a) << 4) + (ComposeHexVal(b1) & 0xf));
                    }
                    else
                    {
                        b = false;
                        ShowMessage("Wrong IP.", 880, "ComposeWlanConfig_INC");
                        ShowLocalizedMessage("WrongIP", null, MessageBoxButtons.OK, MessageBoxIcon.None);
                        return false;
                    }
                }
                i = 0; j1 = 0;
                for (i = 0; i < WingUtility.WlanConfig.wlan_subnetmask.Length; i++)
                {
                    a = WingUtility.WlanConfig_INC.iwlan_subnetmask[j1++];
                    b1 = WingUtility.WlanConfig_INC.iwlan_subnetmask[j1++];
                    if (isValidHexString(a) && isValidHexString(b1))
                    {
                        WingUtility.WlanConfig.wlan_subnetmask[i] = (byte)((ComposeHexVal(a) << 4) + (ComposeHexVal(b1) & 0xf));
                    }
                    else
                    {
                        b = false;
                        ShowMessage("Wrong SubNet.", 897, "ComposeWlanConfig_INC");
                        ShowLocalizedMessage("WrongSubNet", null, MessageBoxButtons.OK, MessageBoxIcon.None);
                        return false;
                    }
                }
                i = 0; j1 = 0;
                // A bad digit in the DNS address shows the same messages as a bad subnet mask.
                for (i = 0; i < WingUtility.WlanConfig.wlan_DNSAddr.Length; i++)
                {
                    a = WingUtility.WlanConfig_INC.iwlan_DNSAddr[j1++];
                    b1 = WingUtility.WlanConfig_INC.iwlan_DNSAddr[j1++];
                    if (isValidHexString(a) && isValidHexString(b1))
                    {
                        WingUtility.WlanConfig.wlan_DNSAddr[i] = (byte)((ComposeHexVal(a) << 4) + (ComposeHexVal(b1) & 0xf));
                    }
                    else
                    {
                        b = false;
                        ShowMessage("Wrong SubNet.", 914, "ComposeWlanConfig_INC");
                        ShowLocalizedMessage("WrongSubNet", null, MessageBoxButtons.OK, MessageBoxIcon.None);
                        return false;
                    }
                }

                i = 0; j1 = 0;
                // A bad digit in the gateway also shows the subnet-mask messages.
                for (i = 0; i < WingUtility.WlanConfig.wlan_gateway.Length; i++)
                {
                    a = WingUtility.WlanConfig_INC.iwlan_gateway[j1++];
                    b1 = WingUtility.WlanConfig_INC.iwlan_gateway[j1++];
                    if (isValidHexString(a) && isValidHexString(b1))
                    {
                        WingUtility.WlanConfig.wlan_gateway[i] = (byte)((ComposeHexVal(a) << 4) + (ComposeHexVal(b1) & 0xf));
                    }
                    else
                    {
                        b = false;
                        ShowMessage("Wrong SubNet.", 931, "ComposeWlanConfig_INC");
                        ShowLocalizedMessage("WrongSubNet", null, MessageBoxButtons.OK, MessageBoxIcon.None);
                        return false;
                    }
                }

                WingUtility.WlanConfig.wlan_Mode = (byte)(WingUtility.WlanConfig_INC.iwlan_Mode - 0x30);

                // Maps the encryption digit to the enum: '0' to NONE, '1' to WEP64, '2' to WEP128,
                // '3' to the pre-shared-key branch and '4' to the EAP branch. Any other value
                // falls back to NONE.
                if (WingUtility.WlanConfig_INC.iwlan_Encryption == 0x30)
                {
                    WingUtility.WlanConfig.wlan_Encryption = Convert.ToByte(WIFI_IFACE_ENCRYPTION.DC_WIFI_IFACE_ENCR_NONE);
                }
                else if (WingUtility.WlanConfig_INC.iwlan_Encryption == 0x31)
                {
                    WingUtility.WlanConfig.wlan_Encryption = Convert.ToByte(WIFI_IFACE_ENCRYPTION.DC_WIFI_IFACE_ENCR_WEP64);
                }
                else if (WingUtility.WlanConfig_INC.iwlan_Encryption == 0x32)
                {
                    WingUtility.WlanConfig.wlan_Encryption = Convert.ToByte(WIFI_IFACE_ENCRYPTION.DC_WIFI_IFACE_ENCR_WEP128);
                }
                else if (WingUtility.WlanConfig_INC.iwlan_Encryption == 0x33)
                {
                    // In the pre-shared-key branch, wpa_type '1' means WPA and '2' means WPA2.
                    // Each then takes TKIP for cipher '0', AES for '1' and AUTO for anything else.
                    // Type '5' gives WPA_AUTO, and '0' or any other type gives NONE.
                    if (WingUtility.WlanConfig_INC.iwlan_wpa_type == 0x30)
                    {
                        //if disable, set it to open/none.
                        WingUtility.WlanConfig.wlan_Encryption = Convert.ToByte(WIFI_IFACE_ENCRYPTION.DC_WIFI_IFACE_ENCR_NONE);
                    }
                    else if (WingUtility.WlanConfig_INC.iwlan_wpa_type == 0x31)
                    {
                        if (WingUtility.WlanConfig_INC.iwlan_wpa_encryption_type == 0x30)
                        {
                            WingUtility.WlanConfig.wlan_Encryption = Convert.ToByte(WIFI_IFACE_ENCRYPTION.DC_WIFI_IFACE_ENCR_WPA_PSK_TKIP);
                        }
                        else if (WingUtility.WlanConfig_INC.iwlan_wpa_encryption_type == 0x31)
                        {
                            WingUtility.WlanConfig.wlan_Encryption = Convert.ToByte(WIFI_IFACE_ENCRYPTION.DC_WIFI_IFACE_ENCR_WPA_PSK_AES);
                        }
                        else
                        {
                            WingUtility.WlanConfig.wlan_Encryption = Convert.ToByte(WIFI_IFACE_ENCRYPTION.DC_WIFI_IFACE_ENCR_WPA_PSK_AUTO);
                        }
                    }
                    else if (WingUtility.WlanConfig_INC.iwlan_wpa_type == 0x32)
                    {
                        if (WingUtility.WlanConfig_INC.iwlan_wpa_encryption_type == 0x30)
                        {
                            WingUtility.WlanConfig.wlan_Encryption = Convert.ToByte(WIFI_IFACE_ENCRYPTION.DC_WIFI_IFACE_ENCR_WPA2_PSK_TKIP);
                        }
                        else if (WingUtility.WlanConfig_INC.iwlan_wpa_encryption_type == 0x31)
                        {
                            WingUtility.WlanConfig.wlan_Encryption = Convert.ToByte(WIFI_IFACE_ENCRYPTION.DC_WIFI_IFACE_ENCR_WPA2_PSK_AES);
                        }
                        else
                        {
                            WingUtility.WlanConfig.wlan_Encryption = Convert.ToByte(WIFI_IFACE_ENCRYPTION.DC_WIFI_IFACE_ENCR_WPA2_PSK_AUTO);
                        }
                    }
                    else if (WingUtility.WlanConfig_INC.iwlan_wpa_type == 0x35)
                    {
                        WingUtility.WlanConfig.wlan_Encryption = Convert.ToByte(WIFI_IFACE_ENCRYPTION.DC_WIFI_IFACE_ENCR_WPA_AUTO);
                    }
                    else
                    {
                        WingUtility.WlanConfig.wlan_Encryption = Convert.ToByte(WIFI_IFACE_ENCRYPTION.DC_WIFI_IFACE_ENCR_NONE);
                    }
                }
                else if (WingUtility.WlanConfig_INC.iwlan_Encryption == 0x34)
                {
                    // In the EAP branch, type '3' gives WPA_EAP and '4' gives WPA2_EAP; anything
                    // else gives NONE.
                    if (WingUtility.WlanConfig_INC.iwlan_wpa_type == 0x33)
                    {
                        WingUtility.WlanConfig.wlan_Encryption = Convert.ToByte(WIFI_IFACE_ENCRYPTION.DC_WIFI_IFACE_ENCR_WPA_EAP);
                    }
                    else if (WingUtility.WlanConfig_INC.iwlan_wpa_type == 0x34)
                    {
                        WingUtility.WlanConfig.wlan_Encryption = Convert.ToByte(WIFI_IFACE_ENCRYPTION.DC_WIFI_IFACE_ENCR_WPA2_EAP);
                    }
                    else
                    {
                        WingUtility.WlanConfig.wlan_Encryption = Convert.ToByte(WIFI_IFACE_ENCRYPTION.DC_WIFI_IFACE_ENCR_NONE);
                    }
                }
                else
                {
                    WingUtility.WlanConfig.wlan_Encryption = Convert.ToByte(WIFI_IFACE_ENCRYPTION.DC_WIFI_IFACE_ENCR_NONE);
                }

                WingUtility.WlanConfig.wlan_auth = (byte)(WingUtility.WlanConfig_INC.iwlan_auth - 0x30);

                WingUtility.WlanConfig.wlan_defaultKey = (byte)(WingUtility.WlanConfig_INC.iwlan_wep_use_key - 0x30);

                // Copies the whole source key length without looking for a terminator.
                // wlan_Password must be at least that long, or BlockCopy throws an
                // ArgumentException.
                Buffer.BlockCopy(WingUtility.WlanConfig_INC.iwlan_wpa_preshared_key, 0, WingUtility.WlanConfig.wlan_Password, 0, WingUtility.WlanConfig_INC.iwlan_wpa_preshared_key.Length);

                value1 = 0; value = 0;
                i = 0;
                // Builds the port number from four ASCII hex characters, most significant first.
                // For example, "2382" gives 2·4096 + 3·256 + 8·16 + 2 = 9090. These characters are
                // not checked with isValidHexString.
                for (i = 0; i < 4; i++)
                {
                    value = ComposeHexVal(WingUtility.WlanConfig_INC.iwlan_portNum[i]);
                    value1 = (value1 * 16) + value;
                }
                WingUtility.WlanConfig.wlan_portNum = value1;

                // Takes the digit value first, then swaps two codes: '2' becomes 3 and '3' becomes
                // 2, while '1' stays 1.
                WingUtility.WlanConfig.wlan_enter_method = (byte)(WingUtility.WlanConfig_INC.iwlan_enterprize_security - 0x30);
                if (WingUtility.WlanConfig_INC.iwlan_enterprize_security == 0x32) WingUtility.WlanConfig.wlan_enter_method = 3;
                else if (WingUtility.WlanConfig_INC.iwlan_enterprize_security == 0x33) WingUtility.WlanConfig.wlan_enter_method = 2;

                // Copied as the raw byte, without the 0x30 subtraction used for the other digit
                // fields.
                WingUtility.WlanConfig.wlan_LPD_enabled = WingUtility.WlanConfig_INC.iwlan_LPD_enabled;

                i = 0;
                // Pre-filling with 0x20 leaves spaces in every destination byte past the copied
                // length.
                for (i = 0; i < WingUtility.WlanConfig.wlan_LPD_QueueName.Length; i++)
                {
                    WingUtility.WlanConfig.wlan_LPD_QueueName[i] = 0x20;
                }
                i = 0;
                // Sets the copy length i. A CR LF at position k becomes a 0 terminator with i = k
                // + 1, and a 0 byte at k also gives i = k + 1; with neither, i = Length - 1. For
                // example, "lp\r\n" copies 'l', 'p', 0.
                for (i = 0; i < (WingUtility.WlanConfig_INC.iwlan_LPD_QueueName.Length - 1); i++)
                {
                    if (WingUtility.WlanConfig_INC.iwlan_LPD_QueueName[i] == 0x0D && WingUtility.WlanConfig_INC.iwlan_LPD_QueueName[(i + 1)] == 0x0A)
                    {
                        WingUtility.WlanConfig_INC.iwlan_LPD_QueueName[i++] = 0x00;
                        break;
                    }
                    else if (WingUtility.WlanConfig_INC.iwlan_LPD_QueueName[i] == 0x00)
                    {
                        i++;
                        break;
                    }
                }
                Buffer.BlockCopy(WingUtility.WlanConfig_INC.iwlan_LPD_QueueName, 0, WingUtility.WlanConfig.wlan_LPD_QueueName, 0, i);

                // Three ASCII decimal digits form the channel; for example, "036" gives 36 and
                // "149" gives 149. The sum is kept in a byte, so totals above 255 wrap. Invalid
                // digits show messages but do not stop the method, and wlan_channel is left unset.
                if (IsNumber(WingUtility.WlanConfig_INC.iwlan_wifichannel_5gCompatible[0]) &&
                    IsNumber(WingUtility.WlanConfig_INC.iwlan_wifichannel_5gCompatible[1]) &&
                    IsNumber(WingUtility.WlanConfig_INC.iwlan_wifichannel_5gCompatible[2]))
                {
                    byte val1 = 0;
                    byte iVal = 0;
                    for (i = 0; i < 3; i++)
                    {
                        val1 = (byte)(WingUtility.WlanConfig_INC.iwlan_wifichannel_5gCompatible[i] - 0x30);
                        iVal = (byte)((iVal * 10) + val1);
                    }
                    WingUtility.WlanConfig.wlan_channel = iVal;
                }
                else
                {
                    ShowMessage("Wrong WiFi channel number.", 1219, "ComposeWlanConfig_INC");
                    ShowLocalizedMessage("WrongWiFiChannel", null, MessageBoxButtons.OK, MessageBoxIcon.None);
                }

                // The country-code bytes are decoded with Encoding.Default and compared exactly,
                // padding included, with each table entry. The first match sets the code; with no
                // match the field is left as it is.
                string SearchCountryCode = System.Text.Encoding.Default.GetString(WingUtility.WlanConfig_INC.iwlan_countryCode);
                for (i = 0; i < astCountryCodeAndChannel.Length; i++)
                {
                    if (SearchCountryCode.Equals(astCountryCodeAndChannel[i].strCountryCode))
                    {
                        WingUtility.WlanConfig.wlan_countryCode = (byte)astCountryCodeAndChannel[i].intCountryEnum;
                        break;
                    }
                }

                //additional clear hostname field
                Array.Clear(WingUtility.WlanConfig.wlan_HostName, 0, WingUtility.WlanConfig.wlan_HostName.Length);


                //additional disable TextBox_HostName if Vendor is INC
                textBox_Hostname.Enabled = false;
            }
            else
            {
                // A packet version other than "01" returns false without a message of its own;
                // ParsingWlanConfigData then shows its failure messages.
                b = false;
            }
            // b can only be true here, because every error above has already returned false and
            // the version mismatch set b to false.
            return b;
        }
    }
}
#pragma warning restore IDE1006 // 命名样式
