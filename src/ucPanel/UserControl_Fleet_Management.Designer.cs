
namespace QualeRia.ucPanel
{
    partial class UserControl_Fleet_Management
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox_Soti = new System.Windows.Forms.GroupBox();
            this.label_ServerIP = new System.Windows.Forms.Label();
            this.textBox_ServerIP = new System.Windows.Forms.TextBox();
            this.label_TenantID = new System.Windows.Forms.Label();
            this.textBox_TenantID = new System.Windows.Forms.TextBox();
            this.label_Account = new System.Windows.Forms.Label();
            this.textBox_Account = new System.Windows.Forms.TextBox();
            this.label_Password = new System.Windows.Forms.Label();
            this.textBox_Password = new System.Windows.Forms.TextBox();
            this.label_RetryInterval = new System.Windows.Forms.Label();
            this.textBox_RetryInterval = new System.Windows.Forms.TextBox();
            this.label_PingInterval = new System.Windows.Forms.Label();
            this.textBox_PingInterval = new System.Windows.Forms.TextBox();
            this.label_CaFile = new System.Windows.Forms.Label();
            this.textBox_CaFile = new System.Windows.Forms.TextBox();
            this.label_ClientFile = new System.Windows.Forms.Label();
            this.textBox_ClientFile = new System.Windows.Forms.TextBox();
            this.label_ClientKeyFile = new System.Windows.Forms.Label();
            this.textBox_ClientKeyFile = new System.Windows.Forms.TextBox();
            this.label_ClientKeyPassword = new System.Windows.Forms.Label();
            this.textBox_ClientKeyPassword = new System.Windows.Forms.TextBox();
            this.checkBox_MQTTS = new System.Windows.Forms.CheckBox();
            this.label_QoS = new System.Windows.Forms.Label();
            this.textBox_QoS = new System.Windows.Forms.TextBox();
            this.button_Refresh = new System.Windows.Forms.Button();
            this.label_Status = new System.Windows.Forms.Label();
            this.groupBox_Soti.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Soti
            // 
            this.groupBox_Soti.Controls.Add(this.label_ServerIP);
            this.groupBox_Soti.Controls.Add(this.textBox_ServerIP);
            this.groupBox_Soti.Controls.Add(this.label_TenantID);
            this.groupBox_Soti.Controls.Add(this.textBox_TenantID);
            this.groupBox_Soti.Controls.Add(this.label_Account);
            this.groupBox_Soti.Controls.Add(this.textBox_Account);
            this.groupBox_Soti.Controls.Add(this.label_Password);
            this.groupBox_Soti.Controls.Add(this.textBox_Password);
            this.groupBox_Soti.Controls.Add(this.label_RetryInterval);
            this.groupBox_Soti.Controls.Add(this.textBox_RetryInterval);
            this.groupBox_Soti.Controls.Add(this.label_PingInterval);
            this.groupBox_Soti.Controls.Add(this.textBox_PingInterval);
            this.groupBox_Soti.Controls.Add(this.label_CaFile);
            this.groupBox_Soti.Controls.Add(this.textBox_CaFile);
            this.groupBox_Soti.Controls.Add(this.label_ClientFile);
            this.groupBox_Soti.Controls.Add(this.textBox_ClientFile);
            this.groupBox_Soti.Controls.Add(this.label_ClientKeyFile);
            this.groupBox_Soti.Controls.Add(this.textBox_ClientKeyFile);
            this.groupBox_Soti.Controls.Add(this.label_ClientKeyPassword);
            this.groupBox_Soti.Controls.Add(this.textBox_ClientKeyPassword);
            this.groupBox_Soti.Controls.Add(this.checkBox_MQTTS);
            this.groupBox_Soti.Controls.Add(this.label_QoS);
            this.groupBox_Soti.Controls.Add(this.textBox_QoS);
            this.groupBox_Soti.Location = new System.Drawing.Point(32, 25);
            this.groupBox_Soti.Name = "groupBox_Soti";
            this.groupBox_Soti.Size = new System.Drawing.Size(530, 358);
            this.groupBox_Soti.TabIndex = 0;
            this.groupBox_Soti.TabStop = false;
            this.groupBox_Soti.Text = "SOTI MDM";
            // 
            // label_ServerIP
            // 
            this.label_ServerIP.AutoSize = true;
            this.label_ServerIP.Location = new System.Drawing.Point(16, 31);
            this.label_ServerIP.Name = "label_ServerIP";
            this.label_ServerIP.Size = new System.Drawing.Size(150, 15);
            this.label_ServerIP.TabIndex = 0;
            this.label_ServerIP.Text = "MDM Server Address";
            // 
            // textBox_ServerIP
            // 
            this.textBox_ServerIP.Location = new System.Drawing.Point(200, 28);
            this.textBox_ServerIP.Name = "textBox_ServerIP";
            this.textBox_ServerIP.ReadOnly = true;
            this.textBox_ServerIP.Size = new System.Drawing.Size(300, 21);
            this.textBox_ServerIP.TabIndex = 1;
            // 
            // label_TenantID
            // 
            this.label_TenantID.AutoSize = true;
            this.label_TenantID.Location = new System.Drawing.Point(16, 60);
            this.label_TenantID.Name = "label_TenantID";
            this.label_TenantID.Size = new System.Drawing.Size(150, 15);
            this.label_TenantID.TabIndex = 2;
            this.label_TenantID.Text = "MQTT Tenant ID";
            // 
            // textBox_TenantID
            // 
            this.textBox_TenantID.Location = new System.Drawing.Point(200, 57);
            this.textBox_TenantID.Name = "textBox_TenantID";
            this.textBox_TenantID.ReadOnly = true;
            this.textBox_TenantID.Size = new System.Drawing.Size(300, 21);
            this.textBox_TenantID.TabIndex = 3;
            // 
            // label_Account
            // 
            this.label_Account.AutoSize = true;
            this.label_Account.Location = new System.Drawing.Point(16, 89);
            this.label_Account.Name = "label_Account";
            this.label_Account.Size = new System.Drawing.Size(150, 15);
            this.label_Account.TabIndex = 4;
            this.label_Account.Text = "MDM Server Account";
            // 
            // textBox_Account
            // 
            this.textBox_Account.Location = new System.Drawing.Point(200, 86);
            this.textBox_Account.Name = "textBox_Account";
            this.textBox_Account.ReadOnly = true;
            this.textBox_Account.Size = new System.Drawing.Size(300, 21);
            this.textBox_Account.TabIndex = 5;
            // 
            // label_Password
            // 
            this.label_Password.AutoSize = true;
            this.label_Password.Location = new System.Drawing.Point(16, 118);
            this.label_Password.Name = "label_Password";
            this.label_Password.Size = new System.Drawing.Size(150, 15);
            this.label_Password.TabIndex = 6;
            this.label_Password.Text = "MQTT Server Password";
            // 
            // textBox_Password
            // 
            this.textBox_Password.Location = new System.Drawing.Point(200, 115);
            this.textBox_Password.Name = "textBox_Password";
            this.textBox_Password.ReadOnly = true;
            this.textBox_Password.Size = new System.Drawing.Size(300, 21);
            this.textBox_Password.TabIndex = 7;
            // 
            // label_RetryInterval
            // 
            this.label_RetryInterval.AutoSize = true;
            this.label_RetryInterval.Location = new System.Drawing.Point(16, 147);
            this.label_RetryInterval.Name = "label_RetryInterval";
            this.label_RetryInterval.Size = new System.Drawing.Size(150, 15);
            this.label_RetryInterval.TabIndex = 8;
            this.label_RetryInterval.Text = "MQTT Retry Interval";
            // 
            // textBox_RetryInterval
            // 
            this.textBox_RetryInterval.Location = new System.Drawing.Point(200, 144);
            this.textBox_RetryInterval.Name = "textBox_RetryInterval";
            this.textBox_RetryInterval.ReadOnly = true;
            this.textBox_RetryInterval.Size = new System.Drawing.Size(300, 21);
            this.textBox_RetryInterval.TabIndex = 9;
            // 
            // label_PingInterval
            // 
            this.label_PingInterval.AutoSize = true;
            this.label_PingInterval.Location = new System.Drawing.Point(16, 176);
            this.label_PingInterval.Name = "label_PingInterval";
            this.label_PingInterval.Size = new System.Drawing.Size(150, 15);
            this.label_PingInterval.TabIndex = 10;
            this.label_PingInterval.Text = "MQTT Ping Interval";
            // 
            // textBox_PingInterval
            // 
            this.textBox_PingInterval.Location = new System.Drawing.Point(200, 173);
            this.textBox_PingInterval.Name = "textBox_PingInterval";
            this.textBox_PingInterval.ReadOnly = true;
            this.textBox_PingInterval.Size = new System.Drawing.Size(300, 21);
            this.textBox_PingInterval.TabIndex = 11;
            // 
            // label_CaFile
            // 
            this.label_CaFile.AutoSize = true;
            this.label_CaFile.Location = new System.Drawing.Point(16, 205);
            this.label_CaFile.Name = "label_CaFile";
            this.label_CaFile.Size = new System.Drawing.Size(150, 15);
            this.label_CaFile.TabIndex = 12;
            this.label_CaFile.Text = "CA Certificate File";
            // 
            // textBox_CaFile
            // 
            this.textBox_CaFile.Location = new System.Drawing.Point(200, 202);
            this.textBox_CaFile.Name = "textBox_CaFile";
            this.textBox_CaFile.ReadOnly = true;
            this.textBox_CaFile.Size = new System.Drawing.Size(300, 21);
            this.textBox_CaFile.TabIndex = 13;
            // 
            // label_ClientFile
            // 
            this.label_ClientFile.AutoSize = true;
            this.label_ClientFile.Location = new System.Drawing.Point(16, 234);
            this.label_ClientFile.Name = "label_ClientFile";
            this.label_ClientFile.Size = new System.Drawing.Size(150, 15);
            this.label_ClientFile.TabIndex = 14;
            this.label_ClientFile.Text = "Client Certificate File";
            // 
            // textBox_ClientFile
            // 
            this.textBox_ClientFile.Location = new System.Drawing.Point(200, 231);
            this.textBox_ClientFile.Name = "textBox_ClientFile";
            this.textBox_ClientFile.ReadOnly = true;
            this.textBox_ClientFile.Size = new System.Drawing.Size(300, 21);
            this.textBox_ClientFile.TabIndex = 15;
            // 
            // label_ClientKeyFile
            // 
            this.label_ClientKeyFile.AutoSize = true;
            this.label_ClientKeyFile.Location = new System.Drawing.Point(16, 263);
            this.label_ClientKeyFile.Name = "label_ClientKeyFile";
            this.label_ClientKeyFile.Size = new System.Drawing.Size(150, 15);
            this.label_ClientKeyFile.TabIndex = 16;
            this.label_ClientKeyFile.Text = "Client Key File";
            // 
            // textBox_ClientKeyFile
            // 
            this.textBox_ClientKeyFile.Location = new System.Drawing.Point(200, 260);
            this.textBox_ClientKeyFile.Name = "textBox_ClientKeyFile";
            this.textBox_ClientKeyFile.ReadOnly = true;
            this.textBox_ClientKeyFile.Size = new System.Drawing.Size(300, 21);
            this.textBox_ClientKeyFile.TabIndex = 17;
            // 
            // label_ClientKeyPassword
            // 
            this.label_ClientKeyPassword.AutoSize = true;
            this.label_ClientKeyPassword.Location = new System.Drawing.Point(16, 292);
            this.label_ClientKeyPassword.Name = "label_ClientKeyPassword";
            this.label_ClientKeyPassword.Size = new System.Drawing.Size(150, 15);
            this.label_ClientKeyPassword.TabIndex = 18;
            this.label_ClientKeyPassword.Text = "Client Key Password";
            // 
            // textBox_ClientKeyPassword
            // 
            this.textBox_ClientKeyPassword.Location = new System.Drawing.Point(200, 289);
            this.textBox_ClientKeyPassword.Name = "textBox_ClientKeyPassword";
            this.textBox_ClientKeyPassword.ReadOnly = true;
            this.textBox_ClientKeyPassword.Size = new System.Drawing.Size(300, 21);
            this.textBox_ClientKeyPassword.TabIndex = 19;
            // 
            // checkBox_MQTTS
            // 
            this.checkBox_MQTTS.AutoCheck = false;
            this.checkBox_MQTTS.AutoSize = true;
            this.checkBox_MQTTS.Location = new System.Drawing.Point(19, 320);
            this.checkBox_MQTTS.Name = "checkBox_MQTTS";
            this.checkBox_MQTTS.Size = new System.Drawing.Size(68, 19);
            this.checkBox_MQTTS.TabIndex = 20;
            this.checkBox_MQTTS.Text = "MQTTS";
            this.checkBox_MQTTS.UseVisualStyleBackColor = true;
            // 
            // label_QoS
            // 
            this.label_QoS.AutoSize = true;
            this.label_QoS.Location = new System.Drawing.Point(200, 321);
            this.label_QoS.Name = "label_QoS";
            this.label_QoS.Size = new System.Drawing.Size(60, 15);
            this.label_QoS.TabIndex = 21;
            this.label_QoS.Text = "MQTT QoS";
            // 
            // textBox_QoS
            // 
            this.textBox_QoS.Location = new System.Drawing.Point(300, 318);
            this.textBox_QoS.Name = "textBox_QoS";
            this.textBox_QoS.ReadOnly = true;
            this.textBox_QoS.Size = new System.Drawing.Size(60, 21);
            this.textBox_QoS.TabIndex = 22;
            // 
            // button_Refresh
            // 
            this.button_Refresh.Location = new System.Drawing.Point(585, 33);
            this.button_Refresh.Name = "button_Refresh";
            this.button_Refresh.Size = new System.Drawing.Size(103, 23);
            this.button_Refresh.TabIndex = 1;
            this.button_Refresh.Text = "Refresh";
            this.button_Refresh.UseVisualStyleBackColor = true;
            this.button_Refresh.Click += new System.EventHandler(this.button_Refresh_Click);
            // 
            // label_Status
            // 
            this.label_Status.AutoSize = true;
            this.label_Status.Location = new System.Drawing.Point(32, 398);
            this.label_Status.Name = "label_Status";
            this.label_Status.Size = new System.Drawing.Size(0, 15);
            this.label_Status.TabIndex = 2;
            // 
            // UserControl_Fleet_Management
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.Controls.Add(this.groupBox_Soti);
            this.Controls.Add(this.button_Refresh);
            this.Controls.Add(this.label_Status);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "UserControl_Fleet_Management";
            this.Size = new System.Drawing.Size(911, 471);
            this.groupBox_Soti.ResumeLayout(false);
            this.groupBox_Soti.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox groupBox_Soti;
        private System.Windows.Forms.Label label_ServerIP;
        private System.Windows.Forms.TextBox textBox_ServerIP;
        private System.Windows.Forms.Label label_TenantID;
        private System.Windows.Forms.TextBox textBox_TenantID;
        private System.Windows.Forms.Label label_Account;
        private System.Windows.Forms.TextBox textBox_Account;
        private System.Windows.Forms.Label label_Password;
        private System.Windows.Forms.TextBox textBox_Password;
        private System.Windows.Forms.Label label_RetryInterval;
        private System.Windows.Forms.TextBox textBox_RetryInterval;
        private System.Windows.Forms.Label label_PingInterval;
        private System.Windows.Forms.TextBox textBox_PingInterval;
        private System.Windows.Forms.Label label_CaFile;
        private System.Windows.Forms.TextBox textBox_CaFile;
        private System.Windows.Forms.Label label_ClientFile;
        private System.Windows.Forms.TextBox textBox_ClientFile;
        private System.Windows.Forms.Label label_ClientKeyFile;
        private System.Windows.Forms.TextBox textBox_ClientKeyFile;
        private System.Windows.Forms.Label label_ClientKeyPassword;
        private System.Windows.Forms.TextBox textBox_ClientKeyPassword;
        private System.Windows.Forms.CheckBox checkBox_MQTTS;
        private System.Windows.Forms.Label label_QoS;
        private System.Windows.Forms.TextBox textBox_QoS;
        private System.Windows.Forms.Button button_Refresh;
        private System.Windows.Forms.Label label_Status;
    }
}
