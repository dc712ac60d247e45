using System.Windows.Forms;

namespace QualeRia.ucPanel
{
    // SCAFFOLD (issue 7 replaces this file): WingUtility only creates it.
    public partial class UserControl_HeaderFW : UserControl
    {
    }
}
