/*
 * Collects the paths of every drawing object from GetDrawObjects(false), built through
 * PolygonBuilderSelector, into one list without merging overlaps.
 */
using Clipper2Lib;
using Renrano.Data.PCB;
using Renrano.QualenixDataShaper.PolygonBuilders;

internal sealed class DimensionPolygonBuilder
{
    internal PathsD DimensionToPaths(AbstractDimension shape, int full_circle_segments = 64)
    {
        var paths = new PathsD();
        foreach (var draw_object in shape.GetDrawObjects(false))
        {
            var path = PolygonBuilderSelector.Build(draw_object, full_circle_segments);
            paths.AddRange(path);
        }
        return paths;
    }
}
