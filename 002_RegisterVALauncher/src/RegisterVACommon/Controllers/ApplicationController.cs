using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Xml.Serialization;
using RegisterVACommon.DataTypes;
using RegisterVALauncher.Properties;

namespace RegisterVACommon.Controllers
{
    /// <summary>
    /// Keeps the modules' own settings (ExcelImExport's pricelists) in their own file, apart from
    /// the general settings that Globals keeps.
    /// </summary>
    public class ApplicationController
    {
        static readonly ApplicationController instance = new ApplicationController();
        public static ApplicationController Instance => instance;

        static string PricelistsFile => Path.Combine(Globals.GetProfileFolder(), "pricelists.xml");

        public void SaveModuleSettings()
        {
            using (var stream = File.Create(PricelistsFile))
                new XmlSerializer(typeof(List<PricelistSetting>)).Serialize(stream, Globals.Instance.PricelistSettings);
        }

        public void LoadModuleSettings()
        {
            if (!File.Exists(PricelistsFile))
            {
                Globals.Instance.PricelistSettings = new List<PricelistSetting>();
                return;
            }
            using (var stream = File.OpenRead(PricelistsFile))
                Globals.Instance.PricelistSettings = (List<PricelistSetting>)new XmlSerializer(typeof(List<PricelistSetting>)).Deserialize(stream);
        }

        /// <summary>
        /// Fetches the manual into the profile folder and opens it.
        /// </summary>
        public static void DownloadAndOpenManual()
        {
            var uri = Settings.Default.ManualURI;
            var path = Path.Combine(Globals.GetProfileFolder(), Path.GetFileName(new System.Uri(uri).LocalPath));
            using (var cli = new WebClient())
            {
                cli.DownloadFile(uri, path);
            }
            Process.Start(path);
        }
    }
}
