/*
 * Checks connection, identification, settings, POS, Bluetooth and serial-line behaviour of the
 * main form through Session; this partial part of Session adds the panel getters and a USB connect
 * helper. Most tests connect to a Printer object through Session.Connected or ConnectUsb. The
 * identification test instead connects to a raw TCP listener that answers by hand. Bytes are
 * placed in the printer's config blocks at offsets from Body, the panels are then read or written,
 * and the blocks are checked again under the printer's Sync lock. Shown messages are matched by
 * their localized text from Session.Text.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using QualeRia;
using QualeRia.Utils;
using QualeRia.ucPanel;
using PrinterStandIn;
using Xunit;
using MainForm = QualeRia.WingUtility;

namespace WingUtility.Tests
{
    internal sealed partial class Session
    {
        public UserControl_Connectivity Conn { get { return Get<UserControl_Connectivity>("ucConnectivity"); } }
        public UserControl_ConfigSettings Config { get { return Get<UserControl_ConfigSettings>("ucConfig"); } }

        /// <summary>A control of a panel (or of the form), read on the UI thread.</summary>
        public static T Of<T>(object panel, string field) { return App.Ui(() => App.Field<T>(panel, field)); }

        /// <summary>
        /// Visible is read on the UI thread. In WinForms it reports false when any parent is
        /// hidden, so this checks the whole chain up to the form.
        /// </summary>
        public static bool Shown(object panel, string field) { return App.Ui(() => App.Field<Control>(panel, field).Visible); }

        /// <summary>Connects from the Connectivity panel with its method USB (the Win32 stand-in).</summary>
        public void ConnectUsb()
        {
            // Both steps run in one UI call, so the connect handler sees the newly chosen method.
            App.Ui(() =>
            {
                App.Field<ComboBox>(Conn, "comboBox_ConnectivityMethod").SelectedIndex = 0;
                App.Click(Conn, "button_Connect_Click");
            });
        }
    }

    public class SettingsTests
    {
        // Offset of BT_MACAddr, where the body of the printer's config block starts (legacy / CIP).
        static int Body(Printer p) { return p.IsLegacy ? 5 : 7; }

        [Fact]
        public void WrongChallengeAnswer_IdentificationFails()
        {
            // Port 0 lets the system pick a free port, which is read back from LocalEndpoint when
            // connecting.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // The thread runs in the background, so one stuck in AcceptSocket does not keep the
            // test process alive.
            var fake = new Thread(() =>
            {
                using (Socket s = listener.AcceptSocket())
                {
                    var cmd = new byte[9];
                    // Receive may return fewer bytes than asked, so the loop runs until nine have
                    // arrived or the peer closes and Receive returns 0.
                    for (int n = 0, r = 1; n < 9 && r > 0; n += r) r = s.Receive(cmd, n, 9 - n, SocketFlags.None);
                    var key = new byte[] { 0x53, 0x45, 0x57, 0x4F, 0x4F };
                    var reply = new byte[6];
                    // Bytes 3 to 7 of the command are XORed with the fixed five-byte key to form
                    // the answer; the sixth reply byte stays 0.
                    for (int i = 0; i < 5; i++) reply[i] = (byte)(cmd[3 + i] ^ key[i]);
                    reply[4] ^= 0xFF;                           // one byte of the answer wrong
                    s.Send(reply);
                    // The socket is held open briefly so the application can read the reply before
                    // the connection closes.
                    Thread.Sleep(300);
                }
            }) { IsBackground = true };
            fake.Start();
            using (var s = new Session())
            {
                s.Connect(((IPEndPoint)listener.LocalEndpoint).Port);
                // Join is bounded at 5 seconds, so a connect that never arrives fails the
                // assertions instead of hanging the test.
                fake.Join(5000);
                listener.Stop();
                Assert.Contains(Session.Text("IdentificationFail"), Session.Messages());
                Assert.Equal(0, MainForm.PrtConnectionStatus);
                Assert.False(App.Ui(() => s.Get<Button>("button_PrinterSettings").Enabled));
            }
        }

        [Fact]
        public void ConnectOverUsb_ThroughTheWin32StandIn_NoDeviceGivesConnectError()
        {
            // The setting is cleared only after the form is gone, so its notice watcher tells it nothing.
            try
            {
                using (var s = new Session("LK-P400"))
                {
                    // With the variable unset, the USB connect has no device to reach and reports
                    // ConnectError.
                    Environment.SetEnvironmentVariable("WINGUTILITY_USB_PRINTER", null);
                    s.ConnectUsb();
                    Assert.Contains(Session.Text("ConnectError"), Session.Messages());
                    Assert.Equal(0, MainForm.PrtConnectionStatus);

                    // Mono's SetEnvironmentVariable sets the process environment, which the stand-in's getenv reads.
                    Environment.SetEnvironmentVariable("WINGUTILITY_USB_PRINTER", "127.0.0.1:" + s.Port);
                    s.ConnectUsb();
                    // The collected messages go into the failure text, so a refused connect shows
                    // why.
                    Assert.True(MainForm.PrtConnectionStatus == 1, "not connected: " + string.Join(" | ", Session.Messages()));
                    Assert.Equal("LK-P400", MainForm.prtConfig.strModel);
                    // ConnectivityMethod 0 confirms the connection went through the method chosen
                    // in ConnectUsb.
                    Assert.Equal(0, UserControl_Connectivity.prtConn.ConnectivityMethod);
                }
            }
            finally { Environment.SetEnvironmentVariable("WINGUTILITY_USB_PRINTER", null); }
        }

        [Fact]
        public void StatusRefresh_ShowsThePrinterStatus()
        {
            // The option puts the printer's cover in the open state; the refresh button then asks
            // for status, and the label shows the cover message.
            using (var s = new Session("LK-P400", 1, o => o.CoverOpen = true))
            {
                s.Connected();
                App.Ui(() => App.Click(s.Form, "button_StsRefresh_Click"));
                Assert.Equal("Cover open!", App.Ui(() => s.Get<Label>("label_StatusDisplayer").Text));
            }
        }

        [Fact]
        public void ShowSettings_LegacyPath_LK_P41()
        {
            using (var s = new Session("LK-P41", 3))
            {
                lock (s.Printer.Sync)
                {
                    // Density sits at body offset 62, which is byte 67 in the legacy block.
                    // MediaType at offset 57 holds an ASCII digit, and '1' is expected as combo
                    // index 1.
                    s.Printer.LegacyConfig[Body(s.Printer) + 62] = 12;          // Density
                    s.Printer.LegacyConfig[Body(s.Printer) + 57] = (byte)'1';   // MediaType: black mark lower
                }
                s.Connected();
                var c = s.Config;
                Assert.True(App.Ui(() => c.Visible));
                Assert.Equal(2, Session.Of<ComboBox>(c, "comboBox_Emulation").SelectedIndex);      // ZPL
                Assert.Equal("12", Session.Of<TextBox>(c, "textBox_Density").Text);
                Assert.Equal(1, Session.Of<ComboBox>(c, "comboBox_MediaType").SelectedIndex);
                Assert.Equal(1, Session.Of<ComboBox>(c, "comboBoxInterface").SelectedIndex);       // legacy 0: Bluetooth
                Assert.True(Session.Shown(c, "groupBox_powersaverLegacy"));
                // 0x30 becomes index 0 by the same ASCII-digit rule that
                // CheckChangedItemsForLegacyProduct applies to PowerSaveMode.
                Assert.Equal(0, Session.Of<ComboBox>(c, "comboBox_PowerModeLegacy").SelectedIndex); // 0x30: normal
                Assert.Equal("Printer", Session.Of<TextBox>(c, "textBox_DeviceName").Text);
            }
        }

        [Fact]
        public void ShowSettings_CipPath_LK_P400()
        {
            using (var s = new Session("LK-P400", 0))
            {
                lock (s.Printer.Sync)
                {
                    // Bytes 3 and 4 lie before the body, which starts at 7 in this block. Byte 4
                    // holds the power-off timeout, and byte 3 is the power mode used in the rules
                    // test.
                    s.Printer.Config[4] = 40;                                   // power-off timeout
                    s.Printer.Config[Body(s.Printer) + 66] = 2;                 // MaxPrintSpeed
                    s.Printer.Config[Body(s.Printer) + 61] = 3;                 // TOF margin
                }
                s.Connected();
                var c = s.Config;
                Assert.Equal(0, Session.Of<ComboBox>(c, "comboBox_Emulation").SelectedIndex);      // ESC/POS
                Assert.True(Session.Shown(c, "groupBoxPowersaver_II"));
                Assert.Equal("40", Session.Of<ComboBox>(c, "comboBoxPowerOff").Text);
                // No byte is set for sleep here, so the 5 comes from the printer's starting block.
                Assert.Equal("5", Session.Of<ComboBox>(c, "comboBoxSleep").Text);
                Assert.Equal(2, Session.Of<ComboBox>(c, "comboBoxPrintSpeed").SelectedIndex);
                Assert.Equal(3, Session.Of<ComboBox>(c, "comboBoxInterface").SelectedIndex);       // BT + Wi-Fi
                Assert.Equal("00:11:22:33:44:55", Session.Of<Label>(c, "label_BTMac").Text);
                Assert.Equal("0000", Session.Of<TextBox>(c, "textBox_PinCode").Text);
                var tof = Session.Of<TextBox>(c, "textBox_TOFMargin");
                App.Ui(() => { tof.Text = ""; App.Click(c, "TofMargin_LeaveCheck"); });   // an emptied field shows the printer's value again
                // The restored text comes from prtConfig.intTofMargin, which holds the 3 read from
                // the printer.
                Assert.Equal("3", App.Ui(() => tof.Text));
            }
        }

        /// <summary>CIP and legacy write paths; the legacy one keeps its interface code (0 Bluetooth).</summary>
        [Theory]
        [InlineData("LK-P400")]
        [InlineData("LK-P41")]
        public void WriteSettings_ThenReload_ShowsThePrintersNewValues(string model)
        {
            using (var s = new Session(model))
            {
                s.Connected();
                var c = s.Config;
                // The interface index is saved so that after the write and the reload the test can
                // check it has not changed.
                int iface = Session.Of<ComboBox>(c, "comboBoxInterface").SelectedIndex;
                App.Ui(() => App.Field<TextBox>(c, "textBox_Density").Text = "15");
                App.Ui(() => App.Click(c, "button_Set2Printer_Click"));
                Assert.Contains(Session.Text("Transmitted"), Session.Messages());
                lock (s.Printer.Sync)
                {
                    byte[] block = s.Printer.IsLegacy ? s.Printer.LegacyConfig : s.Printer.Config;
                    // Density 15 lands at body offset 62 of whichever block the model uses. A
                    // legacy write also keeps the interface byte at offset 56 as ASCII '0'.
                    Assert.Equal(15, block[Body(s.Printer) + 62]);
                    if (s.Printer.IsLegacy) Assert.Equal((byte)'0', block[Body(s.Printer) + 56]);
                }

                // The unsaved 3 is replaced on reload by the 15 now stored on the printer.
                App.Ui(() => App.Field<TextBox>(c, "textBox_Density").Text = "3");
                App.Ui(() => App.Click(c, "buttonConnect_Click"));
                Assert.Contains(Session.Text("ConfigurationReloaded"), Session.Messages());
                Assert.Equal("15", Session.Of<TextBox>(c, "textBox_Density").Text);
                Assert.Equal(iface, Session.Of<ComboBox>(c, "comboBoxInterface").SelectedIndex);
            }
        }

        [Fact]
        public void PosSettings_ReadAndWrite_SL103()
        {
            using (var s = new Session("SLK-SL103", 0))
            {
                lock (s.Printer.Sync) s.Printer.PosInfo[4] = 1;                 // bMelodyInternelOrExternal
                s.Connected();
                Assert.True(App.Ui(() => s.Get<Button>("button_PosPrinterSettings").Visible));
                App.Ui(() => App.Click(s.Form, "button_PosPrinterSettings_Click"));
                var pos = s.Get<UserControl_PosSettings>("ucPosSettings");
                Assert.True(App.Ui(() => pos.Visible));
                // Cutter index 1 comes from the printer's starting POS block, and melody index 1
                // from the byte set above.
                Assert.Equal(1, Session.Of<ComboBox>(pos, "comboBox_AutoCutter").SelectedIndex);
                Assert.Equal(1, Session.Of<ComboBox>(pos, "comboBox_PhysicalMelody").SelectedIndex);

                App.Ui(() => App.Field<ComboBox>(pos, "comboBox_AutoCutter").SelectedIndex = 0);
                App.Ui(() => App.Click(pos, "button_Set2Printer_Click"));
                Assert.Contains(Session.Text("Transmitted"), Session.Messages());
                lock (s.Printer.Sync)
                {
                    // Only the cutter byte changes; the melody byte is still 1 after the write.
                    Assert.Equal(0, s.Printer.PosInfo[1]);                      // bCutter
                    Assert.Equal(1, s.Printer.PosInfo[4]);
                }
                // A local change followed by a reload shows the printer's stored 0 again.
                App.Ui(() => App.Field<ComboBox>(pos, "comboBox_AutoCutter").SelectedIndex = 1);
                App.Ui(() => App.Click(pos, "buttonConnect_Click"));
                Assert.Equal(0, Session.Of<ComboBox>(pos, "comboBox_AutoCutter").SelectedIndex);
            }
        }

        [Fact]
        public void BluetoothPage_FromConnectivityPanel_ShowsThePrintersBluetooth()
        {
            using (var s = new Session("LK-P400"))
            {
                s.Connected();
                // The block is changed after connecting, so these values only show if the
                // Bluetooth page reads the printer again when it opens.
                lock (s.Printer.Sync)
                {
                    Encoding.ASCII.GetBytes("AA:BB:CC:00:11:22").CopyTo(s.Printer.Config, Body(s.Printer));
                    // The name at body offset 18 and the PIN at 40 end in CR LF, which the labels
                    // leave out.
                    Encoding.ASCII.GetBytes("Shop-7\r\n").CopyTo(s.Printer.Config, Body(s.Printer) + 18);
                    Encoding.ASCII.GetBytes("4321\r\n").CopyTo(s.Printer.Config, Body(s.Printer) + 40);
                }
                App.Ui(() => App.Click(s.Conn, "button_BTConfig_Click"));
                var bt = s.Get<UserControl_BTConfig>("ucBTConfig");
                Assert.True(App.Ui(() => bt.Visible));
                Assert.Equal("AA:BB:CC:00:11:22", Session.Of<Label>(bt, "label_BTMac").Text);
                Assert.Equal("Shop-7", Session.Of<Label>(bt, "label_DeviceName").Text);
                Assert.Equal("4321", Session.Of<Label>(bt, "label_PinCode").Text);
            }
        }

        /// <summary>Stopping the printer pulls the stand-in's USB cable; starting it on the same port plugs it back in.</summary>
        [Fact]
        public void UsbLost_WarningWindowShown_PrinterButtonsDisabled()
        {
            // Declared outside the try so that the outer finally can stop the restarted printer
            // even when an assertion fails.
            Printer again = null;
            try
            {
                using (var s = new Session("LK-P400"))
                {
                    int port = s.Port;
                    Environment.SetEnvironmentVariable("WINGUTILITY_USB_PRINTER", "127.0.0.1:" + port);
                    s.ConnectUsb();
                    Assert.Equal(1, MainForm.PrtConnectionStatus);
                    Thread.Sleep(2000);         // the stand-in, checking about once a second, has seen it plugged in

                    var warning = s.Get<Form>("frmWaring");
                    try
                    {
                        // Stopping the printer drops the USB link, and the warning window must
                        // appear within 10 seconds.
                        s.Printer.Stop();
                        Assert.True(App.Until(() => App.Ui(() => warning.Visible), 10000), "no Connection lost window");
                        // The expected text is read from the default language file, from section
                        // FrmWaring and key ConnectionLost.
                        string lost = new ClassINI("Languages\\default.ini").GetString("FrmWaring", "ConnectionLost", null);
                        Assert.Equal(lost, Session.Of<Label>(warning, "label_Warning").Text);
                        Assert.False(App.Ui(() => s.Get<Button>("button_PrinterSettings").Enabled));
                        Assert.False(App.Ui(() => s.Get<Button>("button_StsRefresh").Enabled));
                        // The settings and refresh buttons are disabled, but the firmware upgrader
                        // stays enabled.
                        Assert.True(App.Ui(() => s.Get<Button>("button_FirmwareUpgrader").Enabled));
                        Assert.Equal(0, MainForm.PrtConnectionStatus);

                        // A new printer on the same port restores the link, which must hide the
                        // window again.
                        again = new Printer(new PrinterOptions { Port = port, Model = "LK-P400" });
                        again.Start();
                        Assert.True(App.Until(() => !App.Ui(() => warning.Visible), 10000), "the window stayed after the printer came back");
                    }
                    finally { App.Ui(() => warning.Hide()); }
                }
            }
            finally
            {
                // Clearing the variable keeps later USB tests from connecting to this port.
                Environment.SetEnvironmentVariable("WINGUTILITY_USB_PRINTER", null);
                if (again != null) again.Stop();
            }
        }

        /// <summary>The serial line rule of the Connectivity panel: 7 data bits need a parity.</summary>
        [Fact]
        public void SerialCombos_SevenBitsWithoutParity_Refused()
        {
            using (var s = new Session())
            {
                var dataBit = Session.Of<ComboBox>(s.Conn, "comboBox_DataBit");
                var parity = Session.Of<ComboBox>(s.Conn, "comboBox_Parity");
                // Parity is set before the data bits, so the 7-bit choice is checked against NONE
                // and is moved to index 1 with the DataBits7 message.
                App.Ui(() => { parity.SelectedIndex = 0; dataBit.SelectedIndex = 0; });   // NONE, then 7 bits
                Assert.Equal(1, App.Ui(() => dataBit.SelectedIndex));
                Assert.Contains(Session.Text("DataBits7"), Session.Messages());

                // Messages are cleared under the list's lock, so the next check sees only what
                // follows.
                lock (App.Messages) App.Messages.Clear();
                App.Ui(() => { parity.SelectedIndex = 2; dataBit.SelectedIndex = 0; });   // EVEN, 7 bits: accepted
                Assert.Empty(Session.Messages());
                // The rule also applies in the other direction: choosing NONE while 7 bits is
                // selected puts parity back to EVEN, index 2.
                App.Ui(() => parity.SelectedIndex = 0);                                    // then NONE
                Assert.Equal(2, App.Ui(() => parity.SelectedIndex));
                Assert.Contains(Session.Text("DataBits7"), Session.Messages());
            }
        }

        /// <summary>Rules of the settings read and the Bluetooth fields: unknown power mode, PIN up to
        /// 10 characters (what BT_PINCode holds before CR LF), device name up to 20.</summary>
        [Fact]
        public void SettingsRules_UnknownPowerMode_PinAndNameLength()
        {
            using (var s = new Session("LK-P400"))
            {
                // Byte 3 holds the power mode; 7 is not a known mode, so reading the settings
                // shows PowersaverError.
                lock (s.Printer.Sync) s.Printer.Config[3] = 7;
                s.Connected();
                Assert.Contains(Session.Text("PowersaverError"), Session.Messages());

                var c = s.Config;
                var pin = Session.Of<TextBox>(c, "textBox_PinCode");
                var name = Session.Of<TextBox>(c, "textBox_DeviceName");
                // A 10-character PIN is kept. At 11 characters the box is emptied with
                // PinCodeFormat, and a 21-character name is likewise emptied with DeviceNameLong.
                App.Ui(() => pin.Text = new string('1', 10));
                Assert.Equal(10, App.Ui(() => pin.Text.Length));
                App.Ui(() => pin.Text = new string('1', 11));
                Assert.Equal("", App.Ui(() => pin.Text));
                Assert.Contains(Session.Text("PinCodeFormat"), Session.Messages());
                App.Ui(() => name.Text = new string('n', 21));
                Assert.Equal("", App.Ui(() => name.Text));
                Assert.Contains(Session.Text("DeviceNameLong"), Session.Messages());

                lock (App.Messages) App.Messages.Clear();
                App.Ui(() =>
                {
                    App.Field<TextBox>(c, "textBox_LeftMargin").Text = "-";   // accepted while typing
                    App.Click(c, "buttonFileSave_Click");
                });
                // Asserting equality on the whole list means saving with the lone minus sign gives
                // exactly one message, InvalidInput.
                Assert.Equal(new[] { Session.Text("InvalidInput") }, Session.Messages());
            }
        }
    }
}
