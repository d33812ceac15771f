/*
 * Builds the FH header line of a GDFF file: record type, client Id, creation date as yyyyMMdd,
 * creation time as HHmmss and the fixed format version, joined by commas.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using XmlToGDFF.Interfaces;

namespace XmlToGDFF.Models
{
    /// <summary>
    /// Represents the header row in the GDFF Output file
    /// </summary>
    public class FileHeaderRow : IFileRow
    {
        #region IFileRow

        public string TypeOfRow => "FH";

        #endregion

        public string ClientId { get; set; }
        public DateTime FileCreateDate { get; set; }
        public string FormatVersion => "01100"; // Fixed by specification

        public string ToCommaDelimitedString()
        {
            List<string> values = new List<string>();

            values.Add(TypeOfRow);
            // A null ClientId becomes an empty field.
            values.Add(ClientId);
            values.Add(FileCreateDate.ToString("yyyyMMdd"));
            // HH is the 24-hour clock, e.g. 14:05:09 gives 140509, and it comes from the same
            // DateTime as the date field.
            values.Add(FileCreateDate.ToString("HHmmss"));
            values.Add(FormatVersion);

            return string.Join(",", values);
        }
    }
}
