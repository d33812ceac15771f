/*
 * Holds three fixed folder name constants: processed files, company and application.
 */
namespace XmlToGDFF.Models
{
    class AppConstants
    {
        public const string ProcessedFolderName = "Omvandlade";
        public const string CompanyFolderName = "DraraLix";
        public const string AppFolderName = "D-Flow File Transform";
    }
}
