/*
 * Shows a small fixed-size warning window whose texts come from an INI file chosen by the UI
 * culture: Languages\tr.ini for Turkish, otherwise Languages\default.ini. The constructor builds
 * the controls first and then translates them, because the recursive walk needs the controls to
 * exist. SetMessage centres the window on the open form named "WingUtility", looks up the warning
 * text, shows the window and starts a 500 ms timer. The timer makes the warning label alternate
 * between red and blue until Close hides the window. ShowLocalizedMessage is a static helper that
 * reads the same INI files to show a MessageBox.
 */
using ARFONT_UTIL;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using QualeRia.Utils;

namespace QualeRia
{
    /// <summary>
    /// Warning form
    /// </summary>
    public class FrmWaring : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label_autopoweroffguide;
        private System.Windows.Forms.Label label_Warning;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button button_Close;

        /// <summary>
        /// Selects the colour for the next tick; it starts true, so the first tick paints red.
        /// </summary>
        private bool bChange = true;

        public FrmWaring()
        {
            InitializeComponent();
            transLanguage();
        }
        public void transLanguage()
        {
            string lang = System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName;
            string iniPath;
            if (lang == "tr")
                iniPath = "Languages\\tr.ini";
            else
                iniPath = "Languages\\default.ini";
            var ini = new ClassINI(iniPath);

            // Only the form's child controls are walked, so the form's own caption is not
            // translated here.
            foreach (Control control in this.Controls)
            {
                ApplyTextRecursive(control, ini);
            }
        }
        private void ApplyTextRecursive(Control parent, ClassINI ini)
        {

            // This control and everything under it are skipped, so neither it nor its children are
            // translated.
            if (new[] {"checkBox_slidingmenu"}.Contains(parent.Name))
                return;

            string key = parent.Name;
            // Keys in the FrmWaring section are control names; only a non-null result replaces the
            // designer text.
            string translated = ini.GetString("FrmWaring", key, null);
            if (translated != null)
                parent.Text = translated;

            foreach (Control child in parent.Controls)
            {
                ApplyTextRecursive(child, ini);
            }
        }

        public static void ShowLocalizedMessage(string msgKey, string titleKey = null, MessageBoxButtons buttons = MessageBoxButtons.OK, MessageBoxIcon icon = MessageBoxIcon.None)
        {
            string lang = System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName;
            string iniPath;
            if (lang == "tr")
                iniPath = "Languages\\tr.ini";
            else
                iniPath = "Languages\\default.ini";
            var ini = new ClassINI(iniPath);
            // The literal "\r\n" sequence is replaced first; if "\n" ran first, "A\r\nB" would
            // keep a stray "\r" before the newline instead of becoming A, NewLine, B.
            string message = ini.GetString("Messages", msgKey, msgKey)
                                .Replace("\\r\\n", Environment.NewLine)
                                .Replace("\\n", "\n")
                                .Replace("\\t", "\t");

            // An empty or null titleKey gives an untitled box; otherwise the key itself serves as
            // the default value for the lookup.
            string title = string.IsNullOrEmpty(titleKey) ? string.Empty : ini.GetString("Messages", titleKey, titleKey);

            MessageBox.Show(message, title, buttons, icon);
        }

        public void SetMessage(string sMes)
        {
            string lang = System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName;
            string iniPath;
            if (lang == "tr")
                iniPath = "Languages\\tr.ini";
            else
                iniPath = "Languages\\default.ini";
            var ini = new ClassINI(iniPath);
 
            var newLocation = this.PointToScreen(new Point(0, 0));

            // The indexer returns null when no form named WingUtility is open, so f.PointToScreen
            // throws, the error text is shown, and the window keeps its current position.
            FormCollection fc = System.Windows.Forms.Application.OpenForms;
            try
            {
                Form f = fc["WingUtility"];

                // Centring example: owner client origin at (100,100) with size 800x600 gives a
                // centre of (500,400); a window of 416x134 is then placed at (292,333).
                var ownerCentre = f.PointToScreen(new Point(0, 0));

                ownerCentre.X += (f.Width / 2);
                ownerCentre.Y += (f.Height / 2);

                newLocation.X = ownerCentre.X - (this.Width / 2);
                newLocation.Y = ownerCentre.Y - (this.Height / 2);

                this.Location = newLocation;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }

            // sMes is a lookup key in the FrmWaring section, not the text that is shown.
            label_Warning.Text = ini.GetString("FrmWaring", sMes, null);
            this.TopMost = true;
            this.Show();
            timer1.Enabled = true;
        }

        /// <summary>
        /// Fires every 500 ms while timer1 is enabled and flips the label colour on each tick.
        /// </summary>
        void timer1_Tick(object sender, EventArgs e)
        {
            if (bChange == true)
            {
                label_Warning.ForeColor = Color.Red;
            }
            else
            {
                label_Warning.ForeColor = Color.Blue;
            }
            bChange = !bChange;
        }

        void button_Close_Click(object sender, EventArgs e)
        {
            // Hiding keeps the instance alive, so SetMessage can show it again later.
            this.Hide();
        }

        private void FrmWaring_Load(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Setting MinimumSize and MaximumSize to the same value fixes the window at 416x134.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label_autopoweroffguide = new System.Windows.Forms.Label();
            this.label_Warning = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.button_Close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_autopoweroffguide
            // 
            this.label_autopoweroffguide.AutoSize = true;
            this.label_autopoweroffguide.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label_autopoweroffguide.ForeColor = System.Drawing.Color.Blue;
            this.label_autopoweroffguide.Location = new System.Drawing.Point(12, 68);
            this.label_autopoweroffguide.Name = "label_autopoweroffguide";
            this.label_autopoweroffguide.Size = new System.Drawing.Size(263, 12);
            this.label_autopoweroffguide.TabIndex = 19;
            this.label_autopoweroffguide.Text = "Check the printer power or connection status.";
            // 
            // label_Warning
            // 
            this.label_Warning.AutoSize = true;
            this.label_Warning.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label_Warning.ForeColor = System.Drawing.Color.Blue;
            this.label_Warning.Location = new System.Drawing.Point(9, 22);
            this.label_Warning.Name = "label_Warning";
            this.label_Warning.Size = new System.Drawing.Size(191, 27);
            this.label_Warning.TabIndex = 1;
            this.label_Warning.Text = "Connect Lost";
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // button_Close
            // 
            this.button_Close.Font = new System.Drawing.Font("Arial", 9F);
            this.button_Close.Location = new System.Drawing.Point(310, 58);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(82, 28);
            this.button_Close.TabIndex = 20;
            this.button_Close.TabStop = false;
            this.button_Close.Text = "Close";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // FrmWaring
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 95);
            this.ControlBox = false;
            this.Controls.Add(this.button_Close);
            this.Controls.Add(this.label_autopoweroffguide);
            this.Controls.Add(this.label_Warning);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximumSize = new System.Drawing.Size(416, 134);
            this.MinimumSize = new System.Drawing.Size(416, 134);
            this.Name = "FrmWaring";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Warning";
            this.Load += new System.EventHandler(this.FrmWaring_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
