namespace RegisterVALauncher
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.MainMnuStrip = new System.Windows.Forms.MenuStrip();
            this.arkivToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inställningarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.avslutaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.excelimexportmenu = new System.Windows.Forms.ToolStripMenuItem();
            this.konverteraFilToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.läsInPluginToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alternativToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.angeAdministratörslösenordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showModulesPaneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hjälpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.getRemoteAssistanceMenuItemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registreraProgramvaranToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.checkForAppUpdatesMenuItemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.visaStartväxlarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.systeminformationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.omToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.sendLogFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.StatusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripProgressBar2 = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tlCompPath = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.dockPanel = new WeifenLuo.WinFormsUI.Docking.DockPanel();
            this.TrayIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.TrayIconMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TrayMenuCheckForUpdateItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TrayMenuDownloadItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TrayMenuInstallUpdateItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TrayMenuSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.TrayMenuCloseAppItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MainMnuStrip.SuspendLayout();
            this.StatusStrip.SuspendLayout();
            this.TrayIconMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainMnuStrip
            // 
            this.MainMnuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.arkivToolStripMenuItem,
            this.excelimexportmenu,
            this.alternativToolStripMenuItem,
            this.hjälpToolStripMenuItem});
            this.MainMnuStrip.Location = new System.Drawing.Point(0, 0);
            this.MainMnuStrip.Name = "MainMnuStrip";
            this.MainMnuStrip.Padding = new System.Windows.Forms.Padding(7, 2, 0, 2);
            this.MainMnuStrip.Size = new System.Drawing.Size(1184, 24);
            this.MainMnuStrip.TabIndex = 9;
            this.MainMnuStrip.Text = "menuStrip1";
            // 
            // arkivToolStripMenuItem
            // 
            this.arkivToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.inställningarToolStripMenuItem,
            this.avslutaToolStripMenuItem});
            this.arkivToolStripMenuItem.Name = "arkivToolStripMenuItem";
            this.arkivToolStripMenuItem.Size = new System.Drawing.Size(46, 20);
            this.arkivToolStripMenuItem.Text = "&Arkiv";
            // 
            // inställningarToolStripMenuItem
            // 
            this.inställningarToolStripMenuItem.Name = "inställningarToolStripMenuItem";
            this.inställningarToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.inställningarToolStripMenuItem.Text = "Inst&ällningar";
            this.inställningarToolStripMenuItem.Click += new System.EventHandler(this.InställningarToolStripMenuItem_Click);
            // 
            // avslutaToolStripMenuItem
            // 
            this.avslutaToolStripMenuItem.Name = "avslutaToolStripMenuItem";
            this.avslutaToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.avslutaToolStripMenuItem.Text = "A&vsluta";
            this.avslutaToolStripMenuItem.Click += new System.EventHandler(this.CloseAppClicked);
            // 
            // excelimexportmenu
            // 
            this.excelimexportmenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.konverteraFilToolStripMenuItem,
            this.läsInPluginToolStripMenuItem});
            this.excelimexportmenu.Name = "excelimexportmenu";
            this.excelimexportmenu.Size = new System.Drawing.Size(92, 20);
            this.excelimexportmenu.Text = "ExcelImExport";
            this.excelimexportmenu.Visible = false;
            // 
            // konverteraFilToolStripMenuItem
            // 
            this.konverteraFilToolStripMenuItem.Name = "konverteraFilToolStripMenuItem";
            this.konverteraFilToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.konverteraFilToolStripMenuItem.Text = "Konvertera fil";
            this.konverteraFilToolStripMenuItem.Click += new System.EventHandler(this.ConvertFileToolStripMenuItem_Click);
            // 
            // läsInPluginToolStripMenuItem
            // 
            this.läsInPluginToolStripMenuItem.Name = "läsInPluginToolStripMenuItem";
            this.läsInPluginToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.läsInPluginToolStripMenuItem.Text = "Importera plugin";
            this.läsInPluginToolStripMenuItem.Click += new System.EventHandler(this.läsInPluginToolStripMenuItem_Click);
            // 
            // alternativToolStripMenuItem
            // 
            this.alternativToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.angeAdministratörslösenordToolStripMenuItem,
            this.showModulesPaneToolStripMenuItem});
            this.alternativToolStripMenuItem.Name = "alternativToolStripMenuItem";
            this.alternativToolStripMenuItem.Size = new System.Drawing.Size(70, 20);
            this.alternativToolStripMenuItem.Text = "Alternativ";
            // 
            // angeAdministratörslösenordToolStripMenuItem
            // 
            this.angeAdministratörslösenordToolStripMenuItem.Name = "angeAdministratörslösenordToolStripMenuItem";
            this.angeAdministratörslösenordToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.G;
            this.angeAdministratörslösenordToolStripMenuItem.Size = new System.Drawing.Size(301, 22);
            this.angeAdministratörslösenordToolStripMenuItem.Text = "Ange administratörslösenord";
            this.angeAdministratörslösenordToolStripMenuItem.Click += new System.EventHandler(this.RequestAccess);
            // 
            // showModulesPaneToolStripMenuItem
            // 
            this.showModulesPaneToolStripMenuItem.Name = "showModulesPaneToolStripMenuItem";
            this.showModulesPaneToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.M;
            this.showModulesPaneToolStripMenuItem.Size = new System.Drawing.Size(301, 22);
            this.showModulesPaneToolStripMenuItem.Text = "Visa moduler";
            this.showModulesPaneToolStripMenuItem.Click += new System.EventHandler(this.showModulesPaneToolStripMenuItem_Click);
            // 
            // hjälpToolStripMenuItem
            // 
            this.hjälpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.getRemoteAssistanceMenuItemToolStripMenuItem,
            this.registreraProgramvaranToolStripMenuItem,
            this.toolStripSeparator2,
            this.checkForAppUpdatesMenuItemToolStripMenuItem,
            this.visaStartväxlarToolStripMenuItem,
            this.systeminformationToolStripMenuItem,
            this.sendLogFilesToolStripMenuItem,
            this.toolStripSeparator3,
            this.omToolStripMenuItem,
            this.toolStripSeparator1,
            this.toolStripMenuItem1});
            this.hjälpToolStripMenuItem.Name = "hjälpToolStripMenuItem";
            this.hjälpToolStripMenuItem.Size = new System.Drawing.Size(47, 20);
            this.hjälpToolStripMenuItem.Text = "&Hjälp";
            // 
            // getRemoteAssistanceMenuItemToolStripMenuItem
            // 
            this.getRemoteAssistanceMenuItemToolStripMenuItem.Name = "getRemoteAssistanceMenuItemToolStripMenuItem";
            this.getRemoteAssistanceMenuItemToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.getRemoteAssistanceMenuItemToolStripMenuItem.Text = "&Få fjärrhjälp";
            this.getRemoteAssistanceMenuItemToolStripMenuItem.Click += new System.EventHandler(this.getRemoteAssistanceMenuItemToolStripMenuItem_Click);
            // 
            // registreraProgramvaranToolStripMenuItem
            // 
            this.registreraProgramvaranToolStripMenuItem.Name = "registreraProgramvaranToolStripMenuItem";
            this.registreraProgramvaranToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.registreraProgramvaranToolStripMenuItem.Text = "Registrera programvaran";
            this.registreraProgramvaranToolStripMenuItem.Click += new System.EventHandler(this.RegistreraProgramvaranToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(201, 6);
            // 
            // checkForAppUpdatesMenuItemToolStripMenuItem
            // 
            this.checkForAppUpdatesMenuItemToolStripMenuItem.Name = "checkForAppUpdatesMenuItemToolStripMenuItem";
            this.checkForAppUpdatesMenuItemToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.checkForAppUpdatesMenuItemToolStripMenuItem.Text = "&Leta efter uppdateringar";
            this.checkForAppUpdatesMenuItemToolStripMenuItem.Click += new System.EventHandler(this.CheckForUpdateclicked);
            // 
            // visaStartväxlarToolStripMenuItem
            // 
            this.visaStartväxlarToolStripMenuItem.Name = "visaStartväxlarToolStripMenuItem";
            this.visaStartväxlarToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.visaStartväxlarToolStripMenuItem.Text = "Visa startväxlar";
            this.visaStartväxlarToolStripMenuItem.Click += new System.EventHandler(this.VisaStartväxlarToolStripMenuItem_Click);
            // 
            // systeminformationToolStripMenuItem
            // 
            this.systeminformationToolStripMenuItem.Name = "systeminformationToolStripMenuItem";
            this.systeminformationToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.systeminformationToolStripMenuItem.Text = "Systeminformation";
            this.systeminformationToolStripMenuItem.Click += new System.EventHandler(this.SysteminformationToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(201, 6);
            // 
            // omToolStripMenuItem
            // 
            this.omToolStripMenuItem.Name = "omToolStripMenuItem";
            this.omToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.omToolStripMenuItem.Text = "&Om";
            this.omToolStripMenuItem.Click += new System.EventHandler(this.OmToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(201, 6);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(204, 22);
            this.toolStripMenuItem1.Text = "Manual";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // StatusStrip
            // 
            this.StatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel3,
            this.toolStripProgressBar1,
            this.toolStripProgressBar2,
            this.toolStripStatusLabel4,
            this.tlCompPath,
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2});
            this.StatusStrip.Location = new System.Drawing.Point(0, 837);
            this.StatusStrip.Name = "StatusStrip";
            this.StatusStrip.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
            this.StatusStrip.Size = new System.Drawing.Size(1184, 24);
            this.StatusStrip.TabIndex = 60;
            this.StatusStrip.Text = "statusStrip1";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(37, 19);
            this.toolStripStatusLabel3.Text = "Redo:";
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(117, 18);
            // 
            // toolStripProgressBar2
            // 
            this.toolStripProgressBar2.Name = "toolStripProgressBar2";
            this.toolStripProgressBar2.Size = new System.Drawing.Size(117, 18);
            this.toolStripProgressBar2.Visible = false;
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(73, 19);
            this.toolStripStatusLabel4.Text = "Ansluten till:";
            // 
            // tlCompPath
            // 
            this.tlCompPath.Name = "tlCompPath";
            this.tlCompPath.Size = new System.Drawing.Size(29, 19);
            this.tlCompPath.Text = "N/A";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(909, 19);
            this.toolStripStatusLabel1.Spring = true;
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(0, 19);
            // 
            // dockPanel
            // 
            this.dockPanel.AllowEndUserNestedDocking = false;
            this.dockPanel.BackColor = System.Drawing.SystemColors.Control;
            this.dockPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockPanel.DockBackColor = System.Drawing.SystemColors.AppWorkspace;
            this.dockPanel.DockBottomPortion = 150D;
            this.dockPanel.DockLeftPortion = 200D;
            this.dockPanel.DockRightPortion = 200D;
            this.dockPanel.DockTopPortion = 150D;
            this.dockPanel.DocumentStyle = WeifenLuo.WinFormsUI.Docking.DocumentStyle.DockingWindow;
            this.dockPanel.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(0)));
            this.dockPanel.Location = new System.Drawing.Point(0, 24);
            this.dockPanel.Name = "dockPanel";
            this.dockPanel.Size = new System.Drawing.Size(1184, 813);
            this.dockPanel.TabIndex = 61;
            // 
            // TrayIcon
            // 
            this.TrayIcon.ContextMenuStrip = this.TrayIconMenuStrip;
            this.TrayIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("TrayIcon.Icon")));
            this.TrayIcon.Text = "AppTitle";
            // 
            // TrayIconMenuStrip
            // 
            this.TrayIconMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TrayMenuCheckForUpdateItem,
            this.TrayMenuDownloadItem,
            this.TrayMenuInstallUpdateItem,
            this.TrayMenuSeparator1,
            this.TrayMenuCloseAppItem});
            this.TrayIconMenuStrip.Name = "TrayIconMenuStrip";
            this.TrayIconMenuStrip.Size = new System.Drawing.Size(192, 98);
            // 
            // TrayMenuCheckForUpdateItem
            // 
            this.TrayMenuCheckForUpdateItem.Name = "TrayMenuCheckForUpdateItem";
            this.TrayMenuCheckForUpdateItem.Size = new System.Drawing.Size(191, 22);
            this.TrayMenuCheckForUpdateItem.Text = "&Leta efter uppdatering";
            // 
            // TrayMenuDownloadItem
            // 
            this.TrayMenuDownloadItem.Name = "TrayMenuDownloadItem";
            this.TrayMenuDownloadItem.Size = new System.Drawing.Size(191, 22);
            this.TrayMenuDownloadItem.Text = "&Hämta uppdatering";
            // 
            // TrayMenuInstallUpdateItem
            // 
            this.TrayMenuInstallUpdateItem.Name = "TrayMenuInstallUpdateItem";
            this.TrayMenuInstallUpdateItem.Size = new System.Drawing.Size(191, 22);
            this.TrayMenuInstallUpdateItem.Text = "&Installera uppdatering";
            // 
            // TrayMenuSeparator1
            // 
            this.TrayMenuSeparator1.Name = "TrayMenuSeparator1";
            this.TrayMenuSeparator1.Size = new System.Drawing.Size(188, 6);
            // 
            // TrayMenuCloseAppItem
            // 
            this.TrayMenuCloseAppItem.Name = "TrayMenuCloseAppItem";
            this.TrayMenuCloseAppItem.Size = new System.Drawing.Size(191, 22);
            this.TrayMenuCloseAppItem.Text = "&Avsluta";
            // 
            // sendLogFilesToolStripMenuItem
            // 
            this.sendLogFilesToolStripMenuItem.Name = "sendLogFilesToolStripMenuItem";
            this.sendLogFilesToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.sendLogFilesToolStripMenuItem.Text = "Skicka loggfiler";
            this.sendLogFilesToolStripMenuItem.Click += new System.EventHandler(this.SendLogFilesToolStripMenuItemToolStripMenuItem_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 861);
            this.Controls.Add(this.dockPanel);
            this.Controls.Add(this.StatusStrip);
            this.Controls.Add(this.MainMnuStrip);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.Text = "ExcelImExport";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.MainMnuStrip.ResumeLayout(false);
            this.MainMnuStrip.PerformLayout();
            this.StatusStrip.ResumeLayout(false);
            this.StatusStrip.PerformLayout();
            this.TrayIconMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip MainMnuStrip;
        private System.Windows.Forms.ToolStripMenuItem arkivToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem inställningarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem avslutaToolStripMenuItem;
        private System.Windows.Forms.StatusStrip StatusStrip;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripMenuItem hjälpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem omToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem visaStartväxlarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem systeminformationToolStripMenuItem;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar2;
        private System.Windows.Forms.ToolStripMenuItem getRemoteAssistanceMenuItemToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem checkForAppUpdatesMenuItemToolStripMenuItem;
        public System.Windows.Forms.NotifyIcon TrayIcon;
        private System.Windows.Forms.ContextMenuStrip TrayIconMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem TrayMenuCheckForUpdateItem;
        private System.Windows.Forms.ToolStripMenuItem TrayMenuInstallUpdateItem;
        private System.Windows.Forms.ToolStripMenuItem TrayMenuCloseAppItem;
        private System.Windows.Forms.ToolStripMenuItem TrayMenuDownloadItem;
        private System.Windows.Forms.ToolStripSeparator TrayMenuSeparator1;
        public WeifenLuo.WinFormsUI.Docking.DockPanel dockPanel;
        private System.Windows.Forms.ToolStripMenuItem registreraProgramvaranToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.ToolStripStatusLabel tlCompPath;
        private System.Windows.Forms.ToolStripMenuItem excelimexportmenu;
        private System.Windows.Forms.ToolStripMenuItem konverteraFilToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alternativToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem angeAdministratörslösenordToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem showModulesPaneToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem läsInPluginToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sendLogFilesToolStripMenuItem;
    }
}
