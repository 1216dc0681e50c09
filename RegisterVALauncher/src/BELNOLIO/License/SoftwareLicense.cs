using System;
using System.IO;
using System.Net;
using BELNOLIO.Helpers;

namespace BELNOLIO.License
{
    /// <summary>
    /// A product licence. The key is kept in keyFile and checked against the licence service,
    /// whose INI answer says whether it is valid ([licens] giltig=1) and which features it holds
    /// ([funktioner] name=1).
    /// </summary>
    public class SoftwareLicense
    {
        const string ServiceUri = "https://external.vendor.example/licens/validera";

        readonly string product;
        readonly string keyFile;
        IniParser answer;

        public event EventHandler OnValidLicense;

        public SoftwareLicense(string product, string keyFile)
        {
            this.product = product;
            this.keyFile = keyFile;
        }

        /// <summary>
        /// Checks the stored key; with no key stored nothing is asked.
        /// </summary>
        public bool Validate()
        {
            answer = null;
            return File.Exists(keyFile) && Check(File.ReadAllText(keyFile).Trim());
        }

        /// <summary>
        /// Stores the key and raises OnValidLicense when the licence service accepts it.
        /// </summary>
        public bool Register(string key)
        {
            if (string.IsNullOrWhiteSpace(key) || !Check(key.Trim()))
                return false;
            File.WriteAllText(keyFile, key.Trim());
            OnValidLicense?.Invoke(this, EventArgs.Empty);
            return true;
        }

        public bool GetFeatureAsBool(string feature)
        {
            return feature != null && answer?.GetSetting("funktioner", feature) == "1";
        }

        bool Check(string key)
        {
            try
            {
                using (var cli = new WebClient())
                {
                    var text = cli.DownloadString($"{ServiceUri}?produkt={Uri.EscapeDataString(product)}&nyckel={Uri.EscapeDataString(key)}");
                    var ini = new IniParser(new StringReader(text));
                    if (ini.GetSetting("licens", "giltig") != "1")
                        return false;
                    answer = ini;
                    return true;
                }
            }
            catch (WebException)
            {
                return false;
            }
        }
    }
}
