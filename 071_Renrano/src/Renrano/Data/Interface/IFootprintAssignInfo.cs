/*
 * Holds the top and bottom footprint assignments, a switch for using the bottom set, and
 * layer-based queries for placement and for the placed path. SetActiveFootprintPath sets both
 * active paths in one call.
 */
using static Renrano.Data.IO.Parts.Header;
using Renrano.Data.QID;

namespace Renrano.Data.Interface
{
    public interface IFootprintAssignInfo
    {
        bool UseBottomFootprint { get; }
        IFootprintAssignedProvider TopFootprints { get; }
        IFootprintAssignedProvider BottomFootprints { get; }

        void SetActiveFootprintPath(Path top_path, Path bottom_path);
        void SetUseBottomFootprint(bool use_bottom_footprint);
        bool IsPlaceableLayer(int layer_no);
        Path GetPlacedFootprintPath(int layer_no);
        void UpdateFootprintSpatial(Spatials spatial, string ioshadow);
    }
}
