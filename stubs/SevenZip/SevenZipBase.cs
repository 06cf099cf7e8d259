// Stand-in for the SevenZipSharp library (not served): the common base of the compressor and the
// extractor. The work is done by SharpCompress in managed code, so no native 7-Zip library is
// loaded; the path is only kept.
namespace SevenZip
{
    public abstract class SevenZipBase
    {
        private static string _library_path;

        /// <summary>Names the 7-Zip library; kept only, since this stand-in needs none.</summary>
        public static void SetLibraryPath(string libraryPath)
        {
            _library_path = libraryPath;
        }
    }
}
