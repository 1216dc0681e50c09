/*
 * Holds the program's shared state in one Globals instance: the general settings, the pricelist
 * settings and an administrator flag. Load and Save move the general settings to and from
 * settings.xml in the roaming profile folder with XmlSerializer, and LoadXml and SaveXml serve
 * other settings files too. The ExcelImExport licence object is created on first request and
 * reused afterwards.
 */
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
            // Created lazily without locking; later calls return the same object, so its last
            // validation answer and features are shared by all callers.
            return excelImExportLicense ?? (excelImExportLicense = new SoftwareLicense("EXCELIMEXPORT", Path.Combine(GetProfileFolder(), "ExcelImExport.lic")));
        }

        public void Load()
        {
            // Replaces the whole Settings object, so references taken earlier keep the old values.
            Settings = LoadXml<GlobalSettings>(SettingsFile);
        }

        public void Save()
        {
            SaveXml(SettingsFile, Settings);
        }

        /// <summary>
        /// Reads a settings file written by SaveXml; a missing file gives new settings.
        /// </summary>
        internal static T LoadXml<T>(string file) where T : new()
        {
            // A missing file gives a default T, so a first run starts from empty settings; a
            // present but malformed file throws from Deserialize.
            if (!File.Exists(file))
                return new T();
            using (var stream = File.OpenRead(file))
                return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
        }

        internal static void SaveXml<T>(string file, T value)
        {
            using (var stream = File.Create(file))
                new XmlSerializer(typeof(T)).Serialize(stream, value);
        }
    }
}
