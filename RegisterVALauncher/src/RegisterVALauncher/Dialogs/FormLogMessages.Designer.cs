namespace RegisterVALauncher.Dialogs
{
    partial class FormLogMessages
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                BELNOLIO.Logging.LogController.Instance.OnItem -= LogController_OnItem;
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lbMessages = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // lbMessages
            // 
            this.lbMessages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMessages.HorizontalScrollbar = true;
            this.lbMessages.Name = "lbMessages";
            this.lbMessages.TabIndex = 0;
            // 
            // FormLogMessages
            // 
            this.ClientSize = new System.Drawing.Size(600, 150);
            this.Controls.Add(this.lbMessages);
            this.HideOnClose = true;
            this.Name = "FormLogMessages";
            this.Text = "Meddelanden";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ListBox lbMessages;
    }
}
