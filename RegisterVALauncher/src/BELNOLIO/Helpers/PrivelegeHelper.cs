using System;
using System.Diagnostics;
using System.Linq;
using System.Security.Principal;
using System.Windows.Forms;

namespace BELNOLIO.Helpers
{
    public static class PrivelegeHelper
    {
        /// <summary>
        /// Starts the program again with administrator rights and ends this run, unless it already
        /// has them.
        /// </summary>
        public static void ExecuteAsAdministratorIfNeeded()
        {
            if (new WindowsPrincipal(WindowsIdentity.GetCurrent()).IsInRole(WindowsBuiltInRole.Administrator))
                return;

            Process.Start(new ProcessStartInfo(Application.ExecutablePath,
                string.Join(" ", Environment.GetCommandLineArgs().Skip(1).Select(a => "\"" + a + "\"")))
            {
                UseShellExecute = true,
                Verb = "runas"
            });
            Environment.Exit(0);
        }
    }
}
