/*
 * Turns an arc shape into Clipper2 paths in millimetres. ArcToPaths splits the arc with
 * GetArcSegments and rebuilds each piece as a solid Arc that carries only that piece's angles,
 * then asks it for clearance vectors. The static helpers turn those vectors into paths. A single
 * piece whose vectors are all circles becomes an outer circle plus a hole path through
 * VectorsToPaths. Any other case goes through VectorsToSinglePath, giving one counter-clockwise
 * path per piece. CirclePolygonBuilder reuses both helpers.
 */
using System.Linq;
using Renrano.Data.PCB;
using Renrano.QualenixDataShaper.Geometry;
using Renrano.QualenixDataShaper.Geometry.Extensions;
using Renrano.Utility.Converter;

internal sealed class ArcPolygonBuilder
{
    internal Clipper2Lib.PathsD ArcToPaths(Arc shape, int full_circle_segments = 64)
    {
        // Shapes with LineThickness of 100 or less yield no paths at all.
        if (shape.LineThickness <= 100)
            return new Clipper2Lib.PathsD();

        var arc_segments = shape.GetArcSegments();
        if (arc_segments.Length == 1)
        {
            var arc_segment = arc_segments[0];
            // The rebuilt arc keeps the original centre, radius, thickness and layer; its zero
            // angles are replaced next by the segment's degrees converted to internal units.
            var arc = new Arc(shape.SharedPointX, shape.SharedPointY, shape.Radius, 0,0,0,0,Renrano.Type.LineType.Solid, shape.SharedLineThickness, false, shape.SharedLayer, shape.SharedLayerType);
            arc.SharedStartAngle = UnitConverterD.Degree2Du(arc_segment.StartAngle);
            arc.SharedEndAngle = UnitConverterD.Degree2Du(arc_segment.EndAngle);
            var vectors = arc.GetClearanceVectors(arc.SharedLayer, 0);

            //クリアランスが弧の形状に沿っていた場合(細くなっていまい、かつ矩形など弧で表現出来ない)、多角形に分解する
            VectorCircle[] circles = vectors.OfType<VectorCircle>().ToArray();
            // An empty vector list also counts as all circles (0 == 0), and VectorsToPaths then
            // returns no paths.
            var all_circle = vectors.Count == circles.Length;
            if (all_circle)
            {
                return VectorsToPaths(vectors, full_circle_segments);
            }
            else
            {
                var path = new Clipper2Lib.PathsD();
                path.Add(VectorsToSinglePath(vectors, full_circle_segments));
                return path;
            }
        }
        else
        {
            var path = new Clipper2Lib.PathsD();
            // Each segment yields its own path; they are not unioned, so overlaps between segments
            // stay in the result.
            foreach (var arc_segment in arc_segments)
            {
                var arc = new Arc(shape.SharedPointX, shape.SharedPointY, shape.Radius, 0, 0, 0, 0, Renrano.Type.LineType.Solid, shape.SharedLineThickness, false, shape.SharedLayer, shape.SharedLayerType);
                arc.SharedStartAngle = UnitConverterD.Degree2Du(arc_segment.StartAngle);
                arc.SharedEndAngle = UnitConverterD.Degree2Du(arc_segment.EndAngle);
                var subpath = VectorsToSinglePath(arc.GetClearanceVectors(arc.SharedLayer, 0), full_circle_segments);
                path.Add(subpath);

            }
            return path; //円を細分化したパスをそのまま返す
        }
    }

    /// <summary>
    /// Reads only the first two vectors, the first as the outer circle and the second as the hole,
    /// each converted to millimetres; the two CreateCirclePath calls differ only in their boolean
    /// flag.
    /// </summary>
    internal static Clipper2Lib.PathsD VectorsToPaths(Vectors vectors, int full_circle_segments = 64)
    {
        var path = new Clipper2Lib.PathsD();

        if (!vectors.Any())
            return path;

        var start = vectors[0];
        var outer_r = UnitConverterD.Du2Mm(start.SharedRadius);
        var outer_px = UnitConverterD.Du2Mm(start.SharedPointX);
        var outer_py = UnitConverterD.Du2Mm(start.SharedPointY);

        var outer_path = Clipper2PolygonApproximationHelper.CreateCirclePath(outer_px, outer_py, outer_r, false, full_circle_segments);
        path.Add(outer_path);

        var hole = vectors[1];

        var hole_r = UnitConverterD.Du2Mm(hole.SharedRadius);
        var hole_px = UnitConverterD.Du2Mm(hole.SharedPointX);
        var hole_py = UnitConverterD.Du2Mm(hole.SharedPointY);

        var hole_path = Clipper2PolygonApproximationHelper.CreateCirclePath(hole_px, hole_py, hole_r, true, full_circle_segments);
        path.Add(hole_path);

        return path;
    }

    /// <summary>
    /// Appends the approximated points of every vector in list order, using its centre, radius,
    /// start and end angle and direction, so the outline follows the order of the vectors.
    /// </summary>
    internal static Clipper2Lib.PathD VectorsToSinglePath(Vectors vectors, int full_circle_segments = 64)
    {
        var path = new Clipper2Lib.PathD();

        foreach (var vector in vectors)
        {
            var r = UnitConverterD.Du2Mm(vector.SharedRadius);
            var px = UnitConverterD.Du2Mm(vector.SharedPointX);
            var py = UnitConverterD.Du2Mm(vector.SharedPointY);
            var start_angle = UnitConverterD.Du2Degree(vector.SharedStartAngle);
            var end_angle = UnitConverterD.Du2Degree(vector.SharedEndAngle);
            var is_clockwise = vector.SharedIsClockwise;

            var create_path = Clipper2PolygonApproximationHelper.CreateArcPath(px, py, r, start_angle, end_angle, is_clockwise, full_circle_segments);

            path.AddRange(create_path);

        }

        // Distinct drops every repeated point and keeps its first position, so two arcs meeting at
        // P give ...,P,P,... which becomes ...,P,...; the path is then reversed if needed to be
        // counter-clockwise.
        var distinct = new Clipper2Lib.PathD(path.Distinct());

        if (!distinct.IsCcw())
            distinct.Reverse();

        return distinct;
    }

}
