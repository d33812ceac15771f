using System;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace XmlToGDFF.Models
{
    /// <summary>
    /// Static generic XML functions
    /// </summary>
    public static class XmlHelper
    {
        /// <summary>
        /// Get the nameSpace manager for a loaded XDocument
        /// </summary>
        /// <param name="xdoc"></param>
        /// <returns></returns>
        public static XmlNamespaceManager NameSpaceManager(this XDocument xdoc)
        {
            // Maps the root's default namespace to the prefix "ns" so that XPath can match
            // namespaced elements.
            var nsm = new XmlNamespaceManager(new NameTable());
            XNamespace ns = xdoc.Root.GetDefaultNamespace();
            nsm.AddNamespace("ns", ns.NamespaceName);
            return nsm;
        }
        public static string ApplyNameSpace(this string src, string nameSpace = "ns")
        {
            // Prefixes every step, e.g. "Amt/InstdAmt" becomes "ns:Amt/ns:InstdAmt"; attribute or
            // axis steps would be prefixed too.
            var strPaths = from w in src.Split('/')
                           select nameSpace + ":" + w;

            return String.Join("/", strPaths.ToArray());
        }

        /// <summary>
        /// Attempt to convert a string to a nullable date
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static DateTime? NullableDateFromString(this string val)
        {
            DateTime? result = null;
            if (DateTime.TryParse(val, out DateTime parsedDate))
            {
                result = parsedDate;
            }
            // Handle date formatted just as YYYY-MM-DD
            else if(val.Length ==  10)
            {
                Int16 year = Convert.ToInt16(val.Substring(0, 4));
                Int16 month = Convert.ToInt16(val.Substring(5, 2));
                Int16 day = Convert.ToInt16(val.Substring(8, 2));
                result = new DateTime(year, month, day);
            }
            return result;
        }

    }
}
