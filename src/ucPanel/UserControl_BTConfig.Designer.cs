namespace QualeRia.ucPanel
{
    partial class UserControl_BTConfig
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
            this.button_Return = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.label_BTMac = new System.Windows.Forms.Label();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.label_DeviceName = new System.Windows.Forms.Label();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.label_PinCode = new System.Windows.Forms.Label();
            this.groupBox25 = new System.Windows.Forms.GroupBox();
            this.label_Discoverable = new System.Windows.Forms.Label();
            this.groupBox26 = new System.Windows.Forms.GroupBox();
            this.label_iOSAutoConn = new System.Windows.Forms.Label();
            this.groupBox27 = new System.Windows.Forms.GroupBox();
            this.label_BLE = new System.Windows.Forms.Label();
            this.groupBox28 = new System.Windows.Forms.GroupBox();
            this.label_NumericComparison = new System.Windows.Forms.Label();
            this.groupBox21.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.groupBox24.SuspendLayout();
            this.groupBox25.SuspendLayout();
            this.groupBox26.SuspendLayout();
            this.groupBox27.SuspendLayout();
            this.groupBox28.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_Return
            // 
            this.button_Return.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(87)))), ((int)(((byte)(87)))));
            this.button_Return.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_Return.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Return.ForeColor = System.Drawing.Color.White;
            this.button_Return.Location = new System.Drawing.Point(16, 28);
            this.button_Return.Name = "button_Return";
            this.button_Return.Size = new System.Drawing.Size(140, 35);
            this.button_Return.TabIndex = 0;
            this.button_Return.Text = "Return to Settings";
            this.button_Return.UseVisualStyleBackColor = false;
            this.button_Return.Click += new System.EventHandler(this.button_Return_Click);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(171, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(1, 475);
            this.label4.TabIndex = 1;
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.label_BTMac);
            this.groupBox21.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox21.Location = new System.Drawing.Point(183, 28);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(172, 47);
            this.groupBox21.TabIndex = 2;
            this.groupBox21.TabStop = false;
            this.groupBox21.Text = "Bluetooth Address";
            // 
            // label_BTMac
            // 
            this.label_BTMac.Location = new System.Drawing.Point(10, 21);
            this.label_BTMac.Name = "label_BTMac";
            this.label_BTMac.Size = new System.Drawing.Size(152, 15);
            this.label_BTMac.TabIndex = 0;
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.label_DeviceName);
            this.groupBox22.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox22.Location = new System.Drawing.Point(363, 28);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(172, 47);
            this.groupBox22.TabIndex = 3;
            this.groupBox22.TabStop = false;
            this.groupBox22.Text = "Device Name";
            // 
            // label_DeviceName
            // 
            this.label_DeviceName.Location = new System.Drawing.Point(10, 21);
            this.label_DeviceName.Name = "label_DeviceName";
            this.label_DeviceName.Size = new System.Drawing.Size(152, 15);
            this.label_DeviceName.TabIndex = 0;
            // 
            // groupBox24
            // 
            this.groupBox24.Controls.Add(this.label_PinCode);
            this.groupBox24.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox24.Location = new System.Drawing.Point(543, 28);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(172, 47);
            this.groupBox24.TabIndex = 4;
            this.groupBox24.TabStop = false;
            this.groupBox24.Text = "PIN Code";
            // 
            // label_PinCode
            // 
            this.label_PinCode.Location = new System.Drawing.Point(10, 21);
            this.label_PinCode.Name = "label_PinCode";
            this.label_PinCode.Size = new System.Drawing.Size(152, 15);
            this.label_PinCode.TabIndex = 0;
            // 
            // groupBox25
            // 
            this.groupBox25.Controls.Add(this.label_Discoverable);
            this.groupBox25.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox25.Location = new System.Drawing.Point(183, 81);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.Size = new System.Drawing.Size(172, 47);
            this.groupBox25.TabIndex = 5;
            this.groupBox25.TabStop = false;
            this.groupBox25.Text = "Discoverable";
            // 
            // label_Discoverable
            // 
            this.label_Discoverable.Location = new System.Drawing.Point(10, 21);
            this.label_Discoverable.Name = "label_Discoverable";
            this.label_Discoverable.Size = new System.Drawing.Size(152, 15);
            this.label_Discoverable.TabIndex = 0;
            // 
            // groupBox26
            // 
            this.groupBox26.Controls.Add(this.label_iOSAutoConn);
            this.groupBox26.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox26.Location = new System.Drawing.Point(363, 81);
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.Size = new System.Drawing.Size(172, 47);
            this.groupBox26.TabIndex = 6;
            this.groupBox26.TabStop = false;
            this.groupBox26.Text = "iOS Auto Connection";
            // 
            // label_iOSAutoConn
            // 
            this.label_iOSAutoConn.Location = new System.Drawing.Point(10, 21);
            this.label_iOSAutoConn.Name = "label_iOSAutoConn";
            this.label_iOSAutoConn.Size = new System.Drawing.Size(152, 15);
            this.label_iOSAutoConn.TabIndex = 0;
            // 
            // groupBox27
            // 
            this.groupBox27.Controls.Add(this.label_BLE);
            this.groupBox27.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox27.Location = new System.Drawing.Point(543, 81);
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.Size = new System.Drawing.Size(172, 47);
            this.groupBox27.TabIndex = 7;
            this.groupBox27.TabStop = false;
            this.groupBox27.Text = "BLE";
            // 
            // label_BLE
            // 
            this.label_BLE.Location = new System.Drawing.Point(10, 21);
            this.label_BLE.Name = "label_BLE";
            this.label_BLE.Size = new System.Drawing.Size(152, 15);
            this.label_BLE.TabIndex = 0;
            // 
            // groupBox28
            // 
            this.groupBox28.Controls.Add(this.label_NumericComparison);
            this.groupBox28.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox28.Location = new System.Drawing.Point(723, 81);
            this.groupBox28.Name = "groupBox28";
            this.groupBox28.Size = new System.Drawing.Size(172, 47);
            this.groupBox28.TabIndex = 8;
            this.groupBox28.TabStop = false;
            this.groupBox28.Text = "Numeric Comparison";
            // 
            // label_NumericComparison
            // 
            this.label_NumericComparison.Location = new System.Drawing.Point(10, 21);
            this.label_NumericComparison.Name = "label_NumericComparison";
            this.label_NumericComparison.Size = new System.Drawing.Size(152, 15);
            this.label_NumericComparison.TabIndex = 0;
            // 
            // UserControl_BTConfig
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.groupBox28);
            this.Controls.Add(this.groupBox27);
            this.Controls.Add(this.groupBox26);
            this.Controls.Add(this.groupBox25);
            this.Controls.Add(this.groupBox24);
            this.Controls.Add(this.groupBox22);
            this.Controls.Add(this.groupBox21);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.button_Return);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "UserControl_BTConfig";
            this.Size = new System.Drawing.Size(915, 477);
            this.groupBox21.ResumeLayout(false);
            this.groupBox22.ResumeLayout(false);
            this.groupBox24.ResumeLayout(false);
            this.groupBox25.ResumeLayout(false);
            this.groupBox26.ResumeLayout(false);
            this.groupBox27.ResumeLayout(false);
            this.groupBox28.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button button_Return;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox21;
        private System.Windows.Forms.Label label_BTMac;
        private System.Windows.Forms.GroupBox groupBox22;
        private System.Windows.Forms.Label label_DeviceName;
        private System.Windows.Forms.GroupBox groupBox24;
        private System.Windows.Forms.Label label_PinCode;
        private System.Windows.Forms.GroupBox groupBox25;
        private System.Windows.Forms.Label label_Discoverable;
        private System.Windows.Forms.GroupBox groupBox26;
        private System.Windows.Forms.Label label_iOSAutoConn;
        private System.Windows.Forms.GroupBox groupBox27;
        private System.Windows.Forms.Label label_BLE;
        private System.Windows.Forms.GroupBox groupBox28;
        private System.Windows.Forms.Label label_NumericComparison;
    }
}
