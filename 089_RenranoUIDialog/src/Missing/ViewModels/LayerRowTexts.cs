namespace Renrano.UI.Dialog.ViewModels
{
    /// <summary>
    /// Targets a layer row's context commands send on its root's messenger; PCBLayerControlViewModel listens on that
    /// messenger and compares each target with its LayerCommandString* keys, so each value is the matching key.
    /// </summary>
    internal static class Constants
    {
        internal static class MessageValue
        {
            public const string ADD_LAYER = PCBLayerControlViewModel.LayerCommandStringAdd;
            public const string DELETE_LAYER = PCBLayerControlViewModel.LayerCommandStringDelete;
            public const string RENAME_LAYER = PCBLayerControlViewModel.LayerCommandStringRename;
            public const string MOVETOTOP_LAYER = PCBLayerControlViewModel.LayerCommandStringMoveToTop;
            public const string MOVETOBOTTOM_LAYER = PCBLayerControlViewModel.LayerCommandStringMoveToBottom;
        }
    }

    /// <summary>Texts of a layer row: its initial (empty) state and the debug text of ToString (name, system flag, number).</summary>
    internal static class Strings
    {
        public const string Empty = "";
        public const string LAYER_FORMAT = "{0} ({1}, {2})";
    }

    /// <summary>
    /// State text of a conductive layer row that matches its model again after a refresh. The other state texts come
    /// from the part's hidden string table, which is not in the first commit; this one answers a mark of its name.
    /// </summary>
    internal static class Visible
    {
        public const string Maintained = "#Maintained";
    }
}
