/*
 * Exercises the launcher's help and support features inside the one running program that App
 * starts: the start-switch help text and parsing, the about and environment dialogs, downloading
 * the manual and the remote-assistance tool, and sending zipped log files. Every download or
 * upload goes to a LocalServer made for that test. Its Files dictionary decides which paths exist,
 * and its Status field forces server errors. The test that changes the company path puts the
 * sample company back in a finally block, because all tests share one settings store.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using BELNOLIO.Helpers;
using BELNOLIOCommonViews.Views;
using Microsoft.CSharp;
using RegisterVACommon;
using RegisterVACommon.Controllers;
using RegisterVAExcelPad.Helpers;
using RegisterVALauncher;
using RegisterVALauncher.Dialogs;
using RegisterVALauncher.Properties;
using Xunit;

public class HelpTests
{
    [Fact]
    public void StartSwitches_HelpTextListsTheParsedSwitch_WhichSetsTheCompany()
    {
        // The empty call makes App start the program first, so Globals and the main form exist
        // before the switches are applied.
        App.Ui(() => { });
        Assert.Contains("/foretag:<mapp>", ApplicationCommandLines.GetHelpText());
        try
        {
            // The unknown "/okand" comes first and the switch is in upper case. The assertion
            // expects the unknown switch to be ignored and the name to match the lower-case
            // "/foretag" from the help text. The value after the colon is kept whole, slashes
            // included.
            ApplicationCommandLines.Apply(new[] { "/okand", "/FORETAG:/data/ftg" });
            // Load runs between Apply and the assertion, so the path set by the switch has to
            // survive a reload of the settings.
            Globals.Instance.Load();
            Assert.Equal("/data/ftg", Globals.Instance.Settings.CompanyPath);
        }
        finally
        {
            // Points the settings back at the sample company that App created, so later tests
            // still open it.
            Globals.Instance.Settings.CompanyPath = App.Company;
            Globals.Instance.Save();
        }
    }

    [Fact]
    public void AboutAndSystemInformation_ShowTheAssemblyAndTheRun()
    {
        var asm = typeof(MainForm).Assembly;
        App.Ui(() =>
        {
            using (var about = new AboutBox2())
            {
                // Each label is compared with the launcher assembly's own attributes, not with
                // fixed strings, so the test follows whatever the assembly declares.
                Assert.Equal(asm.GetCustomAttribute<AssemblyProductAttribute>().Product, App.Find<Label>(about, "labelProductName").Text);
                Assert.Equal($"Version {asm.GetName().Version}", App.Find<Label>(about, "labelVersion").Text);
                Assert.Equal(asm.GetCustomAttribute<AssemblyCopyrightAttribute>().Copyright, App.Find<Label>(about, "labelCopyright").Text);
                Assert.Equal(asm.GetCustomAttribute<AssemblyCompanyAttribute>().Company, App.Find<Label>(about, "labelCompanyName").Text);
                Assert.Equal(asm.GetCustomAttribute<AssemblyDescriptionAttribute>().Description, App.Find<TextBox>(about, "textBoxDescription").Text);
            }
            using (var info = new EnvInfoDialog())
            {
                var text = App.Find<TextBox>(info, "tbInfo").Text;
                // The dialog text must contain the machine name, the user name, the profile folder
                // and the company path that App started with.
                foreach (var fact in new[] { Environment.MachineName, Environment.UserName, Globals.GetProfileFolder(), App.Company })
                    Assert.Contains(fact, text);
            }
        });
    }

    [Fact]
    public void Manual_IsDownloadedFromItsAddress()
    {
        using (var server = new LocalServer())
        {
            var pdf = Encoding.ASCII.GetBytes("%PDF-1.4 manual");
            server.Files["manualer/ExcelImExport.pdf"] = pdf;
            Settings.Default["ManualURI"] = server.Url + "manualer/ExcelImExport.pdf";
            var local = Path.Combine(Globals.GetProfileFolder(), "ExcelImExport.pdf");
            // Deleting any earlier copy makes the byte comparison below prove that this download
            // wrote the file.
            File.Delete(local);
            // Mono has no program that opens a PDF and refuses to start it.
            var open = Record.Exception(() => ApplicationController.DownloadAndOpenManual());
            // Any exception other than Win32Exception fails the test, with the exception text as
            // the message. The file check below needs the download to have finished, whether or
            // not opening worked.
            Assert.True(open == null || open is Win32Exception, open?.ToString());
            Assert.Equal(pdf, File.ReadAllBytes(local));

            // LocalServer answers 404 for a path that is not in Files, and the test expects that
            // to come out as a WebException.
            Settings.Default["ManualURI"] = server.Url + "manualer/saknas.pdf";
            Assert.Throws<WebException>(() => ApplicationController.DownloadAndOpenManual());
        }
    }

    [Fact]
    public void RemoteAssistance_IsFetchedAndStarted()
    {
        var record = Path.Combine(App.TempFolder(), "ran.txt");
        var exe = Path.Combine(App.TempFolder(), "Fjarrhjalp.exe");
        // The remote-assistance program is compiled on the spot. All it does is write "ok" to the
        // record file, so that file appearing proves the launcher really started it. The record
        // path is embedded as a verbatim string literal.
        var source = $"class P {{ static void Main() {{ System.IO.File.WriteAllText(@\"{record}\", \"ok\"); }} }}";
        var result = new CSharpCodeProvider().CompileAssemblyFromSource(new CompilerParameters { GenerateExecutable = true, OutputAssembly = exe }, source);
        Assert.Empty(result.Errors);
        using (var server = new LocalServer())
        {
            server.Files["support/Fjarrhjalp.exe"] = File.ReadAllBytes(exe);
            Settings.Default["RemoteAssistanceURI"] = server.Url + "support/Fjarrhjalp.exe";
            RemoteAssistanceHelper.LaunchRemoteAssistanceApp();
            // The program runs as a separate process, so the test polls for the record file
            // instead of checking it at once.
            App.WaitFor(() => File.Exists(record));
            // The launcher is also expected to keep its copy of the program in the roaming
            // application folder.
            Assert.True(File.Exists(Path.Combine(FilesystemHelper.GetApplicationFolder(Defs.ApplicationFolders.Roaming), "Fjarrhjalp.exe")));
        }
    }

    [Fact]
    public void SendLogs_ZipsTheLogFilesToTheServer_ServerErrorThrows()
    {
        var folder = App.TempFolder();
        File.WriteAllText(Path.Combine(folder, "RegisterVA.log"), "rad 1");
        // annat.txt sits next to the log file, so the assertions below can show that only
        // RegisterVA.log is packed.
        File.WriteAllText(Path.Combine(folder, "annat.txt"), "inte en logg");
        using (var server = new LocalServer())
        using (var form = App.Ui(() => new SendLogsForm(server.Url + "loggfiler", folder, "ExcelImExport2", "support@vendor.example")))
        {
            // The form was created on the UI thread, so Send has to run there too.
            App.Ui(() => form.Send());
            // Single asserts exactly one POST arrived. Its body must be a zip archive that holds
            // one entry with the log text.
            using (var zip = new ZipArchive(new MemoryStream(server.Uploads.Single())))
            {
                Assert.Equal("RegisterVA.log", zip.Entries.Single().Name);
                Assert.Equal("rad 1", new StreamReader(zip.Entries[0].Open()).ReadToEnd());
            }
            // From now on the server answers every request with 500. App.Ui rethrows the exception
            // unwrapped, so Assert.Throws sees the WebException itself.
            server.Status = 500;
            Assert.Throws<WebException>(() => App.Ui(() => form.Send()));
        }
    }
}
