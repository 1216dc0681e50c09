/*
 * Settings panel for the Excel import and export routines. A combo box picks a routine by its
 * Swedish display text, and the selection handler shows the matching page of an inner tab control;
 * any text it does not recognise falls back to the article export page. The constructor runs the
 * designer setup and then a license check. That check sets a flag which decides whether the
 * manual-license labels are shown, and it subscribes itself to the license's valid event so that a
 * later validation recomputes the flag. A separate validation method looks for duplicate pricelist
 * indexes in the shared global settings and reports them to both pricelist grids.
 */
using BELNOLIO.Logging;
using RegisterVACommon;
using System;
using System.Linq;
using System.Windows.Forms;

namespace RegisterVALauncher.UserControls
{
    public partial class ExcelPadSettings : UserControl
    {
        /// <summary>
        /// Set only by CheckLicense: true in administrator mode or when the license grants the
        /// mapping module's feature. The constructor reads it once to hide or show the two
        /// manual-license labels.
        /// </summary>
        private bool exportmappningenabled = false;
        private System.ComponentModel.IContainer components;
        private Panel pMappingsTop;
        /// <summary>
        /// Its selected item is compared as text against fixed routine names in the selection
        /// handler, so these names must match the items' text exactly.
        /// </summary>
        private ComboBox comboRoutine;
        private Label label2;
        private ContextMenuStrip contextMenuStrip1;
        public System.Windows.Forms.BindingSource bindingSource;
        private Panel pMappingsMiddleHolder;
        private Panel pExportArticleMappingsHolder;
        private ComboBox comboExportArticlesMappingsmode;
        private Label label6;
        private OpenFileDialog filedialog;
        private FolderBrowserDialog folderbrowser;
        private UCMappings ucArticlesMappings;
        private GroupBox groupBox6;
        private ComboBox cbRulesPricelistsNotExists;
        private Button btnResetRulesDef;
        private ComboBox cbRulesPricelistsExists;
        private ComboBox cbRulesCountryNotExists;
        private ComboBox cbRulesCountryExists;
        private ComboBox cbRulesUnitsNotExists;
        private ComboBox cbRulesUnitsExists;
        private ComboBox cbRulesKontNotExists;
        private ComboBox cbRulesKontExists;
        private ComboBox cbRulesArtGroupsNotExists;
        private ComboBox cbRulesArtGroupsExists;
        private ComboBox cbRulesArticlesNotExists;
        private ComboBox cbRulesArticlesExists;
        private Label label12;
        private Label label11;
        private Label label10;
        private Label label9;
        private Label label8;
        private Label label14;
        private Label label13;
        private Label label7;
        /// <summary>
        /// Holds one page per routine. SwitchTab selects among these pages by index, so each page
        /// passed to it must belong to this control's TabPages.
        /// </summary>
        private RegisterVAExcelPad.UserControls.TablessControl tabModulesInner;
        private TabPage tabImportArticles;
        private TabPage tabExportArticles;
        private TabPage tabExportPricelists;
        private ComboBox cbPricelistsExportDefFilterReg;
        private CheckBox cbPricelistsExportInactiveArticles;
        private Button btnDefaultExportPricelists;
        private Label label16;
        private TextBox tbPricelistsExportDefaultPathExport;
        private TextBox tbPricelistsExportDefFilter;
        private TextBox tbPricelistsExportSheet;
        private Label label17;
        private Label label18;
        private ComboBox comboExportPricelistsMappingsmode;
        private Label label19;
        private Panel panel1;
        private UCMappings ucPricelistMappings;
        private ComboBox cbRulesSuppliersNotExists;
        private ComboBox cbRulesSuppliersExists;
        private Label label20;
        private TabControl tabControlExportArticles;
        private TabPage tabExportArticlesGeneral;
        private TabPage tabExportArticlesMappings;
        private System.DirectoryServices.DirectoryEntry directoryEntry1;
        private RegisterVACommon.Components.RadioGroupBox rgSQLAPI;
        private ComboBox cbExportArticlesDefRegistry;
        private CheckBox cbArticlesExportTranslateBarcodeTypes;
        private CheckBox cbArticlesExportInactive;
        private Button btnDefaultExportArticles;
        private Label label5;
        private TextBox tbDefaultExportPath;
        private TextBox tbExportArticlesDefFilter;
        private TextBox tbArticleExportDataSheet;
        private Label label15;
        private Label label1;
        private TabControl tabControlImportArticles;
        private TabPage tabImportArticlesGeneral;
        private TabPage tabImportArticlesAddUpdate;
        private Label label3;
        private TextBox tbImportSheet;
        private CheckBox cbImportSelectSheet;
        private TextBox tbDefaultImportPath;
        private Label label4;
        private Button button1btnDefaultImportArticles_;
        private TabControl tabControlExportPricelists;
        private TabPage tabExportPricelistsGeneral;
        private TabPage tabExportPricelistsMappings;
        private TabPage tabExportArticlesPricelists;
        private TabPage tabImportArticlesPricelists;
        /// <summary>
        /// Both this grid and ucPricelists2 receive the same duplicate-index errors from
        /// ValidatePricelists.
        /// </summary>
        private UCPricelists ucPricelists2;
        private UCPricelists ucPricelists1;
        private RegisterVACommon.Components.RadioGroupBox rbExportArticlesOpenExcel;
        private RegisterVACommon.Components.RadioGroupBox rbExportPricelistsOpenExcel;
        private ComboBox cbImportArticlesKey;
        private Label label21;
        private TabPage tabExportPurchasePrices;
        private TabPage tabImportPurchasePrices;
        private RegisterVACommon.Components.RadioGroupBox rbExportPurchasePricesOpenExcel;
        private ComboBox cbPurchasePricesExportDefFilterReg;
        private TextBox tbPurchasePricesExportDefFilter;
        private Button btnDefaultExportPurchasePrices;
        private Label label22;
        private Label label23;
        private Label label24;
        private TextBox tbPurchasePricesExportDefaultPathExport;
        private TextBox tbPurchasePricesExportSheet;
        private Label label26;
        private TextBox tbPurchasePricesImportSheet;
        private CheckBox cbImportPurchasePricesSelectSheetOnImport;
        private TextBox tbPurchasePricesImportDefPath;
        private Label label27;
        private Button btnDefaultImportPurchasePrices;
        private GroupBox groupBox1;
        private Button btnResetDefault;
        private ComboBox cbRulesPurchasePricesNotExists;
        private ComboBox cbRulesPurchasePricesExists;
        private Label label33;
        private Label label34;
        private Label label35;
        private ComboBox cbRulesArticleNamesNotExists;
        private ComboBox cbRulesArticleNamesExists;
        private Label label25;
        private RegisterVACommon.Components.RadioGroupBox gbImportQtys;
        private RegisterVACommon.Components.RadioGroupBox gbImportPurchaseQtys;
        private TabPage tabExportDiscount;
        private RegisterVACommon.Components.RadioGroupBox rgExportDOpenExcel;
        private Button btnExportDSelectPath;
        private Label label36;
        private Label label37;
        private TextBox tbExportDDefPath;
        private TextBox tbExportDDefSheet;
        private TabPage tabImportDiscount;
        private RegisterVACommon.Components.RadioGroupBox rgImportRowDMode;
        private GroupBox groupBox2;
        private Button button1;
        private ComboBox cbNotDiscountExists;
        private ComboBox cbDiscountExists;
        private Label label28;
        private Label label29;
        private Label label30;
        private Label label31;
        private TextBox tbImportDefSheet;
        private CheckBox cbImportDSelectSheetOnImport;
        private TextBox tbImportDDefPath;
        private Label label32;
        private Button btnImportDSelectPath;
        private RegisterVACommon.Components.RadioGroupBox rgLongTexts;
        private RegisterVACommon.Components.RadioGroupBox rgDiscountLongTexts;
        private RegisterVACommon.Components.RadioGroupBox rgPurchasePricesLongTexts;
        private TabPage tabImportPricelists;
        private Label label38;
        private TextBox tbImportPricelistsDefaultSheet;
        private RegisterVACommon.Components.RadioGroupBox rgPricelistImportImportMode;
        private CheckBox cbImportPricelistsSelectSheet;
        private Label labelExportPricelistManualLicense;
        private Label labelExportArticleManualLicense;
        private RegisterVACommon.Components.RadioGroupBox rbExportArticlesLanguages;
        private TabPage tabImportInvoices;
        private Label label39;
        private TextBox tbImportInvoiceSheet;
        private CheckBox cbImportInvoicesSelectSheet;
        private TextBox tbImportInvoicesDefaultPath;
        private Label label40;
        private Button button2;
        private Label label41;
        private CheckBox cbImportInvoiceChangeToCreditForNegativeInvoices;
        private CheckBox cbImportInvoicesIgnoreZeroInvoices;
        private ComboBox comboBox1;
        private CheckBox cbImportInvoiceRoundMax;
        private TabPage tabExportCustomers;
        private RegisterVACommon.Components.RadioGroupBox rbExportCustomersOpenExcel;
        private Button btnDefaultExportCustomers;
        private Label label42;
        private Label label43;
        private TextBox tbCustomersExportDefaultPathExport;
        private TextBox tbCustomersExportSheet;
        private CheckBox cbCustomersExportFTP;
        private ComboBox cbImportArticlesCustomFieldExcelCol;
        private Label label46;
        private Label label45;
        private Label label44;
        private TextBox tbImportArticlesCustomFieldSQL;
        private TabPage tabImportVouchers;
        private Label label47;
        private TextBox tbImportVouchersSheet;
        private CheckBox cbImportVouchersSelectSheet;
        private TextBox tbImportVouchersDefaultPath;
        private Label label48;
        private Button button3;
        private RegisterVACommon.Components.RadioGroupBox rgSearchStrategy;
        private CheckBox cbImportVouchersMappings;
        private Panel pVoucherMappings;
        private Label label49;
        private TextBox tbVoucherThousandsSeparator;
        private TabPage tabImportAgreements;
        private Label label50;
        private TextBox tbImportAgreementsSheet;
        private CheckBox cbImportAgreementsSelectSheet;
        private TextBox tbImportAgreementsDefaultPath;
        private Label label51;
        private Button button4;
        private TabPage tabImportCustomers;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private Label label56;
        private TextBox tbStandardSheetImportCustomer;
        private CheckBox ckbChooseSheetImportCustomer;
        private TextBox tbStandardFilePathImportCustomer;
        private Label label57;
        private Button btChooseStandardFilePathImportCustomer;
        private TabPage tabPage2;
        private GroupBox groupBox3;
        private ComboBox cbIfCustomerDoesntExist;
        private ComboBox cbIfCustomerExist;
        private Label label65;
        private Label label66;
        private Label label67;

        public ExcelPadSettings()
        {
            // The designer setup must run first, because the label assignment below dereferences
            // controls it creates.
            InitializeComponent();
            CheckLicense();
            // Both labels get the same value: visible when mapping export is not licensed.
            // Visibility is computed here from the flag as it stands after the first check.
            labelExportArticleManualLicense.Visible = labelExportPricelistManualLicense.Visible = !exportmappningenabled;
        }

        /// <summary>
        /// True when no pricelist index is used twice; otherwise both pricelist grids list the
        /// duplicated indexes.
        /// </summary>
        internal bool ValidatePricelists()
        {
            // Collects each Idx that occurs more than once in the global pricelist settings. For
            // indexes 1, 2, 2, 3, 3, 3 this yields [2, 3]; with no settings, or all indexes
            // unique, the list is empty.
            var duplicated = Globals.Instance.PricelistSettings.GroupBy(x => x.Idx).Where(g => g.Count() > 1).Select(g => g.Key).ToList();
            foreach (var uc in new[] { ucPricelists1, ucPricelists2 })
            {
                // Earlier errors are cleared on every call, so a grid stops marking an index once
                // its duplicate has been corrected.
                uc.ResetErrors();
                if (duplicated.Count > 0)
                    uc.AddErrors(duplicated);
            }
            // Returns true only when no index repeats. An empty settings list therefore validates.
            return duplicated.Count == 0;
        }
        
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedItem is an object, so each case matches only when the item is a string equal
            // to that exact text. A null selection, a non-string item or unknown text goes to the
            // default branch.
            switch (comboRoutine.SelectedItem)
            {
                case "Artiklar - Import":
                    SwitchTab(tabImportArticles);
                    break;
                case "Kunder / Prislistor - Export":
                    SwitchTab(tabExportPricelists);
                    break;
                case "Prislistor - Import":
                    SwitchTab(tabImportPricelists);
                    break;
                case "Inköpspriser - Export":
                    SwitchTab(tabExportPurchasePrices);
                    break;
                case "Inköpspriser - Import":
                    SwitchTab(tabImportPurchasePrices);
                    break;
                case "Rabattavtal - Export":
                    SwitchTab(tabExportDiscount);
                    break;
                case "Rabattavtal - Import":
                    SwitchTab(tabImportDiscount);
                    break;
                case "Import - Fakturor":
                    SwitchTab(tabImportInvoices);
                    break;
                case "Export - Kunder":
                    SwitchTab(tabExportCustomers);
                    break;
                case "Import - Verifikat":
                    SwitchTab(tabImportVouchers);
                    break;
                case "Import - Avtal":
                    SwitchTab(tabImportAgreements);
                    break;
                case "Import - Kunder":
                    SwitchTab(tabImportCustomers);
                    break;
                // The default branch is also how the article export page is reached, since no case
                // names it.
                default:
                    SwitchTab(tabExportArticles);
                    break;
            }
        }
        public object BindingSource { get; internal set; }

        /// <summary>
        /// Shows the given page by its index within tabModulesInner. Any exception is caught,
        /// logged and reported to the user rather than rethrown.
        /// </summary>
        void SwitchTab(System.Windows.Forms.TabPage t)
        {
            try
            {

                // Pending window messages are processed before layout is suspended, so queued
                // events run while layout is still live.
                Application.DoEvents();
                // Suspended layout is paired with the ResumeLayout in the finally block. That
                // block runs after the early return and after a caught exception alike, so layout
                // is never left suspended.
                this.SuspendLayout();
                // IndexOf gives -1 when the page is not in this control's collection, so the page
                // passed in must be one of tabModulesInner's own pages.
                tabModulesInner.SelectedIndex = tabModulesInner.TabPages.IndexOf(t);
                return;
            }
            catch (Exception ex)
            {
                LogController.Log.Error("Failed to do stuff", ex);
                // The user sees a Swedish message, while the exception details go only to the log.
                MessageBox.Show("Kunde inte byta panel");
            }
            finally
            {
                this.ResumeLayout();
            }
        }

        /// <summary>
        /// Recomputes exportmappningenabled from administrator mode or the license feature, and
        /// keeps this instance subscribed to the license's valid event.
        /// </summary>
        private void CheckLicense()
        {
            var license = Globals.GetExcelImExportLicense();
            // Removing before adding leaves at most one subscription of this handler on the
            // returned license object, even though CheckLicense runs again each time that event
            // fires. Removing a handler that is not attached has no effect.
            license.OnValidLicense -= L_OnValidLicense;
            license.OnValidLicense += L_OnValidLicense;
            // Administrator mode short-circuits the license lookup. Otherwise the feature name
            // comes from the ModuleAttribute on the Mappningar module value, and the
            // null-conditional yields null when that attribute is absent.
            if (Globals.Instance.AdministratorMode ||
                license.GetFeatureAsBool(RegisterVACommon.Helpers.AttributeHelper.GetAttribute<RegisterVAExcelPad.Attributes.ModuleAttribute>(RegisterVAExcelPad.E.Modules.Mappningar)?.Feature))
            {
                exportmappningenabled = true;
            }
            else
                exportmappningenabled = false;
        }

        /// <summary>
        /// Called when the license reports itself valid; it reruns the whole check so the flag
        /// follows the current license state.
        /// </summary>
        private void L_OnValidLicense(object sender, EventArgs e)
        {
            CheckLicense();
        }
    }
}
