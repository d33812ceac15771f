/*
 * Pairs a display title with a file name.
 */
namespace XmlToGDFF.Models
{
    public class TransDefListItem
    {
        public string Title { get; set; }
        public string FileName { get; set; }
    }
}
