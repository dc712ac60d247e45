using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using QualeRia;
using QualeRia.ucPanel;
using Xunit;

namespace WingUtility.Tests
{
    public class WlanTests
    {
        /// <summary>Opens the Wi-Fi page from the main form and reads the module with its Get button.</summary>
        static UserControl_WlanConfig ReadWlan(Session s)
        {
            // The page is taken before the clicks, so the instance returned is the one the Get
            // button filled.
            var page = s.Get<UserControl_WlanConfig>("ucWlanConfig");
            App.Ui(() =>
            {
                // The manager opens the page before Get reads the module.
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
            // Offsets come from the struct's marshalled layout, so the checks follow the struct if
            // its fields move.
            return (int)Marshal.OffsetOf(typeof(WlanConfiguration), field);
        }

        static string Ascii(byte[] block, int at, int n)
        {
            // Fixed-width fields are padded with NULs, which are dropped here.
            return Encoding.ASCII.GetString(block, at, n).TrimEnd('\0');
        }

        [Fact]
        public void WifiManager_ReadsTheModule_MovonLayout()
        {
            using (var s = new Session("LK-P400"))
            {
                s.Connected();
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
                lock (s.Printer.Sync) Assert.False(s.Printer.Maintenance);   // left again after the read
                Assert.Empty(Session.Messages());
            }
        }

        [Fact]
        public void WifiManager_ReadsTheModule_IncLayout()
        {
            using (var s = new Session("LK-P31"))
            {
                s.Connected();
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

        /// <summary>MOVON (LK-P400) and INC (LK-P31) layouts; INC keeps the port as four hex digits.</summary>
        [Theory]
        [InlineData("LK-P400")]
        [InlineData("LK-P31")]
        public void SetWlanInfo_WritesTheChanges_AndAReadShowsThem(string model)
        {
            using (var s = new Session(model))
            {
                s.Connected();
                var page = ReadWlan(s);
                App.Ui(() =>
                {
                    App.Field<TextBox>(page, "textBox_SSID").Text = "Office";
                    App.Field<Control>(page, "ipCtl_IPAddr").Text = "10.0.0.5";
                    // JP with channel 14 checks that the channel list follows the country.
                    App.Field<ComboBox>(page, "comboBox_CountryCode").SelectedItem = "JP";
                    App.Field<ComboBox>(page, "comboBox_WlanChannel").SelectedItem = "14";
                    App.Field<TextBox>(page, "textBox_TcpPort").Text = "515";
                    App.Field<TextBox>(page, "textBox_KeyID_1").Text = "WEPKEY1234567";   // a 13-character WEP key
                    Assert.True(App.Field<Button>(page, "button_SetWlanInfo").Enabled);
                    App.Click(page, "button_SetWlanInfo_Click");
                    App.Call(page, "tmrHandler", null, EventArgs.Empty);   // the 7 s timer gives Get back
                });
                Assert.Contains(Session.Text("Transmitted"), Session.Messages());

                byte[] block;
                // The block is copied under Sync so the checks run on one stable snapshot.
                lock (s.Printer.Sync) block = (byte[])s.Printer.Wlan.Clone();
                if (model == "LK-P400")
                {
                    Assert.Equal("Office", Ascii(block, At("wlan_SSID"), 33));
                    Assert.Equal(new byte[] { 10, 0, 0, 5 }, new ArraySegment<byte>(block, At("wlan_address"), 4));
                    Assert.Equal((byte)WIFI_IFACE_COUNTRY.WIFI_COUNTRY_CODE_JP, block[At("wlan_countryCode")]);
                    Assert.Equal(14, block[At("wlan_channel")]);
                }
                else
                {
                    // Port 515 is 0x0203, so it is written as "0203" (2 × 256 + 3 = 515).
                    Assert.Equal("0203", Ascii(block, (int)Marshal.OffsetOf(typeof(WlanConfiguration_INC), "iwlan_portNum"), 4));
                    // The 13-character key is followed by CR LF, 15 bytes in all.
                    Assert.Equal("WEPKEY1234567\r\n", Ascii(block, (int)Marshal.OffsetOf(typeof(WlanConfiguration_INC), "iwlan_wep_key_1"), 15));
                }

                // A second read fetches the module again, so the fields show what the printer
                // holds.
                ReadWlan(s);
                Assert.Equal("Office", Shown(page, "textBox_SSID"));
                Assert.Equal("10.0.0.5", Shown(page, "ipCtl_IPAddr"));
                Assert.Equal("JP", Shown(page, "comboBox_CountryCode"));
                Assert.Equal("14", Shown(page, "comboBox_WlanChannel"));
                Assert.Equal("515", Shown(page, "textBox_TcpPort"));
            }
        }

        [Fact]
        public void BadAddresses_AreRefusedWithTheirMessage_AndNeverSent()
        {
            using (var s = new Session("LK-P400"))
            {
                s.Connected();
                var page = ReadWlan(s);
                App.Ui(() =>
                {
                    var ip = App.Field<Control>(page, "ipCtl_IPAddr");
                    App.Field<Control>(page, "ipCtl_SubnetMask").Text = "255.255.256.0";   // checked as typed
                    ip.Text = "10.0..5";                                                    // passes as typed,
                    App.Call(page, "textBox_IPAddr_Leave", ip, EventArgs.Empty);            // refused on leaving
                });
                // The subnet mask is refused as typed, before the address is refused on leaving,
                // hence this order.
                Assert.Equal(new[] { Session.Text("NetworkError"), Session.Text("IPError") }, Session.Messages());
                // Refused entries go back to the values read from the module.
                Assert.Equal("255.255.255.0", Shown(page, "ipCtl_SubnetMask"));
                Assert.Equal("192.168.0.100", Shown(page, "ipCtl_IPAddr"));

                App.Ui(() =>
                {
                    App.Click(page, "button_SetWlanInfo_Click");
                    App.Call(page, "tmrHandler", null, EventArgs.Empty);
                });
                byte[] block;
                lock (s.Printer.Sync) block = (byte[])s.Printer.Wlan.Clone();
                // Address and subnet mask lie next to each other; the write sent the values read,
                // since refused entries never reach the block.
                Assert.Equal(new byte[] { 192, 168, 0, 100, 255, 255, 255, 0 }, new ArraySegment<byte>(block, At("wlan_address"), 8));

                lock (App.Messages) App.Messages.Clear();
                App.Ui(() =>
                {
                    // The letters make the port invalid, so the write fails and Get is enabled
                    // again.
                    App.Field<TextBox>(page, "textBox_TcpPort").Text = "91OO";   // pasted with letters O for zeros
                    App.Click(page, "button_SetWlanInfo_Click");
                    Assert.True(App.Field<Button>(page, "button_GetWlanInfo").Enabled);
                });
                Assert.Equal(new[] { Session.Text("WlanWritfail") }, Session.Messages());
                // A failed write leaves every byte of the module as it was.
                lock (s.Printer.Sync) Assert.Equal(block, s.Printer.Wlan);
            }
        }

        /// <summary>Waits for the stand-in to act on what the page sent.</summary>
        static void Until(Session s, Func<bool> done)
        {
            Assert.True(App.Until(done), string.Join(" | ", s.Printer.Log));
        }

        [Fact]
        public void FactoryReset_PutsTheModuleBack_AndLeavesMaintenance()
        {
            using (var s = new Session("LK-P400"))
            {
                s.Connected();
                var page = ReadWlan(s);
                // Nine bytes overwrite all of "PrinterAP", so only a reset can bring it back.
                lock (s.Printer.Sync) Encoding.ASCII.GetBytes("Office\0\0\0").CopyTo(s.Printer.Wlan, At("wlan_SSID"));
                App.Ui(() =>
                {
                    Assert.True(App.Field<Button>(page, "button_ResetToFactoryDefault").Enabled);
                    App.Click(page, "button_ResetToFactoryDefault_Click");
                });
                Until(s, () => { lock (s.Printer.Sync) return Ascii(s.Printer.Wlan, At("wlan_SSID"), 33) == "PrinterAP" && !s.Printer.Maintenance; });
            }
        }

        [Fact]
        public void Wps_SendsTheRequest()
        {
            using (var s = new Session("LK-P400"))
            {
                s.Connected();
                var page = ReadWlan(s);
                App.Ui(() => App.Click(page, "button_WPS_Click"));
                Assert.Equal(new[] { Session.Text("WPSTransmit") }, Session.Messages());
                Until(s, () => { lock (s.Printer.Sync) return s.Printer.WpsRequests == 1; });
            }
        }

        [Fact]
        public void EthernetPage_OpensBeforeAPrinter_AndChecksItsAddresses()
        {
            using (var s = new Session("LK-P400"))
            {
                var eth = s.Get<UserControl_Ethernet>("ucEthernet");
                App.Ui(() =>
                {
                    // The Ethernet page opens with no printer connected.
                    App.Click(s.Form, "button_Ethernet_Click");
                    Assert.True(eth.Visible);
                    Assert.Equal("9100", App.Field<TextBox>(eth, "textBox_TcpPort").Text);

                    // Each refusal sends the focus back, so the user puts the field right before leaving it.
                    foreach (var entry in new[] { "ipCtl_IPAddr=10.0.0.300=10.0.0.30", "ipCtl_SubnetMask=255.255..=255.255.0.0", "ipCtl_Gateway==", "ipCtl_DNS=8.8.8.8=8.8.8.8" })
                    {
                        // Each entry is field=typed=corrected; the corrected value is put back
                        // after leaving.
                        var part = entry.Split('=');
                        var ctl = App.Field<Control>(eth, part[0]);
                        ctl.Text = part[1];
                        App.Call(eth, "ipCtl_Address_Leave", ctl, EventArgs.Empty);
                        ctl.Text = part[2];
                    }
                    var port = App.Field<TextBox>(eth, "textBox_TcpPort");
                    // 0 and 70000 are out of range and each raise TCPPortError; 9101 passes.
                    foreach (var value in new[] { "0", "70000", "9101" })
                    {
                        port.Text = value;
                        App.Click(eth, "textBox_TcpPort_Leave");
                    }
                    App.Field<CheckBox>(eth, "checkBox_DhcpEnable").Checked = true;
                    // Turning DHCP on disables the address field.
                    Assert.False(App.Field<Control>(eth, "ipCtl_IPAddr").Enabled);
                });
                // Empty gateway and a good DNS or port pass without a word.
                Assert.Equal(new[] { "IPError", "SubnetmaskError", "TCPPortError", "TCPPortError" }.Select(Session.Text), Session.Messages());
            }
        }
    }
}
