/*
 * Checks an update server for a newer build and downloads its files. SearchForUpdate reads
 * update.ini, stores the offered version and file list on the shared instance and compares that
 * version with the local exe; FetchUpdate must follow it, because it downloads only the list the
 * last search stored, reporting files on LogController's task channel and bytes through
 * OnDownloadProgress.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using BELNOLIO.Helpers;
using BELNOLIO.Logging;
using RegisterVALauncher.Properties;

namespace BELNOLIO.WebUpdating
{
    public class DownloadProgressEventArgs : EventArgs
    {
        public string CurrentFile { get; set; }
        public string NiceBytesDownloaded { get; set; }
    }

    /// <summary>
    /// Web update. The update server keeps, for each application, {appId}/update.ini:
    /// [update] version=1.2.3.4 and files=Setup.exe,... (the installer first), the files beside it.
    /// </summary>
    public class UpdateController
    {
        static readonly UpdateController instance = new UpdateController();
        public static UpdateController Instance => instance;

        string[] offeredFiles = new string[0];

        public string AppDataFolder { get; set; }
        public string FoundVersion { get; private set; }
        public string[] FoundFiles { get; private set; } = new string[0];

        public event EventHandler<DownloadProgressEventArgs> OnDownloadProgress;

        /// <summary>
        /// Trailing slashes are trimmed before one is added, so base and base/ both give
        /// base/appId/.
        /// </summary>
        static string AppUri(string appId) => Settings.Default.UpdateBaseURI.TrimEnd('/') + "/" + appId + "/";

        /// <summary>
        /// True when the server offers a newer version than that of exeName in the program folder.
        /// </summary>
        public bool SearchForUpdate(string appId, string exeName)
        {
            string text;
            using (var cli = new WebClient())
                text = cli.DownloadString(AppUri(appId) + "update.ini");
            var ini = new IniParser(new StringReader(text));
            var version = ini.GetSetting("update", "version");
            if (version == null)
                throw new InvalidDataException("Uppdateringsservern angav ingen version.");
            // new Version throws on text it cannot parse, such as a single number or letters, so a
            // bad version ends the search with an exception.
            var offered = new Version(version);
            // The local version comes from exeName's assembly file in this assembly's folder, not
            // from the running process.
            var running = AssemblyName.GetAssemblyName(Path.Combine(Path.GetDirectoryName(typeof(UpdateController).Assembly.Location), exeName)).Version;

            FoundVersion = offered.ToString();
            // Stored even when nothing newer is offered; a missing files key gives an empty list
            // and blank items are dropped, so "Setup.exe, ,a.zip" gives two names.
            offeredFiles = (ini.GetSetting("update", "files") ?? "").Split(',').Select(f => f.Trim()).Where(f => f.Length > 0).ToArray();
            return offered > running;
        }

        public string GetWorkFolder(string appId, bool create)
        {
            var folder = Path.Combine(AppDataFolder, "Updates", appId);
            if (create)
                Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>
        /// Downloads the files that the last search found into folder.
        /// </summary>
        public void FetchUpdate(string appId, string folder)
        {
            var files = new List<string>();
            // Sized by file count, not bytes; the finally closes the bar even when a download
            // throws.
            LogController.Instance.TaskProgressBegin(offeredFiles.Length);
            try
            {
                foreach (var name in offeredFiles)
                {
                    var path = Path.Combine(folder, name);
                    using (var response = WebRequest.Create(AppUri(appId) + name).GetResponse())
                    using (var input = response.GetResponseStream())
                    using (var output = File.Create(path))
                    {
                        var buffer = new byte[65536];
                        long total = 0;
                        int read;
                        while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            output.Write(buffer, 0, read);
                            total += read;
                            // Raised for each read chunk of at most 64 KiB, with the running total
                            // of the current file only.
                            OnDownloadProgress?.Invoke(this, new DownloadProgressEventArgs { CurrentFile = name, NiceBytesDownloaded = NiceBytes(total) });
                        }
                    }
                    files.Add(path);
                    LogController.Instance.TaskProgressStep();
                }
            }
            finally
            {
                LogController.Instance.TaskProgressClose();
            }
            // Set only after every file succeeded; after a failure it keeps its previous value and
            // files already written remain in folder.
            FoundFiles = files.ToArray();
        }

        static string NiceBytes(long bytes)
        {
            var sv = CultureInfo.GetCultureInfo("sv-SE");
            // Binary units with one decimal in Swedish format: 1536 bytes gives 1,5 kB and 3145728
            // gives 3,0 MB.
            if (bytes < 1024) return bytes + " B";
            if (bytes < 1024 * 1024) return (bytes / 1024.0).ToString("0.0", sv) + " kB";
            return (bytes / (1024.0 * 1024)).ToString("0.0", sv) + " MB";
        }
    }
}
