/*
 * Shows pricelist settings in a grid, merges pricelists fetched from Visma into them, and lists
 * duplicated-index warnings in a panel that starts hidden. On load the grid is bound to a
 * BindingList that wraps the global settings list, so edits and merges made through the grid
 * change that list too. AddErrors and ResetErrors are called from outside to show and clear the
 * warnings.
 */
using RegisterVACommon.DataTypes;
using RegisterVACommon.Exceptions;
using RegisterVAExcelPad.Controllers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using RegisterVACommon;

namespace RegisterVALauncher.UserControls
{
    public partial class UCPricelists : UserControl
    {
        public BindingList<PricelistSetting> DataSource
        {
            get
            {
                // Yields null while the binding source holds only the element type, as it does
                // before Load and while an empty list is unbound during a fetch.
                return bs1.DataSource as BindingList<PricelistSetting>;
            }
            set
            {
                if (value == null) return;
                bs1.DataSource = value;
            }
        }

        public UCPricelists()
        {
            InitializeComponent();
        }

        private void UCPricelists_Load(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                DataSource = new BindingList<RegisterVACommon.DataTypes.PricelistSetting>(
                    Globals.Instance.PricelistSettings);
            }
        }

        private void btnFetch_Click(object sender, EventArgs e)
        {
            try {
                var fetchedList = ApplicationController.LoadPricelistsFromVisma();
                var dataSourceOverWriteFromProject = this.DataSource;
                // Mono's DataGridView fails when an empty bound list gets its first rows, so an
                // empty list is unbound while it changes.
                var wasEmpty = dataSourceOverWriteFromProject.Count == 0;
                if (wasEmpty) bs1.DataSource = typeof(PricelistSetting);

                // New rows are numbered on from the highest existing Idx: with rows 1 and 3, two
                // new codes get 4 and 5, and an empty list starts at 1.
                var maxIdx = dataSourceOverWriteFromProject == null || dataSourceOverWriteFromProject.Count == 0
                    ? 0 : dataSourceOverWriteFromProject.Max(x => x.Idx);

                // Every row starts out marked as missing, and only codes that come back from the
                // fetch clear the flag; codes are matched without regard to case.
                foreach (var x in dataSourceOverWriteFromProject) {
                    x.Deleted = true;
                }

                foreach (var item in fetchedList) {
                    if (dataSourceOverWriteFromProject.Any(x => x.Code.ToUpper() == item.Code.ToUpper())) {
                        dataSourceOverWriteFromProject.First(x => x.Code.ToUpper() == item.Code.ToUpper()).Deleted = false;
                    } else {
                        item.Idx = ++maxIdx;
                        dataSourceOverWriteFromProject.Add(item);
                    }
                }
                if (wasEmpty) DataSource = dataSourceOverWriteFromProject;

            } catch (Exception ex) {
                MessageBox.Show("Kunde inte hämta prislistor: " + ex.Message);
            }
        }

        /// <summary>
        /// Labels are appended to any already shown; ResetErrors removes and disposes them.
        /// </summary>
        internal void AddErrors(IEnumerable<int> duplicated)
        {
            // Each label is as wide as the panel, so the top-down, non-wrapping panel shows one
            // warning per line.
            foreach (var x in duplicated) {
                var errLabel = new Label() {
                    Text = string.Format("* Index {0} finns mer än en gång", x),
                    ForeColor = System.Drawing.Color.Maroon,
                    Width = pErrors.Width
                };

                pErrors.Controls.Add(errLabel);
            }

            pErrors.Visible = true;
        }

        internal void ResetErrors()
        {
            // The labels are disposed from a copy, because disposing a child control removes it
            // from the collection being walked.
            foreach (var errLabel in pErrors.Controls.Cast<Control>().ToList()) errLabel.Dispose();
            pErrors.Controls.Clear();
            pErrors.Visible = false;
        }
    }
}
