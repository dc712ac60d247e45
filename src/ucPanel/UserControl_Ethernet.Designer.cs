namespace QualeRia.ucPanel
{
    partial class UserControl_Ethernet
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBox_DhcpEnable = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ipCtl_IPAddr = new IPAddressControlLib.IPAddressControl();
            this.label2 = new System.Windows.Forms.Label();
            this.ipCtl_SubnetMask = new IPAddressControlLib.IPAddressControl();
            this.label3 = new System.Windows.Forms.Label();
            this.ipCtl_Gateway = new IPAddressControlLib.IPAddressControl();
            this.label4 = new System.Windows.Forms.Label();
            this.ipCtl_DNS = new IPAddressControlLib.IPAddressControl();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_TcpPort = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBox_TcpPort);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.ipCtl_DNS);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.ipCtl_Gateway);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.ipCtl_SubnetMask);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.ipCtl_IPAddr);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.checkBox_DhcpEnable);
            this.groupBox1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(183, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(362, 200);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Ethernet (TCP/IP)";
            // 
            // checkBox_DhcpEnable
            // 
            this.checkBox_DhcpEnable.AutoSize = true;
            this.checkBox_DhcpEnable.Location = new System.Drawing.Point(12, 22);
            this.checkBox_DhcpEnable.Name = "checkBox_DhcpEnable";
            this.checkBox_DhcpEnable.Size = new System.Drawing.Size(110, 19);
            this.checkBox_DhcpEnable.TabIndex = 1;
            this.checkBox_DhcpEnable.Text = "DHCP";
            this.checkBox_DhcpEnable.UseVisualStyleBackColor = true;
            this.checkBox_DhcpEnable.CheckedChanged += new System.EventHandler(this.checkBox_DhcpEnable_CheckedChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(115, 15);
            this.label1.TabIndex = 2;
            this.label1.Text = "IP Address";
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
            this.ipCtl_IPAddr.TabIndex = 3;
            this.ipCtl_IPAddr.Text = "...";
            this.ipCtl_IPAddr.Leave += new System.EventHandler(this.ipCtl_Address_Leave);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 75);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(115, 15);
            this.label2.TabIndex = 4;
            this.label2.Text = "Subnet Mask";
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
            this.ipCtl_SubnetMask.TabIndex = 5;
            this.ipCtl_SubnetMask.Text = "...";
            this.ipCtl_SubnetMask.Leave += new System.EventHandler(this.ipCtl_Address_Leave);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 101);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(115, 15);
            this.label3.TabIndex = 6;
            this.label3.Text = "Gateway";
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
            this.ipCtl_Gateway.TabIndex = 7;
            this.ipCtl_Gateway.Text = "...";
            this.ipCtl_Gateway.Leave += new System.EventHandler(this.ipCtl_Address_Leave);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 127);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(115, 15);
            this.label4.TabIndex = 8;
            this.label4.Text = "DNS";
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
            this.ipCtl_DNS.TabIndex = 9;
            this.ipCtl_DNS.Text = "...";
            this.ipCtl_DNS.Leave += new System.EventHandler(this.ipCtl_Address_Leave);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(12, 153);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(115, 15);
            this.label5.TabIndex = 10;
            this.label5.Text = "TCP Port";
            // 
            // textBox_TcpPort
            // 
            this.textBox_TcpPort.Location = new System.Drawing.Point(130, 150);
            this.textBox_TcpPort.Name = "textBox_TcpPort";
            this.textBox_TcpPort.Size = new System.Drawing.Size(80, 21);
            this.textBox_TcpPort.TabIndex = 11;
            this.textBox_TcpPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_TcpPort_KeyPress);
            this.textBox_TcpPort.Leave += new System.EventHandler(this.textBox_TcpPort_Leave);
            // 
            // UserControl_Ethernet
            // 
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "UserControl_Ethernet";
            this.Size = new System.Drawing.Size(915, 477);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox checkBox_DhcpEnable;
        private System.Windows.Forms.Label label1;
        private IPAddressControlLib.IPAddressControl ipCtl_IPAddr;
        private System.Windows.Forms.Label label2;
        private IPAddressControlLib.IPAddressControl ipCtl_SubnetMask;
        private System.Windows.Forms.Label label3;
        private IPAddressControlLib.IPAddressControl ipCtl_Gateway;
        private System.Windows.Forms.Label label4;
        private IPAddressControlLib.IPAddressControl ipCtl_DNS;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox_TcpPort;
    }
}
