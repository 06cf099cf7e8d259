/*
 * View change kinds as flags; ViewChangePan is zero, so it means no flag is set.
 */
using System;

namespace Renrano.QualenixVisualize.Shared.Draggers
{
    [Flags]
    public enum DraggerViewChangeType
    {
        ViewChangePan = 0x0,
        ViewChangeZoom = 0x1,
        ViewChangeRotate = 0x2,
        ViewChangeFull = 0x4
    }
}
