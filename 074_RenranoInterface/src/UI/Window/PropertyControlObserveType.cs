using System;

namespace Renrano.Interface.UI.Window
{
    /// <summary>
    /// Flags: combine a view bit with event bits, e.g. Schematic | SelectionChanged = 1 | 4 = 5.
    /// </summary>
    [FlagsAttribute]
    public enum PropertyControlObserveType
    {
        Schematic = 1 << 0,
        PCB = 1 << 1,

        SelectionChanged = 1 << 2,
        ModeChanged = 1 << 3,
        TempDataChanged = 1 << 4,
        // Kinds of the panels and dialogs that the code names; each is its own bit after the ones above.
        System = 1 << 5,
        Other = 1 << 6,
        Document = 1 << 7,
        DesignRuleSetting = 1 << 8,
        DataCoreProperty = 1 << 9,
        Frame = 1 << 10,
        Item = 1 << 11,
        NetInspectorDialog = 1 << 12,
        NetLibraryState = 1 << 13,
        ObjectDetailPropety = 1 << 14,
        PCBDesignRule = 1 << 15,
        PCBEdit = 1 << 16,
        PCBMode = 1 << 17,
        PartsLibraryInspector = 1 << 18,
        SETTING = 1 << 19,
        SchDetail = 1 << 20,
        SpiceAttribute = 1 << 21,
    }
}
