using System.IO;
using RegisterVAExcelPad;

namespace SamplePlugin
{
    /// <summary>
    /// A sample converter plugin: turns a semicolon-separated file into a tab-separated one.
    /// </summary>
    public class SemicolonToTabConverter : IFileConverter
    {
        public string Name => "Semikolonseparerad till tabbseparerad";

        public void Convert(string sourceFile, string targetFile)
        {
            File.WriteAllText(targetFile, File.ReadAllText(sourceFile).Replace(';', '\t'));
        }
    }
}
