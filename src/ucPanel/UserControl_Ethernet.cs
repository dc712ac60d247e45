using System;
using System.Windows.Forms;


namespace QualeRia.ucPanel
{
    /// <summary>
    /// Wired-LAN address page (bottom-bar Ethernet button). What each behaviour rests on:
    /// - The page itself, InitWlanWindow() and eShowWaitCousor: the only members WingUtility uses
    ///   (it creates the page, wires eShowWaitCousor, calls InitWlanWindow() from the Ethernet
    ///   button, which is enabled before any printer is connected). InitWlanWindow() prepares the
    ///   page as the Wi-Fi page's method of that name does: empty address fields.
    /// - IP address, subnet mask, gateway and DNS, one IPAddressControl each, indexed by
    ///   NETWORK_ADDR_TYPE (Device.cs); DHCP disabling them and the TCP port: the same fields and
    ///   rules as the Wi-Fi page's TCP/IP group (checkBox_DhcpEnable_CheckedChanged,
    ///   Check_NetworkAddressRuleAtLeave, textBox_TcpPort_Leave) and their message keys. The port
    ///   starts at 9100, ClassTCPClient's default.
    /// - No read or write to the printer: WingUtility hands this page no port delegate, and no
    ///   wired-LAN command exists in the code, so the page only edits and checks the values.
    ///   eShowWaitCousor is therefore never needed here.
    /// </summary>
    public partial class UserControl_Ethernet : UserControl
    {
        public event delShow_WaitCousor eShowWaitCousor;

        IPAddressControlLib.IPAddressControl[] ipCtl_Address;

        public UserControl_Ethernet()
        {
            InitializeComponent();

            ipCtl_Address = new IPAddressControlLib.IPAddressControl[4];
            ipCtl_Address[(int)NETWORK_ADDR_TYPE.NETWORK_IP] = ipCtl_IPAddr;
            ipCtl_Address[(int)NETWORK_ADDR_TYPE.NETWORK_SUBNET] = ipCtl_SubnetMask;
            ipCtl_Address[(int)NETWORK_ADDR_TYPE.NETWORK_GATEWAY] = ipCtl_Gateway;
            ipCtl_Address[(int)NETWORK_ADDR_TYPE.NETWORK_DNS] = ipCtl_DNS;
        }

        /// <summary>
        /// Prepares the page when it is opened: DHCP off, empty addresses, port 9100.
        /// </summary>
        public void InitWlanWindow()
        {
            checkBox_DhcpEnable.Checked = false;
            foreach (IPAddressControlLib.IPAddressControl ipCtl in ipCtl_Address)
            {
                ipCtl.Clear();
                ipCtl.Enabled = true;
            }
            textBox_TcpPort.Text = "9100";
        }

        private void checkBox_DhcpEnable_CheckedChanged(object sender, EventArgs e)
        {
            // Manual addressing fields can be edited only while DHCP is off.
            foreach (IPAddressControlLib.IPAddressControl ipCtl in ipCtl_Address)
            {
                ipCtl.Enabled = !checkBox_DhcpEnable.Checked;
            }
        }

        /// <summary>
        /// Four octets of 0 to 255, none empty; an empty field is left alone.
        /// </summary>
        private bool Check_NetworkAddress(string strAddr)
        {
            string[] strItem = strAddr.Trim().Split('.');
            if (strItem.Length != 4)
                return false;

            foreach (string item in strItem)
            {
                int value;
                if (!int.TryParse(item, out value) || value < 0 || value > 255)
                    return false;
            }
            return true;
        }

        private void ipCtl_Address_Leave(object sender, EventArgs e)
        {
            string[] msgKey = { "IPError", "SubnetmaskError", "GatewayError", "DNSError" };
            int type = Array.IndexOf(ipCtl_Address, sender);
            string text = ipCtl_Address[type].Text;

            if (text.Replace(".", "").Trim().Length > 0 && !Check_NetworkAddress(text))
            {
                ShowLocalizedMessage(msgKey[type]);
                ipCtl_Address[type].Focus();
            }
        }

        private void textBox_TcpPort_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void textBox_TcpPort_Leave(object sender, EventArgs e)
        {
            int port;
            if (!int.TryParse(textBox_TcpPort.Text, out port) || port < 1 || port > 65535)
            {
                ShowLocalizedMessage("TCPPortError");
                textBox_TcpPort.Focus();
            }
        }

        // Returns localized MessageBox in-line, as the settings panel shows it.
        public static DialogResult ShowLocalizedMessage(string msgKey, string titleKey = null, MessageBoxButtons buttons = MessageBoxButtons.OK, MessageBoxIcon icon = MessageBoxIcon.None)
        {
            return UserControl_ConfigSettings.ShowLocalizedMessage(msgKey, titleKey, buttons, icon);
        }
    }
}
