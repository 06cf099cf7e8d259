using Clipper2Lib;
using Renrano.Data.PCB;

namespace Renrano.QualenixDataShaper.PolygonBuilders;

public partial class Drill_PolygonBuilder
{
    /// <summary>
    /// The drill's hole outline in millimetres, from its clearance outline at zero clearance on its own
    /// layer: a round drill gives a circle, a slot its two sides and round ends.
    /// </summary>
    public PathD Build(AbstractDrill drill, int full_circle_segments = 64)
    {
        return VectorOutline.ToPath(drill.GetClearanceVectors(drill.SharedLayer, 0), full_circle_segments);
    }
}
