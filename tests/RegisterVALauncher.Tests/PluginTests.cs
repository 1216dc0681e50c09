/*
 * Tests plugins. A built converter assembly is imported into the plugin folder and then used
 * through ConvertFileForm. A file that is not an assembly is refused before it is copied.
 */
using System;
using System.IO;
using System.Windows.Forms;
using RegisterVAExcelPad.Helpers;
using RegisterVALauncher.Dialogs;
using Xunit;

public class PluginTests
{
    [Fact]
    public void SamplePlugin_IsImportedLoadedOnceAndConvertsAFile_NoSourceFileIsRefused()
    {
        var dll = Path.Combine(Path.GetDirectoryName(typeof(PluginTests).Assembly.Location), "SamplePlugin.dll");
        // Reading Converters twice gives the same instance, so the converter list is built once
        // and then cached.
        Assert.Same(PluginHelper.Converters, PluginHelper.Converters);
        PluginHelper.ImportPlugin(dll);
        Assert.True(File.Exists(Path.Combine(PluginHelper.PluginFolder, "SamplePlugin.dll")));

        var folder = App.TempFolder();
        var source = Path.Combine(folder, "artiklar.csv");
        var target = Path.Combine(folder, "artiklar.txt");
        File.WriteAllText(source, "Artikel;Pris\nA1;10\n");
        App.Ui(() =>
        {
            using (var form = new ConvertFileForm())
            {
                // tbSource is still empty here, so converting must fail with this exact message.
                var ex = Assert.Throws<FileNotFoundException>(() => form.ConvertTo(target));
                Assert.Equal("Välj en fil att konvertera.", ex.Message);
                App.Find<TextBox>(form, "tbSource").Text = source;
                form.ConvertTo(target);
            }
        });
        // The sample converter turns the semicolons of the CSV into tabs, so
        // "Artikel;Pris\nA1;10\n" becomes "Artikel\tPris\nA1\t10\n".
        Assert.Equal("Artikel\tPris\nA1\t10\n", File.ReadAllText(target));
    }

    [Fact]
    public void ImportPlugin_FileThatIsNoAssembly_IsRefusedAndNotCopied()
    {
        var dll = Path.Combine(App.TempFolder(), "Trasig.dll");
        File.WriteAllText(dll, "inte ett plugin");
        // The text file cannot be loaded as an assembly. The import must fail with
        // BadImageFormatException, and nothing may appear in the plugin folder.
        Assert.Throws<BadImageFormatException>(() => PluginHelper.ImportPlugin(dll));
        Assert.False(File.Exists(Path.Combine(PluginHelper.PluginFolder, "Trasig.dll")));
    }
}
