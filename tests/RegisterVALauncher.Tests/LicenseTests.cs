/*
 * Checks licensing in the running program. A blank key must be refused before anything is saved or
 * any valid-licence event is raised. The valid-licence handler must add the import/export module
 * only once and show its menu. Feature names must come from the module attribute, and the INI
 * parser must read sections and keys. Each test undoes what it changes in shared state, such as
 * the event subscription, the menu's visibility and the extra dock content.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BELNOLIO.Helpers;
using RegisterVACommon;
using RegisterVACommon.Helpers;
using RegisterVAExcelPad;
using RegisterVAExcelPad.Attributes;
using RegisterVAExcelPad.Modules;
using RegisterVALauncher;
using RegisterVALauncher.Controllers;
using RegisterVALauncher.Dialogs;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

public class LicenseTests
{
    [Fact]
    public void EmptyKey_IsRefusedWithoutRequest_AndNoKeyMeansNoLicence()
    {
        App.Ui(() => { });
        var licence = Globals.GetExcelImExportLicense();
        bool raised = false;
        EventHandler onValid = (s, e) => raised = true;
        licence.OnValidLicense += onValid;
        try
        {
            // A key of only spaces counts as empty. It must return false without raising
            // OnValidLicense and without writing the .lic file.
            Assert.False(licence.Register("  "));
            Assert.False(raised);
            Assert.False(File.Exists(Path.Combine(Globals.GetProfileFolder(), "ExcelImExport.lic")));
            Assert.False(licence.Validate());
            // With no licence, a null feature name and a real feature name both read as false.
            Assert.False(licence.GetFeatureAsBool(null));
            Assert.False(licence.GetFeatureAsBool("MAPPNINGAR"));
        }
        finally
        {
            licence.OnValidLicense -= onValid;
        }
    }

    [Fact]
    public void ValidLicence_AddsModuleOnceAndShowsMenu_ChoosingItShowsItsPage()
    {
        App.Ui(() =>
        {
            var form = MainForm.Instance;
            var before = new DockContent { Text = "Tidigare" };
            // A placeholder is made the current module, so the test can later check that choosing
            // the module's page hides it.
            form.CurrentModule = before;
            form.Lizzie_OnValidLicense_ExcelImExport(null, EventArgs.Empty);
            // The handler is called twice, and the single-module assertion below shows that a
            // repeated valid-licence event does not add a duplicate.
            form.Lizzie_OnValidLicense_ExcelImExport(null, EventArgs.Empty);
            ApplicationController.Instance.AddAllModules();
            Assert.Single(ApplicationController.Instance.Modules);
            Assert.True(App.Field<ToolStripMenuItem>(form, "excelimexportmenu").Visible);

            var appform = App.Field<AppForm>(form, "appform");
            var list = App.Find<ListBox>(appform, "lbModules");
            Assert.Equal(new object[] { ModuleInfo.Instance }, list.Items.Cast<object>());
            list.SelectedIndex = 0;
            // The Click handler is called directly, because setting SelectedIndex alone does not
            // raise Click.
            appform.lbModules_Click(list, EventArgs.Empty);
            Assert.Same(ModuleInfo.Instance.Page, form.CurrentModule);
            Assert.Equal(DockState.Document, ModuleInfo.Instance.Page.DockState);
            Assert.True(before.IsHidden);
            // Cleanup for the shared form: the placeholder is disposed and the menu is hidden
            // again for later tests.
            before.Dispose();
            App.Field<ToolStripMenuItem>(form, "excelimexportmenu").Visible = false;
        });
    }

    [Fact]
    public void MappingsFeatureName_ComesFromTheModuleAttribute()
    {
        Assert.Equal("MAPPNINGAR", AttributeHelper.GetAttribute<ModuleAttribute>(E.Modules.Mappningar).Feature);
        // An enum value whose member has no ModuleAttribute, here from an unrelated enum, gives
        // null instead of throwing.
        Assert.Null(AttributeHelper.GetAttribute<ModuleAttribute>(DockState.Float));
    }

    [Fact]
    public void IniParser_ReadsSectionsAndKeys_MissingOnesAreNull()
    {
        // The input shows the format the parser is expected to read. A key before any section
        // belongs to the section "". Lines starting with ';' or '#' are skipped. Section and key
        // names match in any case. Spaces around keys and values are trimmed. A key with nothing
        // after '=' reads as "".
        var ini = new IniParser(new StringReader("top=1\n; kommentar\n[General]\n EXCELIMEXPORT = hemligt \n# x=2\n[funktioner]\nMAPPNINGAR=1\ntom=\n"));
        Assert.Equal("1", ini.GetSetting("", "top"));
        Assert.Equal("hemligt", ini.GetSetting("general", "excelimexport"));
        Assert.Equal("1", ini.GetSetting("funktioner", "Mappningar"));
        Assert.Equal("", ini.GetSetting("funktioner", "tom"));
        // A lookup is scoped to its section, so a key from another section, a commented-out key
        // and an unknown section all give null.
        Assert.Null(ini.GetSetting("general", "MAPPNINGAR"));
        Assert.Null(ini.GetSetting("general", "x"));
        Assert.Null(ini.GetSetting("saknas", "top"));
    }
}
