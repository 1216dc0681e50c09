using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using BELNOLIO.Helpers;
using BELNOLIO.License;
using RegisterVACommon.DataTypes;

namespace RegisterVACommon
{
    /// <summary>
    /// The general settings, saved in the profile folder by Globals.
    /// </summary>
    public class GlobalSettings
    {
        public string CompanyPath { get; set; }
        /// <summary>0 = Windows-inloggning, 1 = SQL-inloggning.</summary>
        public int CompanySQLAuthMode { get; set; }
        public string CompanySQLUsername { get; set; }
        public string CompanySQLPassword { get; set; }
        public string CommonFiles { get; set; }
        public DateTime LastWebUpdateCheck { get; set; }
    }

    public class Globals
    {
        static readonly Globals instance = new Globals();
        static SoftwareLicense excelImExportLicense;

        public static Globals Instance => instance;

        public GlobalSettings Settings { get; set; } = new GlobalSettings();
        public List<PricelistSetting> PricelistSettings { get; set; } = new List<PricelistSetting>();
        public bool AdministratorMode { get; set; }

        static string SettingsFile => Path.Combine(GetProfileFolder(), "settings.xml");

        public static string GetProfileFolder() => FilesystemHelper.GetApplicationFolder(Defs.ApplicationFolders.Roaming);

        public static SoftwareLicense GetExcelImExportLicense()
        {
            return excelImExportLicense ?? (excelImExportLicense = new SoftwareLicense("EXCELIMEXPORT", Path.Combine(GetProfileFolder(), "ExcelImExport.lic")));
        }

        public void Load()
        {
            if (!File.Exists(SettingsFile))
            {
                Settings = new GlobalSettings();
                return;
            }
            using (var stream = File.OpenRead(SettingsFile))
                Settings = (GlobalSettings)new XmlSerializer(typeof(GlobalSettings)).Deserialize(stream);
        }

        public void Save()
        {
            using (var stream = File.Create(SettingsFile))
                new XmlSerializer(typeof(GlobalSettings)).Serialize(stream, Settings);
        }
    }
}
