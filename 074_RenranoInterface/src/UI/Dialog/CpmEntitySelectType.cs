namespace Renrano.Interface.UI.Dialog {
    /// <summary>
    /// Level a CPM tree entry sits at when picked; INVALID marks a selection that cannot be used.
    /// </summary>
    public enum CpmEntitySelectType {
        PROJECT,
        CAD_PROJECT,
        CAD_FILE,
        INVALID,
        // Named by 095's project tree (a picked entry it reads as the project).
        Current,
        // Named by 089's CPM browser entity (the kinds of item the CPM page reports).
        ELEMENT,
        SYMBOL,
        ITEM
    }
}
