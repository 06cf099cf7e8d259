// Stand-in for the SevenZipSharp library (not served): one entry of an archive as
// SevenZipExtractor lists it. Only the members 057 calls.
using System;

namespace SevenZip
{
    [Serializable]
    public struct ArchiveFileInfo
    {
        public int Index { get; set; }

        /// <summary>Path of the entry inside the archive, with this system's separator.</summary>
        public string FileName { get; set; }

        public bool IsDirectory { get; set; }

        public long Size { get; set; }
    }
}
