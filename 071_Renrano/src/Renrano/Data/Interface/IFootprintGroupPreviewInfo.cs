/*
 * Preview data: the assigned footprint previews and the active path, given here as a string rather
 * than a Path.
 */
using System.Collections.Generic;

namespace Renrano.Data.Interface
{
    public interface IFootprintGroupPreviewInfo
    {
        List<IFootprintPreviewInfo> AssignedFootprints { get; }
        string ActivePath { get; }
    }
}
