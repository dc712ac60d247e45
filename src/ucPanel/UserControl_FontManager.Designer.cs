namespace QualeRia.ucPanel
{
    partial class UserControl_FontManager
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.cBox_FontList = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cBox_Font_Strikeout = new System.Windows.Forms.CheckBox();
            this.cBox_Font_Underline = new System.Windows.Forms.CheckBox();
            this.cBox_FontSize = new System.Windows.Forms.ComboBox();
            this.groupBox2_SampleView = new System.Windows.Forms.GroupBox();
            this.lblSampleText = new System.Windows.Forms.Label();
            this.cBox_Script = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cBox_Style = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label_Multi = new System.Windows.Forms.Label();
            this.textBox_MultiX = new System.Windows.Forms.TextBox();
            this.textBox_MultiY = new System.Windows.Forms.TextBox();
            this.btn_FontMake = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_SaveFileName = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cBox_Resolution = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cBox_Range = new System.Windows.Forms.ComboBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label12 = new System.Windows.Forms.Label();
            this.button_BMF = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.button_TTF = new System.Windows.Forms.Button();
            this.button_CPF = new System.Windows.Forms.Button();
            this.button_SBF = new System.Windows.Forms.Button();
            this.button_TTFSelect = new System.Windows.Forms.Button();
            this.button1_Download = new System.Windows.Forms.Button();
            this.checkBox_OpenFolder = new System.Windows.Forms.CheckBox();
            this.List_FontFile = new System.Windows.Forms.ListView();
            this.ch_FileName = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.ch_FileSize = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.ch_FontID = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.btn_delete = new System.Windows.Forms.Button();
            this.btn_deleteall = new System.Windows.Forms.Button();
            this.btn_refresh = new System.Windows.Forms.Button();
            this.groupBox_fileviewer = new System.Windows.Forms.GroupBox();
            this.label_FreeSize = new System.Windows.Forms.Label();
            this.textBox_DownloadFileName = new System.Windows.Forms.TextBox();
            this.label6_DownloadfromFile = new System.Windows.Forms.Label();
            this.button_SelectfromFolder = new System.Windows.Forms.Button();
            this.openFileDialog_FontMgr = new System.Windows.Forms.OpenFileDialog();
            this.comboBox_TTF_ID = new System.Windows.Forms.ComboBox();
            this.label_ttfid = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2_SampleView.SuspendLayout();
            this.groupBox_fileviewer.SuspendLayout();
            this.SuspendLayout();
            // 
            // cBox_FontList
            // 
            this.cBox_FontList.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cBox_FontList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cBox_FontList.Font = new System.Drawing.Font("Arial", 12F);
            this.cBox_FontList.FormattingEnabled = true;
            this.cBox_FontList.ItemHeight = 21;
            this.cBox_FontList.Location = new System.Drawing.Point(185, 22);
            this.cBox_FontList.Margin = new System.Windows.Forms.Padding(0);
            this.cBox_FontList.Name = "cBox_FontList";
            this.cBox_FontList.Size = new System.Drawing.Size(154, 164);
            this.cBox_FontList.TabIndex = 59;
            this.cBox_FontList.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cBox_FontList_DrawItem);
            this.cBox_FontList.SelectedIndexChanged += new System.EventHandler(this.cBox_FontList_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cBox_Font_Strikeout);
            this.groupBox1.Controls.Add(this.cBox_Font_Underline);
            this.groupBox1.Location = new System.Drawing.Point(609, 21);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(244, 42);
            this.groupBox1.TabIndex = 60;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Font Effect";
            // 
            // cBox_Font_Strikeout
            // 
            this.cBox_Font_Strikeout.AutoSize = true;
            this.cBox_Font_Strikeout.Location = new System.Drawing.Point(141, 18);
            this.cBox_Font_Strikeout.Name = "cBox_Font_Strikeout";
            this.cBox_Font_Strikeout.Size = new System.Drawing.Size(74, 19);
            this.cBox_Font_Strikeout.TabIndex = 3;
            this.cBox_Font_Strikeout.Text = "Strikeout";
            this.cBox_Font_Strikeout.UseVisualStyleBackColor = true;
            this.cBox_Font_Strikeout.CheckedChanged += new System.EventHandler(this.cBox_Font_Strikeout_CheckedChanged);
            // 
            // cBox_Font_Underline
            // 
            this.cBox_Font_Underline.AutoSize = true;
            this.cBox_Font_Underline.Location = new System.Drawing.Point(18, 18);
            this.cBox_Font_Underline.Name = "cBox_Font_Underline";
            this.cBox_Font_Underline.Size = new System.Drawing.Size(80, 19);
            this.cBox_Font_Underline.TabIndex = 2;
            this.cBox_Font_Underline.Text = "Underline";
            this.cBox_Font_Underline.UseVisualStyleBackColor = true;
            this.cBox_Font_Underline.CheckedChanged += new System.EventHandler(this.cBox_Font_Underline_CheckedChanged);
            // 
            // cBox_FontSize
            // 
            this.cBox_FontSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cBox_FontSize.Font = new System.Drawing.Font("Arial", 12F);
            this.cBox_FontSize.FormattingEnabled = true;
            this.cBox_FontSize.ItemHeight = 18;
            this.cBox_FontSize.Items.AddRange(new object[] {
            "8",
            "9",
            "10",
            "11",
            "12",
            "14",
            "16",
            "18",
            "20",
            "22",
            "24",
            "26",
            "28",
            "36",
            "48",
            "72"});
            this.cBox_FontSize.Location = new System.Drawing.Point(521, 22);
            this.cBox_FontSize.Margin = new System.Windows.Forms.Padding(0);
            this.cBox_FontSize.Name = "cBox_FontSize";
            this.cBox_FontSize.Size = new System.Drawing.Size(72, 156);
            this.cBox_FontSize.TabIndex = 61;
            this.cBox_FontSize.Text = "8";
            this.cBox_FontSize.SelectedIndexChanged += new System.EventHandler(this.cBox_FontSize_SelectedIndexChanged);
            this.cBox_FontSize.TextChanged += new System.EventHandler(this.cBox_FontSize_TextChanged);
            // 
            // groupBox2_SampleView
            // 
            this.groupBox2_SampleView.Controls.Add(this.lblSampleText);
            this.groupBox2_SampleView.Location = new System.Drawing.Point(604, 344);
            this.groupBox2_SampleView.Name = "groupBox2_SampleView";
            this.groupBox2_SampleView.Size = new System.Drawing.Size(300, 118);
            this.groupBox2_SampleView.TabIndex = 62;
            this.groupBox2_SampleView.TabStop = false;
            this.groupBox2_SampleView.Text = "View";
            // 
            // lblSampleText
            // 
            this.lblSampleText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSampleText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSampleText.Location = new System.Drawing.Point(3, 17);
            this.lblSampleText.Name = "lblSampleText";
            this.lblSampleText.Size = new System.Drawing.Size(294, 98);
            this.lblSampleText.TabIndex = 0;
            this.lblSampleText.Text = "AAaaBBbb";
            this.lblSampleText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cBox_Script
            // 
            this.cBox_Script.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cBox_Script.FormattingEnabled = true;
            this.cBox_Script.Location = new System.Drawing.Point(775, 125);
            this.cBox_Script.Name = "cBox_Script";
            this.cBox_Script.Size = new System.Drawing.Size(117, 22);
            this.cBox_Script.TabIndex = 63;
            this.cBox_Script.SelectedIndexChanged += new System.EventHandler(this.cBox_Script_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(777, 110);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 15);
            this.label1.TabIndex = 64;
            this.label1.Text = "Script :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(189, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 15);
            this.label2.TabIndex = 66;
            this.label2.Text = "Font:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(355, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(62, 15);
            this.label3.TabIndex = 67;
            this.label3.Text = "Font style:";
            // 
            // cBox_Style
            // 
            this.cBox_Style.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cBox_Style.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cBox_Style.Font = new System.Drawing.Font("Arial", 12F);
            this.cBox_Style.FormattingEnabled = true;
            this.cBox_Style.ItemHeight = 18;
            this.cBox_Style.Location = new System.Drawing.Point(353, 22);
            this.cBox_Style.Margin = new System.Windows.Forms.Padding(0);
            this.cBox_Style.Name = "cBox_Style";
            this.cBox_Style.Size = new System.Drawing.Size(154, 164);
            this.cBox_Style.TabIndex = 68;
            this.cBox_Style.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cBox_Style_DrawItem);
            this.cBox_Style.SelectedIndexChanged += new System.EventHandler(this.cBox_Style_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(519, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 15);
            this.label4.TabIndex = 69;
            this.label4.Text = "Font size:";
            // 
            // label_Multi
            // 
            this.label_Multi.AutoSize = true;
            this.label_Multi.Location = new System.Drawing.Point(777, 66);
            this.label_Multi.Name = "label_Multi";
            this.label_Multi.Size = new System.Drawing.Size(85, 15);
            this.label_Multi.TabIndex = 83;
            this.label_Multi.Text = "Magnification :";
            // 
            // textBox_MultiX
            // 
            this.textBox_MultiX.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_MultiX.Location = new System.Drawing.Point(774, 83);
            this.textBox_MultiX.Name = "textBox_MultiX";
            this.textBox_MultiX.Size = new System.Drawing.Size(58, 20);
            this.textBox_MultiX.TabIndex = 84;
            this.textBox_MultiX.Text = "1";
            this.textBox_MultiX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_MultiX.TextChanged += new System.EventHandler(this.textBox_MultiX_TextChanged);
            // 
            // textBox_MultiY
            // 
            this.textBox_MultiY.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_MultiY.Location = new System.Drawing.Point(838, 83);
            this.textBox_MultiY.Name = "textBox_MultiY";
            this.textBox_MultiY.Size = new System.Drawing.Size(54, 20);
            this.textBox_MultiY.TabIndex = 85;
            this.textBox_MultiY.Text = "1";
            this.textBox_MultiY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btn_FontMake
            // 
            this.btn_FontMake.Location = new System.Drawing.Point(604, 236);
            this.btn_FontMake.Name = "btn_FontMake";
            this.btn_FontMake.Size = new System.Drawing.Size(125, 25);
            this.btn_FontMake.TabIndex = 70;
            this.btn_FontMake.Text = "Make(Save)";
            this.btn_FontMake.UseVisualStyleBackColor = true;
            this.btn_FontMake.Click += new System.EventHandler(this.btn_BMFMake_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(607, 197);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 15);
            this.label5.TabIndex = 71;
            this.label5.Text = "Save File Name :";
            // 
            // textBox_SaveFileName
            // 
            this.textBox_SaveFileName.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.textBox_SaveFileName.Location = new System.Drawing.Point(604, 211);
            this.textBox_SaveFileName.Name = "textBox_SaveFileName";
            this.textBox_SaveFileName.Size = new System.Drawing.Size(288, 21);
            this.textBox_SaveFileName.TabIndex = 72;
            this.textBox_SaveFileName.TextChanged += new System.EventHandler(this.textBox_SaveFileName_TextChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(608, 66);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(73, 15);
            this.label10.TabIndex = 87;
            this.label10.Text = "Resolution :";
            // 
            // cBox_Resolution
            // 
            this.cBox_Resolution.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cBox_Resolution.FormattingEnabled = true;
            this.cBox_Resolution.Items.AddRange(new object[] {
            "200",
            "300"});
            this.cBox_Resolution.Location = new System.Drawing.Point(605, 81);
            this.cBox_Resolution.Name = "cBox_Resolution";
            this.cBox_Resolution.Size = new System.Drawing.Size(154, 22);
            this.cBox_Resolution.TabIndex = 86;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(608, 110);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(50, 15);
            this.label11.TabIndex = 89;
            this.label11.Text = "Range :";
            // 
            // cBox_Range
            // 
            this.cBox_Range.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cBox_Range.FormattingEnabled = true;
            this.cBox_Range.Items.AddRange(new object[] {
            "ASCII",
            "Full ASCII"});
            this.cBox_Range.Location = new System.Drawing.Point(605, 125);
            this.cBox_Range.Name = "cBox_Range";
            this.cBox_Range.Size = new System.Drawing.Size(154, 22);
            this.cBox_Range.TabIndex = 88;
            this.cBox_Range.SelectedIndexChanged += new System.EventHandler(this.cBox_Range_SelectedIndexChanged);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(612, 360);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(284, 21);
            this.progressBar1.Step = 1;
            this.progressBar1.TabIndex = 92;
            this.progressBar1.Visible = false;
            this.progressBar1.Click += new System.EventHandler(this.progressBar1_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(602, 344);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(126, 15);
            this.label12.TabIndex = 93;
            this.label12.Text = "Download Progress : ";
            this.label12.Visible = false;
            // 
            // button_BMF
            // 
            this.button_BMF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(87)))), ((int)(((byte)(87)))));
            this.button_BMF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_BMF.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_BMF.ForeColor = System.Drawing.Color.White;
            this.button_BMF.Location = new System.Drawing.Point(16, 125);
            this.button_BMF.Name = "button_BMF";
            this.button_BMF.Size = new System.Drawing.Size(140, 35);
            this.button_BMF.TabIndex = 95;
            this.button_BMF.Text = "FNT";
            this.button_BMF.UseVisualStyleBackColor = false;
            this.button_BMF.Click += new System.EventHandler(this.button_BMF_Click);
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(169, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(1, 475);
            this.label13.TabIndex = 98;
            // 
            // button_TTF
            // 
            this.button_TTF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(87)))), ((int)(((byte)(87)))));
            this.button_TTF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_TTF.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_TTF.ForeColor = System.Drawing.Color.White;
            this.button_TTF.Location = new System.Drawing.Point(16, 174);
            this.button_TTF.Name = "button_TTF";
            this.button_TTF.Size = new System.Drawing.Size(140, 35);
            this.button_TTF.TabIndex = 101;
            this.button_TTF.Text = "TTF";
            this.button_TTF.UseVisualStyleBackColor = false;
            this.button_TTF.Click += new System.EventHandler(this.button_TTF_Click);
            // 
            // button_CPF
            // 
            this.button_CPF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(87)))), ((int)(((byte)(87)))));
            this.button_CPF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_CPF.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_CPF.ForeColor = System.Drawing.Color.White;
            this.button_CPF.Location = new System.Drawing.Point(16, 22);
            this.button_CPF.Name = "button_CPF";
            this.button_CPF.Size = new System.Drawing.Size(140, 35);
            this.button_CPF.TabIndex = 100;
            this.button_CPF.Text = "CPF";
            this.button_CPF.UseVisualStyleBackColor = false;
            this.button_CPF.Click += new System.EventHandler(this.button_CPF_Click);
            // 
            // button_SBF
            // 
            this.button_SBF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(87)))), ((int)(((byte)(87)))));
            this.button_SBF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_SBF.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_SBF.ForeColor = System.Drawing.Color.White;
            this.button_SBF.Location = new System.Drawing.Point(16, 69);
            this.button_SBF.Name = "button_SBF";
            this.button_SBF.Size = new System.Drawing.Size(140, 35);
            this.button_SBF.TabIndex = 99;
            this.button_SBF.Text = "SBF";
            this.button_SBF.UseVisualStyleBackColor = false;
            this.button_SBF.Click += new System.EventHandler(this.button_SBF_Click);
            // 
            // button_TTFSelect
            // 
            this.button_TTFSelect.Enabled = false;
            this.button_TTFSelect.Location = new System.Drawing.Point(604, 139);
            this.button_TTFSelect.Name = "button_TTFSelect";
            this.button_TTFSelect.Size = new System.Drawing.Size(125, 25);
            this.button_TTFSelect.TabIndex = 102;
            this.button_TTFSelect.Text = "Select TTF File";
            this.button_TTFSelect.UseVisualStyleBackColor = true;
            this.button_TTFSelect.Visible = false;
            this.button_TTFSelect.Click += new System.EventHandler(this.button_TTFSelect_Click);
            // 
            // button1_Download
            // 
            this.button1_Download.Location = new System.Drawing.Point(740, 307);
            this.button1_Download.Name = "button1_Download";
            this.button1_Download.Size = new System.Drawing.Size(125, 25);
            this.button1_Download.TabIndex = 103;
            this.button1_Download.Text = "Download";
            this.button1_Download.UseVisualStyleBackColor = true;
            this.button1_Download.Click += new System.EventHandler(this.button1_Click);
            // 
            // checkBox_OpenFolder
            // 
            this.checkBox_OpenFolder.AutoSize = true;
            this.checkBox_OpenFolder.Location = new System.Drawing.Point(740, 238);
            this.checkBox_OpenFolder.Name = "checkBox_OpenFolder";
            this.checkBox_OpenFolder.Size = new System.Drawing.Size(94, 19);
            this.checkBox_OpenFolder.TabIndex = 104;
            this.checkBox_OpenFolder.Text = "Open Folder";
            this.checkBox_OpenFolder.UseVisualStyleBackColor = true;
            this.checkBox_OpenFolder.CheckedChanged += new System.EventHandler(this.checkBox_OpenFolder_CheckedChanged);
            // 
            // List_FontFile
            // 
            this.List_FontFile.CheckBoxes = true;
            this.List_FontFile.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ch_FileName,
            this.ch_FileSize,
            this.ch_FontID});
            this.List_FontFile.HideSelection = false;
            this.List_FontFile.Location = new System.Drawing.Point(18, 36);
            this.List_FontFile.Name = "List_FontFile";
            this.List_FontFile.Size = new System.Drawing.Size(356, 183);
            this.List_FontFile.TabIndex = 105;
            this.List_FontFile.UseCompatibleStateImageBehavior = false;
            this.List_FontFile.View = System.Windows.Forms.View.Details;
            this.List_FontFile.SelectedIndexChanged += new System.EventHandler(this.List_FontFile_SelectedIndexChanged);
            // 
            // ch_FileName
            // 
            this.ch_FileName.Text = "File Name";
            this.ch_FileName.Width = 212;
            // 
            // ch_FileSize
            // 
            this.ch_FileSize.Text = "Size";
            this.ch_FileSize.Width = 70;
            // 
            // ch_FontID
            // 
            this.ch_FontID.Text = "   ID";
            this.ch_FontID.Width = 50;
            // 
            // btn_delete
            // 
            this.btn_delete.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.btn_delete.Location = new System.Drawing.Point(283, 222);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.Size = new System.Drawing.Size(90, 25);
            this.btn_delete.TabIndex = 106;
            this.btn_delete.Text = "Delete";
            this.btn_delete.UseVisualStyleBackColor = false;
            this.btn_delete.Click += new System.EventHandler(this.btn_delete_Click);
            // 
            // btn_deleteall
            // 
            this.btn_deleteall.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.btn_deleteall.Location = new System.Drawing.Point(186, 222);
            this.btn_deleteall.Name = "btn_deleteall";
            this.btn_deleteall.Size = new System.Drawing.Size(90, 25);
            this.btn_deleteall.TabIndex = 106;
            this.btn_deleteall.Text = "Select all";
            this.btn_deleteall.UseVisualStyleBackColor = false;
            this.btn_deleteall.Click += new System.EventHandler(this.btn_deleteall_Click);
            // 
            // btn_refresh
            // 
            this.btn_refresh.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.btn_refresh.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btn_refresh.Location = new System.Drawing.Point(18, 222);
            this.btn_refresh.Name = "btn_refresh";
            this.btn_refresh.Size = new System.Drawing.Size(90, 25);
            this.btn_refresh.TabIndex = 107;
            this.btn_refresh.Text = "Refresh";
            this.btn_refresh.UseVisualStyleBackColor = false;
            this.btn_refresh.Click += new System.EventHandler(this.btn_refresh_Click);
            // 
            // groupBox_fileviewer
            // 
            this.groupBox_fileviewer.Controls.Add(this.label_FreeSize);
            this.groupBox_fileviewer.Controls.Add(this.btn_refresh);
            this.groupBox_fileviewer.Controls.Add(this.btn_deleteall);
            this.groupBox_fileviewer.Controls.Add(this.btn_delete);
            this.groupBox_fileviewer.Controls.Add(this.List_FontFile);
            this.groupBox_fileviewer.Location = new System.Drawing.Point(185, 202);
            this.groupBox_fileviewer.Name = "groupBox_fileviewer";
            this.groupBox_fileviewer.Size = new System.Drawing.Size(385, 260);
            this.groupBox_fileviewer.TabIndex = 108;
            this.groupBox_fileviewer.TabStop = false;
            this.groupBox_fileviewer.Text = "Files in the printer";
            // 
            // label_FreeSize
            // 
            this.label_FreeSize.AutoSize = true;
            this.label_FreeSize.Location = new System.Drawing.Point(18, 18);
            this.label_FreeSize.Name = "label_FreeSize";
            this.label_FreeSize.Size = new System.Drawing.Size(149, 15);
            this.label_FreeSize.TabIndex = 108;
            this.label_FreeSize.Text = "Available Storage Space : ";
            // 
            // textBox_DownloadFileName
            // 
            this.textBox_DownloadFileName.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.textBox_DownloadFileName.Location = new System.Drawing.Point(604, 282);
            this.textBox_DownloadFileName.Name = "textBox_DownloadFileName";
            this.textBox_DownloadFileName.Size = new System.Drawing.Size(288, 21);
            this.textBox_DownloadFileName.TabIndex = 110;
            this.textBox_DownloadFileName.TextChanged += new System.EventHandler(this.textBox_DownloadFileName_TextChanged);
            // 
            // label6_DownloadfromFile
            // 
            this.label6_DownloadfromFile.AutoSize = true;
            this.label6_DownloadfromFile.Location = new System.Drawing.Point(607, 268);
            this.label6_DownloadfromFile.Name = "label6_DownloadfromFile";
            this.label6_DownloadfromFile.Size = new System.Drawing.Size(129, 15);
            this.label6_DownloadfromFile.TabIndex = 109;
            this.label6_DownloadfromFile.Text = "Download File Name :";
            // 
            // button_SelectfromFolder
            // 
            this.button_SelectfromFolder.Location = new System.Drawing.Point(604, 307);
            this.button_SelectfromFolder.Name = "button_SelectfromFolder";
            this.button_SelectfromFolder.Size = new System.Drawing.Size(125, 25);
            this.button_SelectfromFolder.TabIndex = 111;
            this.button_SelectfromFolder.Text = "Select from folder";
            this.button_SelectfromFolder.UseVisualStyleBackColor = true;
            this.button_SelectfromFolder.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // openFileDialog_FontMgr
            // 
            this.openFileDialog_FontMgr.FileName = "openFileDialog1";
            // 
            // comboBox_TTF_ID
            // 
            this.comboBox_TTF_ID.FormattingEnabled = true;
            this.comboBox_TTF_ID.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.comboBox_TTF_ID.Location = new System.Drawing.Point(703, 171);
            this.comboBox_TTF_ID.Name = "comboBox_TTF_ID";
            this.comboBox_TTF_ID.Size = new System.Drawing.Size(76, 23);
            this.comboBox_TTF_ID.TabIndex = 112;
            // 
            // label_ttfid
            // 
            this.label_ttfid.AutoSize = true;
            this.label_ttfid.Location = new System.Drawing.Point(603, 174);
            this.label_ttfid.Name = "label_ttfid";
            this.label_ttfid.Size = new System.Drawing.Size(66, 15);
            this.label_ttfid.TabIndex = 113;
            this.label_ttfid.Text = "TTFont ID :";
            // 
            // UserControl_FontManager
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.Controls.Add(this.label_ttfid);
            this.Controls.Add(this.comboBox_TTF_ID);
            this.Controls.Add(this.button_SelectfromFolder);
            this.Controls.Add(this.textBox_DownloadFileName);
            this.Controls.Add(this.label6_DownloadfromFile);
            this.Controls.Add(this.groupBox_fileviewer);
            this.Controls.Add(this.checkBox_OpenFolder);
            this.Controls.Add(this.button1_Download);
            this.Controls.Add(this.button_TTFSelect);
            this.Controls.Add(this.button_TTF);
            this.Controls.Add(this.button_CPF);
            this.Controls.Add(this.button_SBF);
            this.Controls.Add(this.button_BMF);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.cBox_Range);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.cBox_Resolution);
            this.Controls.Add(this.textBox_MultiY);
            this.Controls.Add(this.textBox_MultiX);
            this.Controls.Add(this.label_Multi);
            this.Controls.Add(this.textBox_SaveFileName);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btn_FontMake);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cBox_Style);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cBox_Script);
            this.Controls.Add(this.groupBox2_SampleView);
            this.Controls.Add(this.cBox_FontSize);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cBox_FontList);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "UserControl_FontManager";
            this.Size = new System.Drawing.Size(792, 352);
            this.Load += new System.EventHandler(this.UserControl_FontManager_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2_SampleView.ResumeLayout(false);
            this.groupBox_fileviewer.ResumeLayout(false);
            this.groupBox_fileviewer.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox cBox_FontList;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox cBox_Font_Strikeout;
        private System.Windows.Forms.CheckBox cBox_Font_Underline;
        private System.Windows.Forms.ComboBox cBox_FontSize;
        private System.Windows.Forms.GroupBox groupBox2_SampleView;
        private System.Windows.Forms.Label lblSampleText;
        private System.Windows.Forms.ComboBox cBox_Script;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cBox_Style;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label_Multi;
        private System.Windows.Forms.TextBox textBox_MultiX;
        private System.Windows.Forms.TextBox textBox_MultiY;
        private System.Windows.Forms.Button btn_FontMake;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox_SaveFileName;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cBox_Resolution;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cBox_Range;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button button_BMF;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button button_TTF;
        private System.Windows.Forms.Button button_CPF;
        private System.Windows.Forms.Button button_SBF;
        private System.Windows.Forms.Button button_TTFSelect;
        private System.Windows.Forms.Button button1_Download;
        private System.Windows.Forms.CheckBox checkBox_OpenFolder;
        private System.Windows.Forms.ListView List_FontFile;
        private System.Windows.Forms.ColumnHeader ch_FileName;
        private System.Windows.Forms.ColumnHeader ch_FileSize;
        private System.Windows.Forms.Button btn_delete;
        private System.Windows.Forms.Button btn_deleteall;
        private System.Windows.Forms.Button btn_refresh;
        private System.Windows.Forms.GroupBox groupBox_fileviewer;
        private System.Windows.Forms.TextBox textBox_DownloadFileName;
        private System.Windows.Forms.Label label6_DownloadfromFile;
        private System.Windows.Forms.Button button_SelectfromFolder;
        private System.Windows.Forms.OpenFileDialog openFileDialog_FontMgr;
        private System.Windows.Forms.ComboBox comboBox_TTF_ID;
        private System.Windows.Forms.Label label_ttfid;
        private System.Windows.Forms.Label label_FreeSize;
        private System.Windows.Forms.ColumnHeader ch_FontID;
    }
}
