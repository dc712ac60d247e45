using System;
using System.Windows.Forms;


namespace QualeRia.ucPanel
{
    /// <summary>
    /// Wi-Fi module page: the state, data tables, events and entry points the other pieces use.
    /// </summary>
    public partial class UserControl_WlanConfig : UserControl
    {
        public event delReturn2PrtConfig eReturn2PrtConfig;
        public event delPortOpen ePortOpen;
        public event delPortClose ePortClose;
        public event delPortWrite ePortWrite;
        public event delPortRead ePortRead;
        public event delPortReadBlock ePortReadBlock;
        public event del_Is_CursorWaiting eIsCursorWaiting;
        public event delShow_WaitCousor eShowWaitCousor;

        /// <summary>
        /// Layout of the last block read: byte 8 of the block picks it (ParsingWlanConfigData).
        /// </summary>
        NetworkInterfaceCard_Vendor NIC_Vendor;

        /// <summary>
        /// ESC '[' 'M' 0x01: the maintenance mode start command, also the module detection query.
        /// </summary>
        byte[] baQuerry = new byte[] { 0x1B, 0x5B, 0x4D, 0x01 };
        byte[] baReply = new byte[64];
        /// <summary>
        /// One 1024-byte configuration block (WlanConfiguration or WlanConfiguration_INC).
        /// </summary>
        byte[] baWlanConfigInfo = new byte[1024];
        /// <summary>
        /// ESC '[' plus the 1024-byte block.
        /// </summary>
        byte[] baWlanConfigRawDataBuffer = new byte[2 + 1024];
        bool fMaintenanceModeEnabled = false;

        System.Windows.Forms.Timer btnEnableTimer = new System.Windows.Forms.Timer();

        #region Country and channel tables

        CountryCode_Channel[] astCountryCodeAndChannel;

        // 2.4 GHz: the channel type is the highest channel allowed.
        int[] Channel_Type_11 = new int[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11 };
        int[] Channel_Type_13 = new int[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13 };
        int[] Channel_Type_14 = new int[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14 };

        // 5 GHz: the channel type is a group of the 20 MHz sub-bands 36-48, 52-64, 100-140, 144
        // and 149-165. Type 0 (36-48 only) is also the fallback for an unknown country or band.
        int[] Channel_Type_0 = new int[] { 36, 40, 44, 48 };
        int[] Channel_Type_1 = new int[] { 36, 40, 44, 48, 52, 56, 60, 64, 100, 104, 108, 112, 116, 120, 124, 128, 132, 136, 140, 144, 149, 153, 157, 161, 165 };
        int[] Channel_Type_2 = new int[] { 36, 40, 44, 48, 52, 56, 60, 64, 100, 104, 108, 112, 116, 120, 124, 128, 132, 136, 140 };
        int[] Channel_Type_3 = new int[] { 36, 40, 44, 48, 52, 56, 60, 64 };
        int[] Channel_Type_4 = new int[] { 36, 40, 44, 48, 52, 56, 60, 64, 149, 153, 157, 161, 165 };
        int[] Channel_Type_5 = new int[] { 36, 40, 44, 48, 149, 153, 157, 161, 165 };
        int[] Channel_Type_6 = new int[] { 149, 153, 157, 161, 165 };
        int[] Channel_Type_7 = new int[] { 36, 40, 44, 48, 52, 56, 60, 64, 100, 104, 108, 112, 116, 120, 124, 128, 132, 136, 140, 149, 153, 157, 161, 165 };
        int[] Channel_Type_8 = new int[] { 36, 40, 44, 48, 52, 56, 60, 64, 100, 104, 108, 112, 116, 120, 124, 128, 132, 136, 140, 144 };

        // Combo texts, parallel to the Channel_Type_N arrays (filled in the constructor).
        string[] Channel_Type_0_str, Channel_Type_1_str, Channel_Type_2_str, Channel_Type_3_str, Channel_Type_4_str, Channel_Type_5_str,
                 Channel_Type_6_str, Channel_Type_7_str, Channel_Type_8_str, Channel_Type_11_str, Channel_Type_13_str, Channel_Type_14_str;

        /// <summary>
        /// 2.4 GHz channels 1-11 (FCC domain and the world-safe entries), 1-14 in Japan, 1-13
        /// everywhere else.
        /// </summary>
        static readonly string[] Country_2G_Channel11 = { "US", "CA", "TW", "PR", "GU", "AS", "VI", "UM", "MP", "Q1", "RDR", "ALL" };
        /// <summary>
        /// Countries per 5 GHz channel type, indexed by type. A country not listed gets type 2.
        /// </summary>
        static readonly string[][] Country_5G_ChannelType =
        {
            new[] { "Q1", "RDR", "ALL" },
            new[] { "US", "CA", "PR", "GU", "AS", "VI", "UM", "MP" },
            new string[0],
            new[] { "IL" },
            new[] { "CN", "RU" },
            new string[0],
            new[] { "ID" },
            new[] { "AU", "NZ", "BR", "IN", "KR", "SG", "HK", "MX", "CL", "CO", "AR", "TH", "VN", "PH", "MY", "TW" },
            new[] { "JP" },
        };

        #endregion

        #region Combo lists of the MOVON layout (index = stored value, as .cs/.2.cs/.4.cs read them)

        string[] Wlan_Mode_Range = new string[] { "Infrastructure", "Soft AP" };                      // WlanMode (stored + 1)
        string[] Wlan_Band = new string[] { "2.4 GHz", "5 GHz" };
        string[] Wlan_Authentication_type = new string[] { "Open", "Shared Key" };                    // WIFI_IFACE_AUTH
        string[] WPA_Authentication_Type = new string[] { "WPA", "WPA2" };
        string[] Wlan_Enterprise_Security = new string[] { "None", "PEAP", "TTLS", "TLS" };           // WIFI_ENTPRZ_SECURITY
        string[] ENTPRZ_WPA_Authentication_Type = new string[] { "WPA", "WPA2" };

        #endregion

        #region Combo lists of the INC layout (values as the INC block stores them, digit = index)

        string[] Wlan_Mode_Range_INC = new string[] { "Ad-Hoc", "Infrastructure", "Soft AP" };                  // WlanMode_INC
        string[] Encryption_Type_AdHoc_INC = new string[] { "None", "WEP" };                                     // WlanEncryption_AdHoc
        string[] Encryption_Type_Infrastructure = new string[] { "None", "WEP64", "WEP128", "WPA", "802.1x" };   // WlanEncryption
        string[] WPA_Authentication_Type_INC = new string[] { "WPA-PSK", "WPA2-PSK" };                          // iwlan_wpa_type '1', '2'
        string[] Wlan_Authentication_type_INC = new string[] { "Open", "Shared Key" };                          // WIFI_IFACE_AUTH
        string[] Wlan_Band_INC = new string[] { "2.4 GHz", "5 GHz", "2.4 GHz only", "5 GHz only" };             // iwlan_band '2', '7', '3', '8'
        string[] Wlan_Enterprise_Security_INC = new string[] { "None", "PEAP", "TLS", "TTLS", "LEAP", "FAST" }; // WIFI_ENTPRZ_SECURITY_INC
        string[] ENTPRZ_WPA_Authentication_Type_INC = new string[] { "None", "WPA-PSK", "WPA2-PSK", "WPA-EAP", "WPA2-EAP" }; // iwlan_wpa_type '0'..'4'

        #endregion

        public UserControl_WlanConfig()
        {
            InitializeComponent();

            WIFI_IFACE_COUNTRY[] countries = (WIFI_IFACE_COUNTRY[])Enum.GetValues(typeof(WIFI_IFACE_COUNTRY));
            astCountryCodeAndChannel = new CountryCode_Channel[countries.Length];
            for (int i = 0; i < countries.Length; i++)
            {
                string code = countries[i].ToString().Substring("WIFI_COUNTRY_CODE_".Length);
                int type5G = 2;
                for (int t = 0; t < Country_5G_ChannelType.Length; t++)
                {
                    if (Array.IndexOf(Country_5G_ChannelType[t], code) >= 0) type5G = t;
                }
                int max2G = (code == "JP") ? 14 : (Array.IndexOf(Country_2G_Channel11, code) >= 0) ? 11 : 13;
                astCountryCodeAndChannel[i] = new CountryCode_Channel(countries[i], code, i, max2G, type5G);
                // The combo position is the table position (intComboBoxIndex).
                comboBox_CountryCode.Items.Add(code);
            }

            Channel_Type_0_str = Array.ConvertAll(Channel_Type_0, c => c.ToString());
            Channel_Type_1_str = Array.ConvertAll(Channel_Type_1, c => c.ToString());
            Channel_Type_2_str = Array.ConvertAll(Channel_Type_2, c => c.ToString());
            Channel_Type_3_str = Array.ConvertAll(Channel_Type_3, c => c.ToString());
            Channel_Type_4_str = Array.ConvertAll(Channel_Type_4, c => c.ToString());
            Channel_Type_5_str = Array.ConvertAll(Channel_Type_5, c => c.ToString());
            Channel_Type_6_str = Array.ConvertAll(Channel_Type_6, c => c.ToString());
            Channel_Type_7_str = Array.ConvertAll(Channel_Type_7, c => c.ToString());
            Channel_Type_8_str = Array.ConvertAll(Channel_Type_8, c => c.ToString());
            Channel_Type_11_str = Array.ConvertAll(Channel_Type_11, c => c.ToString());
            Channel_Type_13_str = Array.ConvertAll(Channel_Type_13, c => c.ToString());
            Channel_Type_14_str = Array.ConvertAll(Channel_Type_14, c => c.ToString());

            Wlan_SetComboLists();
        }

        /// <summary>
        /// Puts the MOVON lists back into the combos that an INC block refills with its own lists.
        /// </summary>
        private void Wlan_SetComboLists()
        {
            comboBox_WlanMode.Items.Clear();
            comboBox_WlanMode.Items.AddRange(Wlan_Mode_Range);
            comboBox_WlanBand.Items.Clear();
            comboBox_WlanBand.Items.AddRange(Wlan_Band);
            comboBox_WlanAuthentication.Items.Clear();
            comboBox_WlanAuthentication.Items.AddRange(Wlan_Authentication_type);
            comboBox_WPAAuthentication.Items.Clear();
            comboBox_WPAAuthentication.Items.AddRange(WPA_Authentication_Type);
            comboBox_EnterpriseSecurity.Items.Clear();
            comboBox_EnterpriseSecurity.Items.AddRange(Wlan_Enterprise_Security);
            comboBox_Entprz_WPAType.Items.Clear();
            comboBox_Entprz_WPAType.Items.AddRange(ENTPRZ_WPA_Authentication_Type);
        }

        /// <summary>
        /// Prepares the page when it is opened from the main menu: the default combo lists, empty
        /// fields, and the buttons that need a read first disabled.
        /// </summary>
        public void InitWlanWindow()
        {
            Wlan_SetComboLists();
            Reset_WlanSet();

            button_GetWlanInfo.Enabled = true;
            button_SetWlanInfo.Enabled = false;
            button_SaveToFile.Enabled = false;
            button_ResetToFactoryDefault.Enabled = false;
            button_WPS.Enabled = false;
        }

        /// <summary>
        /// Sends ESC '[' 'M' 0x01 on its own connection. Returns false when the port does not open
        /// or the write fails.
        /// </summary>
        public bool Wlan_EnableMaintenanceMode()
        {
            if (!ePortOpen())
                return false;

            fMaintenanceModeEnabled = ePortWrite(new byte[] { 0x1B, 0x5B, 0x4D, 0x01 });
            ePortClose();

            return fMaintenanceModeEnabled;
        }

        /// <summary>
        /// Sends ESC '[' 'M' 0x00, which ends the module's maintenance mode.
        /// </summary>
        public void Wlan_DisableMaintenanceMode()
        {
            if (ePortOpen())
            {
                ePortWrite(new byte[] { 0x1B, 0x5B, 0x4D, 0x00 });
                ePortClose();
            }
            fMaintenanceModeEnabled = false;
        }

        private void button_GetWlanInfo_Click(object sender, EventArgs e)
        {
            if (!Wlan_EnableMaintenanceMode())
            {
                ShowLocalizedMessage("FailEnableMaintenance");
                return;
            }
            Wlan_GetInfo();
            Wlan_DisableMaintenanceMode();
        }

        /// <summary>
        /// A read leaves Set disabled until the user changes something (Wlan_GetInfo); an
        /// edit enables it once a block has been read or loaded.
        /// </summary>
        private void Wlan_InputChanged(object sender, EventArgs e)
        {
            if (NIC_Vendor != 0)
                button_SetWlanInfo.Enabled = true;
        }

        private void button_ReturnToConnectivitySetting_Click(object sender, EventArgs e)
        {
            eReturn2PrtConfig();
        }

        // Returns localized MessageBox in-line, as the settings panel shows it.
        public DialogResult ShowLocalizedMessage(string msgKey, string titleKey = null, MessageBoxButtons buttons = MessageBoxButtons.OK, MessageBoxIcon icon = MessageBoxIcon.None)
        {
            return UserControl_ConfigSettings.ShowLocalizedMessage(msgKey, titleKey, buttons, icon);
        }

        /// <summary>
        /// Debug trace of a failure; the user sees the localized message shown next to it.
        /// </summary>
        void ShowMessage(string msg, int line, string function)
        {
            System.Diagnostics.Debug.WriteLine(string.Format("UserControl_WlanConfig.{0} ({1}): {2}", function, line, msg));
        }
    }
}
