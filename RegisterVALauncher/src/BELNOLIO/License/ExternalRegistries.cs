using System.Net.Http;
using System.Threading.Tasks;

namespace BELNOLIO.License
{
    /// <summary>
    /// Externe Informationen zu den Registrierungen laden
    /// </summary>
    class ExternalRegistries
    {

        /// <summary>
        /// Das Passwort für eine BELNOLIO_Registry aus der Datei registry.txt auf dem Server laden
        /// </summary>
        /// <param name="pw">Der Standardwert, wenn der Server nicht erreichbar ist.</param>
        public static async Task<string> LoadExternalRegistry(string pw)
        {
            // Any exception from the request, the read or the parsing is swallowed, so pw keeps the
            // default it was given.
            try
            {
                using (HttpClient cli = new HttpClient())
                {
                    var httpres = await cli.GetAsync("https://external.vendor.example/licens/registry.txt");
                    string content = await httpres.Content.ReadAsStringAsync();
                    using (var reader = new System.IO.StringReader(content))
                    {
                        BELNOLIO.Helpers.IniParser incomingFromFtp = new BELNOLIO.Helpers.IniParser(reader);
                        // An answer without the key (or an error page) keeps the default.
                        pw = incomingFromFtp.GetSetting("general", "EXCELIMEXPORT") ?? pw;
                    }
                }
            }
            catch
            {
            }
            // This is either the default or the value read from the server.
            return pw;
        }


    }
}
