/*
 * Turns a line shape into one closed counter-clockwise path per segment from GetLineSegments. Each
 * segment is rebuilt as a solid Line with the original thickness and layer. Its clearance vectors
 * are walked in order: straight vectors add their two endpoints, and any others are approximated
 * as arcs.
 */
using System.Collections.Generic;
using Clipper2Lib;
using Renrano.Data.PCB;
using Renrano.QualenixDataShaper.Geometry;
using Renrano.QualenixDataShaper.Geometry.Extensions;
using Renrano.Type;
using static Renrano.Utility.Builder.DrawingObjectBuilder;
using Renrano.Utility.Converter;

namespace Renrano.QualenixDataShaper.PolygonBuilders;

public class Line_PolygonBuilder
{
    internal Clipper2Lib.PathsD LineToPaths(Line x, int full_circle_segments = 64)
    {
        var path = new Clipper2Lib.PathsD();
        var polygonize = x.GetLineSegments();
        foreach (var line in polygonize)
        {
            var line_shape = new Line(line.P1.X, line.P1.Y, line.P2.X, line.P2.Y, LineType.Solid, x.SharedLineThickness, x.SharedLayer, x.SharedLayerType);
            var point = new List<PointD>();
            var vectors = line_shape.GetClearanceVectors(line_shape.SharedLayer, 0);
            // Segments yielding zero or one clearance vector add no path.
            if (vectors.Count <= 1)
                continue;

            foreach (var vector in vectors)
            {
                if (vector is VectorLine)
                {
                    var start = new PointD(UnitConverterD.Du2Mm(vector.SharedStartPointX), UnitConverterD.Du2Mm(vector.SharedStartPointY));
                    var end = new PointD(UnitConverterD.Du2Mm(vector.SharedEndPointX), UnitConverterD.Du2Mm(vector.SharedEndPointY));
                    point.Add(start);
                    point.Add(end);
                }
                else
                {
                    // Arc points are appended without removing duplicates, unlike
                    // ArcPolygonBuilder.VectorsToSinglePath, so a point shared with the previous
                    // vector can appear twice.
                    var r = UnitConverterD.Du2Mm(vector.SharedRadius);
                    var px = UnitConverterD.Du2Mm(vector.SharedPointX);
                    var py = UnitConverterD.Du2Mm(vector.SharedPointY);
                    var start_angle = vector.SharedStartAngle * 0.000000001;
                    var end_angle = vector.SharedEndAngle * 0.000000001;
                    var is_clockwise = vector.SharedIsClockwise;

                    var create_path = Clipper2PolygonApproximationHelper.CreateArcPath(px, py, r, start_angle, end_angle, is_clockwise, full_circle_segments);

                    point.AddRange(create_path);
                }

            }
            var p = new PathD(point);
            // The path is reversed when needed so that each segment's path is counter-clockwise.
            if (!p.IsCcw())
                p.Reverse();

            path.Add(p);
        }
        return path;
    }
}
