// Stand-in for the maker's BELNOLIOCommonClasses.Helpers.ShellHelper: hands a path to the desktop's
// shell (on Unix, xdg-open); throws when the machine has no such shell.
using System;
using System.Diagnostics;

namespace BELNOLIOCommonClasses.Helpers
{
    public static class ShellHelper
    {
        public static void ShellExec(string path)
        {
            // Mono's shell execute tries to run a folder as a program, so on Unix xdg-open is called.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                Process.Start(new ProcessStartInfo("xdg-open", "\"" + path + "\"") { UseShellExecute = false });
            else
                Process.Start(new ProcessStartInfo(path) { UseShellExecute = true });
        }
    }
}
