// Stand-in for the SevenZipSharp library (not served): the format, level and method choices that
// 057 names. Only the values it uses.
namespace SevenZip
{
    /// <summary>Archive format written by SevenZipCompressor.</summary>
    public enum OutArchiveFormat
    {
        Zip,
        Tar,
        GZip
    }

    /// <summary>How hard the compressor works; None stores the data when no method is named.</summary>
    public enum CompressionLevel
    {
        None,
        Normal,
        High
    }

    /// <summary>Method of the entries of a Zip archive; Default lets the level decide.</summary>
    public enum CompressionMethod
    {
        Default,
        Lzma,
        Deflate
    }
}
