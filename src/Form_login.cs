// Form_login: sign-in stand-in. WingUtility.buttonFontWizard_Click shows it when no printer is
// connected and WingUtility.UserAuthentication is false. The sources hold no credential and no
// sign-in service, so this dialog checks nothing: it makes no password up, accepts none and never
// sets WingUtility.UserAuthentication. OK and Cancel both just close it, and the font page then
// opens in its offline mode, as the main form already does whatever the dialog returns.
using System.Windows.Forms;

namespace QualeRia
{
    public partial class Form_login : Form
    {
        public Form_login()
        {
            InitializeComponent();
        }
    }
}
