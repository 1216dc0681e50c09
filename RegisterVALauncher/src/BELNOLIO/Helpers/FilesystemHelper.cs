using System;
using System.IO;

namespace BELNOLIO.Helpers
{
    public static class Defs
    {
        public enum ApplicationFolders
        {
            Roaming
        }
    }

    public static class FilesystemHelper
    {
        /// <summary>
        /// The program's own folder under the user's roaming application data, created if missing.
        /// </summary>
        public static string GetApplicationFolder(Defs.ApplicationFolders folder)
        {
            var path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "BELNOLIO", "RegisterVA");
            Directory.CreateDirectory(path);
            return path;
        }
    }
}
