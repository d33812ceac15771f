/*
 * Builds the FT trailer line: record type, transaction count, total line count and total amount in
 * hundredths, joined by commas. Parse fills these values before the row is written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using XmlToGDFF.Interfaces;

namespace XmlToGDFF.Models
{
    public class FileTrailerRow : IFileRow
    {
        #region IFileRow

        public string TypeOfRow => "FT";

        public string ToCommaDelimitedString()
        {
            List<string> values = new List<string>();

            values.Add(TypeOfRow);
            values.Add(TransactionCount.ToString());
            values.Add(totalLineCount.ToString());
            values.Add(totalAmount.ToString());

            return String.Join(",", values);
        }
        #endregion

        public long TransactionCount { get; set; }
        /// <summary>
        /// Includes the header and trailer rows themselves.
        /// </summary>
        public long totalLineCount { get; set; }
        public long totalAmount { get; set; }
    }
}
