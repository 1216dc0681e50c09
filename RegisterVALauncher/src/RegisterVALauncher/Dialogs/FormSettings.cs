using System;
using System.Windows.Forms;
using RegisterVACommon;

namespace RegisterVALauncher.Dialogs
{
    /// <summary>
    /// The general settings (bound to Globals.Instance.Settings) and ExcelImExport's. The caller
    /// saves them on OK and reloads them on Cancel.
    /// </summary>
    public partial class FormSettings : Form
    {
        public FormSettings()
        {
            InitializeComponent();
            bsSettings.DataSource = Globals.Instance.Settings;
        }

        void btnBrowse_Click(object sender, EventArgs e)
        {
            var target = sender == btnBrowseCompany ? tbCompanyPath : tbCommonFiles;
            folderBrowser.SelectedPath = target.Text;
            if (folderBrowser.ShowDialog() == DialogResult.OK)
                target.Text = folderBrowser.SelectedPath;
        }

        void btnOK_Click(object sender, EventArgs e)
        {
            if (excelPadSettings1.ValidatePricelists())
                DialogResult = DialogResult.OK;
        }
    }
}
