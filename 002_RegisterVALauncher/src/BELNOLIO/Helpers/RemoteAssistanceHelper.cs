using System.Diagnostics;
using System.IO;
using System.Net;
using RegisterVALauncher.Properties;

namespace BELNOLIO.Helpers
{
    public static class RemoteAssistanceHelper
    {
        /// <summary>
        /// Fetches the remote-assistance program into the app folder and starts it.
        /// </summary>
        public static void LaunchRemoteAssistanceApp()
        {
            var uri = Settings.Default.RemoteAssistanceURI;
            var path = Path.Combine(FilesystemHelper.GetApplicationFolder(Defs.ApplicationFolders.Roaming), Path.GetFileName(new System.Uri(uri).LocalPath));
            using (var cli = new WebClient())
            {
                cli.DownloadFile(uri, path);
            }
            Process.Start(path);
        }
    }
}
