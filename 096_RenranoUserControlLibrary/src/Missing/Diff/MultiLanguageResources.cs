namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// The texts ImportPcbSheetFile names from a resource class in no file: the separators between a
    /// sheet's name and its project's name or path in the shown file path, and the name given to parsed photoplot data.
    /// </summary>
    internal static class MultiLanguageResources
    {
        internal static string TitleText => " - ";

        internal static string FilePathText => " - ";

        internal static string NoName => "NoName";
    }
}
