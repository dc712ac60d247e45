namespace QualeRia.ucPanel
{
    partial class UserControl_DocumentSave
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
            this.button_Read = new System.Windows.Forms.Button();
            this.button_ExporttoPDF = new System.Windows.Forms.Button();
            this.richTextBox_ReadData = new System.Windows.Forms.RichTextBox();
            this.pictureBox_ReadData = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_LifeInfo = new System.Windows.Forms.Button();
            this.button_FactoryReset = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.button_PrintReport = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ReadData)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_Read
            // 
            this.button_Read.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.button_Read.Location = new System.Drawing.Point(18, 3);
            this.button_Read.Name = "button_Read";
            this.button_Read.Size = new System.Drawing.Size(128, 37);
            this.button_Read.TabIndex = 0;
            this.button_Read.Text = "Read Configuration";
            this.button_Read.UseVisualStyleBackColor = true;
            this.button_Read.Click += new System.EventHandler(this.button_Read_Click);
            // 
            // button_ExporttoPDF
            // 
            this.button_ExporttoPDF.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.button_ExporttoPDF.Location = new System.Drawing.Point(353, 431);
            this.button_ExporttoPDF.Name = "button_ExporttoPDF";
            this.button_ExporttoPDF.Size = new System.Drawing.Size(103, 37);
            this.button_ExporttoPDF.TabIndex = 2;
            this.button_ExporttoPDF.Text = "Export to PDF";
            this.button_ExporttoPDF.UseVisualStyleBackColor = true;
            this.button_ExporttoPDF.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // richTextBox_ReadData
            // 
            this.richTextBox_ReadData.Font = new System.Drawing.Font("Arial", 9F);
            this.richTextBox_ReadData.Location = new System.Drawing.Point(26, 79);
            this.richTextBox_ReadData.Name = "richTextBox_ReadData";
            this.richTextBox_ReadData.ReadOnly = true;
            this.richTextBox_ReadData.Size = new System.Drawing.Size(103, 49);
            this.richTextBox_ReadData.TabIndex = 3;
            this.richTextBox_ReadData.Text = "";
            this.richTextBox_ReadData.TextChanged += new System.EventHandler(this.richTextBox_ReadData_TextChanged);
            // 
            // pictureBox_ReadData
            // 
            this.pictureBox_ReadData.Location = new System.Drawing.Point(3, 3);
            this.pictureBox_ReadData.Name = "pictureBox_ReadData";
            this.pictureBox_ReadData.Size = new System.Drawing.Size(362, 323);
            this.pictureBox_ReadData.TabIndex = 5;
            this.pictureBox_ReadData.TabStop = false;
            this.pictureBox_ReadData.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.pictureBox_ReadData);
            this.panel1.Location = new System.Drawing.Point(18, 46);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(438, 379);
            this.panel1.TabIndex = 6;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // button_LifeInfo
            // 
            this.button_LifeInfo.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.button_LifeInfo.Location = new System.Drawing.Point(152, 3);
            this.button_LifeInfo.Name = "button_LifeInfo";
            this.button_LifeInfo.Size = new System.Drawing.Size(128, 37);
            this.button_LifeInfo.TabIndex = 8;
            this.button_LifeInfo.Text = "Read Life Info.";
            this.button_LifeInfo.UseVisualStyleBackColor = true;
            this.button_LifeInfo.Click += new System.EventHandler(this.button_LifeInfo_Click);
            // 
            // button_FactoryReset
            // 
            this.button_FactoryReset.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.button_FactoryReset.Location = new System.Drawing.Point(494, 92);
            this.button_FactoryReset.Name = "button_FactoryReset";
            this.button_FactoryReset.Size = new System.Drawing.Size(122, 37);
            this.button_FactoryReset.TabIndex = 9;
            this.button_FactoryReset.Text = "Factory Reset";
            this.button_FactoryReset.UseVisualStyleBackColor = true;
            this.button_FactoryReset.Click += new System.EventHandler(this.button_FactoryReset_Click);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(474, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(1, 475);
            this.label4.TabIndex = 37;
            // 
            // button_PrintReport
            // 
            this.button_PrintReport.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.button_PrintReport.Location = new System.Drawing.Point(494, 49);
            this.button_PrintReport.Name = "button_PrintReport";
            this.button_PrintReport.Size = new System.Drawing.Size(122, 37);
            this.button_PrintReport.TabIndex = 38;
            this.button_PrintReport.Text = "Print Report";
            this.button_PrintReport.UseVisualStyleBackColor = true;
            this.button_PrintReport.Click += new System.EventHandler(this.button_PrintReport_Click);
            // 
            // UserControl_DocumentSave
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.button_PrintReport);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.button_FactoryReset);
            this.Controls.Add(this.button_LifeInfo);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.richTextBox_ReadData);
            this.Controls.Add(this.button_ExporttoPDF);
            this.Controls.Add(this.button_Read);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "UserControl_DocumentSave";
            this.Size = new System.Drawing.Size(898, 471);
            this.Load += new System.EventHandler(this.UserControl_DocumentSave_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ReadData)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button button_Read;
        private System.Windows.Forms.Button button_ExporttoPDF;
        private System.Windows.Forms.RichTextBox richTextBox_ReadData;
        private System.Windows.Forms.PictureBox pictureBox_ReadData;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button_LifeInfo;
        private System.Windows.Forms.Button button_FactoryReset;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button button_PrintReport;
    }
}
