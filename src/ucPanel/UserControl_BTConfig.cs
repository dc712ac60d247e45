using System;
using System.Linq;
using System.Windows.Forms;

namespace QualeRia.ucPanel
{
    /// <summary>
    /// Bluetooth page: shows the Bluetooth fields of WingUtility.prtConfig after rereading the
    /// printer configuration. The values are changed and sent to the printer on the settings
    /// panel, which the return button goes back to.
    /// </summary>
    public partial class UserControl_BTConfig : UserControl
    {
        public event delReturn2PrtConfig eReturn2PrtConfig;
        public event delGetPrtConfiguration eGetPrtConfig;

        public UserControl_BTConfig()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rereads the configuration through eGetPrtConfig and shows its Bluetooth fields. When the
        /// read fails the fields stay empty, so no value of an earlier printer is shown.
        /// </summary>
        public void BT_FillWindow()
        {
            label_BTMac.Text = "";
            label_DeviceName.Text = "";
            label_PinCode.Text = "";
            label_Discoverable.Text = "";
            label_iOSAutoConn.Text = "";
            label_BLE.Text = "";
            label_NumericComparison.Text = "";

            if (!eGetPrtConfig())
            {
                return;
            }

            PrinterConfig printConfig = WingUtility.prtConfig;

            // An all-zero address means the printer reported no Bluetooth module, as on the
            // settings panel.
            if (printConfig.baBTMac != null && printConfig.baBTMac.Any(b => b != 0x00))
            {
                label_BTMac.Text = BitConverter.ToString(printConfig.baBTMac).Replace('-', ':');
            }
            label_DeviceName.Text = printConfig.strBT_DeviceName;
            label_PinCode.Text = printConfig.strBT_PINCode;

            // The same readings as UserControl_ConfigSettings.BT_FillWindow: 48 and 49 are the
            // character forms of 0 and 1 that LK-P201 reports, and 0x4E ('N') turns numeric
            // comparison off.
            label_Discoverable.Text = EnableText(printConfig.intBT_Discoverable == 1);
            label_iOSAutoConn.Text = EnableText(printConfig.intBT_AutoConn != 0 && printConfig.intBT_AutoConn != 48);
            label_BLE.Text = EnableText(printConfig.intBT_BLE == 1 || printConfig.intBT_BLE == 49);
            label_NumericComparison.Text = EnableText(printConfig.intBT_MITM != 0x4E);
        }

        private static string EnableText(bool enabled)
        {
            return enabled ? "Enable" : "Disable";
        }

        private void button_Return_Click(object sender, EventArgs e)
        {
            eReturn2PrtConfig();
        }
    }
}
