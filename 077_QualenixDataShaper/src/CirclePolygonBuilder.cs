/*
 * Turns a circle shape into Clipper2 paths by the same steps as ArcPolygonBuilder.ArcToPaths,
 * except that a single segment always goes to VectorsToPaths without checking that its clearance
 * vectors are circles.
 */
using Renrano.Data.PCB;
using Renrano.Utility.Converter;

internal sealed class CirclePolygonBuilder
{
    internal Clipper2Lib.PathsD CircleToPaths(Circle shape, int full_circle_segments = 64)
    {
        // Thickness of 100 or less gives no paths.
        if (shape.LineThickness <= 100)
            return new Clipper2Lib.PathsD();

        var arc_segments = shape.GetArcSegments();
        if (arc_segments.Length == 1)
        {
            var arc_segment = arc_segments[0];
            var arc = new Arc(shape.SharedPointX, shape.SharedPointY, shape.Radius, 0,0,0,0,Renrano.Type.LineType.Solid, shape.SharedLineThickness, false, shape.SharedLayer, shape.SharedLayerType);
            arc.SharedStartAngle = UnitConverterD.Degree2Du(arc_segment.StartAngle);
            arc.SharedEndAngle = UnitConverterD.Degree2Du(arc_segment.EndAngle);
            // The first two clearance vectors become an outer circle and a hole path.
            return ArcPolygonBuilder.VectorsToPaths(arc.GetClearanceVectors(arc.SharedLayer, 0), full_circle_segments);
        }
        else
        {
            var path = new Clipper2Lib.PathsD();
            // Several segments give one counter-clockwise path each, left unmerged.
            foreach (var arc_segment in arc_segments)
            {
                var arc = new Arc(shape.SharedPointX, shape.SharedPointY, shape.Radius, 0, 0, 0, 0, Renrano.Type.LineType.Solid, shape.SharedLineThickness, false, shape.SharedLayer, shape.SharedLayerType);
                arc.SharedStartAngle = UnitConverterD.Degree2Du(arc_segment.StartAngle);
                arc.SharedEndAngle = UnitConverterD.Degree2Du(arc_segment.EndAngle);
                var subpath = ArcPolygonBuilder.VectorsToSinglePath(arc.GetClearanceVectors(arc.SharedLayer, 0), full_circle_segments);
                path.Add(subpath);

            }
            return path; //円を細分化したパスをそのまま返す
        }
    }
}
