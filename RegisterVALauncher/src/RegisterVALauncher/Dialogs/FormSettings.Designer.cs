namespace RegisterVALauncher.Dialogs
{
    partial class FormSettings
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bsSettings = new System.Windows.Forms.BindingSource(this.components);
            this.folderBrowser = new System.Windows.Forms.FolderBrowserDialog();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabGeneral = new System.Windows.Forms.TabPage();
            this.tabExcelImExport = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.tbCompanyPath = new System.Windows.Forms.TextBox();
            this.btnBrowseCompany = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.cbAuthMode = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbUser = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbPassword = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbCommonFiles = new System.Windows.Forms.TextBox();
            this.btnBrowseCommon = new System.Windows.Forms.Button();
            this.excelPadSettings1 = new RegisterVALauncher.UserControls.ExcelPadSettings();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.bsSettings)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            this.tabExcelImExport.SuspendLayout();
            this.SuspendLayout();
            // 
            // bsSettings
            // 
            this.bsSettings.DataSource = typeof(RegisterVACommon.GlobalSettings);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabGeneral);
            this.tabControl1.Controls.Add(this.tabExcelImExport);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(660, 640);
            this.tabControl1.TabIndex = 0;
            // 
            // tabGeneral
            // 
            this.tabGeneral.Controls.Add(this.label1);
            this.tabGeneral.Controls.Add(this.tbCompanyPath);
            this.tabGeneral.Controls.Add(this.btnBrowseCompany);
            this.tabGeneral.Controls.Add(this.label2);
            this.tabGeneral.Controls.Add(this.cbAuthMode);
            this.tabGeneral.Controls.Add(this.label3);
            this.tabGeneral.Controls.Add(this.tbUser);
            this.tabGeneral.Controls.Add(this.label4);
            this.tabGeneral.Controls.Add(this.tbPassword);
            this.tabGeneral.Controls.Add(this.label5);
            this.tabGeneral.Controls.Add(this.tbCommonFiles);
            this.tabGeneral.Controls.Add(this.btnBrowseCommon);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Text = "Allmänt";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 20);
            this.label1.Name = "label1";
            this.label1.Text = "Företagets mapp:";
            // 
            // tbCompanyPath
            // 
            this.tbCompanyPath.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSettings, "CompanyPath", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbCompanyPath.Location = new System.Drawing.Point(150, 17);
            this.tbCompanyPath.Name = "tbCompanyPath";
            this.tbCompanyPath.Size = new System.Drawing.Size(400, 20);
            this.tbCompanyPath.TabIndex = 0;
            // 
            // btnBrowseCompany
            // 
            this.btnBrowseCompany.Location = new System.Drawing.Point(556, 15);
            this.btnBrowseCompany.Name = "btnBrowseCompany";
            this.btnBrowseCompany.Size = new System.Drawing.Size(30, 23);
            this.btnBrowseCompany.TabIndex = 1;
            this.btnBrowseCompany.Text = "...";
            this.btnBrowseCompany.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 52);
            this.label2.Name = "label2";
            this.label2.Text = "Inloggning:";
            // 
            // cbAuthMode
            // 
            this.cbAuthMode.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", this.bsSettings, "CompanySQLAuthMode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbAuthMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAuthMode.Items.AddRange(new object[] {
            "Windows-inloggning",
            "SQL-inloggning"});
            this.cbAuthMode.Location = new System.Drawing.Point(150, 49);
            this.cbAuthMode.Name = "cbAuthMode";
            this.cbAuthMode.Size = new System.Drawing.Size(200, 21);
            this.cbAuthMode.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 84);
            this.label3.Name = "label3";
            this.label3.Text = "Användare:";
            // 
            // tbUser
            // 
            this.tbUser.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSettings, "CompanySQLUsername", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbUser.Location = new System.Drawing.Point(150, 81);
            this.tbUser.Name = "tbUser";
            this.tbUser.Size = new System.Drawing.Size(200, 20);
            this.tbUser.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 116);
            this.label4.Name = "label4";
            this.label4.Text = "Lösenord:";
            // 
            // tbPassword
            // 
            this.tbPassword.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSettings, "CompanySQLPassword", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbPassword.Location = new System.Drawing.Point(150, 113);
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.PasswordChar = '*';
            this.tbPassword.Size = new System.Drawing.Size(200, 20);
            this.tbPassword.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 148);
            this.label5.Name = "label5";
            this.label5.Text = "Gemensamma filer:";
            // 
            // tbCommonFiles
            // 
            this.tbCommonFiles.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSettings, "CommonFiles", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbCommonFiles.Location = new System.Drawing.Point(150, 145);
            this.tbCommonFiles.Name = "tbCommonFiles";
            this.tbCommonFiles.Size = new System.Drawing.Size(400, 20);
            this.tbCommonFiles.TabIndex = 5;
            // 
            // btnBrowseCommon
            // 
            this.btnBrowseCommon.Location = new System.Drawing.Point(556, 143);
            this.btnBrowseCommon.Name = "btnBrowseCommon";
            this.btnBrowseCommon.Size = new System.Drawing.Size(30, 23);
            this.btnBrowseCommon.TabIndex = 6;
            this.btnBrowseCommon.Text = "...";
            this.btnBrowseCommon.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // tabExcelImExport
            // 
            this.tabExcelImExport.Controls.Add(this.excelPadSettings1);
            this.tabExcelImExport.Name = "tabExcelImExport";
            this.tabExcelImExport.Text = "ExcelImExport";
            // 
            // excelPadSettings1
            // 
            this.excelPadSettings1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.excelPadSettings1.Name = "excelPadSettings1";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(516, 660);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(597, 660);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Avbryt";
            // 
            // FormSettings
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(684, 695);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.MinimizeBox = false;
            this.Name = "FormSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Inställningar";
            ((System.ComponentModel.ISupportInitialize)(this.bsSettings)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.tabGeneral.PerformLayout();
            this.tabExcelImExport.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.BindingSource bsSettings;
        private System.Windows.Forms.FolderBrowserDialog folderBrowser;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabGeneral;
        private System.Windows.Forms.TabPage tabExcelImExport;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbCompanyPath;
        private System.Windows.Forms.Button btnBrowseCompany;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbAuthMode;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbUser;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbPassword;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbCommonFiles;
        private System.Windows.Forms.Button btnBrowseCommon;
        private RegisterVALauncher.UserControls.ExcelPadSettings excelPadSettings1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
