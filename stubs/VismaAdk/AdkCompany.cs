// Stand-in for Visma Administration's ADK, the host program's API, which is not available here.
// A company is a folder; each table is a tab-separated text file in it (TABLE.txt), with the
// column names on its first line. Foretag/ holds a small sample company.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Visma.Adk
{
    public class AdkException : Exception
    {
        public AdkException(string message) : base(message) { }
    }

    public class AdkCompany
    {
        public string Folder { get; }

        AdkCompany(string folder)
        {
            Folder = folder;
        }

        /// <summary>
        /// authMode 1 is SQL login, which needs a user name; 0 is Windows login.
        /// </summary>
        public static AdkCompany Open(string folder, int authMode, string user, string password)
        {
            if (string.IsNullOrWhiteSpace(folder) || !Directory.Exists(folder))
                throw new AdkException($"Hittar inget företag i mappen \"{folder}\".");
            if (authMode == 1 && string.IsNullOrEmpty(user))
                throw new AdkException("SQL-inloggning kräver ett användarnamn.");
            return new AdkCompany(folder);
        }

        public List<Dictionary<string, string>> ReadTable(string table)
        {
            var file = Path.Combine(Folder, table + ".txt");
            if (!File.Exists(file))
                throw new AdkException($"Tabellen {table} finns inte i företaget.");
            var lines = File.ReadAllLines(file).Where(l => l.Trim().Length > 0).ToList();
            var columns = lines[0].Split('\t');
            return lines.Skip(1)
                .Select(l => l.Split('\t'))
                .Select(v => columns.Select((c, i) => new { c, v = i < v.Length ? v[i] : "" }).ToDictionary(x => x.c, x => x.v))
                .ToList();
        }
    }
}
