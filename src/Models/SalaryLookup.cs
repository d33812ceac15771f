/*
 * Maps employee Ids to IBANs and keeps them as an XML file through XmlSerializer. Load returns an
 * empty lookup when the file does not exist, and otherwise the deserialized object. Save replaces
 * any existing file. IBANFromId does a linear first-match search: it returns false for an unknown
 * Id and throws when the matched entry's IBAN is blank.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace XmlToGDFF.Models
{
    /// <summary>
    /// Helper to load and save salary lookup data from / to XML
    /// </summary>
    public class SalaryLookup
    {
        public SalaryLookupItem[] LookupItems { get; set; }

        public SalaryLookup() : base() 
        {
            // Starts with an empty array so a new lookup answers false instead of failing on a
            // null array.
            LookupItems = new SalaryLookupItem[0];
        }
        public bool IBANFromId(string id, out string iban)
        {
            iban = string.Empty;

            // Ids compare by exact, case-sensitive equality, and with duplicate Ids the first
            // entry wins.
            SalaryLookupItem itm = LookupItems.FirstOrDefault(w => w.Id == id);
            if(itm == null) { return false; }

            if (string.IsNullOrWhiteSpace(itm.IBAN))
            {
                throw new Exception("Angivet IBAN för Id \"" + id + "\" är tomt.");
            }
            iban = itm.IBAN;
            return true;
        }

        public static SalaryLookup Load(string fileName)
        {
            SalaryLookup result = new SalaryLookup();// always return an object

            if (System.IO.File.Exists(fileName))
            {
                XmlSerializer serializer = new XmlSerializer(typeof(SalaryLookup));
                TextReader reader = new StreamReader(fileName);
                try
                {
                    result = (SalaryLookup)serializer.Deserialize(reader);
                }
                finally
                {
                    // Closing in finally releases the file even when the XML cannot be
                    // deserialized.
                    reader.Close();
                }
            }
            return result;
        }

        public void Save(string fileName)
        {
            if (System.IO.File.Exists(fileName)) { System.IO.File.Delete(fileName); }

            XmlSerializer serializer = new XmlSerializer(typeof(SalaryLookup));
            TextWriter writer = new StreamWriter(fileName);
            try
            {
                serializer.Serialize(writer, this);
            }
            finally
            {
                writer.Close();
            }

        }

    }
}
