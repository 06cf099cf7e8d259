/*
 * Gives access to the active model and view, a separate model and view for cutting planes, the
 * active extended view, the active model's extents and extents distance, and two highlight style
 * indices.
 */
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Visualize.TV_Visualize;
using QUALENIX.Visualize.TV_VisualizeTools;

namespace Renrano.QualenixVisualize.Shared
{
    public interface IVisualizeContext
    {
        OdTvModelId ActiveModelId { get; }
        OdTvGsViewId ActiveTvViewId { get; }
        OdTvModelId CuttingPlanesModelId { get; }
        OdTvGsViewId CuttingPlanesViewId { get; }
        OdTvExtendedView ActiveTvExtendedView { get; }

        double GetActiveModelExtentsDistance();
        OdGeExtents3d GetActiveModelExtents();
        int SkyBlueHighlightStyleIndex { get; }
        int VibrantRedHighlightStyleIndex { get; }
    }
}
