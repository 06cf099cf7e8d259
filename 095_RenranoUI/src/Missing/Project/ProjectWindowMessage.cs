namespace Renrano.UI.Window
{
    /// <summary>
    /// The message targets ProjectWindow2 sends to its view (GenericMessage&lt;object&gt;.Target). The view's listener
    /// (ProjectQprojView._messagee) tells them apart by the hidden string table's entries, so each target is that entry.
    /// </summary>
    public static class ProjectWindowMessage
    {
        public static readonly string Refresh = StringResources.LookupString(1002);
        public static readonly string RefreshForCache = StringResources.LookupString(1013);
        // Both sheet kinds go to the same branch: it tells the data cores apart by type.
        public static readonly string SetupSchematicSheetSelected = StringResources.LookupString(955);
        public static readonly string SetupPCBSheetSelected = StringResources.LookupString(955);
        public static readonly string SetupProjectSelected = StringResources.LookupString(984);
        public static readonly string SetupNodeSelected = StringResources.LookupString(896);
        public static readonly string SetupPreviewSelected = StringResources.LookupString(618);
        public static readonly string NotifyPropertyChanged = StringResources.LookupString(586);
    }
}
