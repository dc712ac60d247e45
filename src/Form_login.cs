using System.Windows.Forms;

namespace QualeRia
{
    // SCAFFOLD (issue 7 replaces this file).
    public partial class Form_login : Form
    {
    }
}
