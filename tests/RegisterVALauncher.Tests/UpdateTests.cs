/*
 * Runs the web update flow against a local server that serves an update.ini manifest and its
 * listed files under a folder named by the app id. Serve fills that server and points the
 * UpdateBaseURI setting at it, so each search happens inside its using block. The tests check four
 * things: a newer version is found and downloaded with progress events and tray text, the update
 * balloon keeps exactly one click handler at a time, an equal or older version is no update, and a
 * manifest without a version throws.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using BELNOLIO.Logging;
using BELNOLIO.Logging.EventLog;
using BELNOLIO.WebUpdating;
using RegisterVALauncher;
using RegisterVALauncher.Properties;
using Xunit;

public class UpdateTests
{
    const string AppId = "se.belnolio.registerva";

    static LocalServer Serve(string version)
    {
        var server = new LocalServer();
        // The file list is comma separated with a space after the comma, and later asserts expect
        // the plain names Setup.exe and Readme.txt.
        server.Files[AppId + "/update.ini"] = Encoding.UTF8.GetBytes($"[update]\nversion={version}\nfiles=Setup.exe, Readme.txt\n");
        // 150000 zero bytes make the size show in kB: 150000 / 1024 = 146.48, expected below as
        // 146,5 kB.
        server.Files[AppId + "/Setup.exe"] = new byte[150000];
        server.Files[AppId + "/Readme.txt"] = Encoding.UTF8.GetBytes("Nyheter");
        // The setting is written globally and never reset here, so later searches use this server
        // until another test replaces it.
        Settings.Default["UpdateBaseURI"] = server.Url;
        return server;
    }

    [Fact]
    public void NewerVersion_IsFoundAndDownloadedWithProgress()
    {
        using (Serve("99.0"))
        {
            var uc = UpdateController.Instance;
            uc.AppDataFolder = App.TempFolder();
            Assert.True(uc.SearchForUpdate(AppId, "RegisterVALauncher.exe"));
            Assert.Equal("99.0", uc.FoundVersion);

            var progress = new List<string>();
            int steps = 0;
            EventHandler<DownloadProgressEventArgs> onProgress = (s, e) => progress.Add($"{e.CurrentFile} {e.NiceBytesDownloaded}");
            EventHandler<ProgressEventStepEventArgs> onStep = (s, e) => steps++;
            uc.OnDownloadProgress += onProgress;
            LogController.Instance.OnTaskProgressEventStep += onStep;
            // The handlers are detached in finally, so a failing download does not leave them on
            // the shared singletons.
            try
            {
                App.Ui(() => uc.FetchUpdate(AppId, uc.GetWorkFolder(AppId, true)));
            }
            finally
            {
                uc.OnDownloadProgress -= onProgress;
                LogController.Instance.OnTaskProgressEventStep -= onStep;
            }
            Assert.Equal(new[] { "Setup.exe", "Readme.txt" }, uc.FoundFiles.Select(Path.GetFileName));
            Assert.Equal(150000, new FileInfo(uc.FoundFiles[0]).Length);
            // Downloads land in AppDataFolder/Updates/<app id>.
            Assert.Equal(Path.Combine(uc.AppDataFolder, "Updates", AppId), Path.GetDirectoryName(uc.FoundFiles[0]));
            Assert.Contains("Setup.exe 146,5 kB", progress);
            // The test expects one step event for each of the two files.
            Assert.Equal(2, steps);
            // The tray text shows the last file: "Nyheter" is 7 UTF-8 bytes, hence (7 B).
            Assert.Equal("Hämtar uppdatering Readme.txt (7 B)", App.Ui(() => MainForm.Instance.TrayIcon.Text));
        }
    }

    [Fact]
    public void UpdateBalloon_HooksOnlyTheShownBalloonsActionOnce()
    {
        using (Serve("99.0"))
        {
            UpdateController.Instance.AppDataFolder = App.TempFolder();
            // The check reads the version of the entry assembly's file name in the program folder; here the runner is the entry.
            File.Copy(typeof(MainForm).Assembly.Location, Path.Combine(Path.GetDirectoryName(typeof(MainForm).Assembly.Location),
                Path.GetFileName(Assembly.GetEntryAssembly().Location)), true);
            App.Ui(() =>
            {
                var tray = MainForm.Instance.TrayIcon;
                // Reads the tray icon's non-public event list and the static balloon-click key, so
                // the attached handlers can be listed by method name.
                var events = (EventHandlerList)typeof(Component).GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(tray);
                var key = typeof(NotifyIcon).GetField("BalloonTipClickedEvent", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                Func<string> hooked = () => string.Join(" ", events[key].GetInvocationList().Select(d => d.Method.Name));
                Action check = () => typeof(MainForm).GetMethod("CheckForUpdateclicked", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(MainForm.Instance, new object[] { null, EventArgs.Empty });
                check();
                // A second check must still leave a single handler, not two.
                check();
                Assert.Equal("AppUpdateBalloonClicked", hooked());
                // Firing the click swaps in the install handler, and a later check restores the
                // update one.
                events[key].DynamicInvoke(tray, EventArgs.Empty);
                Assert.Equal("InstallUpdateBalloonclicked", hooked());
                check();
                Assert.Equal("AppUpdateBalloonClicked", hooked());
                // Hidden while X still runs: a tray icon left shown is torn down at exit, after X is gone.
                tray.Visible = false;
            });
        }
    }

    [Fact]
    public void SameOrOlderVersion_IsNoUpdate()
    {
        // Both the form assembly's own version and the lower 1.9 must report no update.
        foreach (var version in new[] { typeof(MainForm).Assembly.GetName().Version.ToString(), "1.9" })
            using (Serve(version))
                Assert.False(UpdateController.Instance.SearchForUpdate(AppId, "RegisterVALauncher.exe"));
    }

    [Fact]
    public void ManifestWithoutVersion_Throws()
    {
        using (var server = new LocalServer())
        {
            // The manifest lists files but has no version key.
            server.Files[AppId + "/update.ini"] = Encoding.UTF8.GetBytes("[update]\nfiles=Setup.exe\n");
            Settings.Default["UpdateBaseURI"] = server.Url;
            Assert.Throws<InvalidDataException>(() => UpdateController.Instance.SearchForUpdate(AppId, "RegisterVALauncher.exe"));
        }
    }
}
