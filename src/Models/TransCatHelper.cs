/*
 * Maps a purpose code to a transaction category: exactly "SALA" gives Salary, and anything else,
 * including null or "sala", gives Bankgiro.
 */
namespace XmlToGDFF.Models
{
    public static class TransCatHelper
    {
        public static TransactionCategory TransactionCategoryFromPurpose(this string purpose)
        {
            TransactionCategory transactionCat = TransactionCategory.Bankgiro; // Default
            if ("SALA" == purpose) { transactionCat = TransactionCategory.Salary; }
            return transactionCat;
        }

    }
}
