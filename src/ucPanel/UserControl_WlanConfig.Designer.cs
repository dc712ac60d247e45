namespace QualeRia.ucPanel
{
    partial class UserControl_WlanConfig
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.button_GetWlanInfo = new System.Windows.Forms.Button();
            this.button_SetWlanInfo = new System.Windows.Forms.Button();
            this.button_LoadFomFile = new System.Windows.Forms.Button();
            this.button_SaveToFile = new System.Windows.Forms.Button();
            this.button_ResetToFactoryDefault = new System.Windows.Forms.Button();
            this.button_WPS = new System.Windows.Forms.Button();
            this.button_ReturnToConnectivitySetting = new System.Windows.Forms.Button();
            this.label28 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_MacAddr = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_SSID = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox_WlanMode = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBox_WlanBand = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBox_CountryCode = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.comboBox_WlanChannel = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBox_WlanAuthentication = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.comboBox_Encryption = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkBox_DhcpEnable = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.ipCtl_IPAddr = new IPAddressControlLib.IPAddressControl();
            this.label10 = new System.Windows.Forms.Label();
            this.ipCtl_SubnetMask = new IPAddressControlLib.IPAddressControl();
            this.label11 = new System.Windows.Forms.Label();
            this.ipCtl_Gateway = new IPAddressControlLib.IPAddressControl();
            this.label12 = new System.Windows.Forms.Label();
            this.ipCtl_DNS = new IPAddressControlLib.IPAddressControl();
            this.label13 = new System.Windows.Forms.Label();
            this.textBox_Hostname = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.textBox_TcpPort = new System.Windows.Forms.TextBox();
            this.checkBox_LPD = new System.Windows.Forms.CheckBox();
            this.checkBox_FTP = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.textBox_LPDQName = new System.Windows.Forms.TextBox();
            this.groupBox_WPAAuth = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.comboBox_WPAAuthentication = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.comboBox_WPAEncryption = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.textBox1_WPAKey = new System.Windows.Forms.TextBox();
            this.checkBox_ShowWPAPassword = new System.Windows.Forms.CheckBox();
            this.groupBox_WEPKey = new System.Windows.Forms.GroupBox();
            this.label19 = new System.Windows.Forms.Label();
            this.comboBox_UsingKeyID = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.textBox_KeyID_1 = new System.Windows.Forms.TextBox();
            this.comboBox_KeyID1_CharMode = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.textBox_KeyID_2 = new System.Windows.Forms.TextBox();
            this.comboBox_KeyID2_CharMode = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.textBox_KeyID_3 = new System.Windows.Forms.TextBox();
            this.comboBox_KeyID3_CharMode = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.textBox_KeyID_4 = new System.Windows.Forms.TextBox();
            this.comboBox_KeyID4_CharMode = new System.Windows.Forms.ComboBox();
            this.groupBox_Enterprize = new System.Windows.Forms.GroupBox();
            this.label24 = new System.Windows.Forms.Label();
            this.comboBox_EnterpriseSecurity = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.comboBox_Entprz_WPAType = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.textBox_EAPID = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.textBox_EAPPasswd = new System.Windows.Forms.TextBox();
            this.checkBox_DisplayEAPPassword = new System.Windows.Forms.CheckBox();
            this.label_CA_CertifiedFileName = new System.Windows.Forms.Label();
            this.textBox_CA_CertifiedFileName = new System.Windows.Forms.TextBox();
            this.label_ClientCertifiedFileName = new System.Windows.Forms.Label();
            this.textBox_ClientCertifiedFileName = new System.Windows.Forms.TextBox();
            this.label_PrivateKeyFileName = new System.Windows.Forms.Label();
            this.textBox_PrivateKeyFileName = new System.Windows.Forms.TextBox();
            this.label_PrivateKeyPassword = new System.Windows.Forms.Label();
            this.textBox_PrivateKeyPassword = new System.Windows.Forms.TextBox();
            this.openFileDialogWlan = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialogWlan = new System.Windows.Forms.SaveFileDialog();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox_WPAAuth.SuspendLayout();
            this.groupBox_WEPKey.SuspendLayout();
            this.groupBox_Enterprize.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_GetWlanInfo
            // 
            this.button_GetWlanInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(87)))), ((int)(((byte)(87)))));
            this.button_GetWlanInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_GetWlanInfo.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_GetWlanInfo.ForeColor = System.Drawing.Color.White;
            this.button_GetWlanInfo.Location = new System.Drawing.Point(16, 28);
            this.button_GetWlanInfo.Name = "button_GetWlanInfo";
            this.button_GetWlanInfo.Size = new System.Drawing.Size(140, 35);
            this.button_GetWlanInfo.TabIndex = 1;
            this.button_GetWlanInfo.Text = "Read Wi-Fi settings";
            this.button_GetWlanInfo.UseVisualStyleBackColor = false;
            this.button_GetWlanInfo.Click += new System.EventHandler(this.button_GetWlanInfo_Click);
            // 
            // button_SetWlanInfo
            // 
            this.button_SetWlanInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(87)))), ((int)(((byte)(87)))));
            this.button_SetWlanInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_SetWlanInfo.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_SetWlanInfo.Enabled = false;
            this.button_SetWlanInfo.ForeColor = System.Drawing.Color.White;
            this.button_SetWlanInfo.Location = new System.Drawing.Point(16, 68);
            this.button_SetWlanInfo.Name = "button_SetWlanInfo";
            this.button_SetWlanInfo.Size = new System.Drawing.Size(140, 35);
            this.button_SetWlanInfo.TabIndex = 2;
            this.button_SetWlanInfo.Text = "Set to Printer";
            this.button_SetWlanInfo.UseVisualStyleBackColor = false;
            this.button_SetWlanInfo.Click += new System.EventHandler(this.button_SetWlanInfo_Click);
            // 
            // button_LoadFomFile
            // 
            this.button_LoadFomFile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(87)))), ((int)(((byte)(87)))));
            this.button_LoadFomFile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_LoadFomFile.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_LoadFomFile.Enabled = false;
            this.button_LoadFomFile.ForeColor = System.Drawing.Color.White;
            this.button_LoadFomFile.Location = new System.Drawing.Point(16, 108);
            this.button_LoadFomFile.Name = "button_LoadFomFile";
            this.button_LoadFomFile.Size = new System.Drawing.Size(140, 35);
            this.button_LoadFomFile.TabIndex = 3;
            this.button_LoadFomFile.Text = "Load from file";
            this.button_LoadFomFile.UseVisualStyleBackColor = false;
            this.button_LoadFomFile.Click += new System.EventHandler(this.button_LoadFomFile_Click);
            // 
            // button_SaveToFile
            // 
            this.button_SaveToFile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(87)))), ((int)(((byte)(87)))));
            this.button_SaveToFile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_SaveToFile.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_SaveToFile.Enabled = false;
            this.button_SaveToFile.ForeColor = System.Drawing.Color.White;
            this.button_SaveToFile.Location = new System.Drawing.Point(16, 148);
            this.button_SaveToFile.Name = "button_SaveToFile";
            this.button_SaveToFile.Size = new System.Drawing.Size(140, 35);
            this.button_SaveToFile.TabIndex = 4;
            this.button_SaveToFile.Text = "Save to file";
            this.button_SaveToFile.UseVisualStyleBackColor = false;
            this.button_SaveToFile.Click += new System.EventHandler(this.button_SaveToFile_Click);
            // 
            // button_ResetToFactoryDefault
            // 
            this.button_ResetToFactoryDefault.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(87)))), ((int)(((byte)(87)))));
            this.button_ResetToFactoryDefault.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_ResetToFactoryDefault.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_ResetToFactoryDefault.Enabled = false;
            this.button_ResetToFactoryDefault.ForeColor = System.Drawing.Color.White;
            this.button_ResetToFactoryDefault.Location = new System.Drawing.Point(16, 188);
            this.button_ResetToFactoryDefault.Name = "button_ResetToFactoryDefault";
            this.button_ResetToFactoryDefault.Size = new System.Drawing.Size(140, 35);
            this.button_ResetToFactoryDefault.TabIndex = 5;
            this.button_ResetToFactoryDefault.Text = "Factory default";
            this.button_ResetToFactoryDefault.UseVisualStyleBackColor = false;
            this.button_ResetToFactoryDefault.Click += new System.EventHandler(this.button_ResetToFactoryDefault_Click);
            // 
            // button_WPS
            // 
            this.button_WPS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(87)))), ((int)(((byte)(87)))));
            this.button_WPS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_WPS.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_WPS.Enabled = false;
            this.button_WPS.ForeColor = System.Drawing.Color.White;
            this.button_WPS.Location = new System.Drawing.Point(16, 228);
            this.button_WPS.Name = "button_WPS";
            this.button_WPS.Size = new System.Drawing.Size(140, 35);
            this.button_WPS.TabIndex = 6;
            this.button_WPS.Text = "WPS";
            this.button_WPS.UseVisualStyleBackColor = false;
            this.button_WPS.Click += new System.EventHandler(this.button_WPS_Click);
            // 
            // button_ReturnToConnectivitySetting
            // 
            this.button_ReturnToConnectivitySetting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(87)))), ((int)(((byte)(87)))));
            this.button_ReturnToConnectivitySetting.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_ReturnToConnectivitySetting.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_ReturnToConnectivitySetting.ForeColor = System.Drawing.Color.White;
            this.button_ReturnToConnectivitySetting.Location = new System.Drawing.Point(16, 424);
            this.button_ReturnToConnectivitySetting.Name = "button_ReturnToConnectivitySetting";
            this.button_ReturnToConnectivitySetting.Size = new System.Drawing.Size(140, 35);
            this.button_ReturnToConnectivitySetting.TabIndex = 7;
            this.button_ReturnToConnectivitySetting.Text = "Return";
            this.button_ReturnToConnectivitySetting.UseVisualStyleBackColor = false;
            this.button_ReturnToConnectivitySetting.Click += new System.EventHandler(this.button_ReturnToConnectivitySetting_Click);
            // 
            // label28
            // 
            this.label28.BackColor = System.Drawing.Color.Black;
            this.label28.Location = new System.Drawing.Point(171, 0);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(1, 475);
            this.label28.TabIndex = 8;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.comboBox_Encryption);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.comboBox_WlanAuthentication);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.comboBox_WlanChannel);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.comboBox_CountryCode);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.comboBox_WlanBand);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.comboBox_WlanMode);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.textBox_SSID);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.textBox_MacAddr);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(183, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(350, 240);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Wireless LAN";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(115, 15);
            this.label1.TabIndex = 10;
            this.label1.Text = "MAC Address";
            // 
            // textBox_MacAddr
            // 
            this.textBox_MacAddr.ReadOnly = true;
            this.textBox_MacAddr.Location = new System.Drawing.Point(130, 20);
            this.textBox_MacAddr.Name = "textBox_MacAddr";
            this.textBox_MacAddr.Size = new System.Drawing.Size(205, 21);
            this.textBox_MacAddr.TabIndex = 11;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(115, 15);
            this.label2.TabIndex = 12;
            this.label2.Text = "SSID";
            // 
            // textBox_SSID
            // 
            this.textBox_SSID.Location = new System.Drawing.Point(130, 46);
            this.textBox_SSID.Name = "textBox_SSID";
            this.textBox_SSID.Size = new System.Drawing.Size(205, 21);
            this.textBox_SSID.TabIndex = 13;
            this.textBox_SSID.TextChanged += new System.EventHandler(this.textBox_SSID_TextChanged);
            this.textBox_SSID.Leave += new System.EventHandler(this.textBox_SSID_Leave);
            this.textBox_SSID.TextChanged += new System.EventHandler(this.Wlan_InputChanged);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(115, 15);
            this.label3.TabIndex = 14;
            this.label3.Text = "Wireless Mode";
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // comboBox_WlanMode
            // 
            this.comboBox_WlanMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_WlanMode.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_WlanMode.FormattingEnabled = true;
            this.comboBox_WlanMode.Location = new System.Drawing.Point(130, 72);
            this.comboBox_WlanMode.Name = "comboBox_WlanMode";
            this.comboBox_WlanMode.Size = new System.Drawing.Size(205, 22);
            this.comboBox_WlanMode.TabIndex = 15;
            this.comboBox_WlanMode.SelectedIndexChanged += new System.EventHandler(this.comboBox_WlanMode_SelectedIndexChanged);
            this.comboBox_WlanMode.SelectedIndexChanged += new System.EventHandler(this.Wlan_InputChanged);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 101);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(115, 15);
            this.label4.TabIndex = 16;
            this.label4.Text = "Band";
            // 
            // comboBox_WlanBand
            // 
            this.comboBox_WlanBand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_WlanBand.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_WlanBand.FormattingEnabled = true;
            this.comboBox_WlanBand.Location = new System.Drawing.Point(130, 98);
            this.comboBox_WlanBand.Name = "comboBox_WlanBand";
            this.comboBox_WlanBand.Size = new System.Drawing.Size(205, 22);
            this.comboBox_WlanBand.TabIndex = 17;
            this.comboBox_WlanBand.SelectedIndexChanged += new System.EventHandler(this.comboBox_WlanBand_SelectedIndexChanged);
            this.comboBox_WlanBand.SelectedIndexChanged += new System.EventHandler(this.Wlan_InputChanged);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(12, 127);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(115, 15);
            this.label5.TabIndex = 18;
            this.label5.Text = "Country";
            // 
            // comboBox_CountryCode
            // 
            this.comboBox_CountryCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CountryCode.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_CountryCode.FormattingEnabled = true;
            this.comboBox_CountryCode.Location = new System.Drawing.Point(130, 124);
            this.comboBox_CountryCode.Name = "comboBox_CountryCode";
            this.comboBox_CountryCode.Size = new System.Drawing.Size(205, 22);
            this.comboBox_CountryCode.TabIndex = 19;
            this.comboBox_CountryCode.SelectedIndexChanged += new System.EventHandler(this.comboBox_CountryCode_SelectedIndexChanged);
            this.comboBox_CountryCode.SelectedIndexChanged += new System.EventHandler(this.Wlan_InputChanged);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(12, 153);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(115, 15);
            this.label6.TabIndex = 20;
            this.label6.Text = "Channel";
            // 
            // comboBox_WlanChannel
            // 
            this.comboBox_WlanChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_WlanChannel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_WlanChannel.FormattingEnabled = true;
            this.comboBox_WlanChannel.Location = new System.Drawing.Point(130, 150);
            this.comboBox_WlanChannel.Name = "comboBox_WlanChannel";
            this.comboBox_WlanChannel.Size = new System.Drawing.Size(205, 22);
            this.comboBox_WlanChannel.TabIndex = 21;
            this.comboBox_WlanChannel.SelectedIndexChanged += new System.EventHandler(this.comboBox_WlanChannel_SelectedIndexChanged);
            this.comboBox_WlanChannel.SelectedIndexChanged += new System.EventHandler(this.Wlan_InputChanged);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(12, 179);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(115, 15);
            this.label7.TabIndex = 22;
            this.label7.Text = "Authentication";
            // 
            // comboBox_WlanAuthentication
            // 
            this.comboBox_WlanAuthentication.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_WlanAuthentication.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_WlanAuthentication.FormattingEnabled = true;
            this.comboBox_WlanAuthentication.Location = new System.Drawing.Point(130, 176);
            this.comboBox_WlanAuthentication.Name = "comboBox_WlanAuthentication";
            this.comboBox_WlanAuthentication.Size = new System.Drawing.Size(205, 22);
            this.comboBox_WlanAuthentication.TabIndex = 23;
            this.comboBox_WlanAuthentication.SelectedIndexChanged += new System.EventHandler(this.comboBox_WlanAuthentication_SelectedIndexChanged);
            this.comboBox_WlanAuthentication.SelectedIndexChanged += new System.EventHandler(this.Wlan_InputChanged);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(12, 205);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(115, 15);
            this.label8.TabIndex = 24;
            this.label8.Text = "Security";
            // 
            // comboBox_Encryption
            // 
            this.comboBox_Encryption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Encryption.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_Encryption.FormattingEnabled = true;
            this.comboBox_Encryption.Items.AddRange(new object[] {
            "None",
            "WEP64",
            "WEP128",
            "WPA",
            "802.1x"});
            this.comboBox_Encryption.Location = new System.Drawing.Point(130, 202);
            this.comboBox_Encryption.Name = "comboBox_Encryption";
            this.comboBox_Encryption.Size = new System.Drawing.Size(205, 22);
            this.comboBox_Encryption.TabIndex = 25;
            this.comboBox_Encryption.SelectedIndexChanged += new System.EventHandler(this.comboBox_Encryption_SelectedIndexChanged);
            this.comboBox_Encryption.SelectedIndexChanged += new System.EventHandler(this.Wlan_InputChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.textBox_LPDQName);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.checkBox_FTP);
            this.groupBox2.Controls.Add(this.checkBox_LPD);
            this.groupBox2.Controls.Add(this.textBox_TcpPort);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.textBox_Hostname);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.ipCtl_DNS);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.ipCtl_Gateway);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.ipCtl_SubnetMask);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.ipCtl_IPAddr);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.checkBox_DhcpEnable);
            this.groupBox2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(543, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(362, 240);
            this.groupBox2.TabIndex = 26;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "TCP/IP";
            // 
            // checkBox_DhcpEnable
            // 
            this.checkBox_DhcpEnable.AutoSize = true;
            this.checkBox_DhcpEnable.Location = new System.Drawing.Point(12, 22);
            this.checkBox_DhcpEnable.Name = "checkBox_DhcpEnable";
            this.checkBox_DhcpEnable.Size = new System.Drawing.Size(110, 19);
            this.checkBox_DhcpEnable.TabIndex = 27;
            this.checkBox_DhcpEnable.Text = "DHCP";
            this.checkBox_DhcpEnable.UseVisualStyleBackColor = true;
            this.checkBox_DhcpEnable.CheckedChanged += new System.EventHandler(this.checkBox_DhcpEnable_CheckedChanged);
            this.checkBox_DhcpEnable.CheckedChanged += new System.EventHandler(this.Wlan_InputChanged);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(12, 49);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(115, 15);
            this.label9.TabIndex = 28;
            this.label9.Text = "IP Address";
            // 
            // ipCtl_IPAddr
            // 
            this.ipCtl_IPAddr.AllowInternalTab = false;
            this.ipCtl_IPAddr.AutoHeight = true;
            this.ipCtl_IPAddr.BackColor = System.Drawing.SystemColors.Window;
            this.ipCtl_IPAddr.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ipCtl_IPAddr.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ipCtl_IPAddr.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ipCtl_IPAddr.Location = new System.Drawing.Point(130, 46);
            this.ipCtl_IPAddr.Name = "ipCtl_IPAddr";
            this.ipCtl_IPAddr.ReadOnly = false;
            this.ipCtl_IPAddr.Size = new System.Drawing.Size(140, 21);
            this.ipCtl_IPAddr.TabIndex = 29;
            this.ipCtl_IPAddr.Text = "...";
            this.ipCtl_IPAddr.Click += new System.EventHandler(this.ipCtl_IPAddr_Click);
            this.ipCtl_IPAddr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_IPAddr_KeyPress);
            this.ipCtl_IPAddr.Leave += new System.EventHandler(this.textBox_IPAddr_Leave);
            this.ipCtl_IPAddr.TextChanged += new System.EventHandler(this.textBox_IPAddr_TextChanged);
            this.ipCtl_IPAddr.TextChanged += new System.EventHandler(this.Wlan_InputChanged);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(12, 75);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(115, 15);
            this.label10.TabIndex = 30;
            this.label10.Text = "Subnet Mask";
            // 
            // ipCtl_SubnetMask
            // 
            this.ipCtl_SubnetMask.AllowInternalTab = false;
            this.ipCtl_SubnetMask.AutoHeight = true;
            this.ipCtl_SubnetMask.BackColor = System.Drawing.SystemColors.Window;
            this.ipCtl_SubnetMask.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ipCtl_SubnetMask.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ipCtl_SubnetMask.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ipCtl_SubnetMask.Location = new System.Drawing.Point(130, 72);
            this.ipCtl_SubnetMask.Name = "ipCtl_SubnetMask";
            this.ipCtl_SubnetMask.ReadOnly = false;
            this.ipCtl_SubnetMask.Size = new System.Drawing.Size(140, 21);
            this.ipCtl_SubnetMask.TabIndex = 31;
            this.ipCtl_SubnetMask.Text = "...";
            this.ipCtl_SubnetMask.Leave += new System.EventHandler(this.textBox_SubnetMask_Leave);
            this.ipCtl_SubnetMask.TextChanged += new System.EventHandler(this.textBox_SubnetMask_TextChanged);
            this.ipCtl_SubnetMask.TextChanged += new System.EventHandler(this.Wlan_InputChanged);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(12, 101);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(115, 15);
            this.label11.TabIndex = 32;
            this.label11.Text = "Gateway";
            // 
            // ipCtl_Gateway
            // 
            this.ipCtl_Gateway.AllowInternalTab = false;
            this.ipCtl_Gateway.AutoHeight = true;
            this.ipCtl_Gateway.BackColor = System.Drawing.SystemColors.Window;
            this.ipCtl_Gateway.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ipCtl_Gateway.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ipCtl_Gateway.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ipCtl_Gateway.Location = new System.Drawing.Point(130, 98);
            this.ipCtl_Gateway.Name = "ipCtl_Gateway";
            this.ipCtl_Gateway.ReadOnly = false;
            this.ipCtl_Gateway.Size = new System.Drawing.Size(140, 21);
            this.ipCtl_Gateway.TabIndex = 33;
            this.ipCtl_Gateway.Text = "...";
            this.ipCtl_Gateway.Leave += new System.EventHandler(this.textBox_Gateway_Leave);
            this.ipCtl_Gateway.TextChanged += new System.EventHandler(this.textBox_Gateway_TextChanged);
            this.ipCtl_Gateway.TextChanged += new System.EventHandler(this.Wlan_InputChanged);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(12, 127);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(115, 15);
            this.label12.TabIndex = 34;
            this.label12.Text = "DNS";
            // 
            // ipCtl_DNS
            // 
            this.ipCtl_DNS.AllowInternalTab = false;
            this.ipCtl_DNS.AutoHeight = true;
            this.ipCtl_DNS.BackColor = System.Drawing.SystemColors.Window;
            this.ipCtl_DNS.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ipCtl_DNS.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ipCtl_DNS.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ipCtl_DNS.Location = new System.Drawing.Point(130, 124);
            this.ipCtl_DNS.Name = "ipCtl_DNS";
            this.ipCtl_DNS.ReadOnly = false;
            this.ipCtl_DNS.Size = new System.Drawing.Size(140, 21);
            this.ipCtl_DNS.TabIndex = 35;
            this.ipCtl_DNS.Text = "...";
            this.ipCtl_DNS.Leave += new System.EventHandler(this.textBox_DNS_Leave);
            this.ipCtl_DNS.TextChanged += new System.EventHandler(this.textBox_DNS_TextChanged);
            this.ipCtl_DNS.TextChanged += new System.EventHandler(this.Wlan_InputChanged);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(12, 153);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(115, 15);
            this.label13.TabIndex = 36;
            this.label13.Text = "Host Name";
            // 
            // textBox_Hostname
            // 
            this.textBox_Hostname.Location = new System.Drawing.Point(130, 150);
            this.textBox_Hostname.Name = "textBox_Hostname";
            this.textBox_Hostname.Size = new System.Drawing.Size(215, 21);
            this.textBox_Hostname.TabIndex = 37;
            this.textBox_Hostname.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Hostname_KeyPress);
            this.textBox_Hostname.Leave += new System.EventHandler(this.textBox_Hostname_Leave);
            this.textBox_Hostname.TextChanged += new System.EventHandler(this.textBox_Hostname_TextChanged);
            this.textBox_Hostname.TextChanged += new System.EventHandler(this.Wlan_InputChanged);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(12, 179);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(115, 15);
            this.label14.TabIndex = 38;
            this.label14.Text = "TCP Port";
            // 
            // textBox_TcpPort
            // 
            this.textBox_TcpPort.Location = new System.Drawing.Point(130, 176);
            this.textBox_TcpPort.Name = "textBox_TcpPort";
            this.textBox_TcpPort.Size = new System.Drawing.Size(80, 21);
            this.textBox_TcpPort.TabIndex = 39;
            this.textBox_TcpPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_TcpPort_KeyPress);
            this.textBox_TcpPort.Leave += new System.EventHandler(this.textBox_TcpPort_Leave);
            this.textBox_TcpPort.TextChanged += new System.EventHandler(this.textBox_TcpPort_TextChanged);
            this.textBox_TcpPort.TextChanged += new System.EventHandler(this.Wlan_InputChanged);
            // 
            // checkBox_LPD
            // 
            this.checkBox_LPD.AutoSize = true;
            this.checkBox_LPD.Location = new System.Drawing.Point(12, 204);
            this.checkBox_LPD.Name = "checkBox_LPD";
            this.checkBox_LPD.Size = new System.Drawing.Size(55, 19);
            this.checkBox_LPD.TabIndex = 40;
            this.checkBox_LPD.Text = "LPD";
            this.checkBox_LPD.UseVisualStyleBackColor = true;
            this.checkBox_LPD.CheckedChanged += new System.EventHandler(this.checkBox_LPD_CheckedChanged);
            this.checkBox_LPD.CheckedChanged += new System.EventHandler(this.Wlan_InputChanged);
            // 
            // checkBox_FTP
            // 
            this.checkBox_FTP.AutoSize = true;
            this.checkBox_FTP.Location = new System.Drawing.Point(70, 204);
            this.checkBox_FTP.Name = "checkBox_FTP";
            this.checkBox_FTP.Size = new System.Drawing.Size(55, 19);
            this.checkBox_FTP.TabIndex = 41;
            this.checkBox_FTP.Text = "FTP";
            this.checkBox_FTP.UseVisualStyleBackColor = true;
            this.checkBox_FTP.CheckedChanged += new System.EventHandler(this.checkBox_FTP_CheckedChanged);
            this.checkBox_FTP.CheckedChanged += new System.EventHandler(this.Wlan_InputChanged);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(130, 205);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(55, 15);
            this.label15.TabIndex = 42;
            this.label15.Text = "Queue";
            // 
            // textBox_LPDQName
            // 
            this.textBox_LPDQName.Location = new System.Drawing.Point(190, 202);
            this.textBox_LPDQName.Name = "textBox_LPDQName";
            this.textBox_LPDQName.Size = new System.Drawing.Size(155, 21);
            this.textBox_LPDQName.TabIndex = 43;
            this.textBox_LPDQName.Leave += new System.EventHandler(this.textBox_LPDQName_Leave);
            this.textBox_LPDQName.TextChanged += new System.EventHandler(this.textBox_LPDQName_TextChanged);
            this.textBox_LPDQName.TextChanged += new System.EventHandler(this.Wlan_InputChanged);
            // 
            // groupBox_WPAAuth
            // 
            this.groupBox_WPAAuth.Controls.Add(this.checkBox_ShowWPAPassword);
            this.groupBox_WPAAuth.Controls.Add(this.textBox1_WPAKey);
            this.groupBox_WPAAuth.Controls.Add(this.label18);
            this.groupBox_WPAAuth.Controls.Add(this.comboBox_WPAEncryption);
            this.groupBox_WPAAuth.Controls.Add(this.label17);
            this.groupBox_WPAAuth.Controls.Add(this.comboBox_WPAAuthentication);
            this.groupBox_WPAAuth.Controls.Add(this.label16);
            this.groupBox_WPAAuth.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox_WPAAuth.Location = new System.Drawing.Point(183, 252);
            this.groupBox_WPAAuth.Name = "groupBox_WPAAuth";
            this.groupBox_WPAAuth.Size = new System.Drawing.Size(722, 215);
            this.groupBox_WPAAuth.TabIndex = 44;
            this.groupBox_WPAAuth.TabStop = false;
            this.groupBox_WPAAuth.Text = "WPA";
            this.groupBox_WPAAuth.Visible = false;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(12, 23);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(130, 15);
            this.label16.TabIndex = 45;
            this.label16.Text = "WPA Authentication";
            this.label16.Click += new System.EventHandler(this.label16_Click);
            // 
            // comboBox_WPAAuthentication
            // 
            this.comboBox_WPAAuthentication.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_WPAAuthentication.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_WPAAuthentication.FormattingEnabled = true;
            this.comboBox_WPAAuthentication.Location = new System.Drawing.Point(150, 20);
            this.comboBox_WPAAuthentication.Name = "comboBox_WPAAuthentication";
            this.comboBox_WPAAuthentication.Size = new System.Drawing.Size(180, 22);
            this.comboBox_WPAAuthentication.TabIndex = 46;
            this.comboBox_WPAAuthentication.SelectedIndexChanged += new System.EventHandler(this.comboBox_WPAAuthentication_SelectedIndexChanged);
            this.comboBox_WPAAuthentication.SelectedIndexChanged += new System.EventHandler(this.Wlan_InputChanged);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(12, 49);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(130, 15);
            this.label17.TabIndex = 47;
            this.label17.Text = "WPA Encryption";
            // 
            // comboBox_WPAEncryption
            // 
            this.comboBox_WPAEncryption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_WPAEncryption.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_WPAEncryption.FormattingEnabled = true;
            this.comboBox_WPAEncryption.Items.AddRange(new object[] {
            "TKIP",
            "AES"});
            this.comboBox_WPAEncryption.Location = new System.Drawing.Point(150, 46);
            this.comboBox_WPAEncryption.Name = "comboBox_WPAEncryption";
            this.comboBox_WPAEncryption.Size = new System.Drawing.Size(180, 22);
            this.comboBox_WPAEncryption.TabIndex = 48;
            this.comboBox_WPAEncryption.SelectedIndexChanged += new System.EventHandler(this.comboBox_WPAEncryption_SelectedIndexChanged);
            this.comboBox_WPAEncryption.SelectedIndexChanged += new System.EventHandler(this.Wlan_InputChanged);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(12, 75);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(130, 15);
            this.label18.TabIndex = 49;
            this.label18.Text = "WPA Key";
            // 
            // textBox1_WPAKey
            // 
            this.textBox1_WPAKey.UseSystemPasswordChar = true;
            this.textBox1_WPAKey.Location = new System.Drawing.Point(150, 72);
            this.textBox1_WPAKey.Name = "textBox1_WPAKey";
            this.textBox1_WPAKey.Size = new System.Drawing.Size(400, 21);
            this.textBox1_WPAKey.TabIndex = 50;
            this.textBox1_WPAKey.TextChanged += new System.EventHandler(this.textBox1_WPAKey_TextChanged);
            this.textBox1_WPAKey.TextChanged += new System.EventHandler(this.Wlan_InputChanged);
            // 
            // checkBox_ShowWPAPassword
            // 
            this.checkBox_ShowWPAPassword.AutoSize = true;
            this.checkBox_ShowWPAPassword.Location = new System.Drawing.Point(150, 100);
            this.checkBox_ShowWPAPassword.Name = "checkBox_ShowWPAPassword";
            this.checkBox_ShowWPAPassword.Size = new System.Drawing.Size(110, 19);
            this.checkBox_ShowWPAPassword.TabIndex = 51;
            this.checkBox_ShowWPAPassword.Text = "Show key";
            this.checkBox_ShowWPAPassword.UseVisualStyleBackColor = true;
            this.checkBox_ShowWPAPassword.CheckedChanged += new System.EventHandler(this.checkBox_ShowPassword_CheckedChanged);
            // 
            // groupBox_WEPKey
            // 
            this.groupBox_WEPKey.Controls.Add(this.comboBox_KeyID4_CharMode);
            this.groupBox_WEPKey.Controls.Add(this.textBox_KeyID_4);
            this.groupBox_WEPKey.Controls.Add(this.label23);
            this.groupBox_WEPKey.Controls.Add(this.comboBox_KeyID3_CharMode);
            this.groupBox_WEPKey.Controls.Add(this.textBox_KeyID_3);
            this.groupBox_WEPKey.Controls.Add(this.label22);
            this.groupBox_WEPKey.Controls.Add(this.comboBox_KeyID2_CharMode);
            this.groupBox_WEPKey.Controls.Add(this.textBox_KeyID_2);
            this.groupBox_WEPKey.Controls.Add(this.label21);
            this.groupBox_WEPKey.Controls.Add(this.comboBox_KeyID1_CharMode);
            this.groupBox_WEPKey.Controls.Add(this.textBox_KeyID_1);
            this.groupBox_WEPKey.Controls.Add(this.label20);
            this.groupBox_WEPKey.Controls.Add(this.comboBox_UsingKeyID);
            this.groupBox_WEPKey.Controls.Add(this.label19);
            this.groupBox_WEPKey.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox_WEPKey.Location = new System.Drawing.Point(183, 252);
            this.groupBox_WEPKey.Name = "groupBox_WEPKey";
            this.groupBox_WEPKey.Size = new System.Drawing.Size(722, 215);
            this.groupBox_WEPKey.TabIndex = 52;
            this.groupBox_WEPKey.TabStop = false;
            this.groupBox_WEPKey.Text = "WEP";
            this.groupBox_WEPKey.Visible = false;
            this.groupBox_WEPKey.Enter += new System.EventHandler(this.groupBox_WEPKey_Enter);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(12, 23);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(130, 15);
            this.label19.TabIndex = 53;
            this.label19.Text = "Key ID in use";
            this.label19.Click += new System.EventHandler(this.label19_Click);
            // 
            // comboBox_UsingKeyID
            // 
            this.comboBox_UsingKeyID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_UsingKeyID.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_UsingKeyID.FormattingEnabled = true;
            this.comboBox_UsingKeyID.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.comboBox_UsingKeyID.Location = new System.Drawing.Point(150, 20);
            this.comboBox_UsingKeyID.Name = "comboBox_UsingKeyID";
            this.comboBox_UsingKeyID.Size = new System.Drawing.Size(80, 22);
            this.comboBox_UsingKeyID.TabIndex = 54;
            this.comboBox_UsingKeyID.SelectedIndexChanged += new System.EventHandler(this.comboBox_UsingKeyID_SelectedIndexChanged);
            this.comboBox_UsingKeyID.SelectedIndexChanged += new System.EventHandler(this.Wlan_InputChanged);
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(12, 49);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(130, 15);
            this.label20.TabIndex = 55;
            this.label20.Text = "Key 1";
            // 
            // textBox_KeyID_1
            // 
            this.textBox_KeyID_1.Location = new System.Drawing.Point(150, 46);
            this.textBox_KeyID_1.Name = "textBox_KeyID_1";
            this.textBox_KeyID_1.Size = new System.Drawing.Size(400, 21);
            this.textBox_KeyID_1.TabIndex = 56;
            this.textBox_KeyID_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyID_1_KeyPress);
            this.textBox_KeyID_1.TextChanged += new System.EventHandler(this.textBox_KeyID_1_TextChanged);
            this.textBox_KeyID_1.TextChanged += new System.EventHandler(this.Wlan_InputChanged);
            // 
            // comboBox_KeyID1_CharMode
            // 
            this.comboBox_KeyID1_CharMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_KeyID1_CharMode.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_KeyID1_CharMode.FormattingEnabled = true;
            this.comboBox_KeyID1_CharMode.Items.AddRange(new object[] {
            "Hex",
            "ASCII"});
            this.comboBox_KeyID1_CharMode.Location = new System.Drawing.Point(560, 46);
            this.comboBox_KeyID1_CharMode.Name = "comboBox_KeyID1_CharMode";
            this.comboBox_KeyID1_CharMode.Size = new System.Drawing.Size(80, 22);
            this.comboBox_KeyID1_CharMode.TabIndex = 57;
            this.comboBox_KeyID1_CharMode.TextChanged += new System.EventHandler(this.comboBox_KeyID1_CharMode_TextChanged);
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(12, 75);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(130, 15);
            this.label21.TabIndex = 58;
            this.label21.Text = "Key 2";
            // 
            // textBox_KeyID_2
            // 
            this.textBox_KeyID_2.Location = new System.Drawing.Point(150, 72);
            this.textBox_KeyID_2.Name = "textBox_KeyID_2";
            this.textBox_KeyID_2.Size = new System.Drawing.Size(400, 21);
            this.textBox_KeyID_2.TabIndex = 59;
            this.textBox_KeyID_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyID_2_KeyPress);
            this.textBox_KeyID_2.TextChanged += new System.EventHandler(this.textBox_KeyID_2_TextChanged);
            this.textBox_KeyID_2.TextChanged += new System.EventHandler(this.Wlan_InputChanged);
            // 
            // comboBox_KeyID2_CharMode
            // 
            this.comboBox_KeyID2_CharMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_KeyID2_CharMode.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_KeyID2_CharMode.FormattingEnabled = true;
            this.comboBox_KeyID2_CharMode.Items.AddRange(new object[] {
            "Hex",
            "ASCII"});
            this.comboBox_KeyID2_CharMode.Location = new System.Drawing.Point(560, 72);
            this.comboBox_KeyID2_CharMode.Name = "comboBox_KeyID2_CharMode";
            this.comboBox_KeyID2_CharMode.Size = new System.Drawing.Size(80, 22);
            this.comboBox_KeyID2_CharMode.TabIndex = 60;
            this.comboBox_KeyID2_CharMode.TextChanged += new System.EventHandler(this.comboBox_KeyID2_CharMode_TextChanged);
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(12, 101);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(130, 15);
            this.label22.TabIndex = 61;
            this.label22.Text = "Key 3";
            // 
            // textBox_KeyID_3
            // 
            this.textBox_KeyID_3.Location = new System.Drawing.Point(150, 98);
            this.textBox_KeyID_3.Name = "textBox_KeyID_3";
            this.textBox_KeyID_3.Size = new System.Drawing.Size(400, 21);
            this.textBox_KeyID_3.TabIndex = 62;
            this.textBox_KeyID_3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyID_3_KeyPress);
            this.textBox_KeyID_3.TextChanged += new System.EventHandler(this.textBox_KeyID_3_TextChanged);
            this.textBox_KeyID_3.TextChanged += new System.EventHandler(this.Wlan_InputChanged);
            // 
            // comboBox_KeyID3_CharMode
            // 
            this.comboBox_KeyID3_CharMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_KeyID3_CharMode.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_KeyID3_CharMode.FormattingEnabled = true;
            this.comboBox_KeyID3_CharMode.Items.AddRange(new object[] {
            "Hex",
            "ASCII"});
            this.comboBox_KeyID3_CharMode.Location = new System.Drawing.Point(560, 98);
            this.comboBox_KeyID3_CharMode.Name = "comboBox_KeyID3_CharMode";
            this.comboBox_KeyID3_CharMode.Size = new System.Drawing.Size(80, 22);
            this.comboBox_KeyID3_CharMode.TabIndex = 63;
            this.comboBox_KeyID3_CharMode.TextChanged += new System.EventHandler(this.comboBox_KeyID3_CharMode_TextChanged);
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(12, 127);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(130, 15);
            this.label23.TabIndex = 64;
            this.label23.Text = "Key 4";
            // 
            // textBox_KeyID_4
            // 
            this.textBox_KeyID_4.Location = new System.Drawing.Point(150, 124);
            this.textBox_KeyID_4.Name = "textBox_KeyID_4";
            this.textBox_KeyID_4.Size = new System.Drawing.Size(400, 21);
            this.textBox_KeyID_4.TabIndex = 65;
            this.textBox_KeyID_4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyID_4_KeyPress);
            this.textBox_KeyID_4.TextChanged += new System.EventHandler(this.textBox_KeyID_4_TextChanged);
            this.textBox_KeyID_4.TextChanged += new System.EventHandler(this.Wlan_InputChanged);
            // 
            // comboBox_KeyID4_CharMode
            // 
            this.comboBox_KeyID4_CharMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_KeyID4_CharMode.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_KeyID4_CharMode.FormattingEnabled = true;
            this.comboBox_KeyID4_CharMode.Items.AddRange(new object[] {
            "Hex",
            "ASCII"});
            this.comboBox_KeyID4_CharMode.Location = new System.Drawing.Point(560, 124);
            this.comboBox_KeyID4_CharMode.Name = "comboBox_KeyID4_CharMode";
            this.comboBox_KeyID4_CharMode.Size = new System.Drawing.Size(80, 22);
            this.comboBox_KeyID4_CharMode.TabIndex = 66;
            this.comboBox_KeyID4_CharMode.TextChanged += new System.EventHandler(this.comboBox_KeyID4_CharMode_TextChanged);
            // 
            // groupBox_Enterprize
            // 
            this.groupBox_Enterprize.Controls.Add(this.textBox_PrivateKeyPassword);
            this.groupBox_Enterprize.Controls.Add(this.label_PrivateKeyPassword);
            this.groupBox_Enterprize.Controls.Add(this.textBox_PrivateKeyFileName);
            this.groupBox_Enterprize.Controls.Add(this.label_PrivateKeyFileName);
            this.groupBox_Enterprize.Controls.Add(this.textBox_ClientCertifiedFileName);
            this.groupBox_Enterprize.Controls.Add(this.label_ClientCertifiedFileName);
            this.groupBox_Enterprize.Controls.Add(this.textBox_CA_CertifiedFileName);
            this.groupBox_Enterprize.Controls.Add(this.label_CA_CertifiedFileName);
            this.groupBox_Enterprize.Controls.Add(this.checkBox_DisplayEAPPassword);
            this.groupBox_Enterprize.Controls.Add(this.textBox_EAPPasswd);
            this.groupBox_Enterprize.Controls.Add(this.label27);
            this.groupBox_Enterprize.Controls.Add(this.textBox_EAPID);
            this.groupBox_Enterprize.Controls.Add(this.label26);
            this.groupBox_Enterprize.Controls.Add(this.comboBox_Entprz_WPAType);
            this.groupBox_Enterprize.Controls.Add(this.label25);
            this.groupBox_Enterprize.Controls.Add(this.comboBox_EnterpriseSecurity);
            this.groupBox_Enterprize.Controls.Add(this.label24);
            this.groupBox_Enterprize.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox_Enterprize.Location = new System.Drawing.Point(183, 252);
            this.groupBox_Enterprize.Name = "groupBox_Enterprize";
            this.groupBox_Enterprize.Size = new System.Drawing.Size(722, 215);
            this.groupBox_Enterprize.TabIndex = 67;
            this.groupBox_Enterprize.TabStop = false;
            this.groupBox_Enterprize.Text = "802.1x";
            this.groupBox_Enterprize.Visible = false;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(12, 23);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(115, 15);
            this.label24.TabIndex = 68;
            this.label24.Text = "EAP Method";
            // 
            // comboBox_EnterpriseSecurity
            // 
            this.comboBox_EnterpriseSecurity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_EnterpriseSecurity.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_EnterpriseSecurity.FormattingEnabled = true;
            this.comboBox_EnterpriseSecurity.Location = new System.Drawing.Point(130, 20);
            this.comboBox_EnterpriseSecurity.Name = "comboBox_EnterpriseSecurity";
            this.comboBox_EnterpriseSecurity.Size = new System.Drawing.Size(200, 22);
            this.comboBox_EnterpriseSecurity.TabIndex = 69;
            this.comboBox_EnterpriseSecurity.SelectedIndexChanged += new System.EventHandler(this.comboBox_EnterpriseSecurity_SelectedIndexChanged);
            this.comboBox_EnterpriseSecurity.SelectedIndexChanged += new System.EventHandler(this.Wlan_InputChanged);
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(12, 49);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(115, 15);
            this.label25.TabIndex = 70;
            this.label25.Text = "WPA Type";
            // 
            // comboBox_Entprz_WPAType
            // 
            this.comboBox_Entprz_WPAType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Entprz_WPAType.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_Entprz_WPAType.FormattingEnabled = true;
            this.comboBox_Entprz_WPAType.Location = new System.Drawing.Point(130, 46);
            this.comboBox_Entprz_WPAType.Name = "comboBox_Entprz_WPAType";
            this.comboBox_Entprz_WPAType.Size = new System.Drawing.Size(200, 22);
            this.comboBox_Entprz_WPAType.TabIndex = 71;
            this.comboBox_Entprz_WPAType.SelectedIndexChanged += new System.EventHandler(this.Wlan_InputChanged);
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(12, 75);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(115, 15);
            this.label26.TabIndex = 72;
            this.label26.Text = "EAP ID";
            this.label26.Click += new System.EventHandler(this.label26_Click);
            // 
            // textBox_EAPID
            // 
            this.textBox_EAPID.Location = new System.Drawing.Point(130, 72);
            this.textBox_EAPID.Name = "textBox_EAPID";
            this.textBox_EAPID.Size = new System.Drawing.Size(200, 21);
            this.textBox_EAPID.TabIndex = 73;
            this.textBox_EAPID.TextChanged += new System.EventHandler(this.textBox_EAPID_TextChanged);
            this.textBox_EAPID.TextChanged += new System.EventHandler(this.Wlan_InputChanged);
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(12, 101);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(115, 15);
            this.label27.TabIndex = 74;
            this.label27.Text = "EAP Password";
            this.label27.Click += new System.EventHandler(this.label27_Click);
            // 
            // textBox_EAPPasswd
            // 
            this.textBox_EAPPasswd.UseSystemPasswordChar = true;
            this.textBox_EAPPasswd.Location = new System.Drawing.Point(130, 98);
            this.textBox_EAPPasswd.Name = "textBox_EAPPasswd";
            this.textBox_EAPPasswd.Size = new System.Drawing.Size(200, 21);
            this.textBox_EAPPasswd.TabIndex = 75;
            this.textBox_EAPPasswd.TextChanged += new System.EventHandler(this.textBox_EAPPasswd_TextChanged);
            this.textBox_EAPPasswd.TextChanged += new System.EventHandler(this.Wlan_InputChanged);
            // 
            // checkBox_DisplayEAPPassword
            // 
            this.checkBox_DisplayEAPPassword.AutoSize = true;
            this.checkBox_DisplayEAPPassword.Location = new System.Drawing.Point(130, 126);
            this.checkBox_DisplayEAPPassword.Name = "checkBox_DisplayEAPPassword";
            this.checkBox_DisplayEAPPassword.Size = new System.Drawing.Size(110, 19);
            this.checkBox_DisplayEAPPassword.TabIndex = 76;
            this.checkBox_DisplayEAPPassword.Text = "Show password";
            this.checkBox_DisplayEAPPassword.UseVisualStyleBackColor = true;
            this.checkBox_DisplayEAPPassword.CheckedChanged += new System.EventHandler(this.checkBox_DisplayEAPPassword_CheckedChanged);
            // 
            // label_CA_CertifiedFileName
            // 
            this.label_CA_CertifiedFileName.Location = new System.Drawing.Point(350, 23);
            this.label_CA_CertifiedFileName.Name = "label_CA_CertifiedFileName";
            this.label_CA_CertifiedFileName.Size = new System.Drawing.Size(140, 15);
            this.label_CA_CertifiedFileName.TabIndex = 77;
            this.label_CA_CertifiedFileName.Text = "CA Certificate";
            // 
            // textBox_CA_CertifiedFileName
            // 
            this.textBox_CA_CertifiedFileName.Location = new System.Drawing.Point(500, 20);
            this.textBox_CA_CertifiedFileName.Name = "textBox_CA_CertifiedFileName";
            this.textBox_CA_CertifiedFileName.Size = new System.Drawing.Size(205, 21);
            this.textBox_CA_CertifiedFileName.TabIndex = 78;
            this.textBox_CA_CertifiedFileName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_CA_CertifiedFileName_KeyPress);
            this.textBox_CA_CertifiedFileName.TextChanged += new System.EventHandler(this.textBox_CA_CertifiedFileName_TextChanged);
            this.textBox_CA_CertifiedFileName.TextChanged += new System.EventHandler(this.Wlan_InputChanged);
            // 
            // label_ClientCertifiedFileName
            // 
            this.label_ClientCertifiedFileName.Location = new System.Drawing.Point(350, 49);
            this.label_ClientCertifiedFileName.Name = "label_ClientCertifiedFileName";
            this.label_ClientCertifiedFileName.Size = new System.Drawing.Size(140, 15);
            this.label_ClientCertifiedFileName.TabIndex = 79;
            this.label_ClientCertifiedFileName.Text = "Client Certificate";
            // 
            // textBox_ClientCertifiedFileName
            // 
            this.textBox_ClientCertifiedFileName.Location = new System.Drawing.Point(500, 46);
            this.textBox_ClientCertifiedFileName.Name = "textBox_ClientCertifiedFileName";
            this.textBox_ClientCertifiedFileName.Size = new System.Drawing.Size(205, 21);
            this.textBox_ClientCertifiedFileName.TabIndex = 80;
            this.textBox_ClientCertifiedFileName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_ClientCertifiedFileName_KeyPress);
            this.textBox_ClientCertifiedFileName.TextChanged += new System.EventHandler(this.textBox_ClientCertifiedFileName_TextChanged);
            this.textBox_ClientCertifiedFileName.TextChanged += new System.EventHandler(this.Wlan_InputChanged);
            // 
            // label_PrivateKeyFileName
            // 
            this.label_PrivateKeyFileName.Location = new System.Drawing.Point(350, 75);
            this.label_PrivateKeyFileName.Name = "label_PrivateKeyFileName";
            this.label_PrivateKeyFileName.Size = new System.Drawing.Size(140, 15);
            this.label_PrivateKeyFileName.TabIndex = 81;
            this.label_PrivateKeyFileName.Text = "Private Key";
            // 
            // textBox_PrivateKeyFileName
            // 
            this.textBox_PrivateKeyFileName.Location = new System.Drawing.Point(500, 72);
            this.textBox_PrivateKeyFileName.Name = "textBox_PrivateKeyFileName";
            this.textBox_PrivateKeyFileName.Size = new System.Drawing.Size(205, 21);
            this.textBox_PrivateKeyFileName.TabIndex = 82;
            this.textBox_PrivateKeyFileName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_PrivateKeyFileName_KeyPress);
            this.textBox_PrivateKeyFileName.TextChanged += new System.EventHandler(this.textBox_PrivateKeyFileName_TextChanged);
            this.textBox_PrivateKeyFileName.TextChanged += new System.EventHandler(this.Wlan_InputChanged);
            // 
            // label_PrivateKeyPassword
            // 
            this.label_PrivateKeyPassword.Location = new System.Drawing.Point(350, 101);
            this.label_PrivateKeyPassword.Name = "label_PrivateKeyPassword";
            this.label_PrivateKeyPassword.Size = new System.Drawing.Size(140, 15);
            this.label_PrivateKeyPassword.TabIndex = 83;
            this.label_PrivateKeyPassword.Text = "Private Key Password";
            // 
            // textBox_PrivateKeyPassword
            // 
            this.textBox_PrivateKeyPassword.UseSystemPasswordChar = true;
            this.textBox_PrivateKeyPassword.Location = new System.Drawing.Point(500, 98);
            this.textBox_PrivateKeyPassword.Name = "textBox_PrivateKeyPassword";
            this.textBox_PrivateKeyPassword.Size = new System.Drawing.Size(205, 21);
            this.textBox_PrivateKeyPassword.TabIndex = 84;
            this.textBox_PrivateKeyPassword.TextChanged += new System.EventHandler(this.textBox_PrivateKeyPassword_TextChanged);
            this.textBox_PrivateKeyPassword.TextChanged += new System.EventHandler(this.Wlan_InputChanged);
            // 
            // openFileDialogWlan
            // 
            this.openFileDialogWlan.DefaultExt = "dat";
            this.openFileDialogWlan.Filter = "Wi-Fi settings (*.dat)|*.dat";
            // 
            // saveFileDialogWlan
            // 
            this.saveFileDialogWlan.DefaultExt = "dat";
            this.saveFileDialogWlan.Filter = "Wi-Fi settings (*.dat)|*.dat";
            this.saveFileDialogWlan.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog1_FileOk);
            // 
            // UserControl_WlanConfig
            // 
            this.Controls.Add(this.groupBox_Enterprize);
            this.Controls.Add(this.groupBox_WEPKey);
            this.Controls.Add(this.groupBox_WPAAuth);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.button_ReturnToConnectivitySetting);
            this.Controls.Add(this.button_WPS);
            this.Controls.Add(this.button_ResetToFactoryDefault);
            this.Controls.Add(this.button_SaveToFile);
            this.Controls.Add(this.button_LoadFomFile);
            this.Controls.Add(this.button_SetWlanInfo);
            this.Controls.Add(this.button_GetWlanInfo);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "UserControl_WlanConfig";
            this.Size = new System.Drawing.Size(915, 477);
            this.VisibleChanged += new System.EventHandler(this.UserControl_WlanConfig_VisibleChanged);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox_WPAAuth.ResumeLayout(false);
            this.groupBox_WPAAuth.PerformLayout();
            this.groupBox_WEPKey.ResumeLayout(false);
            this.groupBox_WEPKey.PerformLayout();
            this.groupBox_Enterprize.ResumeLayout(false);
            this.groupBox_Enterprize.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button button_GetWlanInfo;
        private System.Windows.Forms.Button button_SetWlanInfo;
        private System.Windows.Forms.Button button_LoadFomFile;
        private System.Windows.Forms.Button button_SaveToFile;
        private System.Windows.Forms.Button button_ResetToFactoryDefault;
        private System.Windows.Forms.Button button_WPS;
        private System.Windows.Forms.Button button_ReturnToConnectivitySetting;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_MacAddr;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_SSID;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBox_WlanMode;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBox_WlanBand;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboBox_CountryCode;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox comboBox_WlanChannel;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox comboBox_WlanAuthentication;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox comboBox_Encryption;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox checkBox_DhcpEnable;
        private System.Windows.Forms.Label label9;
        private IPAddressControlLib.IPAddressControl ipCtl_IPAddr;
        private System.Windows.Forms.Label label10;
        private IPAddressControlLib.IPAddressControl ipCtl_SubnetMask;
        private System.Windows.Forms.Label label11;
        private IPAddressControlLib.IPAddressControl ipCtl_Gateway;
        private System.Windows.Forms.Label label12;
        private IPAddressControlLib.IPAddressControl ipCtl_DNS;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textBox_Hostname;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox textBox_TcpPort;
        private System.Windows.Forms.CheckBox checkBox_LPD;
        private System.Windows.Forms.CheckBox checkBox_FTP;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox textBox_LPDQName;
        private System.Windows.Forms.GroupBox groupBox_WPAAuth;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox comboBox_WPAAuthentication;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox comboBox_WPAEncryption;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox textBox1_WPAKey;
        private System.Windows.Forms.CheckBox checkBox_ShowWPAPassword;
        private System.Windows.Forms.GroupBox groupBox_WEPKey;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox comboBox_UsingKeyID;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox textBox_KeyID_1;
        private System.Windows.Forms.ComboBox comboBox_KeyID1_CharMode;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox textBox_KeyID_2;
        private System.Windows.Forms.ComboBox comboBox_KeyID2_CharMode;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox textBox_KeyID_3;
        private System.Windows.Forms.ComboBox comboBox_KeyID3_CharMode;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox textBox_KeyID_4;
        private System.Windows.Forms.ComboBox comboBox_KeyID4_CharMode;
        private System.Windows.Forms.GroupBox groupBox_Enterprize;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox comboBox_EnterpriseSecurity;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox comboBox_Entprz_WPAType;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox textBox_EAPID;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox textBox_EAPPasswd;
        private System.Windows.Forms.CheckBox checkBox_DisplayEAPPassword;
        private System.Windows.Forms.Label label_CA_CertifiedFileName;
        private System.Windows.Forms.TextBox textBox_CA_CertifiedFileName;
        private System.Windows.Forms.Label label_ClientCertifiedFileName;
        private System.Windows.Forms.TextBox textBox_ClientCertifiedFileName;
        private System.Windows.Forms.Label label_PrivateKeyFileName;
        private System.Windows.Forms.TextBox textBox_PrivateKeyFileName;
        private System.Windows.Forms.Label label_PrivateKeyPassword;
        private System.Windows.Forms.TextBox textBox_PrivateKeyPassword;
        private System.Windows.Forms.OpenFileDialog openFileDialogWlan;
        private System.Windows.Forms.SaveFileDialog saveFileDialogWlan;
    }
}
