using System.Windows.Forms;

namespace QualeRia.ucPanel
{
    // SCAFFOLD (issue 6 replaces this file): declarations the pieces use.
    partial class UserControl_WlanConfig
    {
        private System.Windows.Forms.Button button_GetWlanInfo;
        private System.Windows.Forms.Button button_SetWlanInfo;
        private System.Windows.Forms.Button button_LoadFomFile;
        private System.Windows.Forms.Button button_SaveToFile;
        private System.Windows.Forms.Button button_ResetToFactoryDefault;
        private System.Windows.Forms.Button button_ReturnToConnectivitySetting;
        private System.Windows.Forms.Button button_WPS;
        private System.Windows.Forms.CheckBox checkBox_DhcpEnable;
        private System.Windows.Forms.CheckBox checkBox_DisplayEAPPassword;
        private System.Windows.Forms.CheckBox checkBox_FTP;
        private System.Windows.Forms.CheckBox checkBox_LPD;
        private System.Windows.Forms.CheckBox checkBox_ShowWPAPassword;
        private System.Windows.Forms.ComboBox comboBox_CountryCode;
        private System.Windows.Forms.ComboBox comboBox_Encryption;
        private System.Windows.Forms.ComboBox comboBox_EnterpriseSecurity;
        private System.Windows.Forms.ComboBox comboBox_Entprz_WPAType;
        private System.Windows.Forms.ComboBox comboBox_KeyID1_CharMode;
        private System.Windows.Forms.ComboBox comboBox_KeyID2_CharMode;
        private System.Windows.Forms.ComboBox comboBox_KeyID3_CharMode;
        private System.Windows.Forms.ComboBox comboBox_KeyID4_CharMode;
        private System.Windows.Forms.ComboBox comboBox_UsingKeyID;
        private System.Windows.Forms.ComboBox comboBox_WPAAuthentication;
        private System.Windows.Forms.ComboBox comboBox_WPAEncryption;
        private System.Windows.Forms.ComboBox comboBox_WlanAuthentication;
        private System.Windows.Forms.ComboBox comboBox_WlanBand;
        private System.Windows.Forms.ComboBox comboBox_WlanChannel;
        private System.Windows.Forms.ComboBox comboBox_WlanMode;
        private System.Windows.Forms.GroupBox groupBox_Enterprize;
        private System.Windows.Forms.GroupBox groupBox_WEPKey;
        private System.Windows.Forms.GroupBox groupBox_WPAAuth;
        private IPAddressControlLib.IPAddressControl ipCtl_IPAddr;
        private IPAddressControlLib.IPAddressControl ipCtl_SubnetMask;
        private IPAddressControlLib.IPAddressControl ipCtl_Gateway;
        private IPAddressControlLib.IPAddressControl ipCtl_DNS;
        private System.Windows.Forms.Label label_CA_CertifiedFileName;
        private System.Windows.Forms.Label label_ClientCertifiedFileName;
        private System.Windows.Forms.Label label_PrivateKeyFileName;
        private System.Windows.Forms.Label label_PrivateKeyPassword;
        private System.Windows.Forms.OpenFileDialog openFileDialogWlan;
        private System.Windows.Forms.SaveFileDialog saveFileDialogWlan;
        private System.Windows.Forms.TextBox textBox1_WPAKey;
        private System.Windows.Forms.TextBox textBox_CA_CertifiedFileName;
        private System.Windows.Forms.TextBox textBox_ClientCertifiedFileName;
        private System.Windows.Forms.TextBox textBox_EAPID;
        private System.Windows.Forms.TextBox textBox_EAPPasswd;
        private System.Windows.Forms.TextBox textBox_Hostname;
        private System.Windows.Forms.TextBox textBox_KeyID_1;
        private System.Windows.Forms.TextBox textBox_KeyID_2;
        private System.Windows.Forms.TextBox textBox_KeyID_3;
        private System.Windows.Forms.TextBox textBox_KeyID_4;
        private System.Windows.Forms.TextBox textBox_LPDQName;
        private System.Windows.Forms.TextBox textBox_MacAddr;
        private System.Windows.Forms.TextBox textBox_PrivateKeyFileName;
        private System.Windows.Forms.TextBox textBox_PrivateKeyPassword;
        private System.Windows.Forms.TextBox textBox_SSID;
        private System.Windows.Forms.TextBox textBox_TcpPort;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Timer btnEnableTimer;
        public event delReturn2PrtConfig eReturn2PrtConfig;
        public event delPortOpen ePortOpen;
        public event delPortClose ePortClose;
        public event delPortWrite ePortWrite;
        public event delPortRead ePortRead;
        public event delPortReadBlock ePortReadBlock;
        public event del_Is_CursorWaiting eIsCursorWaiting;
        public event delShow_WaitCousor eShowWaitCousor;
        NetworkInterfaceCard_Vendor NIC_Vendor;
        CountryCode_Channel[] astCountryCodeAndChannel;
        byte[] baQuerry, baReply, baWlanConfigInfo, baWlanConfigRawDataBuffer;
        bool fMaintenanceModeEnabled;
        int[] Channel_Type_0, Channel_Type_1, Channel_Type_2, Channel_Type_3, Channel_Type_4, Channel_Type_5, Channel_Type_6, Channel_Type_7, Channel_Type_8, Channel_Type_11, Channel_Type_13, Channel_Type_14;
        string[] Channel_Type_0_str, Channel_Type_1_str, Channel_Type_2_str, Channel_Type_3_str, Channel_Type_4_str, Channel_Type_5_str, Channel_Type_6_str, Channel_Type_7_str, Channel_Type_8_str, Channel_Type_11_str, Channel_Type_13_str, Channel_Type_14_str;
        string[] Wlan_Mode_Range_INC, Encryption_Type_AdHoc_INC, Encryption_Type_Infrastructure, WPA_Authentication_Type_INC, Wlan_Authentication_type_INC, Wlan_Band_INC, Wlan_Enterprise_Security_INC, ENTPRZ_WPA_Authentication_Type_INC;
        public void ShowLocalizedMessage(string msgKey, string titleKey = null, MessageBoxButtons buttons = MessageBoxButtons.OK, MessageBoxIcon icon = MessageBoxIcon.None) { throw new System.NotImplementedException(); }
        void ShowMessage(string msg, int line, string function) { throw new System.NotImplementedException(); }
        public bool Wlan_EnableMaintenanceMode() { throw new System.NotImplementedException(); }
        public void Wlan_DisableMaintenanceMode() { throw new System.NotImplementedException(); }
        public void InitWlanWindow() { throw new System.NotImplementedException(); }
    }
}
