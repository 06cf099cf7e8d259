/*
 * Builds the outline region of a filled shape. The stroke width comes from the parent's pour
 * parameters, and the result is empty when there is no such parent or the width is zero. Outline
 * vertices become consecutive point pairs, and each pair is stroked as a capsule of half the
 * width. The capsules are unioned, contours that are not counter-clockwise are dropped, and the
 * hole and mesh-hole polygons are subtracted.
 */
using System.Linq;
using Clipper2Lib;
using Renrano.Data.PCB;
using Renrano.QualenixDataShaper.Geometry;
using Renrano.QualenixDataShaper.Geometry.Extensions;
using Renrano.Utility.Converter;

internal sealed class FillingShapePolygonBuilder
{
    internal PathsD FillingShapeToPaths(FillingShape shape, int full_circle_segments = 64)
    {
        var pour = shape?.ParentData as Renrano.Data.Interface.IGetablePourToCopperParameter;
        if (pour == null)
            return new PathsD();

        var outline_thickness = UnitConverterD.Du2Mm(pour.OutlineThickness);

        if (outline_thickness == 0)
            return new PathsD();

        //外形
        var outline = new PathD();
        var pointx = shape.PointX;
        var pointy = shape.PointY;
        double prev_x, prev_y;
        prev_x = UnitConverterD.Du2Mm(pointx[0]);
        prev_y = UnitConverterD.Du2Mm(pointy[0]);
        // Repeated consecutive vertices are skipped, and each real step adds both its endpoints,
        // so (0,0),(0,0),(1,0),(1,1) gives (0,0),(1,0),(1,0),(1,1).
        for (int i = 1; i < pointx.Length; i++)
        {
            var x = UnitConverterD.Du2Mm(pointx[i]);
            var y = UnitConverterD.Du2Mm(pointy[i]);

            if (prev_x != x || prev_y != y)
            {
                outline.Add(new Clipper2Lib.PointD(prev_x, prev_y));
                outline.Add(new Clipper2Lib.PointD(x, y));
                prev_x = x;
                prev_y = y;
            }
        }
        outline = new PathD(outline);

        //穴
        var holes = new PathsD();
        foreach (var shape_hole in shape.HoleShapes.Concat(shape.MeshHoleShapes))
        {
            var shape_holepointx = shape_hole.PointX;
            var shape_holepointy = shape_hole.PointY;
            var prev_shape_holepointx = UnitConverterD.Du2Mm(shape_holepointx[0]);
            var prev_shape_holepointy = UnitConverterD.Du2Mm(shape_holepointy[0]);
            var hole = new PathD();
            for (int i = 1; i < shape_holepointx.Length; i++)
            {
                var x = UnitConverterD.Du2Mm(shape_holepointx[i]);
                var y = UnitConverterD.Du2Mm(shape_holepointy[i]);

                if (prev_shape_holepointx != x || prev_shape_holepointy != y)
                {
                    hole.Add(new PointD(prev_shape_holepointx, prev_shape_holepointy));
                    hole.Add(new PointD(x, y));
                    prev_shape_holepointx = x;
                    prev_shape_holepointy = y;
                }
            }
            // Distinct turns the pair list back into a vertex list, for example A,B,B,C,C,A into
            // A,B,C; holes with no real step are dropped.
            if (hole.Any())
                holes.Add(new Clipper2Lib.PathD(hole.Distinct()));
        }

        var outline_line = new PathsD();
        for (int i = 1; i < outline.Count; i++)
        {
            var pt1 = outline[i - 1];
            var pt2 = outline[i];
            // Because consecutive pairs share endpoints, every other capsule joins a point to
            // itself, a zero-length capsule at a vertex.
            var capsule = Clipper2PolygonApproximationHelper.CreateCapsulePath(pt1.x, pt1.y, pt2.x, pt2.y, outline_thickness / 2d, full_circle_segments);
            outline_line.Add(capsule);
        }
        var outline_mask = ClipperEx.BooleanOpRaw(ClipType.Union, outline_line, null, FillRule.NonZero, 4);
        // Removing contours that are not counter-clockwise discards the inner boundaries the union
        // yields where the strokes enclose an area.
        outline_mask.RemoveAll(x => !x.IsCcw());
        return ClipperEx.BooleanOpRaw(ClipType.Difference, outline_mask, holes, FillRule.NonZero, 4);
    }
}
