namespace RegisterVALauncher.Dialogs
{
    partial class AppForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                RegisterVALauncher.Controllers.ApplicationController.Instance.Modules.ListChanged -= Modules_ListChanged;
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lbModules = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // lbModules
            // 
            this.lbModules.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbModules.Name = "lbModules";
            this.lbModules.TabIndex = 0;
            this.lbModules.Click += new System.EventHandler(this.lbModules_Click);
            // 
            // AppForm
            // 
            this.ClientSize = new System.Drawing.Size(240, 400);
            this.Controls.Add(this.lbModules);
            this.HideOnClose = true;
            this.Name = "AppForm";
            this.Text = "Moduler";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ListBox lbModules;
    }
}
