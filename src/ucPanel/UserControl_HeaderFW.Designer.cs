namespace QualeRia.ucPanel
{
    partial class UserControl_HeaderFW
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
            this.label9 = new System.Windows.Forms.Label();
            this.button_OpenFile = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lbl_filename = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbl_filesize = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_Model = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lbl_header = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lbl_checksum = new System.Windows.Forms.Label();
            this.Btn_GenFile = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.SuspendLayout();
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(19, 25);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(330, 16);
            this.label9.TabIndex = 0;
            this.label9.Text = "Add the download header and checksum to a printer F/W";
            // 
            // button_OpenFile
            // 
            this.button_OpenFile.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_OpenFile.Location = new System.Drawing.Point(22, 59);
            this.button_OpenFile.Name = "button_OpenFile";
            this.button_OpenFile.Size = new System.Drawing.Size(105, 31);
            this.button_OpenFile.TabIndex = 1;
            this.button_OpenFile.Text = "Open File";
            this.button_OpenFile.UseVisualStyleBackColor = true;
            this.button_OpenFile.Click += new System.EventHandler(this.button_OpenFile_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(49, 98);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 16);
            this.label1.TabIndex = 2;
            this.label1.Text = "file name :";
            // 
            // lbl_filename
            // 
            this.lbl_filename.AutoSize = true;
            this.lbl_filename.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_filename.Location = new System.Drawing.Point(150, 98);
            this.lbl_filename.Name = "lbl_filename";
            this.lbl_filename.Size = new System.Drawing.Size(0, 16);
            this.lbl_filename.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(49, 126);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 16);
            this.label2.TabIndex = 4;
            this.label2.Text = "file size :";
            // 
            // lbl_filesize
            // 
            this.lbl_filesize.AutoSize = true;
            this.lbl_filesize.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_filesize.Location = new System.Drawing.Point(150, 126);
            this.lbl_filesize.Name = "lbl_filesize";
            this.lbl_filesize.Size = new System.Drawing.Size(0, 16);
            this.lbl_filesize.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(49, 157);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 16);
            this.label3.TabIndex = 6;
            this.label3.Text = "Model :";
            // 
            // textBox_Model
            // 
            this.textBox_Model.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Model.Location = new System.Drawing.Point(153, 154);
            this.textBox_Model.Name = "textBox_Model";
            this.textBox_Model.Size = new System.Drawing.Size(160, 22);
            this.textBox_Model.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(49, 190);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 16);
            this.label4.TabIndex = 8;
            this.label4.Text = "Header :";
            // 
            // lbl_header
            // 
            this.lbl_header.AutoSize = true;
            this.lbl_header.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_header.Location = new System.Drawing.Point(150, 190);
            this.lbl_header.Name = "lbl_header";
            this.lbl_header.Size = new System.Drawing.Size(0, 16);
            this.lbl_header.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(49, 218);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 16);
            this.label5.TabIndex = 10;
            this.label5.Text = "Checksum :";
            // 
            // lbl_checksum
            // 
            this.lbl_checksum.AutoSize = true;
            this.lbl_checksum.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_checksum.Location = new System.Drawing.Point(150, 218);
            this.lbl_checksum.Name = "lbl_checksum";
            this.lbl_checksum.Size = new System.Drawing.Size(0, 16);
            this.lbl_checksum.TabIndex = 11;
            // 
            // Btn_GenFile
            // 
            this.Btn_GenFile.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_GenFile.Location = new System.Drawing.Point(22, 255);
            this.Btn_GenFile.Name = "Btn_GenFile";
            this.Btn_GenFile.Size = new System.Drawing.Size(125, 31);
            this.Btn_GenFile.TabIndex = 12;
            this.Btn_GenFile.Text = "Generate File";
            this.Btn_GenFile.UseVisualStyleBackColor = true;
            this.Btn_GenFile.Click += new System.EventHandler(this.Btn_GenFile_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "(*.bin)|*.bin|(*.rbn)|*.rbn|(*.dfi)|*.dfi|(*.*)|*.*";
            // 
            // UserControl_HeaderFW
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label9);
            this.Controls.Add(this.button_OpenFile);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbl_filename);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lbl_filesize);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox_Model);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lbl_header);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lbl_checksum);
            this.Controls.Add(this.Btn_GenFile);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "UserControl_HeaderFW";
            this.Size = new System.Drawing.Size(911, 471);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button button_OpenFile;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbl_filename;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbl_filesize;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox_Model;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lbl_header;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lbl_checksum;
        private System.Windows.Forms.Button Btn_GenFile;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    }
}
