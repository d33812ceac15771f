/*
 * Chooses the folder that holds settings files, and turns file rows into comma-delimited text
 * lines, one string per row in input order.
 */
using BELNOLIOCommonClasses.Helpers;
using BELNOLIOCommonClasses.Utils;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using XmlToGDFF.Interfaces;
using XmlToGDFF.Models;
using XmlToGDFF.Properties;

namespace XmlToGDFF.Managers
{
    public class DataManager
    {
        public static string SettingsFolder
        {
            get
            {
                var folder = AssemblyInfo.ExeDirectory;
                // When FilePrivileges.SetDirectoryAccessControl returns false for the executable's
                // folder, a company and app folder under common application data is used instead;
                // that folder is created on first use, and every read of this property repeats the
                // check.
                if (!FilePrivileges.SetDirectoryAccessControl(folder))
                {
                    folder = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData), AppConstants.CompanyFolderName, AppConstants.AppFolderName);
                    if (!Directory.Exists(folder))
                        Directory.CreateDirectory(folder);
                }
                return folder;
            }
        }

        public static string[] FileRowsToStrings(IEnumerable<IFileRow> rows)
        {
            return rows.Select(w => w.ToCommaDelimitedString()).ToArray();
        }
    }
}
