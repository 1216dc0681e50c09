/*
 * Offers the plugin converters in a drop-down, takes a source file, asks for a target path and
 * runs the selected converter, reporting success or any exception in a message box. With no
 * converter installed the form explains this and closes when shown.
 */
using System;
using System.IO;
using System.Windows.Forms;
using RegisterVAExcelPad;
using RegisterVAExcelPad.Helpers;

namespace RegisterVALauncher.Dialogs
{
    /// <summary>
    /// Converts a file with one of the installed plugins' converters.
    /// </summary>
    public partial class ConvertFileForm : Form
    {
        public ConvertFileForm()
        {
            InitializeComponent();
            cbConverter.Items.AddRange(PluginHelper.Converters.ToArray());
            cbConverter.DisplayMember = "Name";
            // Selecting the first item keeps SelectedItem set whenever a converter exists, which
            // the cast in ConvertTo relies on.
            if (cbConverter.Items.Count > 0)
                cbConverter.SelectedIndex = 0;
        }

        void ConvertFileForm_Shown(object sender, EventArgs e)
        {
            if (cbConverter.Items.Count == 0)
            {
                MessageBox.Show("Det finns inga plugin installerade. Importera ett plugin under ExcelImExport > Importera plugin.", Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
        }

        void btnBrowse_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
                tbSource.Text = openFileDialog1.FileName;
        }

        string SourceFile()
        {
            // Throws instead of returning a flag, so the catch in btnConvert_Click shows this
            // text; an empty box also fails File.Exists.
            if (!File.Exists(tbSource.Text))
                throw new FileNotFoundException("Välj en fil att konvertera.");
            return tbSource.Text;
        }

        internal void ConvertTo(string targetFile)
        {
            ((IFileConverter)cbConverter.SelectedItem).Convert(SourceFile(), targetFile);
        }

        void btnConvert_Click(object sender, EventArgs e)
        {
            try
            {
                var source = SourceFile();
                // GetFullPath first, so a bare file name still yields a folder instead of an empty
                // string.
                saveFileDialog1.InitialDirectory = Path.GetDirectoryName(Path.GetFullPath(source));
                // Proposes a target beside the source, for example "data.xlsx" becomes
                // "data_konverterad.xlsx".
                saveFileDialog1.FileName = Path.GetFileNameWithoutExtension(source) + "_konverterad" + Path.GetExtension(source);
                // Cancelling the save dialog ends without converting and without a message.
                if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                    return;
                ConvertTo(saveFileDialog1.FileName);
                MessageBox.Show("Filen är konverterad.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Any failure, including an exception from the plugin's converter, is shown here
                // and not passed on.
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
