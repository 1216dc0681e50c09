/*
 * Gathers runtime, machine, user and folder facts into one multi-line text when the dialog is
 * created; the text is not refreshed while the dialog stays open.
 */
using System;
using System.Windows.Forms;
using RegisterVACommon;

namespace RegisterVALauncher.Dialogs
{
    /// <summary>
    /// Shows facts of this system and run, for support.
    /// </summary>
    public partial class EnvInfoDialog : Form
    {
        public EnvInfoDialog()
        {
            InitializeComponent();
            // Mono is detected by whether the type Mono.Runtime can be found, which adds " (Mono)"
            // to the runtime line.
            tbInfo.Text = string.Join(Environment.NewLine,
                $"Operativsystem: {Environment.OSVersion}",
                $"Körmiljö: {Environment.Version}{(Type.GetType("Mono.Runtime") != null ? " (Mono)" : "")}",
                $"64-bitars process: {(Environment.Is64BitProcess ? "Ja" : "Nej")}",
                $"Dator: {Environment.MachineName}",
                $"Användare: {Environment.UserName}",
                $"Programmapp: {AppDomain.CurrentDomain.BaseDirectory}",
                $"Profilmapp: {Globals.GetProfileFolder()}",
                $"Företag: {Globals.Instance.Settings.CompanyPath}");
        }
    }
}
