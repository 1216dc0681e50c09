/*
 * Applies start switches found on the command line to the shared settings, and builds the help
 * text from the same Switches table, so a switch added there is both applied and listed.
 */
using System;
using System.Linq;
using RegisterVACommon;

namespace RegisterVAExcelPad.Helpers
{
    /// <summary>
    /// The start switches that Program.Main applies.
    /// </summary>
    public static class ApplicationCommandLines
    {
        public class Switch
        {
            public string Name;
            public string Argument;
            public string Description;
            public Action<string> Apply;
        }

        public static readonly Switch[] Switches =
        {
            new Switch
            {
                Name = "/foretag:",
                Argument = "<mapp>",
                Description = "Öppnar företaget i mappen och sparar det som företag i inställningarna.",
                Apply = value =>
                {
                    Globals.Instance.Settings.CompanyPath = value;
                    // Saves at once, so the folder given at start persists for later runs.
                    Globals.Instance.Save();
                }
            }
        };

        public static void Apply(string[] args)
        {
            // Each argument is matched against every switch by a case-insensitive prefix, and the
            // text after the prefix goes to Apply, so "/FORETAG:x" gives "x"; an argument that
            // matches no switch is ignored.
            foreach (var arg in args)
                foreach (var s in Switches.Where(s => arg.StartsWith(s.Name, StringComparison.OrdinalIgnoreCase)))
                    s.Apply(arg.Substring(s.Name.Length));
        }

        public static string GetHelpText()
        {
            // Each switch gives one line of name and argument, a tab, then its description.
            return "Startväxlar:\n\n" + string.Join("\n", Switches.Select(s => $"{s.Name}{s.Argument}\t{s.Description}"));
        }
    }
}
