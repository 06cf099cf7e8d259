namespace Renrano.Utility.Debug
{
    // The two PDF comparisons of 087's test-script result dialogs: the PDFs are handed to the diff command (read from the
    // registry, as the other comparisons are), which compares them by its own file-type handling; nothing is done without it.
    public partial class Diff
    {
        public static void Pdf2Pdf( string file1, string file2 )
        {
            File2File( file1, file2 );
        }

        public static void Pdf2Pdf_Picture( string file1, string file2 )
        {
            File2File( file1, file2 );
        }
    }
}
