namespace QualeRia.ucPanel
{
    partial class UserControl_FontMerge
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
            this.txtFolderPath = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.TextBox_FileName = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.button_SelectAll = new System.Windows.Forms.Button();
            this.checkBox_OpenFolder = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.button_MergeFiles = new System.Windows.Forms.Button();
            this.TextBox_Version = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.btn_SelectFile = new System.Windows.Forms.Button();
            this.Btn_GenFile = new System.Windows.Forms.Button();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.TargetFileSize_hex = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lbl_TSizeDec = new System.Windows.Forms.Label();
            this.lbl_filesize = new System.Windows.Forms.Label();
            this.lbl_targetName = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lbl_filename = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.button_OpenFile = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.SuspendLayout();
            // 
            // txtFolderPath
            // 
            this.txtFolderPath.AutoEllipsis = true;
            this.txtFolderPath.Location = new System.Drawing.Point(647, 66);
            this.txtFolderPath.Name = "txtFolderPath";
            this.txtFolderPath.Size = new System.Drawing.Size(150, 12);
            this.txtFolderPath.TabIndex = 47;
            this.txtFolderPath.Text = "label2";
            this.txtFolderPath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(564, 65);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(80, 16);
            this.label13.TabIndex = 46;
            this.label13.Text = "folder path : ";
            // 
            // TextBox_FileName
            // 
            this.TextBox_FileName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBox_FileName.Location = new System.Drawing.Point(567, 281);
            this.TextBox_FileName.Name = "TextBox_FileName";
            this.TextBox_FileName.Size = new System.Drawing.Size(166, 22);
            this.TextBox_FileName.TabIndex = 45;
            this.TextBox_FileName.Text = "mobile_extFonts";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic) | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(423, 281);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(138, 16);
            this.label11.TabIndex = 44;
            this.label11.Text = "Ext. Font File Name :";
            // 
            // button_SelectAll
            // 
            this.button_SelectAll.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_SelectAll.Location = new System.Drawing.Point(778, 256);
            this.button_SelectAll.Name = "button_SelectAll";
            this.button_SelectAll.Size = new System.Drawing.Size(107, 25);
            this.button_SelectAll.TabIndex = 43;
            this.button_SelectAll.Text = "Select all";
            this.button_SelectAll.UseVisualStyleBackColor = true;
            this.button_SelectAll.Click += new System.EventHandler(this.button_SelectAll_Click);
            // 
            // checkBox_OpenFolder
            // 
            this.checkBox_OpenFolder.AutoSize = true;
            this.checkBox_OpenFolder.Checked = true;
            this.checkBox_OpenFolder.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_OpenFolder.Location = new System.Drawing.Point(551, 353);
            this.checkBox_OpenFolder.Name = "checkBox_OpenFolder";
            this.checkBox_OpenFolder.Size = new System.Drawing.Size(93, 16);
            this.checkBox_OpenFolder.TabIndex = 42;
            this.checkBox_OpenFolder.Text = "Open Folder";
            this.checkBox_OpenFolder.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Arial Narrow", 11.25F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic) | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(422, 20);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(279, 20);
            this.label10.TabIndex = 41;
            this.label10.Text = "Merge selected files and Geneate Ext. font file";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Arial Narrow", 11.25F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic) | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(20, 20);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(211, 20);
            this.label9.TabIndex = 40;
            this.label9.Text = "Fill file to requested size with zero";
            // 
            // button_MergeFiles
            // 
            this.button_MergeFiles.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_MergeFiles.Location = new System.Drawing.Point(426, 343);
            this.button_MergeFiles.Name = "button_MergeFiles";
            this.button_MergeFiles.Size = new System.Drawing.Size(119, 33);
            this.button_MergeFiles.TabIndex = 39;
            this.button_MergeFiles.Text = "Merge files";
            this.button_MergeFiles.UseVisualStyleBackColor = true;
            this.button_MergeFiles.Click += new System.EventHandler(this.button_MergeFiles_Click);
            // 
            // TextBox_Version
            // 
            this.TextBox_Version.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBox_Version.Location = new System.Drawing.Point(550, 315);
            this.TextBox_Version.Name = "TextBox_Version";
            this.TextBox_Version.Size = new System.Drawing.Size(151, 22);
            this.TextBox_Version.TabIndex = 38;
            this.TextBox_Version.Text = "V0.01";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic) | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(422, 315);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(123, 16);
            this.label8.TabIndex = 37;
            this.label8.Text = "Ext. Font Version :";
            // 
            // listView1
            // 
            this.listView1.CheckBoxes = true;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.listView1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(426, 98);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(459, 150);
            this.listView1.TabIndex = 36;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "File Name";
            this.columnHeader1.Width = 300;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "File Size";
            this.columnHeader2.Width = 150;
            // 
            // btn_SelectFile
            // 
            this.btn_SelectFile.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_SelectFile.Location = new System.Drawing.Point(426, 58);
            this.btn_SelectFile.Name = "btn_SelectFile";
            this.btn_SelectFile.Size = new System.Drawing.Size(125, 31);
            this.btn_SelectFile.TabIndex = 35;
            this.btn_SelectFile.Text = "Select Folder";
            this.btn_SelectFile.UseVisualStyleBackColor = true;
            this.btn_SelectFile.Click += new System.EventHandler(this.btn_SelectFile_Click);
            // 
            // Btn_GenFile
            // 
            this.Btn_GenFile.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_GenFile.Location = new System.Drawing.Point(22, 254);
            this.Btn_GenFile.Name = "Btn_GenFile";
            this.Btn_GenFile.Size = new System.Drawing.Size(135, 32);
            this.Btn_GenFile.TabIndex = 34;
            this.Btn_GenFile.Text = "Generate File";
            this.Btn_GenFile.UseVisualStyleBackColor = true;
            this.Btn_GenFile.Click += new System.EventHandler(this.Btn_GenFile_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.Location = new System.Drawing.Point(163, 263);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(93, 16);
            this.checkBox1.TabIndex = 33;
            this.checkBox1.Text = "Open Folder";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // TargetFileSize_hex
            // 
            this.TargetFileSize_hex.Location = new System.Drawing.Point(163, 194);
            this.TargetFileSize_hex.Name = "TargetFileSize_hex";
            this.TargetFileSize_hex.Size = new System.Drawing.Size(70, 21);
            this.TargetFileSize_hex.TabIndex = 32;
            this.TargetFileSize_hex.Text = "0x";
            this.TargetFileSize_hex.TextChanged += new System.EventHandler(this.TargetFileSize_hex_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(36, 161);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(115, 19);
            this.label3.TabIndex = 31;
            this.label3.Text = "Target Setting";
            // 
            // lbl_TSizeDec
            // 
            this.lbl_TSizeDec.AutoSize = true;
            this.lbl_TSizeDec.Location = new System.Drawing.Point(279, 197);
            this.lbl_TSizeDec.Name = "lbl_TSizeDec";
            this.lbl_TSizeDec.Size = new System.Drawing.Size(38, 12);
            this.lbl_TSizeDec.TabIndex = 30;
            this.lbl_TSizeDec.Text = "label2";
            // 
            // lbl_filesize
            // 
            this.lbl_filesize.AutoSize = true;
            this.lbl_filesize.Location = new System.Drawing.Point(122, 127);
            this.lbl_filesize.Name = "lbl_filesize";
            this.lbl_filesize.Size = new System.Drawing.Size(38, 12);
            this.lbl_filesize.TabIndex = 29;
            this.lbl_filesize.Text = "label2";
            // 
            // lbl_targetName
            // 
            this.lbl_targetName.AutoSize = true;
            this.lbl_targetName.Location = new System.Drawing.Point(133, 223);
            this.lbl_targetName.Name = "lbl_targetName";
            this.lbl_targetName.Size = new System.Drawing.Size(92, 12);
            this.lbl_targetName.TabIndex = 28;
            this.lbl_targetName.Text = "target file name";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(242, 196);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(31, 16);
            this.label7.TabIndex = 25;
            this.label7.Text = "Dec";
            // 
            // lbl_filename
            // 
            this.lbl_filename.AutoSize = true;
            this.lbl_filename.Location = new System.Drawing.Point(123, 102);
            this.lbl_filename.Name = "lbl_filename";
            this.lbl_filename.Size = new System.Drawing.Size(38, 12);
            this.lbl_filename.TabIndex = 27;
            this.lbl_filename.Text = "label2";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(129, 195);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 16);
            this.label5.TabIndex = 24;
            this.label5.Text = "Hex";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(40, 222);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(87, 16);
            this.label6.TabIndex = 23;
            this.label6.Text = "Target name :";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(40, 195);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 16);
            this.label4.TabIndex = 22;
            this.label4.Text = "Target size :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(50, 124);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 16);
            this.label2.TabIndex = 21;
            this.label2.Text = "file size :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(49, 98);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 16);
            this.label1.TabIndex = 26;
            this.label1.Text = "file name :";
            // 
            // button_OpenFile
            // 
            this.button_OpenFile.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_OpenFile.Location = new System.Drawing.Point(22, 59);
            this.button_OpenFile.Name = "button_OpenFile";
            this.button_OpenFile.Size = new System.Drawing.Size(105, 31);
            this.button_OpenFile.TabIndex = 20;
            this.button_OpenFile.Text = "Open File";
            this.button_OpenFile.UseVisualStyleBackColor = true;
            this.button_OpenFile.Click += new System.EventHandler(this.button_OpenFile_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // UserControl_FontMerge
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtFolderPath);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.TextBox_FileName);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.button_SelectAll);
            this.Controls.Add(this.checkBox_OpenFolder);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.button_MergeFiles);
            this.Controls.Add(this.TextBox_Version);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.btn_SelectFile);
            this.Controls.Add(this.Btn_GenFile);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.TargetFileSize_hex);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lbl_TSizeDec);
            this.Controls.Add(this.lbl_filesize);
            this.Controls.Add(this.lbl_targetName);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lbl_filename);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button_OpenFile);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "UserControl_FontMerge";
            this.Size = new System.Drawing.Size(911, 471);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label txtFolderPath;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox TextBox_FileName;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button button_SelectAll;
        private System.Windows.Forms.CheckBox checkBox_OpenFolder;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button button_MergeFiles;
        private System.Windows.Forms.TextBox TextBox_Version;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Button btn_SelectFile;
        private System.Windows.Forms.Button Btn_GenFile;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.TextBox TargetFileSize_hex;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbl_TSizeDec;
        private System.Windows.Forms.Label lbl_filesize;
        private System.Windows.Forms.Label lbl_targetName;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lbl_filename;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button_OpenFile;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    }
}
