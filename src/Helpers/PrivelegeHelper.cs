/*
 * Checks whether the current Windows user is in the built-in Administrators role. If not, it
 * starts a new copy of the running executable with the runas verb, shows the user a notice, and
 * asks the WinForms application to exit.
 */
using System.Windows.Forms;

namespace XmlToGDFF.Helpers
{
    public class PrivelegeHelper
    {
        public static void ExecuteAsAdministratorIfNeeded()
        {
            if (!IsAdministrator())
            {
                // The new process is started from the main module path of the current one, so it
                // is the same executable.
                System.Diagnostics.ProcessStartInfo procInfo = new System.Diagnostics.ProcessStartInfo(System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName);
                procInfo.Verb = "runas";
                System.Diagnostics.Process.Start(procInfo);

                MessageBox.Show("Startar om programmet som administratör. Testa samma operation igen efter omstart.");
                // Application.Exit only asks the message loops to close, and the method returns no
                // result, so a caller cannot tell that a restart was started.
                Application.Exit();
                return;
            }
        }

        private static bool IsAdministrator()
        {
            System.Security.Principal.WindowsIdentity identity = System.Security.Principal.WindowsIdentity.GetCurrent();
            System.Security.Principal.WindowsPrincipal principal = new System.Security.Principal.WindowsPrincipal(identity);
            return principal.IsInRole(System.Security.Principal.WindowsBuiltInRole.Administrator);
        }
    }
}
