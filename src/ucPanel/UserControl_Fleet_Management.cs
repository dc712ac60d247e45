using System.Windows.Forms;

namespace QualeRia.ucPanel
{
    // SCAFFOLD (issue 8 replaces this file): members WingUtility calls.
    public partial class UserControl_Fleet_Management : UserControl
    {
        public event delPortOpen ePortOpen;
        public event delPortClose ePortClose;
        public event delPortWrite ePortWrite;
        public event delPortRead ePortRead;
        public event delShow_WaitCousor eShowWaitCousor;
        public void FleetManage_Reset() { throw new System.NotImplementedException(); }
        public void Get_Soti_Information() { throw new System.NotImplementedException(); }
        public void goGet_parsingData() { throw new System.NotImplementedException(); }
    }
}
