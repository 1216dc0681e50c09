namespace RegisterVAExcelPad
{
    /// <summary>
    /// A file converter offered by a plugin; Konvertera fil lists them by Name.
    /// </summary>
    public interface IFileConverter
    {
        string Name { get; }

        void Convert(string sourceFile, string targetFile);
    }
}
