namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// Fixed texts the dialog data model names under Strings (another generation's string class; no file of the first
    /// commit holds it). The extract styles are the values ExtractStyle is compared with (ExtractToLibraryCacheSetting's
    /// code-behind names "sheet2component" for the one from the open design data); the default target is the one the
    /// extract-from model sets in place.
    /// </summary>
    internal static class Strings
    {
        public const string ComponentFromQDB = "qdb2component";
        public const string ComponentFromDataCore = "sheet2component";
        public const string DefaultTarget = "部品";

        internal static class Schematic
        {
            /// <summary>A gate bundle's range: first gate, last gate, number of gates.</summary>
            public const string SCHEMATIC_34 = "({0}-{1}) {2}";
        }
    }
}
