/*
 * Bit flags a dragger returns to report what needs refreshing; the values can be combined.
 */
using System;

namespace Renrano.QualenixVisualize.Shared.Draggers
{
    [Flags]
    public enum DraggerResult
    {
        NothingToDo = 0x0,
        NeedUpdateCursor = 0x1,
        NeedUpdateView = 0x2,
        NeedUFinishDragger = 0x4,
        NeedUpdateViewAndViewExtentsCaching = 0x8
    }
}
