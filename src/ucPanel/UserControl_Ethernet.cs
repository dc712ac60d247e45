using System.Windows.Forms;

namespace QualeRia.ucPanel
{
    // SCAFFOLD (issue 6 replaces this file): members WingUtility calls.
    public partial class UserControl_Ethernet : UserControl
    {
        public event delShow_WaitCousor eShowWaitCousor;
        public void InitWlanWindow() { throw new System.NotImplementedException(); }
    }
}
