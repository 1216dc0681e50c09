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
            DownloadAndStart(Settings.Default.RemoteAssistanceURI, FilesystemHelper.GetApplicationFolder(Defs.ApplicationFolders.Roaming));
        }

        /// <summary>
        /// Downloads uri into folder, under the name it has on the server, and opens the file.
        /// </summary>
        public static void DownloadAndStart(string uri, string folder)
        {
            var path = Path.Combine(folder, Path.GetFileName(new System.Uri(uri).LocalPath));
            using (var cli = new WebClient())
            {
                cli.DownloadFile(uri, path);
            }
            Process.Start(path);
        }
    }
}
