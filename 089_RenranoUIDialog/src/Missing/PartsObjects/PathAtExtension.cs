namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// The object a parts path names, in the form the library editor calls it (path.At()): hands on to
    /// Parts.At(path) with the default storage.
    /// </summary>
    internal static class PathAtExtension
    {
        public static Renrano.Data.Web.AbstractHeader At(this string path)
        {
            return Renrano.Data.IO.Parts.At(path);
        }
    }
}
