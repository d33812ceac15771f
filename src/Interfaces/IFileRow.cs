namespace XmlToGDFF.Interfaces
{
    /// <summary>
    /// Interface for a file Row of GDFF Output file
    /// </summary>
    public interface IFileRow
    {
        /// <summary>
        /// Enum valued used in the record type column of the Output file
        /// </summary>
        string TypeOfRow { get; }
        /// <summary>
        /// Return all fields comma delimited, used in the output file generation
        /// </summary>
        /// <returns></returns>
        string ToCommaDelimitedString();
    }
}
