// Stand-in for the maker's BELNOLIOCommonClasses.Helpers.AssemblyInfo: facts of the entry assembly.
using System.IO;
using System.Reflection;

namespace BELNOLIOCommonClasses.Helpers
{
    public static class AssemblyInfo
    {
        public static string ExeDirectory => Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
        public static string Product => Assembly.GetEntryAssembly().GetCustomAttribute<AssemblyProductAttribute>()?.Product;
        public static string Version => Assembly.GetEntryAssembly().GetName().Version.ToString();
    }
}
