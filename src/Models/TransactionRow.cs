using System;
using System.Collections.Generic;
using System.Linq;
using XmlToGDFF.Helpers;
using XmlToGDFF.Interfaces;

namespace XmlToGDFF.Models
{
    /// <summary>
    /// One payment line; ToCommaDelimitedString fixes the column positions, so the order of added
    /// values is the file format.
    /// </summary>
    public class TransactionRow : IFileRow
    {
        #region IFileRow

        public string TypeOfRow => "TR";

        #endregion

        public string OriginatorsReference { get; set; }
        public DateTime ValueDate { get; set; }
        public string DestinationCountryCode { get; set; }

        /// <summary>
        /// The category must have an entry here, or ToCommaDelimitedString throws
        /// KeyNotFoundException.
        /// </summary>
        public readonly static Dictionary<TransactionCategory, string> TransactionCategories = new Dictionary<TransactionCategory, string>()
        {
            {  TransactionCategory.Salary,      "PRL" },
            {  TransactionCategory.Pension,     "PEN" },
            {  TransactionCategory.Bankgiro,    "BKG" },
            {  TransactionCategory.Plusgiro,    "PLG" },
            {  TransactionCategory.NonPlusgiro, "NPG" }
        };

        // Always empty reserve
        public string Reserved1 => string.Empty;
        /// <summary>
        /// Bank ID is BIC/SWIFT to the recipient bank. For Handelsbanken, this can be left empty
        /// </summary>
        public int? DestinationBankId { get; set; }
        public string DestinationAccount { get; set; }
        /// <summary>
        /// Always 0 for "Destination Account is IBAN"
        /// </summary>
        public int DestinationAccountType => 0;
        /// <summary>
        /// Amount in hundredths of the unit set in field 'Currency'
        /// </summary>
        public long TransactionAmount { get; set; }
        public string CurrencyCode { get; set; }
        /// <summary>
        /// Always "GIR"
        /// </summary>
        public string PaymentMethod => "GIR";
        public int TransactionType { get; set; } // 1 = Payment
        public TransactionCategory TransactionCategory { get; set; }
        public string OriginatorsAccountNumber { get; set; }

        // Always empty reserves
        public string Reserved2 => string.Empty;
        public string Reserved3 => string.Empty;

        //Account Holders name at external account. Only holders last name should be used for Sweden Payment
        public string DestinationAccountHolderName { get; set; }

        // Always empty reserves
        public string Reserved4 => string.Empty;
        public string Reserved5 => string.Empty;
        public string Reserved6 => string.Empty;
        public string Reserved7 => string.Empty;
        public string Reserved8 => string.Empty;
        public string Reserved9 => string.Empty;
        public string Reserved10 => string.Empty;
        public string Reserved11 => string.Empty;
        public string Reserved12 => string.Empty;
        public string Reserved13 => string.Empty;

        /// <summary>
        /// Senders Text 1 - 4 optionally. Paymentsreference and/or paymentsmessage e.g entrepreneursname or ‘payment description’
        /// </summary>
        public string SendersText1 { get; set; }
        public string SendersText2 { get; set; }
        public string SendersText3 { get; set; }
        public string SendersText4 { get; set; }

        // Always empty reserves
        public string Reserved14 => string.Empty;
        public string Reserved15 => string.Empty;
        public string Reserved16 => string.Empty;
        public string Reserved17 => string.Empty;
        public string Reserved18 => string.Empty;
        public string Reserved19 => string.Empty;
        public string Reserved20 => string.Empty;
        public string Reserved21 => string.Empty;
        public string Reserved22 => string.Empty;
        public string Reserved23 => string.Empty;

        /// <summary>
        /// Senders Text 5 optionally. Beneficiary text, e.g. accounts identification for receiving bank statement’on the entrepreneurs bank statement, 
        /// including debit/credit indicator and amount. Text to be printed in the receivers bank statement.For Sweden payments this text will only be transferred for receivers 
        /// having JP Morgan Sweden Acccount
        /// </summary>
        public string SendersText5 { get; set; }

        // Always empty reserves
        public string Reserved24 => string.Empty;
        public string Reserved25 => string.Empty;
        public string Reserved26 => string.Empty;
        public string Reserved27 => string.Empty;
        public string Reserved28 => string.Empty;
        public string Reserved29 => string.Empty;
        public string Reserved30 => string.Empty;
        public string Reserved31 => string.Empty;
        public string Reserved32 => string.Empty;
        public string Reserved33 => string.Empty;
        public string Reserved34 => string.Empty;

        /// <summary>
        /// Optional Additional field 1 to 20 in the Variable part of the file
        /// OCR As Additional field 1 (if used). If BKG, OCR can be used in field 4. with Reserved13 cleared
        /// </summary>
        public long? OCR { get; set; }



        /// <summary>
        /// Values are not quoted or escaped, so a comma in any text field would shift every later
        /// column.
        /// </summary>
        public string ToCommaDelimitedString()
        {
            List<string> values = new List<string>();

            values.Add(TypeOfRow);
            values.Add(OriginatorsReference);
            values.Add(ValueDate.ToString("yyyyMMdd"));
            values.Add(DestinationCountryCode);
            values.Add(Reserved1);
            // A null bank id renders as an empty field.
            values.Add(DestinationBankId.ToString());
            values.Add(DestinationAccount);
            values.Add(DestinationAccountType.ToString());
            values.Add(TransactionAmount.ToString());
            values.Add(CurrencyCode);
            values.Add(PaymentMethod);
            // Padded to two digits, e.g. 1 becomes "01".
            values.Add(TransactionType.ToString("00"));
            values.Add(TransactionCategories[TransactionCategory]);
            values.Add(OriginatorsAccountNumber);
            values.Add(Reserved2);
            values.Add(Reserved3);
            // The name is padded to 35 but never truncated, and throws when it is null because
            // Cdtr/Nm was absent.
            values.Add(DestinationAccountHolderName.RemoveDiacritics().OnlyAlphaNumeric().PadRight(35, ' '));
            values.Add(Reserved4);
            values.Add(Reserved5);
            values.Add(Reserved6);
            values.Add(Reserved7);
            values.Add(Reserved8);
            values.Add(Reserved9);
            values.Add(Reserved10);
            values.Add(Reserved11);
            values.Add(Reserved12);
            values.Add(Reserved13);
            values.Add(SendersText1.RemoveDiacritics());
            values.Add(SendersText2.RemoveDiacritics());
            values.Add(SendersText3.RemoveDiacritics());
            values.Add(SendersText4.RemoveDiacritics());
            values.Add(Reserved14);
            values.Add(Reserved15);
            values.Add(Reserved16);
            values.Add(Reserved17);
            values.Add(Reserved18);
            values.Add(Reserved19);
            values.Add(Reserved20);
            values.Add(Reserved21);
            values.Add(Reserved22);
            values.Add(Reserved23);
            values.Add(SendersText5.RemoveDiacritics());
            values.Add(Reserved24);
            values.Add(Reserved25);
            values.Add(Reserved26);
            values.Add(Reserved27);
            values.Add(Reserved28);
            values.Add(Reserved29);
            values.Add(Reserved30);
            values.Add(Reserved31);
            values.Add(Reserved32);
            values.Add(Reserved33);
            values.Add(Reserved34);
            // A null OCR renders as an empty last field.
            values.Add(OCR.ToString());

            return string.Join(",", values);
        }
    }
}
