namespace RegisterVALauncher.UserControls
{
    partial class ExcelPadSettings
    {
        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.label2 = new System.Windows.Forms.Label();
            this.comboRoutine = new System.Windows.Forms.ComboBox();
            this.tabModulesInner = new RegisterVAExcelPad.UserControls.TablessControl();
            this.tabExportArticles = new System.Windows.Forms.TabPage();
            this.tabImportArticles = new System.Windows.Forms.TabPage();
            this.tabExportPricelists = new System.Windows.Forms.TabPage();
            this.tabImportPricelists = new System.Windows.Forms.TabPage();
            this.tabExportPurchasePrices = new System.Windows.Forms.TabPage();
            this.tabImportPurchasePrices = new System.Windows.Forms.TabPage();
            this.tabExportDiscount = new System.Windows.Forms.TabPage();
            this.tabImportDiscount = new System.Windows.Forms.TabPage();
            this.tabImportInvoices = new System.Windows.Forms.TabPage();
            this.tabExportCustomers = new System.Windows.Forms.TabPage();
            this.tabImportVouchers = new System.Windows.Forms.TabPage();
            this.tabImportAgreements = new System.Windows.Forms.TabPage();
            this.tabImportCustomers = new System.Windows.Forms.TabPage();
            this.tabControlExportArticles = new System.Windows.Forms.TabControl();
            this.tabExportArticlesMappings = new System.Windows.Forms.TabPage();
            this.labelExportArticleManualLicense = new System.Windows.Forms.Label();
            this.tabExportArticlesPricelists = new System.Windows.Forms.TabPage();
            this.ucPricelists1 = new RegisterVALauncher.UserControls.UCPricelists();
            this.tabControlImportArticles = new System.Windows.Forms.TabControl();
            this.tabImportArticlesPricelists = new System.Windows.Forms.TabPage();
            this.ucPricelists2 = new RegisterVALauncher.UserControls.UCPricelists();
            this.tabControlExportPricelists = new System.Windows.Forms.TabControl();
            this.tabExportPricelistsMappings = new System.Windows.Forms.TabPage();
            this.labelExportPricelistManualLicense = new System.Windows.Forms.Label();
            this.tabModulesInner.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 11);
            this.label2.Name = "label2";
            this.label2.Text = "Rutin:";
            // 
            // comboRoutine
            // 
            this.comboRoutine.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboRoutine.Items.AddRange(new object[] {
            "Artiklar - Export",
            "Artiklar - Import",
            "Kunder / Prislistor - Export",
            "Prislistor - Import",
            "Inköpspriser - Export",
            "Inköpspriser - Import",
            "Rabattavtal - Export",
            "Rabattavtal - Import",
            "Import - Fakturor",
            "Export - Kunder",
            "Import - Verifikat",
            "Import - Avtal",
            "Import - Kunder"});
            this.comboRoutine.Location = new System.Drawing.Point(60, 8);
            this.comboRoutine.Name = "comboRoutine";
            this.comboRoutine.Size = new System.Drawing.Size(250, 21);
            this.comboRoutine.SelectedIndex = 0;
            this.comboRoutine.TabIndex = 0;
            this.comboRoutine.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // tabModulesInner
            // 
            this.tabModulesInner.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabModulesInner.Controls.Add(this.tabExportArticles);
            this.tabModulesInner.Controls.Add(this.tabImportArticles);
            this.tabModulesInner.Controls.Add(this.tabExportPricelists);
            this.tabModulesInner.Controls.Add(this.tabImportPricelists);
            this.tabModulesInner.Controls.Add(this.tabExportPurchasePrices);
            this.tabModulesInner.Controls.Add(this.tabImportPurchasePrices);
            this.tabModulesInner.Controls.Add(this.tabExportDiscount);
            this.tabModulesInner.Controls.Add(this.tabImportDiscount);
            this.tabModulesInner.Controls.Add(this.tabImportInvoices);
            this.tabModulesInner.Controls.Add(this.tabExportCustomers);
            this.tabModulesInner.Controls.Add(this.tabImportVouchers);
            this.tabModulesInner.Controls.Add(this.tabImportAgreements);
            this.tabModulesInner.Controls.Add(this.tabImportCustomers);
            this.tabModulesInner.Location = new System.Drawing.Point(0, 38);
            this.tabModulesInner.Name = "tabModulesInner";
            this.tabModulesInner.SelectedIndex = 0;
            this.tabModulesInner.Size = new System.Drawing.Size(640, 560);
            this.tabModulesInner.TabIndex = 1;
            // 
            // tabExportArticles
            // 
            this.tabExportArticles.Controls.Add(this.tabControlExportArticles);
            this.tabExportArticles.Name = "tabExportArticles";
            this.tabExportArticles.Text = "Artiklar - Export";
            // 
            // tabControlExportArticles
            // 
            this.tabControlExportArticles.Controls.Add(this.tabExportArticlesMappings);
            this.tabControlExportArticles.Controls.Add(this.tabExportArticlesPricelists);
            this.tabControlExportArticles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlExportArticles.Name = "tabControlExportArticles";
            this.tabControlExportArticles.SelectedIndex = 0;
            // 
            // tabExportArticlesMappings
            // 
            this.tabExportArticlesMappings.Controls.Add(this.labelExportArticleManualLicense);
            this.tabExportArticlesMappings.Name = "tabExportArticlesMappings";
            this.tabExportArticlesMappings.Text = "Mappningar";
            // 
            // labelExportArticleManualLicense
            // 
            this.labelExportArticleManualLicense.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelExportArticleManualLicense.ForeColor = System.Drawing.Color.Maroon;
            this.labelExportArticleManualLicense.Name = "labelExportArticleManualLicense";
            this.labelExportArticleManualLicense.Size = new System.Drawing.Size(600, 40);
            this.labelExportArticleManualLicense.Text = "Manuell mappning kräver en licens med funktionen Mappningar.";
            // 
            // tabExportArticlesPricelists
            // 
            this.tabExportArticlesPricelists.Controls.Add(this.ucPricelists1);
            this.tabExportArticlesPricelists.Name = "tabExportArticlesPricelists";
            this.tabExportArticlesPricelists.Text = "Prislistor";
            // 
            // ucPricelists1
            // 
            this.ucPricelists1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucPricelists1.Name = "ucPricelists1";
            // 
            // tabImportArticles
            // 
            this.tabImportArticles.Controls.Add(this.tabControlImportArticles);
            this.tabImportArticles.Name = "tabImportArticles";
            this.tabImportArticles.Text = "Artiklar - Import";
            // 
            // tabControlImportArticles
            // 
            this.tabControlImportArticles.Controls.Add(this.tabImportArticlesPricelists);
            this.tabControlImportArticles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlImportArticles.Name = "tabControlImportArticles";
            this.tabControlImportArticles.SelectedIndex = 0;
            // 
            // tabImportArticlesPricelists
            // 
            this.tabImportArticlesPricelists.Controls.Add(this.ucPricelists2);
            this.tabImportArticlesPricelists.Name = "tabImportArticlesPricelists";
            this.tabImportArticlesPricelists.Text = "Prislistor";
            // 
            // ucPricelists2
            // 
            this.ucPricelists2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucPricelists2.Name = "ucPricelists2";
            // 
            // tabExportPricelists
            // 
            this.tabExportPricelists.Controls.Add(this.tabControlExportPricelists);
            this.tabExportPricelists.Name = "tabExportPricelists";
            this.tabExportPricelists.Text = "Kunder / Prislistor - Export";
            // 
            // tabControlExportPricelists
            // 
            this.tabControlExportPricelists.Controls.Add(this.tabExportPricelistsMappings);
            this.tabControlExportPricelists.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlExportPricelists.Name = "tabControlExportPricelists";
            this.tabControlExportPricelists.SelectedIndex = 0;
            // 
            // tabExportPricelistsMappings
            // 
            this.tabExportPricelistsMappings.Controls.Add(this.labelExportPricelistManualLicense);
            this.tabExportPricelistsMappings.Name = "tabExportPricelistsMappings";
            this.tabExportPricelistsMappings.Text = "Mappningar";
            // 
            // labelExportPricelistManualLicense
            // 
            this.labelExportPricelistManualLicense.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelExportPricelistManualLicense.ForeColor = System.Drawing.Color.Maroon;
            this.labelExportPricelistManualLicense.Name = "labelExportPricelistManualLicense";
            this.labelExportPricelistManualLicense.Size = new System.Drawing.Size(600, 40);
            this.labelExportPricelistManualLicense.Text = "Manuell mappning kräver en licens med funktionen Mappningar.";
            // 
            // tabImportPricelists
            // 
            this.tabImportPricelists.Name = "tabImportPricelists";
            this.tabImportPricelists.Text = "Prislistor - Import";
            // 
            // tabExportPurchasePrices
            // 
            this.tabExportPurchasePrices.Name = "tabExportPurchasePrices";
            this.tabExportPurchasePrices.Text = "Inköpspriser - Export";
            // 
            // tabImportPurchasePrices
            // 
            this.tabImportPurchasePrices.Name = "tabImportPurchasePrices";
            this.tabImportPurchasePrices.Text = "Inköpspriser - Import";
            // 
            // tabExportDiscount
            // 
            this.tabExportDiscount.Name = "tabExportDiscount";
            this.tabExportDiscount.Text = "Rabattavtal - Export";
            // 
            // tabImportDiscount
            // 
            this.tabImportDiscount.Name = "tabImportDiscount";
            this.tabImportDiscount.Text = "Rabattavtal - Import";
            // 
            // tabImportInvoices
            // 
            this.tabImportInvoices.Name = "tabImportInvoices";
            this.tabImportInvoices.Text = "Import - Fakturor";
            // 
            // tabExportCustomers
            // 
            this.tabExportCustomers.Name = "tabExportCustomers";
            this.tabExportCustomers.Text = "Export - Kunder";
            // 
            // tabImportVouchers
            // 
            this.tabImportVouchers.Name = "tabImportVouchers";
            this.tabImportVouchers.Text = "Import - Verifikat";
            // 
            // tabImportAgreements
            // 
            this.tabImportAgreements.Name = "tabImportAgreements";
            this.tabImportAgreements.Text = "Import - Avtal";
            // 
            // tabImportCustomers
            // 
            this.tabImportCustomers.Name = "tabImportCustomers";
            this.tabImportCustomers.Text = "Import - Kunder";
            // 
            // ExcelPadSettings
            // 
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboRoutine);
            this.Controls.Add(this.tabModulesInner);
            this.Name = "ExcelPadSettings";
            this.Size = new System.Drawing.Size(640, 600);
            this.tabModulesInner.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
