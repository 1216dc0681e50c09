/*
 * Starts the launcher: it loads saved global and module settings, applies the command-line
 * arguments, sends log4net output to a rolling file, runs the main form until it closes, then
 * saves the global settings.
 */
using System;
using System.IO;
using System.Windows.Forms;
using BELNOLIO.Helpers;
using log4net.Appender;
using log4net.Config;
using log4net.Layout;
using RegisterVACommon;
using RegisterVACommon.Controllers;
using RegisterVAExcelPad.Helpers;

namespace RegisterVALauncher
{
    static class Program
    {
        [STAThread]
        internal static void Main(string[] args)
        {
            Globals.Instance.Load();
            ApplicationController.Instance.LoadModuleSettings();
            ApplicationCommandLines.Apply(args);

            var layout = new PatternLayout("%date %-5level %logger - %message%newline%exception");
            // The file rolls at 1 MB and keeps three backups, so there are at most four files;
            // MinimalLock opens the file only for each write.
            var appender = new RollingFileAppender
            {
                File = Path.Combine(FilesystemHelper.GetApplicationFolder(Defs.ApplicationFolders.Roaming), "RegisterVA.log"),
                AppendToFile = true,
                RollingStyle = RollingFileAppender.RollingMode.Size,
                MaximumFileSize = "1MB",
                MaxSizeRollBackups = 3,
                LockingModel = new FileAppender.MinimalLock(),
                Layout = layout
            };
            // Both objects are activated before Configure; anything logged during the loads above
            // is not written by this appender.
            layout.ActivateOptions();
            appender.ActivateOptions();
            BasicConfigurator.Configure(appender);

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(MainForm.Instance);
            // This runs only after Run returns; an exception escaping Run skips the save.
            Globals.Instance.Save();
        }
    }
}
