using System;
using System.Collections.Generic;
using System.IO;

namespace BELNOLIO.Helpers
{
    /// <summary>
    /// Reads INI text: [section] headers, key=value lines, ; and # comments. Names ignore case.
    /// </summary>
    public class IniParser
    {
        readonly Dictionary<string, string> values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public IniParser(TextReader reader)
        {
            string section = "";
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                line = line.Trim();
                if (line.Length == 0 || line[0] == ';' || line[0] == '#') continue;
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    section = line.Substring(1, line.Length - 2).Trim();
                    continue;
                }
                int eq = line.IndexOf('=');
                if (eq > 0)
                    values[section + "\n" + line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
            }
        }

        /// <summary>
        /// The value of key in section, or null when either is missing.
        /// </summary>
        public string GetSetting(string section, string key)
        {
            return values.TryGetValue(section + "\n" + key, out var value) ? value : null;
        }
    }
}
