/*
 * Shows a masked password box whose OK and Cancel buttons close it; GetPassword returns the typed
 * text as it stands.
 */
using System.Windows.Forms;

namespace RegisterVALauncher.Dialogs
{
    public partial class GetPasswordInputForm : Form
    {
        public GetPasswordInputForm()
        {
            InitializeComponent();
        }

        public string GetPassword()
        {
            return tbPassword.Text;
        }
    }
}
