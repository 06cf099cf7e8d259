namespace Renrano.Data
{
    public partial class Library
    {
        /// <summary>
        /// The call form without a QID that sets only the visibility of a library-level attribute
        /// (the UL converter's attribute pass).
        /// </summary>
        public LibraryHasAttribute SetLibraryHasAttribute(string path_or_name, bool visible) => SetLibraryHasAttribute(path_or_name, visible, null);
    }
}
