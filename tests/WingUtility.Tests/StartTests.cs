using System.Linq;
using System.Windows.Forms;
using QualeRia.ucPanel;
using Xunit;
using MainForm = QualeRia.WingUtility;

namespace WingUtility.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartJoinsEveryPanel_MenuWaitsForAPrinter()
        {
            using (var s = new Session())
            {
                var panelMain = s.Get<Panel>("PanelMain");
                // Foam_Load joins 14 user controls into PanelMain; adding or removing a panel
                // changes this count.
                Assert.Equal(14, App.Ui(() => panelMain.Controls.OfType<UserControl>().Count()));
                // The Connectivity panel is held in the sliding menu, not in PanelMain.
                Assert.Same(s.Get<Panel>("panel_slidingmenu"), App.Ui(() => s.Get<UserControl_Connectivity>("ucConnectivity").Parent));
                Assert.False(App.Ui(() => s.Get<Button>("button_PrinterSettings").Enabled));
                Assert.True(App.Ui(() => s.Get<Button>("button_FirmwareUpgrader").Enabled));
                Assert.True(App.Ui(() => s.Get<Button>("button_Ethernet").Enabled));
                // The fleet button stays hidden until a printer is identified; after that it sits
                // in tableLayoutPanel2.
                Assert.False(App.Ui(() => s.Get<Button>("button_Fleet_Management").Visible));
            }
        }

        [Fact]
        public void ConnectOverNetwork_IdentifiesThePrinter()
        {
            using (var s = new Session("LK-P400"))
            {
                s.Connected();
                Assert.Equal("LK-P400", MainForm.prtConfig.strModel);
                Assert.True(App.Ui(() => s.Get<Button>("button_PrinterSettings").Enabled));
                var fleet = s.Get<Button>("button_Fleet_Management");
                Assert.True(App.Ui(() => fleet.Visible && fleet.Parent == s.Get<TableLayoutPanel>("tableLayoutPanel2")));
            }
        }
    }
}
