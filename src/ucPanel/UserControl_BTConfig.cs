using System.Windows.Forms;

namespace QualeRia.ucPanel
{
    // SCAFFOLD (issue 5 replaces this file): members WingUtility calls.
    public partial class UserControl_BTConfig : UserControl
    {
        public event delReturn2PrtConfig eReturn2PrtConfig;
        public event delGetPrtConfiguration eGetPrtConfig;
        public void BT_FillWindow() { throw new System.NotImplementedException(); }
    }
}
