/*
 * Fills the dialog's title and labels from AssemblyInfo; this must come after InitializeComponent,
 * which creates the labels.
 */
using System.Windows.Forms;
using RegisterVACommon.Helpers;

namespace RegisterVALauncher.Dialogs
{
    public partial class AboutBox2 : Form
    {
        public AboutBox2()
        {
            InitializeComponent();
            Text = $"Om {AssemblyInfo.Title}";
            labelProductName.Text = AssemblyInfo.Product;
            labelVersion.Text = $"Version {AssemblyInfo.Version}";
            labelCopyright.Text = AssemblyInfo.Copyright;
            labelCompanyName.Text = AssemblyInfo.Company;
            textBoxDescription.Text = AssemblyInfo.Description;
        }
    }
}
