/*
 * Hosts the main window. It holds a dock panel with a log pane at the bottom, an auto-hiding
 * module pane on the left, and the active module filling the document area through CurrentModule.
 * Load connects the database helpers from the global settings, wires the tray menu and the log
 * controller's progress events, and may run an update check. Progress events can arrive off the UI
 * thread, so each handler re-posts itself with BeginInvoke before it touches the status strip.
 * Updating runs as a chain on the tray icon: a found update enables the download, a finished
 * download enables the install, and installing starts the first fetched file and closes the form.
 */
using BELNOLIO.Adk;
using BELNOLIO.Helpers;
using BELNOLIO.License;
using BELNOLIO.Logging;
using BELNOLIO.WebUpdating;
using RegisterVACommon;
using RegisterVACommon.Controllers;
using RegisterVACommon.Helpers;
using RegisterVAExcelPad.Helpers;
using RegisterVAExcelPad.Mappings;
using RegisterVAExcelPad.Modules;
using RegisterVALauncher.Dialogs;
using RegisterVALauncher.Properties;
using System;
using System.Diagnostics;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace RegisterVALauncher
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Passed to NotifyIcon.ShowBalloonTip, whose timeout argument is in milliseconds; Windows
        /// applies its own display-time rules on top of it.
        /// </summary>
        const int BALLOON_TIP_TIMEOUT = 30;

        /// <summary>
        /// Backing field for Instance; it stays null until the property is first read.
        /// </summary>
        static MainForm instance;
        FormLogMessages formlog;       // Visar ev felmeddelanden från appen.
        AppForm appform;               // Visar appens moduler.

        /// <summary>
        /// Raised at the end of OpenSettings after both OK and Cancel, so subscribers should expect
        /// it even when nothing was saved.
        /// </summary>
        public event EventHandler OnSettingsChangedEvent;

        /// <summary>
        /// Instance is returned if existing, else a new instance is created
        /// </summary>
        public static MainForm Instance
        {
            get
            {
                // The form is created lazily on the first read, and every later read returns the
                // same object.
                if (instance == null)
                {
                    instance = new MainForm();
                }
                return instance;
            }
        }
        /// <summary>
        /// The module currently docked as the document; it is null until CurrentModule is first
        /// set.
        /// </summary>
        DockContent currmoduleui;
        /// <summary>
        /// Styr vilken modul som skall vara aktiv, med innehåll.
        /// </summary>
        public DockContent CurrentModule
        {
            get { return currmoduleui; }
            set
            {
                // The old module is kept before the field is overwritten so that it can still be
                // hidden after the swap.
                var prevmodule = currmoduleui;
                currmoduleui = value;

                // Dölj den sedan tidigare aktuella modulen.
                prevmodule?.Hide();

                // The value must not be null: a null here throws at this line after the field is
                // replaced and the previous module is already hidden. Setting the same module
                // again hides it and then shows it again.
                currmoduleui.Dock = DockStyle.Fill;
                currmoduleui.Show(dockPanel, DockState.Document);
            }
        }
        public MainForm()
        {
            // The theme is assigned after InitializeComponent because dockPanel does not exist
            // before that call.
            InitializeComponent();
            dockPanel.Theme = new PlainTheme();
            // The tray icon is shown from construction so that update balloons can appear as soon
            // as Load runs a check.
            TrayIcon.Visible = true;
        }

        public void Activate_Click(object sender, EventArgs e)
        {
            // Not in use any more.
        }
        void MainForm_Load(object sender, EventArgs e)
        {
            // The outer try catches failures in window setup. The path label after the catch is
            // still set if any step fails.
            try
            {
                // Try getting a SQL connection.
                try
                {
                    // Init global SQL database helper.
                    AdkUtils.InitDefaultSQLHelper(
                       Globals.Instance.Settings.CompanyPath,
                       Globals.Instance.Settings.CompanySQLAuthMode,
                       Globals.Instance.Settings.CompanySQLUsername,
                       Globals.Instance.Settings.CompanySQLPassword);

                    // Init common files db helper if one was entered.
                    AdkUtils.InitCommonFilesHelper(
                        Globals.Instance.Settings.CommonFiles,
                        Globals.Instance.Settings.CompanyPath,
                        Globals.Instance.Settings.CompanySQLAuthMode,
                        Globals.Instance.Settings.CompanySQLUsername,
                        Globals.Instance.Settings.CompanySQLPassword);

                } // try
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Fel vid anslutning till databas", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                Text = $"{AssemblyInfo.Title} {AssemblyInfo.Version}";
                // Tray tooltip text is cut to 63 characters, the limit NotifyIcon accepts for its
                // Text on the .NET Framework, so a long title cannot make the setter fail.
                TrayIcon.Text = AssemblyInfo.Title.Truncate(63);

                TrayMenuCheckForUpdateItem.Click += CheckForUpdateclicked;
                TrayMenuDownloadItem.Click += AppUpdateBalloonClicked;
                TrayMenuInstallUpdateItem.Click += InstallUpdateBalloonclicked;
                TrayMenuCloseAppItem.Click += CloseAppClicked;
                // Download and Install start disabled. CheckForUpdateclicked enables Download when
                // an update is found, and AppUpdateBalloonClicked enables Install after fetching.
                TrayMenuCheckForUpdateItem.Enabled = true;
                TrayMenuDownloadItem.Enabled = false;
                TrayMenuInstallUpdateItem.Enabled = false;

                // The main progress bar follows the OnProgress events and the second bar follows
                // the OnTask events. Each handler marshals itself onto the UI thread.
                LogController.Instance.OnProgressEventBegin += Instance_OnProgressEventBegin;
                LogController.Instance.OnProgressEventStep += Instance_OnProgressEventStep;
                LogController.Instance.OnProgressStatus += Instance_OnProgressStatus;
                LogController.Instance.OnProgressEventClose += Instance_OnProgressEventClose;
                LogController.Instance.OnTaskProgressEventBegin += Instance_OnTaskProgressEventBegin;
                LogController.Instance.OnTaskProgressEventClose += Instance_OnTaskProgressEventClose;
                LogController.Instance.OnTaskProgressStatus += Instance_OnTaskProgressStatus;
                LogController.Instance.OnTaskProgressEventStep += Instance_OnTaskProgressEventStep;

                formlog = new FormLogMessages();
                appform = new AppForm();
                formlog.Show(dockPanel, DockState.DockBottom);
                // The module pane is docked left first and then switched to auto-hide, so it
                // collapses to a tab that showModulesPaneToolStripMenuItem_Click can slide out.
                appform.Show(dockPanel, DockState.DockLeft);
                appform.Dock = DockStyle.Fill;
                appform.VisibleState = DockState.DockLeftAutoHide;
                dockPanel.DockLeftPortion = 240;

                //Web update progress event is handled...
                UpdateController.Instance.OnDownloadProgress +=
                    (s, ei) =>
                    {
                        TrayIcon.Text = $"Hämtar uppdatering {ei.CurrentFile} ({ei.NiceBytesDownloaded})".Truncate(63);
                        // DoEvents lets the window repaint and handle input while the download
                        // runs on this call stack.
                        Application.DoEvents();
                    };

                UpdateController.Instance.AppDataFolder = Globals.GetProfileFolder();

                // Check for update if 3 days since last.
                if (Globals.Instance.Settings.LastWebUpdateCheck < DateTime.Today.AddDays(-3))
                {
                    // Check but be silent around ok check/no update available.
                    CheckForUpdateclicked(this, new EventArgs());
                }

                var myLicense = Globals.GetExcelImExportLicense();

                // The ExcelImExport menu is shown only when a license object exists and validates.
                // Otherwise it stays hidden as set in the designer.
                if (myLicense != null && myLicense.Validate())
                {
                    excelimexportmenu.Visible = true;
                }


                //Make it look fine on both normal and large screens (with scaling).
                WindowState = FormWindowState.Maximized;
            }
            catch (Exception ex)
            {
                var msg = $"MainForm.Load(): {ex.Message}";
                LogController.Instance.ItemError(msg, ex);
                MessageBox.Show(ex.Message, "Fel", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // This runs after both the normal and the failing path, so the status strip always
            // shows the configured company path.
            tlCompPath.Text = Globals.Instance.Settings.CompanyPath;

        }

        private void Instance_OnProgressEventClose(object sender, BELNOLIO.Logging.EventLog.ProgressEventClose e)
        {
            // Like every progress handler here, it re-queues itself on the UI thread with the same
            // arguments and returns, so the body below only ever runs on the UI thread.
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler<BELNOLIO.Logging.EventLog.ProgressEventClose>(Instance_OnProgressEventClose), sender, e);
                return;
            }

            // Only the value is reset, and the main bar stays visible. The task bar is hidden on
            // close instead.
            toolStripProgressBar1.Value = 0;
        }

        private void Instance_OnTaskProgressEventClose(object sender, BELNOLIO.Logging.EventLog.ProgressEventClose e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler<BELNOLIO.Logging.EventLog.ProgressEventClose>(Instance_OnTaskProgressEventClose), sender, e);
                return;
            }

            toolStripProgressBar2.Visible = false;
        }

        private void Instance_OnProgressStatus(object sender, BELNOLIO.Logging.EventLog.ProgressStatusEvent e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler<BELNOLIO.Logging.EventLog.ProgressStatusEvent>(Instance_OnProgressStatus), sender, e);
                return;
            }

            toolStripStatusLabel3.Text = e.StatusMessage;
        }

        private void Instance_OnTaskProgressStatus(object sender, BELNOLIO.Logging.EventLog.ProgressStatusEvent e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler<BELNOLIO.Logging.EventLog.ProgressStatusEvent>(Instance_OnTaskProgressStatus), sender, e);
            }

        }

        private void Instance_OnProgressEventStep(object sender, BELNOLIO.Logging.EventLog.ProgressEventStepEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler<BELNOLIO.Logging.EventLog.ProgressEventStepEventArgs>(Instance_OnProgressEventStep), sender, e);
                return;
            }

            // The bar wraps to zero one step before it would reach Maximum, so a count longer than
            // Maximum cycles instead of sticking at full. With Maximum 5 and Value 4, the next
            // step resets to 0 rather than showing 5.
            if (toolStripProgressBar1.Value + 1 == toolStripProgressBar1.Maximum)
            {
                toolStripProgressBar1.Value = 0;
                return;
            }

            // Increment adds e.IncrementBy rather than the Step of 1 set at begin, and ProgressBar
            // clamps the result to Maximum.
            toolStripProgressBar1.Increment(e.IncrementBy);
        }

        private void Instance_OnTaskProgressEventStep(object sender, BELNOLIO.Logging.EventLog.ProgressEventStepEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler<BELNOLIO.Logging.EventLog.ProgressEventStepEventArgs>(Instance_OnTaskProgressEventStep), sender, e);
                return;
            }

            // This uses the same wrap rule as the main bar, applied to the task bar.
            if (toolStripProgressBar2.Value + 1 == toolStripProgressBar2.Maximum)
            {
                toolStripProgressBar2.Value = 0;
                return;
            }

            toolStripProgressBar2.Increment(e.IncrementBy);
        }
        private void Instance_OnProgressEventBegin(object sender, BELNOLIO.Logging.EventLog.ProgressEventBeginEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler<BELNOLIO.Logging.EventLog.ProgressEventBeginEventArgs>(Instance_OnProgressEventBegin), sender, e);
                return;
            }

            toolStripProgressBar1.Visible = true;
            toolStripProgressBar1.Value = 0;
            // Maximum is taken from the event's count and Value is zeroed first, so a previous
            // run's position cannot exceed the new range.
            toolStripProgressBar1.Maximum = e.Count;
            toolStripProgressBar1.Step = 1;
        }

        private void Instance_OnTaskProgressEventBegin(object sender, BELNOLIO.Logging.EventLog.ProgressEventBeginEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler<BELNOLIO.Logging.EventLog.ProgressEventBeginEventArgs>(Instance_OnTaskProgressEventBegin), sender, e);
                return;
            }

            // The task bar is hidden in the designer and after each task closes. It becomes
            // visible only while a task is running.
            toolStripProgressBar2.Visible = true;
            toolStripProgressBar2.Value = 0;
            toolStripProgressBar2.Maximum = e.Count;
            toolStripProgressBar2.Step = 1;
        }

        void CloseAppClicked(object sender, EventArgs e)
        {
            // If the form was shown with ShowDialog, the caller receives OK. Close then raises
            // FormClosing, which saves the user settings.
            DialogResult = DialogResult.OK;
            Close();
        }

        void InställningarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenSettings();
        }
        /// <summary>
        /// Open settings dialog. This function can be opened from other forms.
        /// </summary>
        public void OpenSettings()
        {
            try
            {
                // The cached price list settings are cleared before the dialog opens, so the
                // dialog reads fresh values.
                PricelistSettings.Instance = null;
                using (Form dlg = new FormSettings())
                {
                    if (DialogResult.OK == dlg.ShowDialog())
                    {
                        // On OK, the global settings are saved and read back. The price list cache
                        // is dropped again, and module settings go through the same save-then-load
                        // cycle.
                        Globals.Instance.Save();
                        Globals.Instance.Load();

                        PricelistSettings.Instance = null; // remove existing so the new ones are loaded.                        

                        ApplicationController.Instance.SaveModuleSettings();
                        ApplicationController.Instance.LoadModuleSettings();
                    }
                    else
                    {
                        // On Cancel, nothing is saved. The settings and module settings are
                        // reloaded from storage, so the in-memory state matches what is stored.
                        Globals.Instance.Load();

                        ApplicationController.Instance.LoadModuleSettings();
                    }
                    tlCompPath.Text = Globals.Instance.Settings.CompanyPath;
                    // The status label and the event are updated whichever button closed the
                    // dialog.
                    OnSettingsChangedEvent?.Invoke(this, new EventArgs());
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        void OmToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                using (AboutBox2 dlg = new AboutBox2())
                {
                    dlg.ShowDialog();
                }
            }
            catch
            { }
        }
        void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Only the application's user settings are saved here. A failure is swallowed so
                // that it never blocks the window from closing.
                Settings.Default.Save();
            }
            catch
            {
            }
        }
        void VisaStartväxlarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The command-line help text is shown as is. Errors are ignored without a message.
                string hlpSwitches = ApplicationCommandLines.GetHelpText();
                MessageBox.Show(hlpSwitches);
            }
            catch
            {
            }
        }
        void SysteminformationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                using (var dlg = new EnvInfoDialog())
                {
                    dlg.ShowDialog();
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
            }
        }
        void SendLogFilesToolStripMenuItemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The form receives the send base address from the user settings, the roaming
                // application folder, an application name and a contact address. Errors are both
                // logged and shown.
                using (var dlg = new BELNOLIOCommonViews.Views.SendLogsForm(Settings.Default.SendLogsBaseURI,
                    FilesystemHelper.GetApplicationFolder(Defs.ApplicationFolders.Roaming), "ExcelImExport2", "support@vendor.example"))
                {
                    dlg.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                LogController.Instance.ItemError("Skicka loggfiler: " + ex.Message, ex);
                MessageBox.Show(ex.Message, "Skicka loggfiler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void getRemoteAssistanceMenuItemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is reset in finally, so it also returns to normal when launching
                // fails.
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                RemoteAssistanceHelper.LaunchRemoteAssistanceApp();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Fel", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }
        void CheckForUpdateclicked(object sender, System.EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // The search uses a fixed update identifier and the entry executable's file name,
                // which GetFileName takes as the last segment of the assembly's CodeBase URI. A
                // true result means an update was found.
                var res = UpdateController.Instance.SearchForUpdate("se.belnolio.registerva",
                    System.IO.Path.GetFileName(System.Reflection.Assembly.GetEntryAssembly().CodeBase));
                //Update time of daily check.
                Globals.Instance.Settings.LastWebUpdateCheck = DateTime.Now;

                if (res)
                {
                    TrayIcon.Text = $"{RegisterVACommon.Helpers.AssemblyInfo.Title} - Uppdatering finns tillgänglig".Truncate(63);
                    // Enabling the tray Download item gives a second route to
                    // AppUpdateBalloonClicked besides clicking the balloon.
                    TrayMenuDownloadItem.Enabled = true;

                    //1. Update notifier
                    TrayIcon.BalloonTipTitle = $"Uppdatering tillgänglig";
                    TrayIcon.BalloonTipText = $"Det finns en ny version, {UpdateController.Instance.FoundVersion}, tillgänglig.\n\nKlicka här för att hämta den.";
                    TrayIcon.BalloonTipIcon = ToolTipIcon.Info;
                    TrayIcon.Visible = true;
                    // Only the shown balloon's handler is hooked, once, however many checks ran before.
                    TrayIcon.BalloonTipClicked -= InstallUpdateBalloonclicked;
                    TrayIcon.BalloonTipClicked -= AppUpdateBalloonClicked;
                    TrayIcon.BalloonTipClicked += AppUpdateBalloonClicked;
                    TrayIcon.ShowBalloonTip(BALLOON_TIP_TIMEOUT);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Fel", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        void AppUpdateBalloonClicked(object sender, System.EventArgs e)
        {
            try
            {
                // The handler unhooks itself first, so a later click on the same balloon does not
                // start a second fetch.
                TrayIcon.BalloonTipClicked -= AppUpdateBalloonClicked;

                // The work folder and the fetch use the same update identifier as the search.
                // FetchUpdate fills the FoundFiles list that the install step reads.
                var folder = UpdateController.Instance.GetWorkFolder("se.belnolio.registerva", true);

                UpdateController.Instance.FetchUpdate("se.belnolio.registerva", folder);

                TrayIcon.Text = $"{RegisterVACommon.Helpers.AssemblyInfo.Title} - Uppdatering hämtad och kan installeras".Truncate(63);
                TrayIcon.Visible = true;
                //1. Update notifier
                TrayIcon.BalloonTipTitle = $"Uppdatering nedladdad";
                TrayIcon.BalloonTipText = $"Uppdateringen har hämtats och kan nu installeras.\n\nKlicka här för att installera uppdateringen.";
                TrayIcon.BalloonTipIcon = ToolTipIcon.Info;
                // Removing the install handler before adding it keeps at most one subscription,
                // even if a download runs more than once.
                TrayIcon.BalloonTipClicked -= InstallUpdateBalloonclicked;
                TrayIcon.BalloonTipClicked += InstallUpdateBalloonclicked;
                TrayIcon.ShowBalloonTip(BALLOON_TIP_TIMEOUT);
                TrayMenuInstallUpdateItem.Enabled = true;
            }
            catch (Exception ex)
            {
                LogController.Instance.ItemError($"AppUpdateBalloonClicked(): {ex.Message}");
                MessageBox.Show(ex.Message, "Fel", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        void InstallUpdateBalloonclicked(object sender, System.EventArgs e)
        {
            try
            {
                // The install handler unhooks itself before anything else, so a failure below
                // still leaves the balloon without a stale handler.
                TrayIcon.BalloonTipClicked -= InstallUpdateBalloonclicked;
                // An empty FoundFiles means nothing was fetched. The user is told to download
                // first and the form stays open.
                if (UpdateController.Instance.FoundFiles.Length == 0)
                {
                    MessageBox.Show("Det finns inga nedladdade filer så du måste hämta dem först.", "Varning",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                using (var p = new Process())
                {
                    // Only the first fetched file is started. Disposing the Process object
                    // afterwards releases the handle but does not stop the started program.
                    var path = UpdateController.Instance.FoundFiles[0];

                    p.StartInfo = new ProcessStartInfo(path);
                    p.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                    p.Start();
                }
                // The window closes once the installer has started. If Start throws, the catch
                // logs the error and the form stays open.
                Close();
            }
            catch (Exception ex)
            {
                LogController.Instance.ItemError($"InstallUpdateBalloonclicked(): {ex.Message}", ex);
                MessageBox.Show(ex.Message, "Fel",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        void DownloadUpdateClick(object sender, EventArgs e)
        {
            try
            {
                // This performs the same fetch as AppUpdateBalloonClicked, but without the
                // balloon, the tray text or enabling the install item.
                var folder = UpdateController.Instance.GetWorkFolder("se.belnolio.registerva", true);
                UpdateController.Instance.FetchUpdate("se.belnolio.registerva", folder);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Fel", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        void UpdateNowButton_Click(object sender, EventArgs e)
        {
            try
            {
                // This follows the same rule as the tray install path: with no fetched files it
                // warns and returns, and otherwise it starts the first file and closes.
                if (UpdateController.Instance.FoundFiles.Length == 0)
                {
                    MessageBox.Show("Det finns inga nedladdade filer så du måste hämta dem först.", "Varning",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                using (var p = new Process())
                {
                    var path = UpdateController.Instance.FoundFiles[0];

                    p.StartInfo = new ProcessStartInfo(path)
                    {
                        WindowStyle = ProcessWindowStyle.Normal
                    };
                    p.Start();
                }
                Close();
            }
            catch (Exception ex)
            {
                LogController.Instance.ItemError(ex.Message);
                MessageBox.Show(ex.Message, "Fel", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void RegistreraProgramvaranToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (var dlg = new BELNOLIO.License.FormRegisterSoftware())
            {
                // OnValidLicense is hooked only while the registration dialog is open and is
                // unhooked after ShowDialog returns. This way the license object keeps no handler
                // once the dialog is gone.
                dlg.Lizzie = Globals.GetExcelImExportLicense();
                dlg.Lizzie.OnValidLicense += Lizzie_OnValidLicense_ExcelImExport;
                dlg.StartPosition = FormStartPosition.Manual;
                dlg.Location = this.Location;
                dlg.ShowDialog();
                dlg.Lizzie.OnValidLicense -= Lizzie_OnValidLicense_ExcelImExport;
            }
        }

        public void Lizzie_OnValidLicense_ExcelImExport(object sender, EventArgs e)
        {
            // Programvaran är registrerad.
            try
            {
                // Layout is suspended while the module is added, and ResumeLayout sits in finally
                // so layout resumes even if AddModule throws.
                SuspendLayout();

                // A valid license adds the module and shows the menu, which is the same visible
                // result Load produces for a license that validates at startup.
                RegisterVALauncher.Controllers.ApplicationController.Instance.AddModule(ModuleInfo.Instance);
                excelimexportmenu.Visible = true;

            }
            catch (Exception ex)
            {
                MessageBox.Show("Kunde inte lägga till modul vid giltig licens: " + ex.Message);
            }
            finally
            {
                ResumeLayout();
            }
        }
        void konverteraFältToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        void ConvertFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (var dlg = new ConvertFileForm())
            {
                dlg.ShowDialog();
            }
        }
        async void RequestAccess(object sender, EventArgs e)
        {
            using (var dlg = new GetPasswordInputForm())
            {
                dlg.Icon = this.Icon;

                // A fresh GUID string is passed on every request.
                var rndStr = Guid.NewGuid().ToString();

                // The expected password is loaded before the dialog opens. The user's input is
                // then compared with a value that is already fetched.
                var pw = await ExternalRegistries.LoadExternalRegistry(rndStr);

                // Cancelling the dialog leaves administrator mode unchanged.
                if (DialogResult.OK != dlg.ShowDialog()) { return; }

                // The comparison ignores case: both sides are upper-cased, so "Abc1" and "aBC1"
                // match. A null stored value becomes empty and can match only an empty input.
                if ((pw ?? String.Empty).ToUpper() != dlg.GetPassword().ToUpper()) { return; }

                // Administrator mode is set before all modules are added.
                Globals.Instance.AdministratorMode = true;

                RegisterVALauncher.Controllers.ApplicationController.Instance.AddAllModules();
            }
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // Any failure while downloading or opening the manual shows one generic message,
                // without the exception text.
                ApplicationController.DownloadAndOpenManual();
            }
            catch
            {
                MessageBox.Show("Kunde inte öppna manual");
            }
        }

        private void showModulesPaneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Making the pane the active auto-hide content slides the collapsed module pane
                // out, and Focus moves input to it.
                dockPanel.ActiveAutoHideContent = appform;
                appform.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Fel", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void läsInPluginToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // This is called before the file dialog, so it runs even if the user then cancels.
                PrivelegeHelper.ExecuteAsAdministratorIfNeeded();
                using (var dlg = new OpenFileDialog()
                {
                    Filter = "Dll-filer (.dll) |*.dll"
                })
                {
                    if (DialogResult.OK == dlg.ShowDialog())
                    {
                        PluginHelper.ImportPlugin(dlg.FileName);
                        // The restart note appears after every successful import, because this
                        // code does not tell a new plugin from an updated one.
                        MessageBox.Show("Om du uppdaterade pluginet behöver du starta om programmet.");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Kunde inte läsa in plugin: " + ex.Message);
            }
        }
    }
}
