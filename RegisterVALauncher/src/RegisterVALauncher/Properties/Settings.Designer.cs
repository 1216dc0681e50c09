namespace RegisterVALauncher.Properties
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://external.vendor.example/support/loggfiler")]
        public string SendLogsBaseURI
        {
            get { return ((string)(this["SendLogsBaseURI"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://external.vendor.example/uppdateringar/")]
        public string UpdateBaseURI
        {
            get { return ((string)(this["UpdateBaseURI"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://external.vendor.example/manualer/ExcelImExport.pdf")]
        public string ManualURI
        {
            get { return ((string)(this["ManualURI"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://external.vendor.example/support/Fjarrhjalp.exe")]
        public string RemoteAssistanceURI
        {
            get { return ((string)(this["RemoteAssistanceURI"])); }
        }
    }
}
