namespace Renrano.Interface.UI.Dialog.Type.TargetLibraryScopeOption
{
    /// <summary>
    /// ダイアログが持つ、操作
    /// </summary>
    public enum OperationType
    {
        /// <summary>
        /// Values follow declaration order from 0: the Sch operations are 0 to 2 and the Pcb
        /// operations are 3 to 6.
        /// </summary>
        SchReplaceLibrary,
        SchReloadLibrary,
        SchReplaceSymbol,
        PcbReplaceLibrary,
        PcbReloadLibrary,
        PcbReplaceFootprint,
        PcbReloadFootprint,
        // The scope dialog and the commands that open it name these operations.
        UpdateAll,
        UpdateFromAll,
        MultipleSelection,
        MultipleSelectionFromAll,
        SingleSelection,
        EditDisplayColumn,
        CheckUseGates,
        Replace,
        AreaSelected,
        EnableLibraryPart,
        PlaceSymbols,
        SameGroup,
        LARGE_SCALE_REPLACE_SYMBOLS,
    }
}
