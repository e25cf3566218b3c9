using System.IO;

namespace ICSHotfolderMonitor
{
    /// <summary>
    /// Holds supporting info to write received bytes to a file.
    /// </summary>
    public class FileStateObject
    {
        /// <summary>
        /// A stream, its expected length and a byte buffer travel together as one state object.
        /// </summary>
        public FileStream FileStream { get; set; }
        public int length { get; set; }
        public byte[] bytes { get; set; }
    }
}
