/*
 * Turns an ISO 20022 customer credit transfer XML document into GDFF rows: one file header, one
 * transaction row per CdtTrfTxInf element, and one trailer with totals. Parse loads the document,
 * builds a namespace manager for its default namespace, and passes each payment node, together
 * with its parent PmtInf block, to TransactionFrom. TransactionFrom reads the execution date and
 * the category purpose from the parent block, and the amount, creditor and account data from the
 * payment node. For salary payments it swaps the account for an IBAN from the salary lookup. Every
 * XPath gets the ns alias through ApplyNameSpace before use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;
using XmlToGDFF.Helpers;
using XmlToGDFF.Interfaces;
using XmlToGDFF.Models;

namespace XmlToGDFF.Managers
{
    public class HandelsbankenManager
    {
        /// <summary>
        /// These paths are evaluated from the document node, so the first step must match the root
        /// element Document.
        /// </summary>
        public const string PaymentsBasePath = "Document/CstmrCdtTrfInitn/PmtInf";
        public const string FileIdPath = "Document/CstmrCdtTrfInitn/GrpHdr/MsgId";

        /// <summary>
        /// Returns the PmtInf blocks themselves, while Parse walks the CdtTrfTxInf nodes through
        /// GetPaymentNodes.
        /// </summary>
        public static XElement[] _GetTransactions(XDocument xDoc, XmlNamespaceManager nsm)
        {
            string basePath = PaymentsBasePath.ApplyNameSpace();

            return xDoc.XPathSelectElements(basePath, nsm).ToArray();
        }
        /// <summary>
        /// Returns only the first payment node, or null when the document has none.
        /// </summary>
        public static XElement GetPaymentsParentNode(XDocument xDoc, XmlNamespaceManager nsm)
        {
            string basePath = "Document/CstmrCdtTrfInitn/PmtInf/CdtTrfTxInf".ApplyNameSpace();

            return xDoc.XPathSelectElements(basePath, nsm).FirstOrDefault();
        }
        public static XElement[] GetPaymentNodes(XDocument xDoc, XmlNamespaceManager nsm)
        {
            string basePath = "Document/CstmrCdtTrfInitn/PmtInf/CdtTrfTxInf".ApplyNameSpace();

            return xDoc.XPathSelectElements(basePath, nsm).ToArray();
        }

        

        /// <summary>
        /// Builds one row. baseNode is the enclosing PmtInf block, which holds the execution date
        /// and purpose shared by its payments, and paymentNode is one CdtTrfTxInf. Throws when the
        /// amount node is missing or blank, or when a salary Id has no lookup entry.
        /// </summary>
        public static TransactionRow TransactionFrom(XElement baseNode, XElement paymentNode, XmlNamespaceManager nsm, TransformDefinition definition, SalaryLookup salaryLookup, string originatorsRef)
        {
            TransactionRow result = new TransactionRow();

            //ReqdExctnDt
            var reqExecDateString = baseNode.XPathSelectElements("ReqdExctnDt".ApplyNameSpace(), nsm)?.FirstOrDefault()?.Value;
            // A missing ReqdExctnDt makes NullableDateFromString fail on the null string, and an
            // unparseable value yields null, which the cast rejects; either way the whole file
            // fails.
            result.ValueDate = (System.DateTime)(reqExecDateString.NullableDateFromString());

            result.TransactionType = 1; // Betalningar

            // The originator account comes from the transform definition, not from the debtor
            // account in the XML.
            result.OriginatorsAccountNumber = definition.JPMorganAccountNumber;
            result.OriginatorsReference =  originatorsRef;


            string ocrPath = ("RmtInf/Strd/CdtrRefInf/Ref").ApplyNameSpace();
            XElement ocrElement = paymentNode.XPathSelectElements(ocrPath, nsm).FirstOrDefault();
            // An OCR reference that is absent or not a whole number leaves OCR null, which the row
            // writes as an empty last field.
            if (ocrElement != null)
            {
                long ocrLong;
                if (long.TryParse(ocrElement.Value, out ocrLong))
                {
                    result.OCR = ocrLong;
                }
            }


            // Amount
            string amountPath = "Amt/InstdAmt";
            var amountElement = paymentNode.XPathSelectElements(amountPath.ApplyNameSpace(), nsm).FirstOrDefault();
            if (amountElement == null) throw new Exception("Ingen nod för belopp hittades (" + amountPath + ")");

            // A missing Ccy attribute leaves CurrencyCode null, which string.Join writes as an
            // empty field.
            XAttribute currencyAttr = amountElement.Attribute("Ccy");
            result.CurrencyCode = currencyAttr?.Value;

            string amountString = amountElement.Value;
            if (string.IsNullOrWhiteSpace(amountString)) { throw new Exception("Beloppet är tomt."); }

            double tmpAmount;
            // The XML uses a dot as decimal separator. Swapping it for the current culture's
            // separator lets the culture-sensitive TryParse read it, e.g. 1234.50 becomes 1234,50
            // under a comma culture. If parsing still fails, the amount stays 0 and no error is
            // raised.
            if (double.TryParse(amountString.Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), out tmpAmount))
            {
                // Converts to hundredths and rounds, e.g. 1234.50 becomes 123450, so that a binary
                // rounding error such as 0.29*100 = 28.999... still gives 29.
                result.TransactionAmount = Convert.ToInt64(Math.Round(tmpAmount * 100));
            }



            // Destination
            string cdtrPath = "Cdtr/Nm".ApplyNameSpace();
            string cdtrCountryPath = "Cdtr/PstlAdr/Ctry".ApplyNameSpace();

            var cdtrElement = paymentNode.XPathSelectElements(cdtrPath, nsm).FirstOrDefault();
            result.DestinationAccountHolderName = cdtrElement?.Value;
            var cdtrCountryElement = paymentNode.XPathSelectElements(cdtrCountryPath, nsm).FirstOrDefault();
            result.DestinationCountryCode = cdtrCountryElement?.Value;
            result.DestinationAccount = null;

            // SE IBAN
            string seIbanPath = "CdtrAcct/Id/IBAN".ApplyNameSpace();
            // Other ID
            string cdtrAgentIdPath = "CdtrAgt/FinInstnId/ClrSysMmbId/MmbId".ApplyNameSpace();
            // For salary payments this Othr Id is the employee Id that is looked up below.
            string cdtrAcctIdPath = "CdtrAcct/Id/Othr/Id".ApplyNameSpace();
            
            // Transaction Category
            string catPath = "PmtTpInf/CtgyPurp/Cd".ApplyNameSpace();
            var catElement = baseNode.XPathSelectElements(catPath, nsm).FirstOrDefault();
            // A payment block with no category purpose code falls back to the default category.
            result.TransactionCategory = (catElement?.Value).TransactionCategoryFromPurpose();




            // All three account sources are read first. They are then applied in rising priority:
            // MmbId plus Othr Id, then IBAN, then the salary lookup. Convert.ToInt32 throws if
            // MmbId is not an integer.
            var cdtrAgentElement = paymentNode.XPathSelectElements(cdtrAgentIdPath, nsm).FirstOrDefault();
            var cdtrAcctIdElement = paymentNode.XPathSelectElements(cdtrAcctIdPath, nsm).FirstOrDefault();
            var seIbanElement = paymentNode.XPathSelectElements(seIbanPath, nsm).FirstOrDefault();


            // Set Bank Id if set
            if (cdtrAgentElement != null) { result.DestinationBankId = Convert.ToInt32(cdtrAgentElement.Value); }
            // Set to Cdtr Acct ID if we got one
            var acctId = cdtrAcctIdElement?.Value;
            // An IBAN replaces the Othr Id and clears any bank Id; e.g. a node with both MmbId and
            // IBAN ends with DestinationBankId null and the IBAN as account.
            if (seIbanElement != null)
            {
                result.DestinationBankId = null;
                acctId = seIbanElement.Value;
            }

            // Override ID for Salary to user lookup
            if (result.TransactionCategory == TransactionCategory.Salary)
            {
                // Salary rows drop both the bank Id and any IBAN, and always take the Othr Id as
                // the employee Id.
                result.DestinationBankId = null;
                acctId = paymentNode.XPathSelectElements(cdtrAcctIdPath, nsm).FirstOrDefault()?.Value;

                // Lookup user Id
                string ibanFromUserId = string.Empty;
                // An Id that is missing from the lookup fails the whole file, naming the payee. An
                // entry with a blank IBAN makes IBANFromId throw instead.
                if( ! salaryLookup.IBANFromId(acctId, out ibanFromUserId))
                {
                    throw new Exception("Inget IBAN angivet för Id \"" + acctId + "\", " + result.DestinationAccountHolderName);
                }
                acctId = ibanFromUserId;
            }
            result.DestinationAccount = acctId;

            return result;
        }

        /// <summary>
        /// Parse an XML file to an IEnumerable of GDFF rows
        /// </summary>
        /// <param name="fileName">Path to the XML file to parse</param>
        /// <param name="definition">Transform Definition for the transformation</param>
        /// <returns></returns>
        public static IEnumerable<IFileRow> Parse(string fileName, TransformDefinition definition, SalaryLookup salaryLookup)
        {
            List<IFileRow> result = new List<IFileRow>();
            // The whole file is read into memory, and a missing file or malformed XML throws here.
            XDocument xDoc = XDocument.Load(fileName);
            // Maps the ns alias to the root's default namespace, which every ApplyNameSpace path
            // depends on.
            XmlNamespaceManager nsm = xDoc.NameSpaceManager();

            // Always one file header
            FileHeaderRow fileHeader = new FileHeaderRow();
            result.Add(fileHeader);
            // Created before the loop so the totals can accumulate into it, but appended only
            // after all transaction rows.
            FileTrailerRow fileTrailerRow = new FileTrailerRow();
            
            // File Header
            fileHeader.ClientId = definition.clientId;
            // The header time is the local clock at conversion, not a value taken from the XML.
            fileHeader.FileCreateDate = DateTime.Now;

            // Originators Reference
            string fileId = xDoc.XPathSelectElements(FileIdPath.ApplyNameSpace(), nsm).FirstOrDefault()?.Value.Replace("-", "");
            // MsgId with hyphens removed and cut to at most 16 characters, e.g. "ABC-123-XYZ"
            // gives "ABC123XYZ". It is null when the document has no MsgId.
            string originatorsReference = fileId?.Substring(0, Math.Min(16, fileId.Length)).RemoveDiacritics();


            // Iterate payments
            foreach (XElement paymentNode in GetPaymentNodes(xDoc, nsm))
            {
                // Pass in some commmon values from higher up that also are needed to proces this transaction
                TransactionRow transactionRow = TransactionFrom(paymentNode.Parent, paymentNode, nsm, definition, salaryLookup, originatorsReference);
                if (transactionRow != null)
                {
                    // Amounts add up in hundredths, e.g. payments of 100.00 and 0.29 give
                    // totalAmount 10029 and TransactionCount 2.
                    fileTrailerRow.totalAmount += transactionRow.TransactionAmount;
                    fileTrailerRow.TransactionCount++;
                    result.Add(transactionRow);
                }
            }
            result.Add(fileTrailerRow);

            // Counted after the trailer is added, so the total includes the header and trailer: n
            // payments give n + 2.
            fileTrailerRow.totalLineCount = result.Count;

            return result;
        }
    }
}
