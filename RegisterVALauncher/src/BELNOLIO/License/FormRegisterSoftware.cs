/*
 * Dialog that registers a typed licence key on the licence held in Lizzie, which must be set
 * before the button is clicked. A blank key is refused before any check is made; on success the
 * dialog closes with OK, and on failure it stays open for another try.
 */
using System;
using System.Windows.Forms;

namespace BELNOLIO.License
{
    public partial class FormRegisterSoftware : Form
    {
        /// <summary>
        /// The licence that the entered key is registered on.
        /// </summary>
        public SoftwareLicense Lizzie { get; set; }

        public FormRegisterSoftware()
        {
            InitializeComponent();
        }

        void btnRegister_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(tbKey.Text))
            {
                MessageBox.Show("Ange en licensnyckel.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Cursor.Current = Cursors.WaitCursor;
            if (Lizzie.Register(tbKey.Text))
            {
                MessageBox.Show("Programvaran är registrerad.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Setting DialogResult closes a dialog shown with ShowDialog, so the caller sees
                // OK only after Register succeeded.
                DialogResult = DialogResult.OK;
                return;
            }
            MessageBox.Show("Licensnyckeln kunde inte verifieras. Kontrollera nyckeln och anslutningen till internet.", Text,
                MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
