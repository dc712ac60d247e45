// Stand-in for the third-party IPAddressControlLib (a WinForms IPv4 address entry control),
// which no package registry here serves. Only the members the utility calls.
using System;
using System.Net;
using System.Windows.Forms;

namespace IPAddressControlLib
{
    /// <summary>
    /// Edits a dotted IPv4 address in one text box.
    /// </summary>
    public class IPAddressControl : UserControl
    {
        private readonly TextBox textBox = new TextBox();

        public IPAddressControl()
        {
            textBox.Dock = DockStyle.Fill;
            textBox.BorderStyle = BorderStyle.None;
            textBox.MaxLength = 15;
            textBox.TextChanged += (s, e) => OnTextChanged(e);
            textBox.KeyPress += (s, e) => e.Handled = !(char.IsDigit(e.KeyChar) || e.KeyChar == '.' || char.IsControl(e.KeyChar));
            Controls.Add(textBox);
            Height = textBox.PreferredHeight;
        }

        public bool AllowInternalTab { get; set; }

        public bool AutoHeight
        {
            get { return autoHeight; }
            set { autoHeight = value; if (value) Height = textBox.PreferredHeight; }
        }
        private bool autoHeight;

        public bool ReadOnly
        {
            get { return textBox.ReadOnly; }
            set { textBox.ReadOnly = value; }
        }

        /// <summary>
        /// Always four dotted fields, blank ones empty ("..." when cleared), as the real control
        /// gives it.
        /// </summary>
        public override string Text
        {
            get
            {
                string[] parts = textBox.Text.Split('.');
                string[] fields = new string[4];
                for (int i = 0; i < 4; i++)
                {
                    fields[i] = (i < parts.Length) ? parts[i].Trim() : string.Empty;
                }
                return string.Join(".", fields);
            }
            set { textBox.Text = value; }
        }

        /// <summary>
        /// The address normalised to four dotted numbers (blank fields as 0).
        /// </summary>
        public string GetAddressString()
        {
            string[] parts = textBox.Text.Split('.');
            string[] fields = new string[4];
            for (int i = 0; i < 4; i++)
            {
                int value;
                fields[i] = (i < parts.Length && int.TryParse(parts[i], out value)) ? value.ToString() : "0";
            }
            return string.Join(".", fields);
        }

        public void SetAddressString(string address)
        {
            IPAddress parsed;
            textBox.Text = IPAddress.TryParse(address, out parsed) ? parsed.ToString() : string.Empty;
        }

        public void Clear()
        {
            textBox.Clear();
        }
    }
}
