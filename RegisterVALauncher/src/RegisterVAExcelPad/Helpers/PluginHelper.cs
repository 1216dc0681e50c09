using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace RegisterVAExcelPad.Helpers
{
    public static class PluginHelper
    {
        static List<IFileConverter> converters;

        public static string PluginFolder => Path.Combine(Path.GetDirectoryName(typeof(PluginHelper).Assembly.Location), "Plugins");

        /// <summary>
        /// Copies a plugin assembly into the plugin folder; the converters are loaded again when next
        /// read. An updated plugin whose assembly is already loaded takes effect at the next start.
        /// </summary>
        public static void ImportPlugin(string dll)
        {
            // Throws BadImageFormatException for a file that is no .NET assembly.
            AssemblyName.GetAssemblyName(dll);
            Directory.CreateDirectory(PluginFolder);
            File.Copy(dll, Path.Combine(PluginFolder, Path.GetFileName(dll)), true);
            converters = null;
        }

        /// <summary>
        /// The converters of the plugins in the plugin folder, loaded once and again after an import.
        /// </summary>
        public static List<IFileConverter> Converters
        {
            get
            {
                if (converters == null)
                {
                    converters = new List<IFileConverter>();
                    if (Directory.Exists(PluginFolder))
                        foreach (var file in Directory.GetFiles(PluginFolder, "*.dll"))
                            converters.AddRange(Assembly.LoadFrom(file).GetTypes()
                                .Where(t => typeof(IFileConverter).IsAssignableFrom(t) && !t.IsAbstract)
                                .Select(t => (IFileConverter)Activator.CreateInstance(t)));
                }
                return converters;
            }
        }
    }
}
