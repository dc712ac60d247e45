namespace QualeRia.ucPanel
{
    partial class UserControl_PosSettings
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
            this.components = new System.ComponentModel.Container();
            this.buttonConnect = new System.Windows.Forms.Button();
            this.button_Set2Printer = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.comboBox_AutoCutter = new System.Windows.Forms.ComboBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.comboBox_BeepTime = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.comboBox_UpsideDown = new System.Windows.Forms.ComboBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.comboBox_PhysicalMelody = new System.Windows.Forms.ComboBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.comboBox_HangulMode = new System.Windows.Forms.ComboBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.comboBox_AutoMelody = new System.Windows.Forms.ComboBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.comboBox_PaperWidth = new System.Windows.Forms.ComboBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.comboBox_PaperOption = new System.Windows.Forms.ComboBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.comboBox_ErrorBeep = new System.Windows.Forms.ComboBox();
            this.comboBox_PaperReduce = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox_LineSpace = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox_LineFeed = new System.Windows.Forms.ComboBox();
            this.comboBox_BarcodeHeight = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox_FontReplace = new System.Windows.Forms.ComboBox();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.comboBox_MelodyType = new System.Windows.Forms.ComboBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.comboBox_CloseCut = new System.Windows.Forms.ComboBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.comboBox_MelodyVolume = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboBox_TakenDetetion = new System.Windows.Forms.ComboBox();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.comboBox_CuttingMode = new System.Windows.Forms.ComboBox();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.comboBox_TakenSensor = new System.Windows.Forms.ComboBox();
            this.groupBox2.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonConnect
            // 
            this.buttonConnect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(87)))), ((int)(((byte)(87)))));
            this.buttonConnect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonConnect.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonConnect.ForeColor = System.Drawing.Color.White;
            this.buttonConnect.Location = new System.Drawing.Point(16, 28);
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.Size = new System.Drawing.Size(140, 35);
            this.buttonConnect.TabIndex = 7;
            this.buttonConnect.Text = "Reload settings";
            this.buttonConnect.UseVisualStyleBackColor = false;
            this.buttonConnect.Click += new System.EventHandler(this.buttonConnect_Click);
            // 
            // button_Set2Printer
            // 
            this.button_Set2Printer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(87)))), ((int)(((byte)(87)))));
            this.button_Set2Printer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_Set2Printer.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Set2Printer.ForeColor = System.Drawing.Color.White;
            this.button_Set2Printer.Location = new System.Drawing.Point(16, 68);
            this.button_Set2Printer.Name = "button_Set2Printer";
            this.button_Set2Printer.Size = new System.Drawing.Size(140, 35);
            this.button_Set2Printer.TabIndex = 33;
            this.button_Set2Printer.Text = "Set to Printer";
            this.button_Set2Printer.UseVisualStyleBackColor = false;
            this.button_Set2Printer.Click += new System.EventHandler(this.button_Set2Printer_Click);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(171, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(1, 475);
            this.label4.TabIndex = 36;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "config.dat";
            this.openFileDialog1.Filter = "*.dat|";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "*.dat";
            this.saveFileDialog1.DereferenceLinks = false;
            this.saveFileDialog1.FileName = "PrinterConfiguration.dat";
            this.saveFileDialog1.Filter = "*.dat|";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.comboBox_AutoCutter);
            this.groupBox2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(183, 28);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(162, 47);
            this.groupBox2.TabIndex = 45;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Auto Cutter";
            // 
            // comboBox_AutoCutter
            // 
            this.comboBox_AutoCutter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_AutoCutter.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_AutoCutter.FormattingEnabled = true;
            this.comboBox_AutoCutter.Items.AddRange(new object[] {
            "Partial Cut",
            "Full Cut"});
            this.comboBox_AutoCutter.Location = new System.Drawing.Point(16, 17);
            this.comboBox_AutoCutter.Name = "comboBox_AutoCutter";
            this.comboBox_AutoCutter.Size = new System.Drawing.Size(131, 22);
            this.comboBox_AutoCutter.TabIndex = 15;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.comboBox_BeepTime);
            this.groupBox10.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox10.Location = new System.Drawing.Point(533, 28);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(161, 47);
            this.groupBox10.TabIndex = 46;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Beep Time After Cut";
            // 
            // comboBox_BeepTime
            // 
            this.comboBox_BeepTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_BeepTime.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_BeepTime.FormattingEnabled = true;
            this.comboBox_BeepTime.Items.AddRange(new object[] {
            "None",
            "1 Seconds",
            "2 Seconds",
            "3 Seconds"});
            this.comboBox_BeepTime.Location = new System.Drawing.Point(16, 17);
            this.comboBox_BeepTime.Name = "comboBox_BeepTime";
            this.comboBox_BeepTime.Size = new System.Drawing.Size(131, 22);
            this.comboBox_BeepTime.TabIndex = 15;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.comboBox_UpsideDown);
            this.groupBox3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.Location = new System.Drawing.Point(183, 81);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(162, 47);
            this.groupBox3.TabIndex = 47;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "180-Rotate Printing";
            // 
            // comboBox_UpsideDown
            // 
            this.comboBox_UpsideDown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_UpsideDown.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_UpsideDown.FormattingEnabled = true;
            this.comboBox_UpsideDown.Items.AddRange(new object[] {
            "Disable",
            "Enable"});
            this.comboBox_UpsideDown.Location = new System.Drawing.Point(16, 17);
            this.comboBox_UpsideDown.Name = "comboBox_UpsideDown";
            this.comboBox_UpsideDown.Size = new System.Drawing.Size(131, 22);
            this.comboBox_UpsideDown.TabIndex = 15;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.comboBox_PhysicalMelody);
            this.groupBox11.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox11.Location = new System.Drawing.Point(533, 81);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(161, 47);
            this.groupBox11.TabIndex = 48;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Physical Melody Type";
            // 
            // comboBox_PhysicalMelody
            // 
            this.comboBox_PhysicalMelody.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PhysicalMelody.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_PhysicalMelody.FormattingEnabled = true;
            this.comboBox_PhysicalMelody.Items.AddRange(new object[] {
            "Melody Off",
            "Internal Melody On",
            "External Melody On"});
            this.comboBox_PhysicalMelody.Location = new System.Drawing.Point(16, 17);
            this.comboBox_PhysicalMelody.Name = "comboBox_PhysicalMelody";
            this.comboBox_PhysicalMelody.Size = new System.Drawing.Size(131, 22);
            this.comboBox_PhysicalMelody.TabIndex = 15;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.comboBox_HangulMode);
            this.groupBox5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox5.Location = new System.Drawing.Point(183, 187);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(162, 47);
            this.groupBox5.TabIndex = 49;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Composed Hangul Mode";
            // 
            // comboBox_HangulMode
            // 
            this.comboBox_HangulMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_HangulMode.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_HangulMode.FormattingEnabled = true;
            this.comboBox_HangulMode.Items.AddRange(new object[] {
            "Complete-type",
            "Combination-type"});
            this.comboBox_HangulMode.Location = new System.Drawing.Point(16, 17);
            this.comboBox_HangulMode.Name = "comboBox_HangulMode";
            this.comboBox_HangulMode.Size = new System.Drawing.Size(131, 22);
            this.comboBox_HangulMode.TabIndex = 15;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.comboBox_AutoMelody);
            this.groupBox12.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox12.Location = new System.Drawing.Point(533, 134);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(161, 47);
            this.groupBox12.TabIndex = 46;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Auto Melody";
            // 
            // comboBox_AutoMelody
            // 
            this.comboBox_AutoMelody.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_AutoMelody.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_AutoMelody.FormattingEnabled = true;
            this.comboBox_AutoMelody.Items.AddRange(new object[] {
            "Disable",
            "Enable"});
            this.comboBox_AutoMelody.Location = new System.Drawing.Point(16, 17);
            this.comboBox_AutoMelody.Name = "comboBox_AutoMelody";
            this.comboBox_AutoMelody.Size = new System.Drawing.Size(131, 22);
            this.comboBox_AutoMelody.TabIndex = 15;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.comboBox_PaperWidth);
            this.groupBox7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox7.Location = new System.Drawing.Point(358, 28);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(162, 47);
            this.groupBox7.TabIndex = 47;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Printing Width";
            // 
            // comboBox_PaperWidth
            // 
            this.comboBox_PaperWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PaperWidth.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_PaperWidth.FormattingEnabled = true;
            this.comboBox_PaperWidth.Items.AddRange(new object[] {
            "3 inch",
            "2 inch"});
            this.comboBox_PaperWidth.Location = new System.Drawing.Point(16, 17);
            this.comboBox_PaperWidth.Name = "comboBox_PaperWidth";
            this.comboBox_PaperWidth.Size = new System.Drawing.Size(131, 22);
            this.comboBox_PaperWidth.TabIndex = 15;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.comboBox_PaperOption);
            this.groupBox8.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox8.Location = new System.Drawing.Point(358, 81);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(162, 47);
            this.groupBox8.TabIndex = 48;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Paper Width";
            // 
            // comboBox_PaperOption
            // 
            this.comboBox_PaperOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PaperOption.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_PaperOption.FormattingEnabled = true;
            this.comboBox_PaperOption.Items.AddRange(new object[] {
            "80mm",
            "83mm"});
            this.comboBox_PaperOption.Location = new System.Drawing.Point(16, 17);
            this.comboBox_PaperOption.Name = "comboBox_PaperOption";
            this.comboBox_PaperOption.Size = new System.Drawing.Size(131, 22);
            this.comboBox_PaperOption.TabIndex = 15;
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.comboBox_ErrorBeep);
            this.groupBox13.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox13.Location = new System.Drawing.Point(533, 187);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(162, 47);
            this.groupBox13.TabIndex = 46;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Error Beep";
            // 
            // comboBox_ErrorBeep
            // 
            this.comboBox_ErrorBeep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ErrorBeep.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_ErrorBeep.FormattingEnabled = true;
            this.comboBox_ErrorBeep.Items.AddRange(new object[] {
            "On",
            "Off"});
            this.comboBox_ErrorBeep.Location = new System.Drawing.Point(16, 17);
            this.comboBox_ErrorBeep.Name = "comboBox_ErrorBeep";
            this.comboBox_ErrorBeep.Size = new System.Drawing.Size(131, 22);
            this.comboBox_ErrorBeep.TabIndex = 15;
            // 
            // comboBox_PaperReduce
            // 
            this.comboBox_PaperReduce.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PaperReduce.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_PaperReduce.FormattingEnabled = true;
            this.comboBox_PaperReduce.Items.AddRange(new object[] {
            "Disable",
            "Enable"});
            this.comboBox_PaperReduce.Location = new System.Drawing.Point(16, 17);
            this.comboBox_PaperReduce.Name = "comboBox_PaperReduce";
            this.comboBox_PaperReduce.Size = new System.Drawing.Size(131, 22);
            this.comboBox_PaperReduce.TabIndex = 37;
            this.comboBox_PaperReduce.SelectedIndexChanged += new System.EventHandler(this.comboBox_PaperReduce_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(6, 53);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(115, 15);
            this.label1.TabIndex = 40;
            this.label1.Text = "Line Space Reduce";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox_LineSpace
            // 
            this.comboBox_LineSpace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_LineSpace.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_LineSpace.FormattingEnabled = true;
            this.comboBox_LineSpace.Items.AddRange(new object[] {
            "Disable",
            "50%",
            "75%",
            "90%"});
            this.comboBox_LineSpace.Location = new System.Drawing.Point(69, 71);
            this.comboBox_LineSpace.Name = "comboBox_LineSpace";
            this.comboBox_LineSpace.Size = new System.Drawing.Size(78, 22);
            this.comboBox_LineSpace.TabIndex = 39;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(6, 106);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(108, 15);
            this.label2.TabIndex = 42;
            this.label2.Text = "Line Feed Reduce";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox_LineFeed
            // 
            this.comboBox_LineFeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_LineFeed.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_LineFeed.FormattingEnabled = true;
            this.comboBox_LineFeed.Items.AddRange(new object[] {
            "Disable",
            "50%",
            "75%",
            "90%"});
            this.comboBox_LineFeed.Location = new System.Drawing.Point(69, 124);
            this.comboBox_LineFeed.Name = "comboBox_LineFeed";
            this.comboBox_LineFeed.Size = new System.Drawing.Size(78, 22);
            this.comboBox_LineFeed.TabIndex = 45;
            // 
            // comboBox_BarcodeHeight
            // 
            this.comboBox_BarcodeHeight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_BarcodeHeight.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_BarcodeHeight.FormattingEnabled = true;
            this.comboBox_BarcodeHeight.Items.AddRange(new object[] {
            "Disable",
            "50%",
            "75%",
            "90%"});
            this.comboBox_BarcodeHeight.Location = new System.Drawing.Point(69, 177);
            this.comboBox_BarcodeHeight.Name = "comboBox_BarcodeHeight";
            this.comboBox_BarcodeHeight.Size = new System.Drawing.Size(78, 22);
            this.comboBox_BarcodeHeight.TabIndex = 46;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(6, 159);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(138, 15);
            this.label3.TabIndex = 44;
            this.label3.Text = "Barcode Height Reduce";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox_FontReplace
            // 
            this.comboBox_FontReplace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_FontReplace.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_FontReplace.FormattingEnabled = true;
            this.comboBox_FontReplace.Items.AddRange(new object[] {
            "A->A / B->B",
            "A->B / B->B",
            "A->A / B->A",
            "A->B / B->A"});
            this.comboBox_FontReplace.Location = new System.Drawing.Point(16, 17);
            this.comboBox_FontReplace.Name = "comboBox_FontReplace";
            this.comboBox_FontReplace.Size = new System.Drawing.Size(131, 22);
            this.comboBox_FontReplace.TabIndex = 18;
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.comboBox_MelodyType);
            this.groupBox14.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox14.Location = new System.Drawing.Point(533, 240);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(162, 47);
            this.groupBox14.TabIndex = 47;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Melody Kind";
            // 
            // comboBox_MelodyType
            // 
            this.comboBox_MelodyType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_MelodyType.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_MelodyType.FormattingEnabled = true;
            this.comboBox_MelodyType.Items.AddRange(new object[] {
            "Select-1",
            "Select-2",
            "Select-3"});
            this.comboBox_MelodyType.Location = new System.Drawing.Point(16, 17);
            this.comboBox_MelodyType.Name = "comboBox_MelodyType";
            this.comboBox_MelodyType.Size = new System.Drawing.Size(131, 22);
            this.comboBox_MelodyType.TabIndex = 15;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.comboBox_CloseCut);
            this.groupBox4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox4.Location = new System.Drawing.Point(183, 134);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(162, 47);
            this.groupBox4.TabIndex = 48;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Cut After Cover Close";
            // 
            // comboBox_CloseCut
            // 
            this.comboBox_CloseCut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CloseCut.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_CloseCut.FormattingEnabled = true;
            this.comboBox_CloseCut.Items.AddRange(new object[] {
            "No Action",
            "Cut"});
            this.comboBox_CloseCut.Location = new System.Drawing.Point(16, 17);
            this.comboBox_CloseCut.Name = "comboBox_CloseCut";
            this.comboBox_CloseCut.Size = new System.Drawing.Size(131, 22);
            this.comboBox_CloseCut.TabIndex = 15;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.comboBox_FontReplace);
            this.groupBox6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox6.Location = new System.Drawing.Point(183, 240);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(162, 47);
            this.groupBox6.TabIndex = 49;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Font Replace";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label3);
            this.groupBox9.Controls.Add(this.comboBox_PaperReduce);
            this.groupBox9.Controls.Add(this.comboBox_BarcodeHeight);
            this.groupBox9.Controls.Add(this.comboBox_LineFeed);
            this.groupBox9.Controls.Add(this.label1);
            this.groupBox9.Controls.Add(this.comboBox_LineSpace);
            this.groupBox9.Controls.Add(this.label2);
            this.groupBox9.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox9.Location = new System.Drawing.Point(358, 134);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(162, 206);
            this.groupBox9.TabIndex = 50;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Paper Reduce Option";
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.comboBox_MelodyVolume);
            this.groupBox15.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox15.Location = new System.Drawing.Point(533, 293);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(162, 47);
            this.groupBox15.TabIndex = 50;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "Internal Melody Volume";
            // 
            // comboBox_MelodyVolume
            // 
            this.comboBox_MelodyVolume.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_MelodyVolume.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_MelodyVolume.FormattingEnabled = true;
            this.comboBox_MelodyVolume.Items.AddRange(new object[] {
            "Low",
            "Middle",
            "High",
            "Max"});
            this.comboBox_MelodyVolume.Location = new System.Drawing.Point(16, 17);
            this.comboBox_MelodyVolume.Name = "comboBox_MelodyVolume";
            this.comboBox_MelodyVolume.Size = new System.Drawing.Size(131, 22);
            this.comboBox_MelodyVolume.TabIndex = 18;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.LightGray;
            this.label7.ForeColor = System.Drawing.Color.Silver;
            this.label7.Location = new System.Drawing.Point(701, -2);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(1, 475);
            this.label7.TabIndex = 53;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.LightGray;
            this.label6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label6.ForeColor = System.Drawing.Color.Silver;
            this.label6.Location = new System.Drawing.Point(526, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(1, 475);
            this.label6.TabIndex = 52;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.LightGray;
            this.label5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label5.ForeColor = System.Drawing.Color.Silver;
            this.label5.Location = new System.Drawing.Point(351, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(1, 475);
            this.label5.TabIndex = 51;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.comboBox_TakenDetetion);
            this.groupBox1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(183, 399);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(162, 47);
            this.groupBox1.TabIndex = 51;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Taken Sensor Detection";
            // 
            // comboBox_TakenDetetion
            // 
            this.comboBox_TakenDetetion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_TakenDetetion.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_TakenDetetion.FormattingEnabled = true;
            this.comboBox_TakenDetetion.Items.AddRange(new object[] {
            "0.6V",
            "1.0V(Default Value)",
            "1.4V",
            "1.8V"});
            this.comboBox_TakenDetetion.Location = new System.Drawing.Point(16, 17);
            this.comboBox_TakenDetetion.Name = "comboBox_TakenDetetion";
            this.comboBox_TakenDetetion.Size = new System.Drawing.Size(131, 22);
            this.comboBox_TakenDetetion.TabIndex = 18;
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.comboBox_CuttingMode);
            this.groupBox16.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox16.Location = new System.Drawing.Point(183, 293);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(162, 47);
            this.groupBox16.TabIndex = 50;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "Cut Mode";
            // 
            // comboBox_CuttingMode
            // 
            this.comboBox_CuttingMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CuttingMode.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_CuttingMode.FormattingEnabled = true;
            this.comboBox_CuttingMode.Items.AddRange(new object[] {
            "Command Cutting",
            "Forced Cutting",
            "No Cutting"});
            this.comboBox_CuttingMode.Location = new System.Drawing.Point(16, 17);
            this.comboBox_CuttingMode.Name = "comboBox_CuttingMode";
            this.comboBox_CuttingMode.Size = new System.Drawing.Size(131, 22);
            this.comboBox_CuttingMode.TabIndex = 15;
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.comboBox_TakenSensor);
            this.groupBox17.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox17.Location = new System.Drawing.Point(183, 346);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(162, 47);
            this.groupBox17.TabIndex = 52;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "Taken Sensor";
            // 
            // comboBox_TakenSensor
            // 
            this.comboBox_TakenSensor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_TakenSensor.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_TakenSensor.FormattingEnabled = true;
            this.comboBox_TakenSensor.Items.AddRange(new object[] {
            "Disable",
            "Enable"});
            this.comboBox_TakenSensor.Location = new System.Drawing.Point(16, 17);
            this.comboBox_TakenSensor.Name = "comboBox_TakenSensor";
            this.comboBox_TakenSensor.Size = new System.Drawing.Size(131, 22);
            this.comboBox_TakenSensor.TabIndex = 15;
            // 
            // UserControl_PosSettings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.groupBox16);
            this.Controls.Add(this.groupBox17);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.groupBox15);
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox14);
            this.Controls.Add(this.groupBox13);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox12);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox11);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox10);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.button_Set2Printer);
            this.Controls.Add(this.buttonConnect);
            this.Controls.Add(this.label4);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "UserControl_PosSettings";
            this.Size = new System.Drawing.Size(915, 477);
            this.Load += new System.EventHandler(this.UserControl_ConfigSettings_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            this.groupBox14.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox16.ResumeLayout(false);
            this.groupBox17.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button buttonConnect;
        private System.Windows.Forms.Button button_Set2Printer;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox comboBox_AutoCutter;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.ComboBox comboBox_BeepTime;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox comboBox_UpsideDown;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.ComboBox comboBox_PhysicalMelody;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.ComboBox comboBox_HangulMode;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.ComboBox comboBox_AutoMelody;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.ComboBox comboBox_PaperWidth;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.ComboBox comboBox_PaperOption;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.ComboBox comboBox_ErrorBeep;
        private System.Windows.Forms.ComboBox comboBox_PaperReduce;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox_LineSpace;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBox_LineFeed;
        private System.Windows.Forms.ComboBox comboBox_BarcodeHeight;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBox_FontReplace;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.ComboBox comboBox_MelodyType;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ComboBox comboBox_CloseCut;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.ComboBox comboBox_MelodyVolume;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox comboBox_TakenDetetion;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.ComboBox comboBox_CuttingMode;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.ComboBox comboBox_TakenSensor;
    }
}
