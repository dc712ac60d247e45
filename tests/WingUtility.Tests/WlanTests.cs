using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using QualeRia;
using QualeRia.ucPanel;
using Xunit;

namespace WingUtility.Tests
{
    internal sealed partial class Session
    {
        /// <summary>
        /// Connected, and the settings page's 3 s button timer (started by the read at connect)
        /// stopped: it is not in the page's components, so it would outlive this form and tick
        /// on the disposed page during a later test's message box.
        /// </summary>
        public static Session Wlan(string model)
        {
            var s = new Session(model);
            s.Connected();
            App.Ui(() => App.Field<Timer>(s.Get<UserControl_ConfigSettings>("ucConfig"), "btnEnableTimer").Stop());
            return s;
        }
    }

    public class WlanTests
    {
        /// <summary>Opens the Wi-Fi page from the main form and reads the module with its Get button.</summary>
        static UserControl_WlanConfig ReadWlan(Session s)
        {
            var page = s.Get<UserControl_WlanConfig>("ucWlanConfig");
            App.Ui(() =>
            {
                App.Click(s.Form, "buttonWlanManager_Click");
                App.Click(page, "button_GetWlanInfo_Click");
            });
            return page;
        }

        static string Shown(UserControl page, string control)
        {
            return App.Ui(() => App.Field<Control>(page, control).Text);
        }

        /// <summary>Offset of a WlanConfiguration field in the 1024-byte block.</summary>
        static int At(string field)
        {
            return (int)Marshal.OffsetOf(typeof(WlanConfiguration), field);
        }

        static string Ascii(byte[] block, int at, int n)
        {
            return Encoding.ASCII.GetString(block, at, n).TrimEnd('\0');
        }

        [Fact]
        public void WifiManager_ReadsTheModule_MovonLayout()
        {
            using (var s = Session.Wlan("LK-P400"))
            {
                var page = ReadWlan(s);
                Assert.True(App.Ui(() => page.Visible));
                Assert.Equal("PrinterAP", Shown(page, "textBox_SSID"));
                Assert.Equal("192.168.0.100", Shown(page, "ipCtl_IPAddr"));
                Assert.Equal("255.255.255.0", Shown(page, "ipCtl_SubnetMask"));
                Assert.Equal("00:11:22:33:44:66", Shown(page, "textBox_MacAddr"));
                Assert.Equal("AF", Shown(page, "comboBox_CountryCode"));
                Assert.Equal("6", Shown(page, "comboBox_WlanChannel"));
                Assert.Equal("9100", Shown(page, "textBox_TcpPort"));
                Assert.Equal("PRINTER", Shown(page, "textBox_Hostname"));
                Assert.False(App.Ui(() => s.Printer.Maintenance));
                Assert.Empty(Session.Messages());
            }
        }

        [Fact]
        public void WifiManager_ReadsTheModule_IncLayout()
        {
            using (var s = Session.Wlan("LK-P31"))
            {
                var page = ReadWlan(s);
                Assert.Equal("PrinterAP", Shown(page, "textBox_SSID"));
                Assert.Equal("192.168.0.100", Shown(page, "ipCtl_IPAddr"));
                Assert.Equal("192.168.0.1", Shown(page, "ipCtl_Gateway"));
                Assert.Equal("US", Shown(page, "comboBox_CountryCode"));
                Assert.Equal("6", Shown(page, "comboBox_WlanChannel"));
                Assert.False(App.Ui(() => App.Field<Control>(page, "textBox_Hostname").Enabled));   // INC has none
                Assert.Empty(Session.Messages());
            }
        }

        [Fact]
        public void SetWlanInfo_WritesTheChanges_AndAReadShowsThem()
        {
            using (var s = Session.Wlan("LK-P400"))
            {
                var page = ReadWlan(s);
                App.Ui(() =>
                {
                    App.Field<TextBox>(page, "textBox_SSID").Text = "Office";
                    App.Field<Control>(page, "ipCtl_IPAddr").Text = "10.0.0.5";
                    App.Field<ComboBox>(page, "comboBox_CountryCode").SelectedItem = "JP";
                    App.Field<ComboBox>(page, "comboBox_WlanChannel").SelectedItem = "14";
                    Assert.True(App.Field<Button>(page, "button_SetWlanInfo").Enabled);
                    App.Click(page, "button_SetWlanInfo_Click");
                    App.Call(page, "tmrHandler", null, EventArgs.Empty);   // the 7 s timer gives Get back
                });
                Assert.Contains(Session.Text("Transmitted"), Session.Messages());

                byte[] block;
                lock (s.Printer.Sync) block = (byte[])s.Printer.Wlan.Clone();
                Assert.Equal("Office", Ascii(block, At("wlan_SSID"), 33));
                Assert.Equal(new byte[] { 10, 0, 0, 5 }, new ArraySegment<byte>(block, At("wlan_address"), 4));
                Assert.Equal((byte)WIFI_IFACE_COUNTRY.WIFI_COUNTRY_CODE_JP, block[At("wlan_countryCode")]);
                Assert.Equal(14, block[At("wlan_channel")]);

                ReadWlan(s);
                Assert.Equal("Office", Shown(page, "textBox_SSID"));
                Assert.Equal("10.0.0.5", Shown(page, "ipCtl_IPAddr"));
                Assert.Equal("JP", Shown(page, "comboBox_CountryCode"));
                Assert.Equal("14", Shown(page, "comboBox_WlanChannel"));
            }
        }
    }
}
