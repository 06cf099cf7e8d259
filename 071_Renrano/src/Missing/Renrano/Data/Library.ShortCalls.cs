namespace Renrano.Data
{
    /// <summary>
    /// The call forms without a QID that Symbol and VariationLibraryInfo use: they mean the
    /// library-level attributes (empty QID), as Library's own callers pass null.
    /// </summary>
    public partial class Library
    {
        public LibraryHasAttribute? GetLibraryHasAttribute(string path_or_name) => GetLibraryHasAttribute(path_or_name, null);

        public LibraryHasAttribute? GetLibraryHasAttributeByViewName(string view_name) => GetLibraryHasAttributeByViewName(view_name, null);

        public LibraryHasAttribute SetLibraryHasAttribute(string path_or_name, string? value) => SetLibraryHasAttribute(path_or_name, value, null);

        public LibraryHasAttribute SetLibraryHasAttribute(string path_or_name, string? value, bool visible) => SetLibraryHasAttribute(path_or_name, value, visible, null);

        public LibraryHasAttribute SetLibraryHasAttribute(Renrano.Type.DefinitionedAttribute attr, string? value, bool visible) => SetLibraryHasAttribute(attr, value, visible, null);
    }
}
