namespace QualeRia
{
    partial class WingUtility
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WingUtility));
            this.panel_slidingmenu = new System.Windows.Forms.Panel();
            this.timer_sliding = new System.Windows.Forms.Timer(this.components);
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.button_PrinterSettings = new System.Windows.Forms.Button();
            this.button_WiFiManager = new System.Windows.Forms.Button();
            this.button_FontWizard = new System.Windows.Forms.Button();
            this.button_PrintingService = new System.Windows.Forms.Button();
            this.button_DocumentManager = new System.Windows.Forms.Button();
            this.button_FirmwareUpgrader = new System.Windows.Forms.Button();
            this.button_MainRefort = new System.Windows.Forms.Button();
            this.button_PosPrinterSettings = new System.Windows.Forms.Button();
            this.button_Fleet_Management = new System.Windows.Forms.Button();
            this.button_DeveloperMode = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.button_StsRefresh = new System.Windows.Forms.Button();
            this.checkBox_slidingmenu = new System.Windows.Forms.CheckBox();
            this.label_interface = new System.Windows.Forms.Label();
            this.button_Ethernet = new System.Windows.Forms.Button();
            this.label_StatusDisplayer = new System.Windows.Forms.Label();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.label_PrinterNameDisplayer = new System.Windows.Forms.Label();
            this.PanelMain = new System.Windows.Forms.Panel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.button_FontMerge = new System.Windows.Forms.Button();
            this.button_HeaderFW = new System.Windows.Forms.Button();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.PanelMain.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_slidingmenu
            // 
            resources.ApplyResources(this.panel_slidingmenu, "panel_slidingmenu");
            this.panel_slidingmenu.BackColor = System.Drawing.Color.FromArgb(125, 125, 125);
            this.panel_slidingmenu.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panel_slidingmenu.Name = "panel_slidingmenu";
            // 
            // timer_sliding
            // 
            this.timer_sliding.Interval = 1;
            this.timer_sliding.Tick += new System.EventHandler(this.timer_sliding_Tick);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.FromArgb(125, 125, 125);
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.button_PrinterSettings, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.button_WiFiManager, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.button_FontWizard, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.button_PrintingService, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.button_DocumentManager, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.button_FirmwareUpgrader, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.button_MainRefort, 0, 7);
            this.tableLayoutPanel2.Controls.Add(this.button_PosPrinterSettings, 0, 8);
            this.tableLayoutPanel2.Controls.Add(this.button_Fleet_Management, 0, 10);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // button_PrinterSettings
            // 
            this.button_PrinterSettings.BackColor = System.Drawing.Color.White;
            this.button_PrinterSettings.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.button_PrinterSettings, "button_PrinterSettings");
            this.button_PrinterSettings.ForeColor = System.Drawing.Color.Black;
            this.button_PrinterSettings.Name = "button_PrinterSettings";
            this.button_PrinterSettings.UseVisualStyleBackColor = false;
            this.button_PrinterSettings.Click += new System.EventHandler(this.buttonConfiguration_Click);
            // 
            // button_WiFiManager
            // 
            this.button_WiFiManager.BackColor = System.Drawing.Color.White;
            this.button_WiFiManager.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.button_WiFiManager, "button_WiFiManager");
            this.button_WiFiManager.ForeColor = System.Drawing.Color.Black;
            this.button_WiFiManager.Name = "button_WiFiManager";
            this.button_WiFiManager.UseVisualStyleBackColor = false;
            this.button_WiFiManager.Click += new System.EventHandler(this.buttonWlanManager_Click);
            // 
            // button_FontWizard
            // 
            this.button_FontWizard.BackColor = System.Drawing.Color.White;
            this.button_FontWizard.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.button_FontWizard, "button_FontWizard");
            this.button_FontWizard.ForeColor = System.Drawing.Color.Black;
            this.button_FontWizard.Name = "button_FontWizard";
            this.button_FontWizard.UseVisualStyleBackColor = false;
            this.button_FontWizard.Click += new System.EventHandler(this.buttonFontWizard_Click);
            // 
            // button_PrintingService
            // 
            this.button_PrintingService.BackColor = System.Drawing.Color.White;
            this.button_PrintingService.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.button_PrintingService, "button_PrintingService");
            this.button_PrintingService.ForeColor = System.Drawing.Color.Black;
            this.button_PrintingService.Name = "button_PrintingService";
            this.button_PrintingService.UseVisualStyleBackColor = false;
            this.button_PrintingService.Click += new System.EventHandler(this.buttonPrintingService_Click);
            // 
            // button_DocumentManager
            // 
            this.button_DocumentManager.BackColor = System.Drawing.Color.White;
            this.button_DocumentManager.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.button_DocumentManager, "button_DocumentManager");
            this.button_DocumentManager.ForeColor = System.Drawing.Color.Black;
            this.button_DocumentManager.Name = "button_DocumentManager";
            this.button_DocumentManager.UseVisualStyleBackColor = false;
            this.button_DocumentManager.Click += new System.EventHandler(this.buttonDocumentManager_Click);
            // 
            // button_FirmwareUpgrader
            // 
            this.button_FirmwareUpgrader.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.button_FirmwareUpgrader, "button_FirmwareUpgrader");
            this.button_FirmwareUpgrader.ForeColor = System.Drawing.Color.Black;
            this.button_FirmwareUpgrader.Name = "button_FirmwareUpgrader";
            this.button_FirmwareUpgrader.UseVisualStyleBackColor = false;
            this.button_FirmwareUpgrader.Click += new System.EventHandler(this.BtnFWUpgrader_Click);
            // 
            // button_MainRefort
            // 
            this.button_MainRefort.BackColor = System.Drawing.Color.White;
            this.button_MainRefort.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.button_MainRefort, "button_MainRefort");
            this.button_MainRefort.ForeColor = System.Drawing.Color.Black;
            this.button_MainRefort.Name = "button_MainRefort";
            this.button_MainRefort.UseVisualStyleBackColor = false;
            this.button_MainRefort.Click += new System.EventHandler(this.button_MainRefort_Click);
            // 
            // button_PosPrinterSettings
            // 
            this.button_PosPrinterSettings.BackColor = System.Drawing.Color.White;
            this.button_PosPrinterSettings.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.button_PosPrinterSettings, "button_PosPrinterSettings");
            this.button_PosPrinterSettings.ForeColor = System.Drawing.Color.Black;
            this.button_PosPrinterSettings.Name = "button_PosPrinterSettings";
            this.button_PosPrinterSettings.UseVisualStyleBackColor = false;
            this.button_PosPrinterSettings.Click += new System.EventHandler(this.button_PosPrinterSettings_Click);
            // 
            // button_Fleet_Management
            // 
            this.button_Fleet_Management.BackColor = System.Drawing.Color.White;
            this.button_Fleet_Management.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.button_Fleet_Management, "button_Fleet_Management");
            this.button_Fleet_Management.ForeColor = System.Drawing.Color.Black;
            this.button_Fleet_Management.Name = "button_Fleet_Management";
            this.button_Fleet_Management.UseVisualStyleBackColor = false;
            this.button_Fleet_Management.Click += new System.EventHandler(this.button_Fleet_Management_Click);
            // 
            // button_DeveloperMode
            // 
            this.button_DeveloperMode.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.button_DeveloperMode, "button_DeveloperMode");
            this.button_DeveloperMode.ForeColor = System.Drawing.Color.Black;
            this.button_DeveloperMode.Name = "button_DeveloperMode";
            this.button_DeveloperMode.UseVisualStyleBackColor = false;
            this.button_DeveloperMode.Click += new System.EventHandler(this.button_DeveloperMode_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(125, 125, 125);
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel4, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.PanelMain, 1, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
            this.tableLayoutPanel4.Controls.Add(this.button_StsRefresh, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.checkBox_slidingmenu, 5, 0);
            this.tableLayoutPanel4.Controls.Add(this.label_interface, 4, 0);
            this.tableLayoutPanel4.Controls.Add(this.button_Ethernet, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.label_StatusDisplayer, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.button_DeveloperMode, 3, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // button_StsRefresh
            // 
            resources.ApplyResources(this.button_StsRefresh, "button_StsRefresh");
            this.button_StsRefresh.ForeColor = System.Drawing.Color.Black;
            this.button_StsRefresh.Name = "button_StsRefresh";
            this.button_StsRefresh.UseVisualStyleBackColor = true;
            this.button_StsRefresh.Click += new System.EventHandler(this.button_StsRefresh_Click);
            // 
            // checkBox_slidingmenu
            // 
            resources.ApplyResources(this.checkBox_slidingmenu, "checkBox_slidingmenu");
            this.checkBox_slidingmenu.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(125, 125, 125);
            this.checkBox_slidingmenu.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DimGray;
            this.checkBox_slidingmenu.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.checkBox_slidingmenu.ForeColor = System.Drawing.Color.White;
            this.checkBox_slidingmenu.Name = "checkBox_slidingmenu";
            this.checkBox_slidingmenu.UseVisualStyleBackColor = true;
            this.checkBox_slidingmenu.CheckedChanged += new System.EventHandler(this.checkBox_slidingmenu_CheckedChanged);
            // 
            // label_interface
            // 
            resources.ApplyResources(this.label_interface, "label_interface");
            this.label_interface.ForeColor = System.Drawing.Color.White;
            this.label_interface.Name = "label_interface";
            // 
            // button_Ethernet
            // 
            resources.ApplyResources(this.button_Ethernet, "button_Ethernet");
            this.button_Ethernet.ForeColor = System.Drawing.Color.Black;
            this.button_Ethernet.Name = "button_Ethernet";
            this.button_Ethernet.UseVisualStyleBackColor = true;
            this.button_Ethernet.Click += new System.EventHandler(this.button_Ethernet_Click);
            // 
            // label_StatusDisplayer
            // 
            resources.ApplyResources(this.label_StatusDisplayer, "label_StatusDisplayer");
            this.label_StatusDisplayer.BackColor = System.Drawing.Color.FromArgb(125, 125, 125);
            this.label_StatusDisplayer.ForeColor = System.Drawing.Color.White;
            this.label_StatusDisplayer.Name = "label_StatusDisplayer";
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.label_PrinterNameDisplayer, 0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // label_PrinterNameDisplayer
            // 
            resources.ApplyResources(this.label_PrinterNameDisplayer, "label_PrinterNameDisplayer");
            this.label_PrinterNameDisplayer.ForeColor = System.Drawing.Color.White;
            this.label_PrinterNameDisplayer.Name = "label_PrinterNameDisplayer";
            // 
            // PanelMain
            // 
            this.PanelMain.BackColor = System.Drawing.SystemColors.Control;
            this.PanelMain.Controls.Add(this.tableLayoutPanel5);
            resources.ApplyResources(this.PanelMain, "PanelMain");
            this.PanelMain.Name = "PanelMain";
            // 
            // tableLayoutPanel5
            // 
            resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5");
            this.tableLayoutPanel5.Controls.Add(this.button_FontMerge, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.button_HeaderFW, 0, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            // 
            // button_FontMerge
            // 
            resources.ApplyResources(this.button_FontMerge, "button_FontMerge");
            this.button_FontMerge.Name = "button_FontMerge";
            this.button_FontMerge.UseVisualStyleBackColor = true;
            this.button_FontMerge.Click += new System.EventHandler(this.button_FontMerge_Click);
            this.button_FontMerge.MouseEnter += new System.EventHandler(this.button_FontMerge_MouseEnter);
            this.button_FontMerge.MouseLeave += new System.EventHandler(this.button_FontMerge_MouseLeave);
            // 
            // button_HeaderFW
            // 
            resources.ApplyResources(this.button_HeaderFW, "button_HeaderFW");
            this.button_HeaderFW.Name = "button_HeaderFW";
            this.button_HeaderFW.UseVisualStyleBackColor = true;
            this.button_HeaderFW.Click += new System.EventHandler(this.button_HeaderFW_Click);
            this.button_HeaderFW.MouseEnter += new System.EventHandler(this.button_HeaderFW_MouseEnter);
            this.button_HeaderFW.MouseLeave += new System.EventHandler(this.button_HeaderFW_MouseLeave);
            // 
            // WingUtility
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel_slidingmenu);
            this.Controls.Add(this.tableLayoutPanel1);
            this.MaximizeBox = false;
            this.Name = "WingUtility";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WingUtility_FormClosing);
            this.Load += new System.EventHandler(this.Foam_Load);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.PanelMain.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        public System.Windows.Forms.Panel panel_slidingmenu;
        public System.Windows.Forms.Timer timer_sliding;
        private System.Windows.Forms.FontDialog fontDialog1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Button button_DeveloperMode;
        private System.Windows.Forms.Button button_DocumentManager;
        private System.Windows.Forms.Button button_PrintingService;
        private System.Windows.Forms.Button button_FontWizard;
        private System.Windows.Forms.Button button_WiFiManager;
        private System.Windows.Forms.Button button_PrinterSettings;
        private System.Windows.Forms.Button button_FirmwareUpgrader;
        private System.Windows.Forms.Button button_MainRefort;
        private System.Windows.Forms.Button button_Fleet_Management;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label label_PrinterNameDisplayer;
        public System.Windows.Forms.Panel PanelMain;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Label label_StatusDisplayer;
        private System.Windows.Forms.Button button_StsRefresh;
        public System.Windows.Forms.CheckBox checkBox_slidingmenu;
        public System.Windows.Forms.Label label_interface;
        private System.Windows.Forms.Button button_Ethernet;
        private System.Windows.Forms.Button button_PosPrinterSettings;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Button button_FontMerge;
        private System.Windows.Forms.Button button_HeaderFW;
    }
}
