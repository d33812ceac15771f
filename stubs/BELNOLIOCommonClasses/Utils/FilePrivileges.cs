// Stand-in for the maker's BELNOLIOCommonClasses.Utils.FilePrivileges: gives the built-in Users
// group full control of a folder, and returns false where that cannot be set (as under Mono).
using System;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;

namespace BELNOLIOCommonClasses.Utils
{
    public static class FilePrivileges
    {
        public static bool SetDirectoryAccessControl(string folder)
        {
            try
            {
                DirectorySecurity security = Directory.GetAccessControl(folder);
                var users = new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);
                security.AddAccessRule(new FileSystemAccessRule(users, FileSystemRights.FullControl,
                    InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit, PropagationFlags.None, AccessControlType.Allow));
                Directory.SetAccessControl(folder, security);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
