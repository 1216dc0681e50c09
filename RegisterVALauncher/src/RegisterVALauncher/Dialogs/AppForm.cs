/*
 * Keeps a docked list box in step with the controller's shared module list, and on a click sets
 * the main form's current module to the chosen module's page.
 */
using System;
using System.ComponentModel;
using System.Linq;
using RegisterVAExcelPad.Modules;
using RegisterVALauncher.Controllers;
using WeifenLuo.WinFormsUI.Docking;

namespace RegisterVALauncher.Dialogs
{
    /// <summary>
    /// Lists the launcher's modules; choosing one shows its page.
    /// </summary>
    public partial class AppForm : DockContent
    {
        public AppForm()
        {
            InitializeComponent();
            // The controller is a static singleton that outlives this form, so Dispose removes
            // this handler again.
            ApplicationController.Instance.Modules.ListChanged += Modules_ListChanged;
            // Called once directly so that modules added before the subscription are shown too;
            // the handler ignores its arguments.
            Modules_ListChanged(this, null);
        }

        void Modules_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Every change rebuilds the whole list instead of applying only the one change.
            lbModules.Items.Clear();
            lbModules.Items.AddRange(ApplicationController.Instance.Modules.ToArray());
        }

        internal void lbModules_Click(object sender, EventArgs e)
        {
            if (lbModules.SelectedItem is ModuleInfo module)
                MainForm.Instance.CurrentModule = module.Page;
        }
    }
}
