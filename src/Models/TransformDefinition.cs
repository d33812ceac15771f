/*
 * Holds the settings for one conversion, such as the client Id, the originator account, the salary
 * lookup file, the source type and the output naming, and stores them as XML with XmlSerializer.
 * Load returns defaults when the file is absent, and otherwise the deserialized settings with
 * FileName set to their path. Save replaces any existing file. Properties that are absent from the
 * XML keep their initializer defaults.
 */
using System.Xml.Serialization;

namespace XmlToGDFF.Models
{
    /// <summary>
    /// Handelsbanken is the only source type and also the default.
    /// </summary>
    public enum SourceFileType
    {
        Handelsbanken
    };
    public class TransformDefinition
    {
        public string title { get; set; } = string.Empty;
        [XmlIgnore] // we don't store the saved filename
        public string FileName { get; private set; }
        public string DestinationSuffix { get; set; } = "GDFF";
        public string DestinationFileExt { get; set; } = ".txt";
        public SourceFileType SourceType { get; set; } = SourceFileType.Handelsbanken;
        public string SalaryLookupFileName { get; set; } = string.Empty;
        public string clientId { get; set; } = string.Empty;
        public string JPMorganAccountNumber { get; set; } = string.Empty;

        public static TransformDefinition Load(string fileName)
        {
            TransformDefinition result = new TransformDefinition();// always return an object

            if (System.IO.File.Exists(fileName))
            {
                XmlSerializer serializer = new XmlSerializer(typeof(TransformDefinition));
                System.IO.TextReader reader = new System.IO.StreamReader(fileName);
                try
                {
                    result = (TransformDefinition)serializer.Deserialize(reader);
                    result.FileName = fileName;
                }
                finally
                {
                    // Closing in finally releases the file even when deserialization throws.
                    reader.Close();
                }
            }
            return result;
        }

        public void Save(string fileName)
        {
            // Override existing
            if (System.IO.File.Exists(fileName)) { System.IO.File.Delete(fileName); }

            XmlSerializer serializer = new XmlSerializer(typeof(TransformDefinition));
            // StreamWriter writes UTF-8 here, so the saved settings file is UTF-8 XML.
            System.IO.TextWriter writer = new System.IO.StreamWriter(fileName);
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
