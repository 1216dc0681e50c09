/*
 * Appends each item that LogController raises to a docked list box, with its time in front, and
 * removes the subscription again in Dispose.
 */
using System;
using BELNOLIO.Logging;
using BELNOLIO.Logging.EventLog;
using WeifenLuo.WinFormsUI.Docking;

namespace RegisterVALauncher.Dialogs
{
    /// <summary>
    /// Lists the errors that LogController reports.
    /// </summary>
    public partial class FormLogMessages : DockContent
    {
        public FormLogMessages()
        {
            InitializeComponent();
            LogController.Instance.OnItem += LogController_OnItem;
        }

        void LogController_OnItem(object sender, LogItemEventArgs e)
        {
            // The event may come from another thread; BeginInvoke runs this handler again on the
            // UI thread without making the logger wait.
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler<LogItemEventArgs>(LogController_OnItem), sender, e);
                return;
            }
            lbMessages.Items.Add($"{e.Time:yyyy-MM-dd HH:mm:ss}  {e.Message}");
        }
    }
}
