/*
 * Turns each assembly area of a footprint into an extruded outline: the area's height becomes the
 * thickness and its clearance vectors become a polygon in millimetres. Areas without height or
 * with fewer than three points are dropped, and cancellation is checked before each area.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Renrano.Data.PCB;
using Renrano.QualenixKernel.Shared.Geometries;
using Renrano.Type;
using Renrano.Utility.Converter;

internal sealed partial class FootprintExtractor
{
    /// <summary>
    /// One outline per assembly area of the footprint with a height above zero: the area's outline in millimetres
    /// (arcs split into segments, clockwise arcs walked backwards) and the area height as thickness.
    /// </summary>
    private static Outline[] ExtractOutlines(FootPrint footPrint, CancellationToken cancellationToken = default)
    {
        var outlines = new List<Outline>();
        foreach (var area in footPrint.SharedInnerObjects.ObjectTypeObjects(PCBItemType.AssemblyArea).OfType<AssemblyArea>())
        {
            cancellationToken.ThrowIfCancellationRequested();
            var height = UnitConverterD.Du2Mm(area.Height);
            if (height <= 0)
                continue;

            var points = new List<Point2D>();
            foreach (var vector in area.GetClearanceVectors())
            {
                if (vector is VectorArc arc)
                {
                    // The conditional needs one type on both sides, so the clockwise branch uses
                    // LINQ Reverse and the other AsEnumerable; only each segment's first point is
                    // kept, and the next vector's start continues the run.
                    var segments = arc.SharedIsClockwise ? arc.GetLineSegments().Reverse() : arc.GetLineSegments().AsEnumerable();
                    foreach (var segment in segments)
                    {
                        if (segment.P1 == segment.P2)
                            continue;
                        points.Add(new Point2D(UnitConverterD.Du2Mm(segment.P1.X), UnitConverterD.Du2Mm(segment.P1.Y)));
                    }
                }
                else
                {
                    points.Add(new Point2D(UnitConverterD.Du2Mm(vector.SharedStartPointX), UnitConverterD.Du2Mm(vector.SharedStartPointY)));
                }
            }
            // Fewer than three points can't enclose an area; for example, one straight vector plus
            // an arc split into a single segment gives only two points.
            if (points.Count < 3)
                continue;

            var outline = new Outline();
            outline.SetThickness(height);
            outline.SetPoints(points.ToArray());
            outlines.Add(outline);
        }
        return outlines.ToArray();
    }
}
