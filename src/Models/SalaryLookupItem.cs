/*
 * One lookup entry, pairing an employee Id with its IBAN.
 */
namespace XmlToGDFF.Models
{
    public class SalaryLookupItem
    {
        public string Id { get; set; }
        public string IBAN { get; set; }
    }
}
