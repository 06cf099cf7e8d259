/*
 * Library preview data: name, path, symbol groups, and top and bottom footprint groups, with a
 * flag for whether bottom footprints are used.
 */
using System.Collections.Generic;

namespace Renrano.Data.Interface
{
    public interface ILibraryPreviewInfo
    {
        string LibraryName { get; }
        string LibraryPath { get; }
        List<ISymbolGroupPreviewInfo> SymbolGroups { get; }
        bool UseBottomFootprint { get; }
        IFootprintGroupPreviewInfo TopFootprints { get; }
        IFootprintGroupPreviewInfo BottomFootprints { get; }
    }
}
