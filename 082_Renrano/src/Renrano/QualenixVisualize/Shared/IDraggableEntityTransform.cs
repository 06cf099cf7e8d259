/*
 * Exposes an entity's id, per-axis offsets and rotations, an axis length ratio and a penetration
 * flag; DraggerMoved receives new x, y and z values.
 */
using QUALENIX.Visualize.TV_Visualize;

namespace Renrano.QualenixVisualize.Shared
{
    public interface IDraggableEntityTransform
    {
        OdTvEntityId EntityId { get; }
        bool PreventPenetration { get; }
        double AxisLengthRatio { get; }
        double OffsetX { get; }
        double OffsetY { get; }
        double OffsetZ { get; }
        double RotationX { get; }
        double RotationY { get; }
        double RotationZ { get; }
        void DraggerMoved(double x, double y, double z);
    }
}
