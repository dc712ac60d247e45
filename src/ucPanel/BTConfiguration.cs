/*
 * A plain Bluetooth settings struct with no layout attributes, so unlike the WLAN structures it
 * has no fixed marshalled size.
 */
using System.Windows.Forms;
using System.Media;

namespace QualeRia.ucPanel
{
    public struct BTConfiguration
    {
        public byte SigMajor;
        public byte SigMinor;
        public byte[] baBTMac;
        public int intBT_Discoverable;
        public string strBT_DeviceName;
        public string strBT_PINCode;
        public int intBT_AutoConn;
        public int intBT_BLE;
        public int intBT_MITM;
    }
}
