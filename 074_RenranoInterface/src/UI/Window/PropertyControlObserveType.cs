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
    }
}
