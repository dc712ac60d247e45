using System.Windows.Forms;

namespace QualeRia.ucPanel
{
    // SCAFFOLD (issue 8 replaces this file): members WingUtility calls.
    public partial class UserControl_DocumentManager : UserControl
    {
        public event delPortOpen ePortOpen;
        public event delPortClose ePortClose;
        public event delPortWrite_size ePortWrite_size;
        public event delPortWrite ePortWrite;
        public event delPortRead ePortRead;
        public event delPortReadNoWait ePortReadNoWait;
        public event delPortReadSafe ePortReadSafe;
        public event delFreezeApp eFreezeApp;
        public event delReleaseUserInterface eReleaseUserInterface;
        public event delGetCommandString eGetCmdString;
        public event delGetEmuInfo eGetEmuInfo;
        public event delShow_WaitCousor eShowWaitCousor;
        public event del_Is_CursorWaiting eIsCursorWaiting;
        public void DocumentManager_InitiateDisplay() { throw new System.NotImplementedException(); }
    }
}
