using System;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using PrinterStandIn;
using QualeRia.Utils;
using QualeRia.ucPanel;
using Xunit;
using MainForm = QualeRia.WingUtility;

namespace WingUtility.Tests
{
    /// <summary>
    /// One run of the program: a stand-in printer on a free loopback port and the main form,
    /// shown so that Foam_Load joins its panels, connected over the network when asked.
    /// </summary>
    internal sealed partial class Session : IDisposable
    {
        public readonly Printer Printer;
        public readonly MainForm Form;

        public Session(string model = "LK-P400", int emulation = 1, Action<PrinterOptions> options = null)
        {
            var o = new PrinterOptions { Port = 0, Model = model, Emulation = emulation };
            if (options != null) options(o);
            Printer = new Printer(o);
            Printer.Start();
            lock (App.Messages) App.Messages.Clear();
            Form = App.Ui(() => { var f = new MainForm(); f.Show(); return f; });
        }

        public int Port { get { return ((IPEndPoint)((TcpListener)App.Field(Printer, "listener")).LocalEndpoint).Port; } }

        /// <summary>A panel or control of the main form, by field name.</summary>
        public T Get<T>(string field) { return App.Field<T>(Form, field); }

        /// <summary>Connects from the Connectivity panel: Network, 127.0.0.1, the printer's port.</summary>
        public void Connect(int port = 0)
        {
            var conn = Get<UserControl_Connectivity>("ucConnectivity");
            App.Ui(() =>
            {
                App.Field<ComboBox>(conn, "comboBox_ConnectivityMethod").SelectedIndex = 1;
                App.Field<IPAddressControlLib.IPAddressControl>(conn, "ipCtl_IPAddr").SetAddressString("127.0.0.1");
                App.Field<TextBox>(conn, "textBox_TCPPort").Text = (port == 0 ? Port : port).ToString();
                App.Click(conn, "button_Connect_Click");
            });
        }

        public void Connected()
        {
            Connect();
            Assert.True(MainForm.PrtConnectionStatus == 1, "not connected: " + string.Join(" | ", Messages()));
        }

        public static string[] Messages()
        {
            lock (App.Messages) return App.Messages.ToArray();
        }

        /// <summary>The text the program shows for a [Messages] key.</summary>
        public static string Text(string key)
        {
            return new ClassINI("Languages\\default.ini").GetString("Messages", key, key);
        }

        public void Dispose()
        {
            App.Ui(() =>
            {
                // The pages' button timers (settings, Wi-Fi) would fire on the disposed form.
                foreach (var page in new object[] { Get<UserControl_ConfigSettings>("ucConfig"), Get<UserControl_WlanConfig>("ucWlanConfig") })
                    App.Field<Timer>(page, "btnEnableTimer").Stop();
                Form.Close();
                Form.Dispose();
            });
            MainForm.PrtConnectionStatus = 0;
            Printer.Stop();
        }
    }
}
