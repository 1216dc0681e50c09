/*
 * Dialog that lists log files from a folder and uploads them, zipped in memory, in one POST to the
 * given base address with the application name as query parameter. Send builds the archive from
 * whatever the list holds, so the list is the only source of files. The button handler guards the
 * empty case and shows any failure as a message, leaving the dialog open.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Windows.Forms;

namespace BELNOLIOCommonViews.Views
{
    /// <summary>
    /// Sends the program's log files, zipped, to the support's upload address.
    /// </summary>
    public partial class SendLogsForm : Form
    {
        readonly string baseUri;
        readonly string appName;

        public SendLogsForm(string baseUri, string folder, string appName, string email)
        {
            InitializeComponent();
            this.baseUri = baseUri;
            this.appName = appName;
            lblInfo.Text = $"Loggfilerna nedan skickas till supporten för {appName}. Berätta gärna vad som hände i ett mejl till {email}.";
            // Matches names such as app.log and rolled app.log.1, in the given folder only, not
            // its subfolders.
            lbFiles.Items.AddRange(Directory.GetFiles(folder, "*.log*"));
        }

        internal void Send()
        {
            using (var buffer = new MemoryStream())
            {
                // leaveOpen true keeps buffer usable after the archive is disposed; disposing
                // writes the zip's central directory, so the upload must come after this block.
                using (var zip = new ZipArchive(buffer, ZipArchiveMode.Create, true))
                {
                    foreach (string file in lbFiles.Items)
                        using (var input = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                        using (var entry = zip.CreateEntry(Path.GetFileName(file)).Open())
                            input.CopyTo(entry);
                }
                using (var cli = new WebClient())
                {
                    cli.Headers[HttpRequestHeader.ContentType] = "application/zip";
                    cli.UploadData($"{baseUri}?app={Uri.EscapeDataString(appName)}", "POST", buffer.ToArray());
                }
            }
        }

        void btnSend_Click(object sender, EventArgs e)
        {
            if (lbFiles.Items.Count == 0)
            {
                MessageBox.Show("Det finns inga loggfiler att skicka.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                Send();
                MessageBox.Show("Loggfilerna är skickade.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Kunde inte skicka loggfilerna: " + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
