using System.Linq;
using Clipper2Lib;
using Renrano.Data.PCB;
using Renrano.QualenixDataShaper.Geometry;
using Renrano.QualenixDataShaper.Geometry.Extensions;
using Renrano.Utility.Converter;

/// <summary>
/// One closed millimetre outline from a clearance outline: line vectors give their end points, arcs their
/// arc points and a circle its full circle; repeated points are dropped and the outline is made
/// counter-clockwise, as the other builders make theirs.
/// </summary>
internal static class VectorOutline
{
    internal static PathD ToPath(Vectors vectors, int full_circle_segments)
    {
        var points = new PathD();
        foreach (var vector in vectors)
        {
            if (vector is VectorLine)
            {
                points.Add(new PointD(UnitConverterD.Du2Mm(vector.SharedStartPointX), UnitConverterD.Du2Mm(vector.SharedStartPointY)));
                points.Add(new PointD(UnitConverterD.Du2Mm(vector.SharedEndPointX), UnitConverterD.Du2Mm(vector.SharedEndPointY)));
            }
            else if (vector is VectorCircle)
            {
                points.AddRange(Clipper2PolygonApproximationHelper.CreateCirclePath(
                    UnitConverterD.Du2Mm(vector.SharedPointX), UnitConverterD.Du2Mm(vector.SharedPointY), UnitConverterD.Du2Mm(vector.SharedRadius), false, full_circle_segments));
            }
            else
            {
                points.AddRange(Clipper2PolygonApproximationHelper.CreateArcPath(
                    UnitConverterD.Du2Mm(vector.SharedPointX), UnitConverterD.Du2Mm(vector.SharedPointY), UnitConverterD.Du2Mm(vector.SharedRadius),
                    UnitConverterD.Du2Degree(vector.SharedStartAngle), UnitConverterD.Du2Degree(vector.SharedEndAngle), vector.SharedIsClockwise, full_circle_segments));
            }
        }

        var path = new PathD(points.Distinct());
        if (!path.IsCcw())
            path.Reverse();
        return path;
    }
}
