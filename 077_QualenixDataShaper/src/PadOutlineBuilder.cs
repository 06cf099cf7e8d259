/*
 * Produces a pad's outline as Clipper2 paths, with the parent's drill shape cut out of it.
 * BuildPadOutline builds the drill polygon first and then picks a round, oval, rectangle or custom
 * builder from the pad's type bit. An imitation pad takes its shape type and size from a base pad
 * in its parent pad stack, grown on every side by its own additional size. Each builder places the
 * shape at the parent's position, applies the pad offset, the parent angle and mirroring, converts
 * with Du2Mm, makes the winding counter-clockwise and passes the result to SubtractDrill.
 * Rounded-corner point tables are cached per radius on the instance, so a reused builder computes
 * each radius only once.
 */
using System.Collections.Generic;
using Clipper2Lib;
using Renrano.Data.PCB;
using Renrano.QualenixDataShaper.Geometry;
using Renrano.QualenixDataShaper.Geometry.Extensions;
using Renrano.QualenixDataShaper.PolygonBuilders;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;

internal sealed class PadOutlineBuilder
{
    /// <summary>
    /// Cache keyed by corner radius. The X and Y arrays for one radius are always written together
    /// in EnsureCornerArc, so both dictionaries hold the same keys.
    /// </summary>
    private Dictionary<long, long[]> cornerArcX = new Dictionary<long, long[]>();
    private Dictionary<long, long[]> cornerArcY = new Dictionary<long, long[]>();

    internal PathsD BuildPadOutline(AbstractPad pad, int pointSpan = 64)
    {
        // Stays null when the parent has no drill, and SubtractDrill then returns the outline
        // unchanged.
        PathD drillShape = null;
        AbstractData parent = pad.ParentData;
        AbstractDrill drill = parent.SharedDrill;
        if (drill != null)
        {
            drillShape = new Drill_PolygonBuilder().Build(drill, pointSpan);
        }

        // Types are tested in order, and the first match returns. Any type bit that is not listed
        // and is not ImitationPad gives an empty result.
        if (pad.ItemTypeBit == PCBItemType.BitType.RoundPad)
        {
            return BuildRoundOutline(pad, pad.SharedDiameter, drillShape, parent, pointSpan);
        }
        if (pad.ItemTypeBit == PCBItemType.BitType.OblongPad)
        {
            return BuildOvalOutline(pad, pad.SharedWidth, pad.SharedHeight, drillShape, parent, pointSpan);
        }
        if (pad.ItemTypeBit == PCBItemType.BitType.RectanglePad || pad.ItemTypeBit == PCBItemType.BitType.SquarePad)
        {
            return this.BuildRectOutline(pad, pad.SharedWidth, pad.SharedHeight, drillShape, parent);
        }
        if (pad.ItemTypeBit == PCBItemType.BitType.CustomPad)
        {
            return BuildCustomOutline(pad, drillShape);
        }
        if (pad.ItemTypeBit != PCBItemType.BitType.ImitationPad)
        {
            return new PathsD();
        }

        // The parent is cast to PadStack with no type check, so an imitation pad is assumed to sit
        // in a pad stack. A missing base pad on this layer gives an empty result.
        AbstractPad basePad = (parent as PadStack).GetPad(pad.Layer, ResourceLookup.GetString(27357));
        if (basePad == null)
        {
            return new PathsD();
        }

        // The additional size is doubled because it is added on both sides. For example, an
        // additional size of 5 grows a 40 by 20 base pad to 50 by 30.
        long additional = pad.SharedAdditionalSize << 1;
        long width = basePad.SharedWidth + additional;
        long height = basePad.SharedHeight + additional;
        long diameter = basePad.SharedDiameter + additional;

        switch (basePad.ItemType.ToBitType())
        {
            case PCBItemType.BitType.RoundPad:
                return BuildRoundOutline(pad, diameter, drillShape, parent, pointSpan);
            case PCBItemType.BitType.OblongPad:
                return BuildOvalOutline(pad, width, height, drillShape, parent, pointSpan);
            case PCBItemType.BitType.RectanglePad:
            case PCBItemType.BitType.SquarePad:
                return this.BuildRectOutline(pad, width, height, drillShape, parent);
            case PCBItemType.BitType.CustomPad:
                return BuildCustomOutline(pad, drillShape);
            default:
                return new PathsD();
        }
    }

    /// <summary>
    /// Wraps the outline in a one-path set. When a drill shape exists, the result is the outline
    /// minus the drill under the NonZero fill rule, so it may hold several paths or none.
    /// </summary>
    private static PathsD SubtractDrill(PathD outline, PathD drillShape)
    {
        PathsD subject = new PathsD();
        subject.Add(outline);

        if (drillShape != null)
        {
            PathsD clip = new PathsD();
            clip.Add(drillShape);

            return ClipperEx.BooleanOpRaw(ClipType.Difference, subject, clip, FillRule.NonZero, 4);
        }

        return subject;
    }

    /// <summary>
    /// Copies the custom pad's stored points in order, converting each one with Du2Mm. A pad that
    /// is not really a CustomPad yields an empty set. The points are used as stored, so no offset,
    /// rotation or mirroring is applied here.
    /// </summary>
    private static PathsD BuildCustomOutline(AbstractPad pad, PathD drillShape)
    {
        PathD path = new PathD();
        CustomPad customPad = pad as CustomPad;
        if (customPad == null)
        {
            return new PathsD();
        }

        PointL[] segments = customPad.GetLineSegments();
        for (int i = 0; i < segments.Length; i++)
        {
            PointL point = segments[i];
            path.Add(new PointD(UnitConverterD.Du2Mm(point.X), UnitConverterD.Du2Mm(point.Y)));
        }

        if (!PolygonPathExtension.IsCcw(path))
        {
            path.Reverse();
        }

        return SubtractDrill(path, drillShape);
    }

    /// <summary>
    /// Builds the rectangle from half-sizes computed with a right shift, so an odd width loses one
    /// unit. The four angle values in the switch produce a plain four-corner box. Any other angle
    /// goes to the default branch, which traces a rounded rectangle and rotates it point by point.
    /// </summary>
    private PathsD BuildRectOutline(AbstractPad pad, long width, long height, PathD drillShape, AbstractData parent)
    {
        long halfWidth = width >> 1;
        long halfHeight = height >> 1;
        long shiftX = 0L;
        long shiftY = 0L;
        bool swapAxes = false;
        long posX = parent.SharedPointX;
        long posY = parent.SharedPointY;
        long angle = parent.SharedAngle;
        long offsetX = pad.OffsetX;
        long offsetY = pad.OffsetY;

        // For the three nonzero listed angles, the pad offset is turned to match. For example, at
        // the second case an offset of (10, 20) becomes a shift of (-20, 10), and at the third
        // case it becomes (-10, -20).
        switch (angle)
        {
            case 0L:
                shiftX = offsetX;
                shiftY = offsetY;
                break;

            case 90000000000L:
                shiftX = -offsetY;
                shiftY = offsetX;
                swapAxes = true;
                break;

            case 180000000000L:
                shiftX = -offsetX;
                shiftY = -offsetY;
                break;

            case 270000000000L:
                shiftX = offsetY;
                shiftY = -offsetX;
                swapAxes = true;
                break;

            // Builds the shape unrotated around the offset center, going corner by corner: each
            // edge end, then the cached arc points, then the next edge start. Every point is then
            // rotated about the parent position and mirrored about it if needed.
            default:
                {
                    long radius = pad.SharedRectRadius;
                    long centerX = posX + offsetX;
                    long centerY = posY + offsetY;
                    bool mirror = parent.SharedMirror;

                    // The cache must be filled before indexing, or the dictionary lookups throw
                    // for a new radius.
                    this.EnsureCornerArc(radius);
                    long[] arcX = cornerArcX[radius];
                    long[] arcY = cornerArcY[radius];

                    long minX = centerX - halfWidth;
                    long maxX = centerX + halfWidth;
                    long minY = centerY - halfHeight;
                    long maxY = centerY + halfHeight;

                    List<PointL> points = new List<PointL>();
                    points.Add(new PointL(minX, minY + radius));
                    // Bottom-left corner: each arc point is measured inward from the corner's arc
                    // center at (minX + radius, minY + radius), so the corner runs from the left
                    // edge to the bottom edge.
                    for (int k = 0; k < arcX.Length; k++)
                    {
                        points.Add(new PointL(minX + (radius - arcX[k]), minY + (radius - arcY[k])));
                    }
                    points.Add(new PointL(minX + radius, minY));

                    points.Add(new PointL(maxX - radius, minY));
                    // The other three corners reuse the same table with X and Y swapped or
                    // negated, so each one bends toward its own corner.
                    for (int k = 0; k < arcX.Length; k++)
                    {
                        points.Add(new PointL(maxX - radius + arcY[k], minY + radius - arcX[k]));
                    }
                    points.Add(new PointL(maxX, minY + radius));

                    points.Add(new PointL(maxX, maxY - radius));
                    for (int k = 0; k < arcX.Length; k++)
                    {
                        points.Add(new PointL(maxX - (radius - arcX[k]), maxY - (radius - arcY[k])));
                    }
                    points.Add(new PointL(maxX - radius, maxY));

                    points.Add(new PointL(minX + radius, maxY));
                    for (int k = 0; k < arcX.Length; k++)
                    {
                        points.Add(new PointL(minX + radius - arcY[k], maxY - radius + arcX[k]));
                    }
                    points.Add(new PointL(minX, maxY - radius));

                    // Rotation happens before mirroring, and both use the parent position as the
                    // pivot, not the offset center.
                    if (angle != 0L)
                    {
                        List<PointL> rotated = new List<PointL>();
                        foreach (PointL point in points)
                        {
                            rotated.Add(Math.Instance.GetRotatedPoint(posX, posY, point.X, point.Y, angle, false, false));
                        }
                        points = rotated;
                    }

                    if (mirror)
                    {
                        List<PointL> mirrored = new List<PointL>();
                        foreach (PointL point in points)
                        {
                            mirrored.Add(Math.Instance.GetMirroredPoint(posX, point.X, point.Y));
                        }
                        points = mirrored;
                    }

                    PathD outline = new PathD();
                    foreach (PointL point in points)
                    {
                        outline.Add(new PointD(UnitConverterD.Du2Mm(point.X), UnitConverterD.Du2Mm(point.Y)));
                    }

                    // The winding is forced counter-clockwise here, because mirroring reverses the
                    // order of the points.
                    if (!PolygonPathExtension.IsCcw(outline))
                    {
                        outline.Reverse();
                    }

                    return SubtractDrill(outline, drillShape);
                }
        }

        long left = posX - halfWidth;
        long bottom = posY - halfHeight;
        long right = posX + halfWidth;
        long top = posY + halfHeight;

        // For the two listed angles that set swapAxes, the box corners are rotated about the
        // parent position. Their coordinates are then regrouped so that left, right, bottom and
        // top describe the turned box again.
        if (swapAxes)
        {
            PointL center = new PointL(posX, posY);
            PointL lowerCorner = Math.Instance.GetRotatedPoint(center, left, bottom);
            PointL upperCorner = Math.Instance.GetRotatedPoint(center, right, top);
            left = lowerCorner.X;
            bottom = upperCorner.Y;
            right = upperCorner.X;
            top = lowerCorner.Y;
        }

        // The offset shift is applied after the box is turned, so it is not rotated a second time.
        // Under mirroring only the X shift changes sign.
        bottom += shiftY;
        top += shiftY;

        if (parent.SharedMirror)
        {
            left -= shiftX;
            right -= shiftX;
        }
        else
        {
            left += shiftX;
            right += shiftX;
        }

        double dleft = UnitConverterD.Du2Mm(left);
        double dbottom = UnitConverterD.Du2Mm(bottom);
        double dright = UnitConverterD.Du2Mm(right);
        double dtop = UnitConverterD.Du2Mm(top);

        PathD path = new PathD();
        path.Add(new PointD(dleft, dtop));
        path.Add(new PointD(dright, dtop));
        path.Add(new PointD(dright, dbottom));
        path.Add(new PointD(dleft, dbottom));

        if (!PolygonPathExtension.IsCcw(path))
        {
            path.Reverse();
        }

        return SubtractDrill(path, drillShape);
    }

    /// <summary>
    /// Samples one corner arc of the given radius, starting at step 0 and moving up in equal steps.
    /// Consecutive identical points are dropped, so the arrays can be shorter than the step count.
    /// </summary>
    private void EnsureCornerArc(long radius)
    {
        if (cornerArcX.ContainsKey(radius))
        {
            return;
        }

        // The step shrinks as the radius grows, so larger corners get more points.
        long step = 5000000000L;
        if (radius > 1000000000L)
        {
            step = radius <= 3000000000L ? 3333333333L : 2500000000L;
        }

        // Worked counts: a step of 5000000000 gives 18 samples, a step of 3333333333 gives 27 by
        // integer division, and a step of 2500000000 gives 36.
        long count = 90000000000L / step;
        List<long> arcX = new List<long>();
        List<long> arcY = new List<long>();
        for (int i = 0; i < count; i++)
        {
            long arcAngle = i * step;
            PointL point = Math.Instance.GetPointOfRightAngledTriangle(0L, 0L, radius, arcAngle, false);
            if (arcX.Count == 0 || arcX[arcX.Count - 1] != point.X || arcY[arcY.Count - 1] != point.Y)
            {
                arcX.Add(point.X);
                arcY.Add(point.Y);
            }
        }

        cornerArcX[radius] = arcX.ToArray();
        cornerArcY[radius] = arcY.ToArray();
    }

    /// <summary>
    /// When width equals height, the shape is a circle. Otherwise it is a capsule: a straight core
    /// between two cap centers, with a radius of half the smaller size.
    /// </summary>
    private static PathsD BuildOvalOutline(AbstractPad pad, long width, long height, PathD drillShape, AbstractData parent, int pointSpan = 64)
    {
        long posX = parent.SharedPointX;
        long posY = parent.SharedPointY;
        long offsetX = pad.OffsetX;
        long offsetY = pad.OffsetY;
        long angle = parent.SharedAngle;
        bool mirror = parent.SharedMirror;
        PointL center = new PointL(posX, posY);

        // This circle case takes its radius from the pad's own diameter, not from the width and
        // height passed in. A zero radius returns an empty set.
        if (width == height)
        {
            long radius = pad.SharedDiameter >> 1;
            if (radius == 0L)
            {
                return new PathsD();
            }

            long centerX = posX + offsetX;
            long centerY = posY + offsetY;
            // The offset center is moved only when there is an offset and either a rotation or
            // mirroring. Otherwise the plain sum of position and offset already holds.
            if ((offsetX != 0L || offsetY != 0L) && (angle != 0L || mirror))
            {
                PointL moved = Math.Instance.GetRotatedPoint(center, centerX, centerY, angle);
                if (mirror)
                {
                    moved = Math.Instance.GetMirroredPoint(center, moved);
                }
                centerX = moved.X;
                centerY = moved.Y;
            }

            PathD circle = Clipper2PolygonApproximationHelper.CreateCirclePath(
                UnitConverterD.Du2Mm(centerX), UnitConverterD.Du2Mm(centerY), UnitConverterD.Du2Mm(radius), false, pointSpan);

            return SubtractDrill(circle, drillShape);
        }

        long halfLength = width / 2L;
        long halfThickness = height / 2L;
        // Makes the long side run along X. The angle gains the fixed increment, and the offset is
        // turned from (x, y) to (y, -x) to match. For example, 4 by 10 is treated as 10 by 4.
        if (width < height)
        {
            halfLength = height / 2L;
            halfThickness = width / 2L;
            angle = Math.Instance.NormalizeAngle(angle + 90000000000L);
            long tmp = offsetX;
            offsetX = offsetY;
            offsetY = -tmp;
        }
        // The half length becomes the distance from the center to each cap center. For example,
        // width 10 and height 4 give 5 - 2 = 3.
        halfLength -= halfThickness;

        PointL[] corners = new PointL[4];
        corners[0] = new PointL(posX - halfLength, posY - halfThickness).ToMoveRotateMirrord(center, offsetX, offsetY, angle, mirror);
        corners[1] = new PointL(posX + halfLength, posY - halfThickness).ToMoveRotateMirrord(center, offsetX, offsetY, angle, mirror);
        corners[2] = new PointL(posX + halfLength, posY + halfThickness).ToMoveRotateMirrord(center, offsetX, offsetY, angle, mirror);
        corners[3] = new PointL(posX - halfLength, posY + halfThickness).ToMoveRotateMirrord(center, offsetX, offsetY, angle, mirror);

        double radiusMm = UnitConverterD.Du2Mm(halfThickness);

        // The cap centers are the midpoints of the two short edges, between corners 1 and 2 and
        // between corners 3 and 0. Subtraction binds tighter than the shift, so each half
        // difference rounds toward negative infinity.
        long startX = corners[1].X + (corners[2].X - corners[1].X >> 1);
        long startY = corners[1].Y + (corners[2].Y - corners[1].Y >> 1);
        long endX = corners[3].X + (corners[0].X - corners[3].X >> 1);
        long endY = corners[3].Y + (corners[0].Y - corners[3].Y >> 1);

        PathD capsule = Clipper2PolygonApproximationHelper.CreateCapsulePath(
            UnitConverterD.Du2Mm(startX), UnitConverterD.Du2Mm(startY),
            UnitConverterD.Du2Mm(endX), UnitConverterD.Du2Mm(endY),
            radiusMm, pointSpan);

        return SubtractDrill(capsule, drillShape);
    }

    /// <summary>
    /// Halves the diameter with a shift, so diameter 1 gives radius 0, which returns an empty set.
    /// </summary>
    private static PathsD BuildRoundOutline(AbstractPad pad, long diameter, PathD drillShape, AbstractData parent, int pointSpan = 64)
    {
        long radius = diameter >> 1;
        if (radius == 0L)
        {
            return new PathsD();
        }

        long posX = parent.SharedPointX;
        long posY = parent.SharedPointY;
        long offsetX = pad.OffsetX;
        long offsetY = pad.OffsetY;
        long centerX = posX + offsetX;
        long centerY = posY + offsetY;

        // Rotation and mirroring about the parent position matter only for an offset center. With
        // no offset, the center equals the position and is already correct.
        if (offsetX != 0L || offsetY != 0L)
        {
            long angle = parent.SharedAngle;
            bool mirror = parent.SharedMirror;
            if (angle != 0L || mirror)
            {
                PointL center = new PointL(posX, posY);
                PointL moved = Math.Instance.GetRotatedPoint(center, centerX, centerY, angle);
                if (mirror)
                {
                    moved = Math.Instance.GetMirroredPoint(center, moved);
                }
                centerX = moved.X;
                centerY = moved.Y;
            }
        }

        PathD circle = Clipper2PolygonApproximationHelper.CreateCirclePath(
            UnitConverterD.Du2Mm(centerX), UnitConverterD.Du2Mm(centerY), UnitConverterD.Du2Mm(radius), false, pointSpan);

        return SubtractDrill(circle, drillShape);
    }
}
