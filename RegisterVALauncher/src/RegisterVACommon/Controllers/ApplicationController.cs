using System.Collections.Generic;
using System.IO;
using BELNOLIO.Helpers;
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
            Globals.SaveXml(PricelistsFile, Globals.Instance.PricelistSettings);
        }

        public void LoadModuleSettings()
        {
            Globals.Instance.PricelistSettings = Globals.LoadXml<List<PricelistSetting>>(PricelistsFile);
        }

        /// <summary>
        /// Fetches the manual into the profile folder and opens it.
        /// </summary>
        public static void DownloadAndOpenManual()
        {
            RemoteAssistanceHelper.DownloadAndStart(Settings.Default.ManualURI, Globals.GetProfileFolder());
        }
    }
}
