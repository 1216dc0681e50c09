/*
 * Starts the launcher's main window through the App test helper and checks its startup state: the
 * title carries the assembly version, the company path is shown and used by the default SQL
 * helper, and the log and modules panes dock where expected. The other tests push progress and
 * error calls through the log controller and read them back from the window, round-trip the global
 * settings through Save and Load, and open a missing folder or an empty SQL user. Tests that
 * change shared state restore it in finally blocks.
 */
using System;
using System.IO;
using System.Windows.Forms;
using BELNOLIO.Adk;
using BELNOLIO.Logging;
using RegisterVACommon;
using RegisterVALauncher;
using RegisterVALauncher.Dialogs;
using Visma.Adk;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

public class StartupTests
{
    [Fact]
    public void Start_ShowsTitleCompanyLogPaneAndModulePane()
    {
        // The expected title takes the version from the form's own assembly, so it follows version
        // changes without edits.
        var version = typeof(MainForm).Assembly.GetName().Version;
        App.Ui(() =>
        {
            var form = MainForm.Instance;
            Assert.Equal($"ExcelImExport {version}", form.Text);
            Assert.Equal(App.Company, App.Field<ToolStripStatusLabel>(form, "tlCompPath").Text);
            Assert.Equal(App.Company, AdkUtils.DefaultSQLHelper.Folder);
            Assert.Equal(DockState.DockBottom, App.Field<FormLogMessages>(form, "formlog").DockState);
            var appform = App.Field<AppForm>(form, "appform");
            Assert.Equal(DockState.DockLeftAutoHide, appform.DockState);
            Assert.False(App.Field<ToolStripMenuItem>(form, "excelimexportmenu").Visible);

            // Clicking the menu item must slide out the auto-hidden modules pane, which is the
            // same instance read above.
            App.Field<ToolStripMenuItem>(form, "showModulesPaneToolStripMenuItem").PerformClick();
            Assert.Same(appform, form.dockPanel.ActiveAutoHideContent);
        });
    }

    [Fact]
    public void LogController_ReachesStatusBarAndLogPane()
    {
        App.Ui(() => { });
        // Progress begins with 5 steps and takes one, so the bar below must read 1 of a maximum of
        // 5.
        LogController.Instance.ProgressBegin(5);
        LogController.Instance.ProgressStep();
        LogController.Instance.ProgressStatus("Läser");
        LogController.Instance.ItemError("Något gick fel");
        App.Ui(() =>
        {
            var form = MainForm.Instance;
            var bar = App.Field<ToolStripProgressBar>(form, "toolStripProgressBar1");
            Assert.Equal(5, bar.Maximum);
            Assert.Equal(1, bar.Value);
            Assert.Equal("Läser", App.Field<ToolStripStatusLabel>(form, "toolStripStatusLabel3").Text);
            var messages = App.Find<ListBox>(App.Field<FormLogMessages>(form, "formlog"), "lbMessages");
            // Only the end of the last log line is checked, so any text the pane puts before the
            // message does not matter.
            Assert.EndsWith("Något gick fel", (string)messages.Items[messages.Items.Count - 1]);
        });
        // Closes the progress run so later tests don't start with an open one.
        LogController.Instance.ProgressClose();
    }

    [Fact]
    public void Globals_SaveAndLoad_KeepTheSettings()
    {
        App.Ui(() => { });
        // Keeps the current settings so the finally block can write them back, because Save
        // persists them beyond this test.
        var saved = Globals.Instance.Settings;
        try
        {
            var checkedAt = new DateTime(2026, 1, 2, 3, 4, 5);
            Globals.Instance.Settings = new GlobalSettings
            {
                CompanyPath = "/tmp/ftg", CompanySQLAuthMode = 1, CompanySQLUsername = "sa",
                CompanySQLPassword = "hemligt", CommonFiles = "/tmp/gem", LastWebUpdateCheck = checkedAt
            };
            Globals.Instance.Save();
            // Blanks the settings before Load, so the checked values can only come from what Save
            // wrote.
            Globals.Instance.Settings = new GlobalSettings();
            Globals.Instance.Load();
            var s = Globals.Instance.Settings;
            Assert.Equal(new object[] { "/tmp/ftg", 1, "sa", "hemligt", "/tmp/gem", checkedAt },
                new object[] { s.CompanyPath, s.CompanySQLAuthMode, s.CompanySQLUsername, s.CompanySQLPassword, s.CommonFiles, s.LastWebUpdateCheck });
        }
        finally
        {
            Globals.Instance.Settings = saved;
            Globals.Instance.Save();
        }
    }

    [Fact]
    public void OpenCompany_MissingFolderOrSqlUser_FailsReadably()
    {
        App.Ui(() => { });
        try
        {
            var missing = Path.Combine(App.TempFolder(), "saknas");
            var ex = Assert.Throws<AdkException>(() => AdkUtils.InitDefaultSQLHelper(missing, 0, null, null));
            Assert.Contains(missing, ex.Message);
            // A failed init leaves no default helper behind.
            Assert.Null(AdkUtils.DefaultSQLHelper);
            // Auth mode 1 with an empty user name is rejected even though the folder exists.
            Assert.Throws<AdkException>(() => AdkUtils.InitDefaultSQLHelper(App.Company, 1, "", "pw"));
            // An empty common-files path does not throw; it just leaves that helper null.
            AdkUtils.InitCommonFilesHelper("", App.Company, 0, null, null);
            Assert.Null(AdkUtils.CommonFilesHelper);
        }
        finally
        {
            // Reopens the test company so later tests find a working default helper.
            AdkUtils.InitDefaultSQLHelper(App.Company, 0, null, null);
        }
    }
}
