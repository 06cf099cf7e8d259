using System;

namespace Renrano.Utility
{
    /// <summary>
    /// The drop events a data consumer takes from its DropManager (7 = enter, over and drop).
    /// </summary>
    [Flags]
    public enum DataConsumerActions
    {
        None = 0,
        DragEnter = 1,
        DragOver = 2,
        Drop = 4,
        DragLeave = 8,
        // The names 095's project tree consumers give the same events (its project consumer takes
        // enter, over and drop; its file consumer over and drop).
        OpenPcb = DragEnter,
        Create = DragOver,
        Add = Drop,
        CopyOrMove = DragOver | Drop
    }

    /// <summary>
    /// The drag-source events a data provider takes from its DragManager (3 = both).
    /// </summary>
    [Flags]
    public enum DataProviderActions
    {
        None = 0,
        QueryContinueDrag = 1,
        GiveFeedback = 2,
        // The name 095's project tree provider gives both events.
        DragDrop = QueryContinueDrag | GiveFeedback
    }
}
