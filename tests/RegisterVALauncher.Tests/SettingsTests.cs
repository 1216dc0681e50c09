/*
 * Drives the settings dialog and its panels inside the running program. OpenSettings queues the
 * dialog on the UI thread and polls until it appears, and WaitClosed polls until it has gone, so
 * the test thread never blocks while the dialog is open. The tests change shared state: the
 * company path, the price-list settings, the open company and administrator mode. Each test puts
 * that state back afterwards, often in a finally block, so later tests start from the sample
 * company with no price-list settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BELNOLIO.Adk;
using RegisterVACommon;
using RegisterVACommon.Controllers;
using RegisterVACommon.DataTypes;
using RegisterVACommon.Exceptions;
using RegisterVALauncher;
using RegisterVALauncher.Dialogs;
using RegisterVALauncher.UserControls;
using Xunit;

public class SettingsTests
{
    static FormSettings OpenSettings()
    {
        App.Ui(() => { });
        // BeginInvoke queues OpenSettings without waiting for it to return. The dialog is then
        // found by polling Application.OpenForms on the UI thread.
        MainForm.Instance.BeginInvoke(new Action(MainForm.Instance.OpenSettings));
        FormSettings dlg = null;
        App.WaitFor(() => (dlg = App.Ui(() => Application.OpenForms.OfType<FormSettings>().FirstOrDefault())) != null);
        return dlg;
    }

    /// <summary>
    /// Done once no FormSettings is left among the open forms.
    /// </summary>
    static void WaitClosed() => App.WaitFor(() => App.Ui(() => !Application.OpenForms.OfType<FormSettings>().Any()));

    [Fact]
    public void OpenSettings_OkSavesOnceIndexesAreUnique_CancelDropsChanges()
    {
        var newPath = App.TempFolder();
        try
        {
            var dlg = OpenSettings();
            App.Ui(() =>
            {
                App.Find<TextBox>(dlg, "tbCompanyPath").Text = newPath;
                Globals.Instance.PricelistSettings.Add(new PricelistSetting { Idx = 1, Code = "A" });
                // Two price lists share index 1, so the first OK must be refused.
                Globals.Instance.PricelistSettings.Add(new PricelistSetting { Idx = 1, Code = "B" });
                App.Find<Button>(dlg, "btnOK").PerformClick();
            });
            App.Ui(() =>
            {
                // The refused OK leaves the dialog open, with the duplicate-index message as the
                // first control in pErrors.
                Assert.True(dlg.Visible);
                Assert.Equal("* Index 1 finns mer än en gång", App.Find<FlowLayoutPanel>(dlg, "pErrors").Controls[0].Text);
                // Renumbering the second entry to 2 makes the indexes unique, so this OK should
                // close the dialog and save.
                Globals.Instance.PricelistSettings[1].Idx = 2;
                App.Find<Button>(dlg, "btnOK").PerformClick();
            });
            WaitClosed();
            App.Ui(() =>
            {
                // Saving updates both the stored company path and the path shown in the status
                // bar. The price lists keep their order as 1:A 2:B.
                Assert.Equal(newPath, Globals.Instance.Settings.CompanyPath);
                Assert.Equal(newPath, App.Field<ToolStripStatusLabel>(MainForm.Instance, "tlCompPath").Text);
                Assert.Equal("1:A 2:B", string.Join(" ", Globals.Instance.PricelistSettings.Select(p => $"{p.Idx}:{p.Code}")));
            });

            dlg = OpenSettings();
            App.Ui(() =>
            {
                App.Find<TextBox>(dlg, "tbCompanyPath").Text = "/en/annan/mapp";
                Globals.Instance.PricelistSettings.RemoveAt(0);
                // Cancel must drop both changes: the new path and the removed price list. The
                // assertions below find the old path and two entries again.
                App.Find<Button>(dlg, "btnCancel").PerformClick();
            });
            WaitClosed();
            App.Ui(() =>
            {
                Assert.Equal(newPath, Globals.Instance.Settings.CompanyPath);
                Assert.Equal(2, Globals.Instance.PricelistSettings.Count);
            });
        }
        finally
        {
            // Puts back the sample company, the status-bar text and empty price-list settings, and
            // saves them for the other tests.
            Globals.Instance.Settings.CompanyPath = App.Company;
            Globals.Instance.Save();
            App.Ui(() => App.Field<ToolStripStatusLabel>(MainForm.Instance, "tlCompPath").Text = App.Company);
            Globals.Instance.PricelistSettings = new List<PricelistSetting>();
            ApplicationController.Instance.SaveModuleSettings();
        }
    }

    [Fact]
    public void FetchPricelists_FlagsMissingAndNumbersNewFromHighestIndex()
    {
        var rows = App.Ui(() =>
        {
            // The indexes have gaps at 1, 3 and 7. Code "b" is lower case, while the sample
            // company's table holds B, D and E.
            Globals.Instance.PricelistSettings = new List<PricelistSetting>
            {
                new PricelistSetting { Idx = 1, Code = "A" },
                new PricelistSetting { Idx = 3, Code = "b" },
                new PricelistSetting { Idx = 7, Code = "C" }
            };
            using (var f = new Form())
            {
                var uc = new UCPricelists();
                f.Controls.Add(uc);
                f.Show();
                App.Find<Button>(uc, "btnFetch").PerformClick();
                Globals.Instance.PricelistSettings = new List<PricelistSetting>();
                // The rows are read before the form is disposed, and the shared price-list
                // settings are emptied first, so they do not leak into other tests.
                return uc.DataSource.Select(p => $"{p.Idx}:{p.Code}:{p.Deleted}").ToArray();
            }
        });
        // A and C are not in the company, so they are flagged as deleted. "b" matches B in spite
        // of its case and keeps index 3. D and E are new and are numbered on from the highest
        // index, 7, as 8 and 9. The status text counts the 3 price lists read.
        Assert.Equal(new[] { "1:A:True", "3:b:False", "7:C:True", "8:D:False", "9:E:False" }, rows);
        Assert.Equal("Hämtade 3 prislistor från Visma.",
            App.Ui(() => App.Field<ToolStripStatusLabel>(MainForm.Instance, "toolStripStatusLabel3").Text));
    }

    [Fact]
    public void FetchPricelists_NoOpenCompany_Throws()
    {
        App.Ui(() => { });
        // Opening with a null folder fails, and the assertion below expects that failure to leave
        // no company open. The finally block reopens the sample company for later tests.
        Assert.ThrowsAny<Exception>(() => AdkUtils.InitDefaultSQLHelper(null, 0, null, null));
        try
        {
            Assert.Throws<NoCompanyOpenException>(() => RegisterVAExcelPad.Controllers.ApplicationController.LoadPricelistsFromVisma());
        }
        finally
        {
            AdkUtils.InitDefaultSQLHelper(App.Company, 0, null, null);
        }
    }

    [Fact]
    public void ExcelPadSettings_RoutineShowsItsPage_UnknownFallsBack_LicenceLabelWithoutFeature()
    {
        App.Ui(() =>
        {
            // Runs once as an ordinary user and once as administrator. The manual-licence label
            // should show only for the ordinary user.
            foreach (var admin in new[] { false, true })
                using (var f = new Form())
                {
                    Globals.Instance.AdministratorMode = admin;
                    var panel = new ExcelPadSettings();
                    f.Controls.Add(panel);
                    f.Show();
                    Assert.Equal(!admin, App.Find<Label>(panel, "labelExportArticleManualLicense").Visible);
                    var combo = App.Find<ComboBox>(panel, "comboRoutine");
                    var tabs = App.Find<TabControl>(panel, "tabModulesInner");
                    // Choosing a routine by its text switches the inner tab. A routine the panel
                    // does not know falls back to the article export tab.
                    combo.SelectedItem = "Rabattavtal - Import";
                    Assert.Equal("tabImportDiscount", tabs.SelectedTab.Name);
                    combo.Items.Add("Okänd rutin");
                    combo.SelectedItem = "Okänd rutin";
                    Assert.Equal("tabExportArticles", tabs.SelectedTab.Name);
                }
            // Administrator mode is shared, so it is reset once both runs are done.
            Globals.Instance.AdministratorMode = false;
        });
    }
}
