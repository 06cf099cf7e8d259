namespace Renrano.UI.Dialog
{
    /// <summary>
    /// The replace kinds the search dialog hands to the Replace commands: the schematic's
    /// SearchAndReplaceCommand replaces in texts for "text" and in net labels and port pins for "net_name".
    /// </summary>
    internal static class ValueNames
    {
        public const string ReplaceKind_Text = "text";
        public const string ReplaceKind_Label = "net_name";
    }
}
