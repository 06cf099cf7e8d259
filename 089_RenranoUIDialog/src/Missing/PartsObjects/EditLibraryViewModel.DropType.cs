namespace Renrano.UI.Dialog.PartsObjects
{
    public partial class EditLibraryViewModel
    {
        /// <summary>
        /// The arguments the library editor's filter box hands FilterCommand (Enter pressed, text entered, text
        /// dropped); each runs the filter. The editor panel's XAML, which passes them, is in no file of the first
        /// commit, so each is its own name.
        /// </summary>
        public static class DropType
        {
            public const string Enter = "Enter";
            public const string Android = "Android";
            public const string Drop = "Drop";
        }
    }
}
