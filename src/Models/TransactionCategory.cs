/*
 * Declares a five-member enum whose underlying integers run 0 to 4 in declaration order.
 */
namespace XmlToGDFF.Models
{
    public enum TransactionCategory
    {
        Salary,
        Pension,
        Bankgiro,
        Plusgiro,
        NonPlusgiro,
    }
}
