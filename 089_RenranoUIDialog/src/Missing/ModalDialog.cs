namespace Renrano.UI.Dialog
{
    /// <summary>
    /// The close request that the modal settings view models (ArcSplitSettings, CopyObjectRepeatedlyViewModel) send to their
    /// dialog; in no file of the first commit. It is the hidden-table entry the correct-line dialog closes on (a "#&lt;id&gt;"
    /// mark here), so the request and the listener stay the same string.
    /// </summary>
    internal static class ModalDialog
    {
        internal static readonly string CloseModalDialog = StringTable.GetString(92434);
    }
}
