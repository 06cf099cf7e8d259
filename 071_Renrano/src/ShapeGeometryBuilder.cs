/*
 * Turns PCB shape data into NetTopologySuite polygons: circles and rings, straight and curved
 * bands with round ends, rounded rectangles, vertex paths, filled regions, static copper with
 * cutouts, and point arrays. Most methods sample arcs into closed coordinate rings and then buffer
 * the result by a clearance, where a negative clearance shrinks the shape. Arc sampling runs
 * through SplitArc and SplitArcWithCompensation into ArcSegmenter and Angle2. The step angle comes
 * from CalculateSplitAngle, from CalculateDivisionCount, or, when
 * Const.ApplicationPath.VoidArcDivideMode is "HIGH", from a halving search against a sag
 * tolerance. Angles are long values in which 1000000000 is one degree (see Angle2.ToRadian), so
 * 360000000000 is a full turn. The class has no fields, so the fresh builders that several methods
 * create behave exactly like the calling instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using NetTopologySuite.Geometries;
using NetTopologySuite.Operation.Buffer;
using NetTopologySuite.Utilities;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Data.PCB.Helper;
using Renrano.Data.PCB.Helper.NTSExtension;
using Renrano.Utility;
using Renrano.Utility.Calc;
using Renrano.Utility.Extension;
using Polygon = NetTopologySuite.Geometries.Polygon;
using Debug = Renrano.Utility.Debug;
using Const = Renrano.Utility.Const;
using Converter = Renrano.Utility.Converter;

internal sealed class ShapeGeometryBuilder
{
    /// <returns>ポリゴンを返します</returns>
    public Polygon CreateCirclePolygon(long X, long Y, long Radius, long Thickness, long Clearance, bool IsHole, bool IsExtended)
    {
        // The three outputs are set by whichever mode runs. compensation is the radius scale used
        // only when IsExtended is true. divisionCount is the number of vertices on each ring.
        // offsetAngle rotates the outer ring by half a step.
        double compensation;
        int divisionCount;
        double offsetAngle;
        // Outer radius is Radius plus half the thickness plus the clearance; Thickness / 2 is
        // integer division before the conversion to double. Example: Radius 1000, Thickness 200,
        // Clearance 50 gives 1150.
        double radius = Radius + Thickness / 2 + Clearance;
        // The smaller of the nominal and the outer radius drives segmentation. With a negative
        // clearance that shrinks the circle, the shrunken radius is used.
        double baseRadius = System.Math.Min((double)Radius, radius);
        if (Const.ApplicationPath.VoidArcDivideMode == "HIGH")
        {
            int maxCount = 100;
            // The starting count is one per 1e9 of radius plus 2, capped at 100; step starts at
            // half of it. Example: baseRadius 3e9 gives count 5 and step 2.
            int count = System.Math.Min((int)(baseRadius / 1E+09) + 2, maxCount);
            int step = count / 2;
            long tolerance = 500000L;
            while (true)
            {
                // Each trial uses count × 36 segments. It measures the drop baseRadius −
                // baseRadius·cos(stepAngle) and compares it with the 500000 tolerance.
                divisionCount = count * 36;
                double stepAngle = Converter.UnitConverterD.Degree2Radian(360.0 / divisionCount);
                double inner = baseRadius * System.Math.Cos(stepAngle);
                compensation = baseRadius / inner;
                // The loop exits only after divisionCount and compensation have been computed for
                // the current count. Trace: count 5, step 2 tries 180 segments and moves to 3 or 7
                // with step 1. The next pass evaluates that count and then breaks. A start count
                // of 2 gives step 1 and breaks at once with 72 segments.
                if (step < 2 || maxCount < count)
                {
                    break;
                }

                // A drop under the tolerance means the circle is finer than needed, so the count
                // goes down; otherwise it goes up. Each adjustment is half the previous one.
                if (baseRadius - inner < tolerance)
                {
                    count -= step;
                }
                else
                {
                    count += step;
                }

                step /= 2;
            }

            // π / divisionCount is half of one step of 2π / divisionCount. Outer vertices
            // therefore sit midway between the angles the unshifted inner ring uses.
            offsetAngle = System.Math.PI / divisionCount;
        }
        else
        {
            // Default mode starts from the count CalculateDivisionCount gives for a full turn and
            // multiplies it by 2, 3 or 4. The multiplier grows as baseRadius passes 1e9 and then
            // 3e9.
            int baseCount = CalculateDivisionCount(360000000000L, Radius);
            int factor = baseCount * 2;
            if (baseRadius > 1E+09)
            {
                if (baseRadius > 3E+09)
                {
                    factor = baseCount * 4;
                }
                else
                {
                    factor = baseCount * 3;
                }
            }

            // splitAngle is the step per segment, and splitCount is the number of such steps in a
            // full turn. 5 / (splitCount / 36) equals 180 / splitCount degrees, which is half a
            // step. So compensation is 1 / cos(half step). Example: factor 2 gives a step of 5e9
            // and splitCount 72, so compensation is 1 / sin(87.5°).
            long splitAngle = 360000000000L / (36 * factor);
            double splitCount = System.Math.Floor(3.6E+11 / splitAngle);
            compensation = 1.0 / System.Math.Sin((90.0 - 5.0 / (splitCount / 36.0)) * System.Math.PI / 180.0);
            divisionCount = factor * 36;
            offsetAngle = System.Math.PI / divisionCount;
        }

        // Scaling the vertex radius by compensation pushes the chords outward. The chord midpoints
        // then lie at or beyond the requested radius instead of cutting inside it.
        if (IsExtended)
        {
            radius *= compensation;
        }

        // The array has one extra slot, because a NetTopologySuite ring must repeat its first
        // coordinate at the end.
        Coordinate[] array = new Coordinate[divisionCount + 1];
        int index = 0;
        for (int i = 0; i < divisionCount; i++)
        {
            double angle = i * (System.Math.PI * 2.0 / divisionCount) + offsetAngle;
            double x = radius * System.Math.Cos(angle) + X;
            double y = radius * System.Math.Sin(angle) + Y;
            // The long cast truncates toward zero, so vertices snap to whole units.
            array[index++] = new Coordinate((long)x, (long)y);
        }

        array[index] = array[0];
        Polygon polygon = CreatePolygonSafe(array);
        // Unless a hole is requested, the solid disc is returned.
        if (!IsHole)
        {
            return polygon;
        }

        // Hole radius is Radius minus half the thickness and the clearance. Example: 1000 − (100 +
        // 50) = 850. A result of zero or less leaves the solid disc.
        double holeRadius = Radius - (Thickness / 2 + Clearance);
        if (!(holeRadius > 0.0))
        {
            return polygon;
        }

        Coordinate[] array2 = new Coordinate[divisionCount + 1];
        int holeIndex = 0;
        for (int i = 0; i < divisionCount; i++)
        {
            // The inner ring uses neither offsetAngle nor compensation, so its vertices sit on the
            // unshifted angles at the exact hole radius.
            double angle = i * (System.Math.PI * 2.0 / divisionCount);
            double x = holeRadius * System.Math.Cos(angle) + X;
            double y = holeRadius * System.Math.Sin(angle) + Y;
            array2[holeIndex++] = new Coordinate((long)x, (long)y);
        }

        array2[holeIndex] = array2[0];
        Polygon hole = CreatePolygonSafe(array2);
        // A new polygon is made from the outer ring as shell and the inner ring as its single
        // hole.
        return GeoCalculator.Factory.CreatePolygon(polygon.Shell, new LinearRing[1] { hole.Shell });
    }

    /// <summary>
    /// 線分と端点の座標を渡して任意の角度の線分をかきます
    /// </summary>
    /// <returns>ポリゴンを返します</returns>
    public Polygon CreateArcBandPolygon(long StartX, long StartY, long EndX, long EndY, long Thickness, long Clearance)
    {
        // Builds a band with half-circle ends around the segment from start to end. The straight
        // sides are the joins between the two sampled end caps.
        List<Coordinate> list = new List<Coordinate>();
        long[] array = new long[4];
        long[] array2 = new long[4];
        long dx = EndX - StartX;
        long dy = EndY - StartY;
        // The segment's direction angle is measured from the origin to the offset (dx, dy), so
        // only the direction matters.
        long angleOfRightAngledTriangle = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(0L, 0L, dx, dy);
        // The half-width is Thickness / 2 + Clearance, enlarged by a fixed factor before the
        // corners are placed.
        double radius = Thickness / 2 + Clearance;
        radius *= 1.0038198375433474;
        // (−sin, cos) scaled by the half-width is the offset perpendicular to the segment. Corners
        // 3 and 2 lie on one side at start and end; corners 1 and 0 lie on the other side.
        long cos = (long)(Renrano.Utility.Math.ToCos(angleOfRightAngledTriangle) * radius);
        long sin = (long)(Renrano.Utility.Math.ToSin(angleOfRightAngledTriangle) * radius);
        array[3] = StartX - sin;
        array2[3] = StartY + cos;
        array[2] = EndX - sin;
        array2[2] = EndY + cos;
        array[1] = EndX + sin;
        array2[1] = EndY - cos;
        array[0] = StartX + sin;
        array2[0] = StartY - cos;
        // The start cap runs from corner 3 round to corner 0 about the start point, and the end
        // cap from corner 1 round to corner 2 about the end point. Both run counterclockwise, so
        // the two caps chain into one loop.
        ArcToPointsParameter param = new ArcToPointsParameter(new PointLClass(StartX, StartY), new PointLClass(array[3], array2[3]), new PointLClass(array[0], array2[0]), false, radius);
        ArcToPointsParameter param2 = new ArcToPointsParameter(new PointLClass(EndX, EndY), new PointLClass(array[1], array2[1]), new PointLClass(array[2], array2[2]), false, radius);
        // Caps are sampled at a 10° step with IsGuranatyOnStart false. The corner points
        // themselves are not emitted; sampling starts half a step in from each corner.
        list.AddRange(SplitArc(param, 10000000000L, false));
        list.AddRange(SplitArc(param2, 10000000000L, false));
        // The ring is closed only when the list has a first element, so an empty sampling produces
        // an empty array.
        if (((IList<Coordinate>)list).At(0) != null)
        {
            list.Add(list[0]);
        }

        return CreatePolygonSafe(list.ToArray());
    }

    /// <summary>
    /// 座標で指定されたポリゴンを返します
    /// </summary>
    /// <returns>ポリゴンを返します</returns>
    public Polygon CreateBufferedPolygon(IEnumerable<PointL> Lst, long Clarance)
    {
        // The points are closed into a ring, made into a polygon and grown or shrunk with mitred
        // joins.
        Polygon shape = CreatePolygonSafe(ToClosedCoordinates(Lst));
        Geometry geometry = BufferPolygon(shape, Clarance);

        // The as-cast yields null when the buffer result is not a single Polygon, for example when
        // shrinking splits it.
        return geometry as Polygon;
    }

    public Polygon CreateArcSlotPolygon(long Clearance, long Thickness, long CenterX, long CenterY, long StartX, long StartY, long EndX, long EndY, long Radius, bool IsClockWise, bool IsExtended)
    {
        // The sweep is the angle from start to end about the center in the given direction, after
        // CorrectError(0).
        long startAngle = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(CenterX, CenterY, StartX, StartY);
        long endAngle = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(CenterX, CenterY, EndX, EndY);
        long sweepAngle = ArcMath.GetDistanceAngleStartToEnd(startAngle, endAngle, IsClockWise).CorrectError(0L);
        // Outer and inner radii sit half the thickness plus the clearance either side of Radius,
        // and halfWidth is half their gap. Example: Radius 1000, Thickness 200, Clearance 50 gives
        // 1150, 850 and halfWidth 150.
        double outerRadius = Radius + Clearance + Thickness / 2;
        double innerRadius = Radius + -Clearance + -(Thickness / 2);
        long halfWidth = (long)(outerRadius - innerRadius) / 2;
        // These four corner points are the inner and outer radii at the start and end angles;
        // every outline below is chained through them.
        PointL innerStart = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(CenterX, CenterY, (long)innerRadius, startAngle, false);
        PointL outerStart = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(CenterX, CenterY, (long)outerRadius, startAngle, false);
        PointL innerEnd = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(CenterX, CenterY, (long)innerRadius, endAngle, false);
        PointL outerEnd = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(CenterX, CenterY, (long)outerRadius, endAngle, false);
        FlaggedCoordinateList coordinates = new FlaggedCoordinateList();
        // When halfWidth exceeds Radius the inner radius is negative, so no inner arc exists.
        // Example: Radius 100 and halfWidth 150 give an inner radius of −50. Instead, the two end
        // caps are intersected.
        if (halfWidth > Radius)
        {
            // Each cap is an arc of radius halfWidth about one endpoint of the slot, running
            // between that end's inner and outer corners.
            VectorArc endCap = new VectorArc(EndX, EndY, halfWidth, innerEnd.X, innerEnd.Y, outerEnd.X, outerEnd.Y, !IsClockWise);
            VectorArc startCap = new VectorArc(StartX, StartY, halfWidth, outerStart.X, outerStart.Y, innerStart.X, innerStart.Y, !IsClockWise);
            if (CrossTest.Instance.ArcToArc(endCap.SharedPointX, endCap.SharedPointY, endCap.SharedRadius, endCap.SharedStartAngle, endCap.SharedEndAngle, endCap.SharedIsClockwise, startCap.SharedPointX, startCap.SharedPointY, startCap.SharedRadius, startCap.SharedStartAngle, startCap.SharedEndAngle, startCap.SharedIsClockwise, Renrano.Utility.Calc.HiAccuracyCrossTest.CheckOnLineType.All, out long[] crossX, out long[] crossY))
            {
                // The first crossing point replaces the inner corners as the shared vertex where
                // the two caps meet.
                endCap.SharedStartPointX = crossX[0];
                endCap.SharedStartPointY = crossY[0];
                startCap.SharedEndPointX = crossX[0];
                startCap.SharedEndPointY = crossY[0];
                double crossCapRadius = Thickness / 2 + Clearance;
                double crossBandRadius = outerRadius;
                ArcToPointsParameter crossStartArc = new ArcToPointsParameter(new PointLClass(StartX, StartY), new PointLClass(outerStart.X, outerStart.Y), new PointLClass(crossX[0], crossY[0]), !IsClockWise, crossCapRadius);
                ArcToPointsParameter crossEndArc = new ArcToPointsParameter(new PointLClass(EndX, EndY), new PointLClass(crossX[0], crossY[0]), new PointLClass(outerEnd.X, outerEnd.Y), !IsClockWise, crossCapRadius);
                ArcToPointsParameter crossOuterArc = new ArcToPointsParameter(new PointLClass(CenterX, CenterY), new PointLClass(outerEnd.X, outerEnd.Y), new PointLClass(outerStart.X, outerStart.Y), !IsClockWise, crossBandRadius);
                // All three pieces are sampled with IsExtend true, so they are enlarged by the
                // compensation factor. The outline runs end cap from the crossing to outerEnd,
                // then the outer arc back to outerStart, then the start cap to the crossing.
                IList<Coordinate> crossEndPoints = SplitArcWithCompensation(crossEndArc, true, crossEndArc.IsClockWise, true, CalculateSplitAngle(crossEndArc));
                IList<Coordinate> crossOuterPoints = SplitArcWithCompensation(crossOuterArc, true, crossOuterArc.IsClockWise, true, CalculateSplitAngle(crossOuterArc));
                IList<Coordinate> crossStartPoints = SplitArcWithCompensation(crossStartArc, true, crossStartArc.IsClockWise, true, CalculateSplitAngle(crossStartArc));
                coordinates.AddCoordinates(crossEndPoints);
                coordinates.AddCoordinates(crossOuterPoints);
                coordinates.AddCoordinates(crossStartPoints);
                coordinates.AddCoordinate(new Coordinate(crossX[0], crossY[0]));
                // Duplicate points at the joins are removed, preferring to keep the arc endpoints,
                // before the ring is closed with its first point.
                List<Coordinate> crossList = RemoveDuplicateFlaggedCoordinates(coordinates).ToList();
                crossList.Add(crossList[0]);
                return CreatePolygonSafe(crossList.ToArray());
            }

            // With no crossing and a nonzero clearance, the slot is rebuilt with zero clearance
            // and that result is buffered by halfWidth.
            if (Clearance != 0L)
            {
                Polygon polygon = new ShapeGeometryBuilder().CreateArcSlotPolygon(0L, Thickness, CenterX, CenterY, StartX, StartY, EndX, EndY, Radius, IsClockWise, IsExtended);
                return BufferPolygon(polygon, halfWidth) as Polygon;
            }

            Debug.Setting.Break();
            List<Coordinate> fallback = RemoveDuplicateFlaggedCoordinates(coordinates).ToList();
            coordinates.AddCoordinate(fallback[0]);
            return CreatePolygonSafe(fallback.ToArray());
        }

        // Each cap is centered midway between its inner and outer corners, on the centerline of
        // the band.
        PointL endCenter = innerEnd.GetCenter(outerEnd);
        PointL startCenter = innerStart.GetCenter(outerStart);
        double capRadius = Thickness / 2 + Clearance;
        // Start cap runs outer to inner, inner arc runs start to end in the given direction, end
        // cap runs inner to outer, and outer arc runs end to start reversed. Appending them in
        // that order walks the outline once.
        ArcToPointsParameter startCapArc = new ArcToPointsParameter(new PointLClass(startCenter.X, startCenter.Y), new PointLClass(outerStart.X, outerStart.Y), new PointLClass(innerStart.X, innerStart.Y), !IsClockWise, capRadius);
        ArcToPointsParameter endCapArc = new ArcToPointsParameter(new PointLClass(endCenter.X, endCenter.Y), new PointLClass(innerEnd.X, innerEnd.Y), new PointLClass(outerEnd.X, outerEnd.Y), !IsClockWise, capRadius);
        ArcToPointsParameter innerArc = new ArcToPointsParameter(new PointLClass(CenterX, CenterY), new PointLClass(innerStart.X, innerStart.Y), new PointLClass(innerEnd.X, innerEnd.Y), IsClockWise, innerRadius);
        ArcToPointsParameter outerArc = new ArcToPointsParameter(new PointLClass(CenterX, CenterY), new PointLClass(outerEnd.X, outerEnd.Y), new PointLClass(outerStart.X, outerStart.Y), !IsClockWise, outerRadius);
        // The inner arc is passed IsExtend false. Because Symmetry equals the arc's own direction,
        // it is sampled at its true radius. The outer arc and the caps get IsExtend true and are
        // enlarged, so the band never loses area at the chords.
        IList<Coordinate> innerPoints = SplitArcWithCompensation(innerArc, true, innerArc.IsClockWise, false, CalculateSplitAngle(innerArc));
        IList<Coordinate> outerPoints = SplitArcWithCompensation(outerArc, true, outerArc.IsClockWise, true, CalculateSplitAngle(outerArc));
        IList<Coordinate> endCapPoints = SplitArcWithCompensation(endCapArc, true, endCapArc.IsClockWise, true, CalculateSplitAngle(endCapArc));
        IList<Coordinate> startCapPoints = SplitArcWithCompensation(startCapArc, true, startCapArc.IsClockWise, true, CalculateSplitAngle(startCapArc));
        coordinates.AddCoordinates(innerPoints);
        coordinates.AddCoordinates(endCapPoints);
        coordinates.AddCoordinates(outerPoints);
        coordinates.AddCoordinates(startCapPoints);
        List<Coordinate> list = RemoveDuplicateFlaggedCoordinates(coordinates).ToList();
        coordinates.AddCoordinate(list[0]);
        Polygon result = CreatePolygonSafe(list.ToArray());
        // If the single ring passes the validator's check, it is the answer; otherwise the
        // fallbacks below run.
        if (!new GeometryValidator(result).HasSpecificValidationError())
        {
            return result;
        }

        // arcLength uses the sweep in radians plus twice the clearance, and fullLength uses a full
        // turn. The comparison is against (Thickness + Clearance) / 2 in long division.
        double arcLength = 2L * Radius * Converter.UnitConverterD.Du2Radian((double)sweepAngle) + 2L * Clearance;
        double fullLength = 2L * Radius * Converter.UnitConverterD.Du2Radian(3.6E+11);
        // When the sweep-based length reaches or passes the full-turn length by that margin, the
        // slot is drawn as a complete ring through CreateCirclePolygon with IsHole true.
        if (!(arcLength - fullLength < (Thickness + Clearance) / 2L))
        {
            return CreateCirclePolygon(CenterX, CenterY, Radius, Thickness, halfWidth, true, IsExtended);
        }

        // Otherwise the caps and the band are each closed into their own polygon from the already
        // sampled points.
        Polygon startCapPolygon = ToClosedPolygon(RemoveDuplicateFlaggedCoordinates(new FlaggedCoordinateList(startCapPoints)));
        Polygon endCapPolygon = ToClosedPolygon(RemoveDuplicateFlaggedCoordinates(new FlaggedCoordinateList(endCapPoints)));
        FlaggedCoordinateList bandCoordinates = new FlaggedCoordinateList(innerPoints);
        bandCoordinates.AddCoordinates(outerPoints);
        Polygon bandPolygon = ToClosedPolygon(RemoveDuplicateFlaggedCoordinates(bandCoordinates));
        // The union runs only when all three parts are valid. A union that is not a single Polygon
        // makes the as-cast yield null.
        if (startCapPolygon.IsValid && endCapPolygon.IsValid && bandPolygon.IsValid)
        {
            result = startCapPolygon.Union(bandPolygon) as Polygon;
            result = result.Union(endCapPolygon) as Polygon;
            return result;
        }

        Debug.Setting.Break();
        return CreateCirclePolygon(CenterX, CenterY, Radius, Thickness, halfWidth, true, IsExtended);
    }

    public Polygon CreateRoundedRectangleGeometry(long CenterX, long CenterY, long Width, long Height, long OffsetX, long OffsetY, long Angle, bool IsMirror, long Clearance)
    {
        long startX;
        long startY;
        long endX;
        long endY;
        long thickness;
        if (Width <= Height)
        {
            // Subtraction binds tighter than the shift, so this is (Height − Width) / 2. The pad
            // becomes a segment along its longer side, with the shorter side as thickness.
            // Example: Width 300, Height 100 gives a segment from CenterX − 100 to CenterX + 100
            // with thickness 100, so the total length is 300.
            long half = Height - Width >> 1;
            startX = CenterX;
            startY = CenterY - half;
            endX = CenterX;
            endY = CenterY + half;
            thickness = Width;
        }
        else
        {
            long half = Width - Height >> 1;
            startX = CenterX - half;
            startY = CenterY;
            endX = CenterX + half;
            endY = CenterY;
            thickness = Height;
        }

        // The offset is added before rotation, and the rotation pivots on the un-offset center, so
        // the offset turns with the pad.
        startX += OffsetX;
        startY += OffsetY;
        endX += OffsetX;
        endY += OffsetY;
        PointL center = new PointL(CenterX, CenterY);
        if (Angle != 0L)
        {
            PointL rotatedStart = Renrano.Utility.Math.Instance.GetRotatedPoint(center, startX, startY, Angle);
            PointL rotatedEnd = Renrano.Utility.Math.Instance.GetRotatedPoint(center, endX, endY, Angle);
            startX = rotatedStart.X;
            startY = rotatedStart.Y;
            endX = rotatedEnd.X;
            endY = rotatedEnd.Y;
        }

        // Mirroring runs after rotation, about the same center.
        if (IsMirror)
        {
            PointL mirroredStart = Renrano.Utility.Math.Instance.GetMirroredPoint(center, startX, startY);
            PointL mirroredEnd = Renrano.Utility.Math.Instance.GetMirroredPoint(center, endX, endY);
            startX = mirroredStart.X;
            startY = mirroredStart.Y;
            endX = mirroredEnd.X;
            endY = mirroredEnd.Y;
        }

        return CreateArcBandPolygon(startX, startY, endX, endY, thickness, Clearance);
    }

    public Geometry CreatePathGeometry(IEnumerable<AbstractPathVertex> Vertexes, bool Symmetry, bool IsExtended, long Clearance)
    {
        List<Coordinate> list = new List<Coordinate>();
        // Each vertex expands to its own run of coordinates, several points for an arc and one for
        // a line.
        foreach (AbstractPathVertex vertex in Vertexes)
        {
            list.AddRange(new ShapeGeometryBuilder().VertexToCoordinates(vertex, Symmetry, IsExtended));
        }

        // Consecutive duplicates and a trailing copy of the first point are removed, then the
        // first point is appended once to close the ring.
        list = RemoveDuplicateCoordinates(list).ToList();
        list.Add(list[0]);
        Polygon polygon = CreatePolygonSafe(list.ToArray());
        // The closed outline is grown or shrunk by Clearance with mitred joins.
        return BufferPolygon(polygon, Clearance);
    }

    /// <summary>
    /// 中心と幅、高さ、半径のレクタンギュラーを作ります
    /// </summary>
    /// <returns>ポリゴンを返します</returns>
    public Polygon CreateRoundedRectanglePolygon(long Angle, bool Symmetry, PointL Center, long Width, long Height, long OffsetX, long OffsetY, long Radius, long Clearance)
    {
        // The corner radius is clamped to the range from zero to half the shorter side. Example:
        // Width 100, Height 60, Radius 50 gives 30.
        long radius = Radius;
        if (0L >= radius)
        {
            radius = 0L;
        }
        else
        {
            radius = System.Math.Min(radius, System.Math.Min(Width, Height) / 2L);
        }

        List<Coordinate> list = new List<Coordinate>();
        // The rounded branch needs a positive radius that the clearance does not shrink below
        // zero. Any other case falls to sharp corners grown by the clearance, and the corner
        // radius is then ignored.
        if (0L < radius && 0L <= radius + Clearance)
        {
            // The corner arc centers are inset by the radius from each side. Example: Width 100,
            // Height 60, radius 10 puts them 40 and 20 from the center.
            long halfWidth = Width / 2 - radius;
            long halfHeight = Height / 2 - radius;
            if (halfWidth < 0 || halfHeight < 0)
            {
                return null;
            }

            PointL[] array = new PointL[4];
            // Corner centers go bottom-left, bottom-right, top-right, top-left before offset,
            // rotation and mirroring about Center. This order makes the four arcs chain around the
            // shape.
            array[0] = new PointL(Center.X - halfWidth, Center.Y - halfHeight).ToMoveRotateMirrord(Center, OffsetX, OffsetY, Angle, Symmetry);
            array[1] = new PointL(Center.X + halfWidth, Center.Y - halfHeight).ToMoveRotateMirrord(Center, OffsetX, OffsetY, Angle, Symmetry);
            array[2] = new PointL(Center.X + halfWidth, Center.Y + halfHeight).ToMoveRotateMirrord(Center, OffsetX, OffsetY, Angle, Symmetry);
            array[3] = new PointL(Center.X - halfWidth, Center.Y + halfHeight).ToMoveRotateMirrord(Center, OffsetX, OffsetY, Angle, Symmetry);
            // Clearance, scaled by a fixed factor and truncated to long, is added to the corner
            // radius, so the corner arcs grow while their centers stay put.
            radius += (long)(Clearance * 1.0038198375433474);
            // Each arc's two endpoints lie one radius from its corner center along the local axes,
            // transformed with the same angle and mirroring. For corner 0 the arc runs from the
            // left point to the bottom point.
            PointL point = new PointL(array[0].X, array[0].Y).ToMoveRotateMirrord(array[0], -radius, 0L, Angle, Symmetry);
            PointL point2 = new PointL(array[0].X, array[0].Y).ToMoveRotateMirrord(array[0], 0L, -radius, Angle, Symmetry);
            LineString lineString = CreateArcLineString(array[0].X, array[0].Y, radius, point.X, point.Y, point2.X, point2.Y, Symmetry);
            // Symmetry is passed as the clockwise flag. CreateArcShape then builds the arc from
            // the second point, so reading it backwards keeps each corner running from its first
            // point to its second.
            if (Symmetry)
            {
                for (int num = lineString.Coordinates.Length - 1; num >= 0; num--)
                {
                    list.Add(lineString.Coordinates[num]);
                }
            }
            else
            {
                list.AddRange(lineString.Coordinates);
            }

            point = new PointL(array[1].X, array[1].Y).ToMoveRotateMirrord(array[1], 0L, -radius, Angle, Symmetry);
            point2 = new PointL(array[1].X, array[1].Y).ToMoveRotateMirrord(array[1], radius, 0L, Angle, Symmetry);
            lineString = CreateArcLineString(array[1].X, array[1].Y, radius, point.X, point.Y, point2.X, point2.Y, Symmetry);
            if (Symmetry)
            {
                for (int num = lineString.Coordinates.Length - 1; num >= 0; num--)
                {
                    list.Add(lineString.Coordinates[num]);
                }
            }
            else
            {
                list.AddRange(lineString.Coordinates);
            }

            point = new PointL(array[2].X, array[2].Y).ToMoveRotateMirrord(array[2], radius, 0L, Angle, Symmetry);
            point2 = new PointL(array[2].X, array[2].Y).ToMoveRotateMirrord(array[2], 0L, radius, Angle, Symmetry);
            lineString = CreateArcLineString(array[2].X, array[2].Y, radius, point.X, point.Y, point2.X, point2.Y, Symmetry);
            if (Symmetry)
            {
                for (int num = lineString.Coordinates.Length - 1; num >= 0; num--)
                {
                    list.Add(lineString.Coordinates[num]);
                }
            }
            else
            {
                list.AddRange(lineString.Coordinates);
            }

            point = new PointL(array[3].X, array[3].Y).ToMoveRotateMirrord(array[3], 0L, radius, Angle, Symmetry);
            point2 = new PointL(array[3].X, array[3].Y).ToMoveRotateMirrord(array[3], -radius, 0L, Angle, Symmetry);
            lineString = CreateArcLineString(array[3].X, array[3].Y, radius, point.X, point.Y, point2.X, point2.Y, Symmetry);
            if (Symmetry)
            {
                for (int num = lineString.Coordinates.Length - 1; num >= 0; num--)
                {
                    list.Add(lineString.Coordinates[num]);
                }
            }
            else
            {
                list.AddRange(lineString.Coordinates);
            }
        }
        else
        {
            // Without rounding, each half-size grows by the clearance. A negative result means the
            // clearance consumed the shape, so null is returned. Example: Width 100 with Clearance
            // −60 gives −10.
            long halfWidth = Width / 2 + Clearance;
            long halfHeight = Height / 2 + Clearance;
            if (halfWidth < 0 || halfHeight < 0)
            {
                return null;
            }

            PointL[] array2 = new PointL[4];
            array2[0] = new PointL(Center.X - halfWidth, Center.Y - halfHeight).ToMoveRotateMirrord(Center, OffsetX, OffsetY, Angle, Symmetry);
            array2[1] = new PointL(Center.X + halfWidth, Center.Y - halfHeight).ToMoveRotateMirrord(Center, OffsetX, OffsetY, Angle, Symmetry);
            array2[2] = new PointL(Center.X + halfWidth, Center.Y + halfHeight).ToMoveRotateMirrord(Center, OffsetX, OffsetY, Angle, Symmetry);
            array2[3] = new PointL(Center.X - halfWidth, Center.Y + halfHeight).ToMoveRotateMirrord(Center, OffsetX, OffsetY, Angle, Symmetry);
            for (int i = 0; i < 4; i++)
            {
                list.Add(new Coordinate(array2[i].X, array2[i].Y));
            }
        }

        // The first corner point is repeated to close the ring before the polygon is built.
        list.Add(list[0]);
        return CreatePolygonSafe(list.ToArray());
    }

    /// <summary>
    /// 円弧から線にします
    /// </summary>
    /// <returns>ラインをかえします</returns>
    public LineString CreateArcLineString(long XCenter, long YCenter, long Radius, long StartX, long StartY, long EndX, long EndY, bool IsClockWise)
    {
        // The start and end angles are measured about the center, so only the directions of the
        // start and end points matter; the arc always uses Radius.
        long angleOfRightAngledTriangle = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(XCenter, YCenter, StartX, StartY);
        long angleOfRightAngledTriangle2 = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(XCenter, YCenter, EndX, EndY);
        return CreateArcShape(XCenter, YCenter, Radius, angleOfRightAngledTriangle, angleOfRightAngledTriangle2, IsClockWise);
    }

    /// <summary>
    /// 円弧から線にします
    /// </summary>
    /// <param name="XCenter">中心点X</param>
    /// <param name="YCenter">中心点Y</param>
    /// <param name="Radius">半径</param>
    /// <param name="Start">始点角度</param>
    /// <param name="End">終点角度</param>
    /// <param name="IsClockWise">時計回りならTrue</param>
    /// <returns>ラインをかえします</returns>
    public LineString CreateArcShape(long XCenter, long YCenter, long Radius, long Start, long End, bool IsClockWise)
    {
        GeometricShapeFactory geometricShapeFactory = new GeometricShapeFactory();
        // The factory builds the arc on an ellipse of width and height 2·Radius about the center,
        // using its default point count.
        geometricShapeFactory.Width = Radius * 2;
        geometricShapeFactory.Height = Radius * 2;
        geometricShapeFactory.Centre = new Coordinate(XCenter, YCenter);
        // CreateArc only sweeps counterclockwise, so a clockwise arc is drawn as the
        // counterclockwise arc from End to Start. The same points are covered, in reverse order.
        if (IsClockWise)
        {
            long num = Start;
            Start = End;
            End = num;
        }

        double num2 = Converter.UnitConverterD.Du2Radian((double)Start);
        // The extent is the counterclockwise angle from Start to End, converted from the long
        // angle unit to radians.
        double num3 = Converter.UnitConverterD.Du2Radian((double)ArcMath.GetDistanceAngleStartToEnd(Start, End, false));
        return geometricShapeFactory.CreateArc(num2, num3);
    }

    /// <summary>
    /// ベースとなるポリゴンを作る
    /// </summary>
    public Polygon CreatePolygonWithHoles(List<AbstractPathVertex> Outline, List<List<AbstractPathVertex>> Cutouts)
    {
        // An empty outline yields null before any ring is built.
        if (Outline.Count == 0)
        {
            return null;
        }

        // The outline and each cutout are turned into rings through PathToLinearRing, and the
        // cutout rings become holes of the shell.
        LinearRing shell = PathToLinearRing(Outline, true);
        List<LinearRing> list = new List<LinearRing>();
        foreach (List<AbstractPathVertex> Cutout in Cutouts)
        {
            list.Add(PathToLinearRing(Cutout, true));
        }

        return GeoCalculator.Factory.CreatePolygon(shell, list.ToArray());
    }

    /// <summary>
    /// FillingShapeをPolygonにしてくれる
    /// </summary>
    public IPolygonal CreateFillingPolygon(FillingShape fill, long Clearance, bool Extended = true)
    {
        Geometry geometry = null;

        try
        {
            // A pour that is not a pattern is grown by half its outline thickness, which places
            // the outer edge of the outline stroke on the boundary. Pattern pours, and fills
            // without these parameters, are used as drawn.
            IGetablePourToCopperParameter getablePourToCopperParameter = fill.ParentData as IGetablePourToCopperParameter;
            if (getablePourToCopperParameter != null && !getablePourToCopperParameter.IsPattern)
            {
                long num = getablePourToCopperParameter.OutlineThicknessHalf;
                Geometry geometry2 = CreateShapeGeometry(fill, 0L) as Geometry;
                double distance = num;
                if (Extended)
                {
                    // Extended adds 3e-5 of the full outline thickness. Example: half thickness
                    // 500 and thickness 1000 give 500.03.
                    distance = num + getablePourToCopperParameter.OutlineThickness * 3E-05;
                }

                BufferParameters bufferParameters = new BufferParameters();
                bufferParameters.JoinStyle = JoinStyle.Round;
                // Round joins with 72 segments per quadrant keep the grown corners close to
                // circular.
                bufferParameters.QuadrantSegments = 72;
                // A buffer that comes out as a MultiPolygon turns into null here, and the type
                // check below then returns null.
                geometry = geometry2.Buffer(distance, bufferParameters) as Polygon;
            }
            else
            {
                geometry = CreateShapeGeometry(fill, 0L) as Geometry;
            }
        }
        catch
        {
            // Any exception while building the fill yields null instead of propagating.
            return null;
        }

        if (!(geometry is Polygon polygon))
        {
            return null;
        }

        // The final clearance is applied with mitred joins through BufferPolygon.
        return BufferPolygon(polygon, Clearance) as IPolygonal;
    }

    /// <summary>
    /// FillingShapeをPolygonにしてくれる
    /// </summary>
    public IPolygonal CreateFillingPolygonWithClearance(FillingShape fill, long Clearance)
    {
        Geometry geometry = null;

        try
        {
            IGetablePourToCopperParameter getablePourToCopperParameter = fill.ParentData as IGetablePourToCopperParameter;
            // Only a pour parameter with IsPattern false counts as solid; a missing parameter is
            // treated like a pattern.
            bool isSolid = false;
            if (getablePourToCopperParameter != null)
            {
                isSolid = !getablePourToCopperParameter.IsPattern;
            }

            if (!isSolid)
            {
                geometry = CreateShapeGeometry(fill, 0L) as Geometry;
            }
            else
            {
                // For a solid pour, every edge object that can generate a clearance-based polygon
                // contributes its zero-clearance shape.
                Geometry[] array = fill.GetEdgeObjects(9).OfType<IClearanceBasedGeometryPolygonGenerator>()
                    .Select(n => n.GenerateClearanceBasedGeometryPolygon(0L).GetShape())
                    .ToArray();

                // Shapes are unioned pairwise in rounds, each round roughly halving the array,
                // until one geometry is left. Example: 5 becomes 3, then 2, then 1. A chunk
                // holding a single shape unions it with itself, which leaves it unchanged.
                while (array.Length > 1)
                {
                    array = array.ChunkBy(2).Select(UnionFirstAndLast)
                        .ToArray();
                }

                if (array.Length != 0)
                {
                    // If the merged edges form several polygons, they are unioned with the fill's
                    // own shape. A single merged polygon keeps only its outer shell, which drops
                    // any holes.
                    if (array.FirstOrDefault() is MultiPolygon multiPolygon)
                    {
                        geometry = CreateShapeGeometry(fill, 0L) as Geometry;
                        geometry = geometry.Union(multiPolygon);
                    }
                    else
                    {
                        Polygon polygon = array.First() as Polygon;
                        if (polygon == null)
                        {
                            Debug.Setting.Break();
                        }

                        geometry = GeoCalculator.Factory.CreatePolygon(polygon.Shell);
                    }
                }
                else
                {
                    // With no edge shapes, the fill's own shape is used.
                    Debug.Setting.Break();
                    geometry = CreateShapeGeometry(fill, 0L) as Geometry;
                }
            }

            // The cache receives the geometry before the clearance buffer, so it holds the
            // zero-clearance shape. An exception thrown earlier leaves the cache unchanged.
            fill.SetCachedGeometryPolygon(geometry);
        }
        catch
        {
            return null;
        }

        if (!(geometry is Polygon shape))
        {
            return null;
        }

        // The clearance is applied with mitred joins only after caching, so the cached value does
        // not depend on Clearance.
        return BufferPolygon(shape, Clearance) as IPolygonal;
    }

    /// <summary>
    /// 塗り形状をPolygonにしてくれる
    /// </summary>
    public Geometry CreateStaticCopperGeometry(StaticCopper fill, long Clearance)
    {
        // Circle parameters go straight to CreateCirclePolygon, without extension or hole.
        // Outlines are sampled, buffered and then get their cutouts.
        PolygonOrCircleParameter parameter = new PolygonOrCircleParameter(fill);
        bool num = Clearance < 0;
        Geometry geometry = null;
        if (parameter.IsCircle)
        {
            geometry = new ShapeGeometryBuilder().CreateCirclePolygon(parameter.CenterPoint.X, parameter.CenterPoint.Y, parameter.Radius, parameter.Thickness, Clearance, false, false);
        }
        else
        {
            List<Coordinate> list = new List<Coordinate>();
            foreach (AbstractPathVertex outlinePathVertex in parameter.OutlinePathVertexes)
            {
                // The parameter's clockwise flag is passed as Symmetry, which decides which arcs
                // get the compensation scale in SplitArcWithCompensation.
                list.AddRange(new ShapeGeometryBuilder().VertexToCoordinates(outlinePathVertex, parameter.IsClockWise, false));
            }

            list = RemoveDuplicateCoordinates(list).ToList();
            list.Add(list[0]);
            Polygon polygon = CreatePolygonSafe(list.ToArray());
            // Growing and zero clearance use round joins; shrinking uses mitred joins.
            JoinStyle joint = JoinStyle.Round;
            if (num)
            {
                joint = JoinStyle.Mitre;
            }

            geometry = BufferPolygonWithJoin(polygon, Clearance, joint);
            // Only the outline branch can return early when there are no cutouts. A circle always
            // goes through the cutout loop below.
            if (parameter.Cutouts.IsEmpty())
            {
                return geometry;
            }
        }

        List<LinearRing> list2 = new List<LinearRing>();
        foreach (IGetableAsPolygonOrCircleParameter cutout in parameter.Cutouts)
        {
            PolygonOrCircleParameter cutoutParameter = new PolygonOrCircleParameter(cutout);
            // Cutouts are built with the opposite clearance, so they shrink as the copper grows.
            // Only pieces the copper fully covers become holes.
            foreach (Geometry geometry2 in GeoCalculator.EnumerateGeometries(CreateCutoutGeometry(cutoutParameter, -Clearance), false))
            {
                if (geometry.Covers(geometry2))
                {
                    list2.Add(ToLinearRing(geometry2));
                }
            }
        }

        // Holes already present in the buffered copper are kept alongside the new ones, and the
        // polygon is rebuilt from the copper's outer ring.
        list2.AddRange(GeoCalculator.GetHoles(geometry));
        return GeoCalculator.Factory.CreatePolygon(ToLinearRing(geometry), list2.ToArray());
    }

    public Geometry CreateGeometryShapeGeometry(GeometryShape shape, long Clearance)
    {
        // Fewer than three points cannot form an area, so null is returned.
        int num = shape.PointX.Length;
        if (num < 3)
        {
            return null;
        }

        List<Coordinate> list = Enumerable.Range(0, num)
            .Select(n => (shape.PointX[n], shape.PointY[n]))
            .Select(n => new Coordinate(n.Item1, n.Item2))
            .ToList();
        list = RemoveDuplicateCoordinates(list).ToList();
        list.Add(list[0]);
        Polygon obj = CreatePolygonSafe(list.ToArray());
        bool num2 = false;
        // Mitred joins are used when a filling shape shrinks or a cutout grows; every other
        // combination uses round joins.
        if (shape.ItemTypeBit == Renrano.Type.PCBItemType.BitType.FillingShape)
        {
            num2 = Clearance < 0;
        }
        else if (shape.ItemTypeBit == Renrano.Type.PCBItemType.BitType.Cutout)
        {
            num2 = Clearance > 0;
        }

        Geometry result;
        if (num2)
        {
            result = BufferPolygon(obj, Clearance);
        }
        else
        {
            Polygon shape2 = CreatePolygonSafe(list.ToArray());
            result = BufferPolygonWithJoin(shape2, Clearance, JoinStyle.Round);
        }

        // Without hole shapes, the buffered outline is the result.
        if (shape.HoleShapes == null)
        {
            return result;
        }

        Polygon obj2 = result as Polygon;
        Geometry[] holes;
        if (!(result is Polygon))
        {
            holes = null;
        }
        else
        {
            // Holes that survive the buffer are kept. A non-Polygon result contributes none.
            holes = obj2.Holes.OfType<Geometry>().ToArray();
        }

        if (holes == null)
        {
            holes = new Geometry[0];
        }

        // Each hole shape is built with the opposite clearance, and every piece it yields is
        // added. Invalid holes are then filtered out.
        IEnumerable<Geometry> holeGeometries = ((IEnumerable<GeometryShape.HoleShape>)shape.HoleShapes)
            .Select(n => CreateArrayGeometry(n.PointX, n.PointY, -Clearance, true))
            .SelectMany(n => GeoCalculator.EnumerateGeometries(n, false));
        Geometry[] source = holes.Concat(holeGeometries).Where(n => n.IsValid).ToArray();
        // PolygonBuilder combines the outline with the holes. Invalid or non-Polygon results drop
        // out; several results become a MultiPolygon, one is returned as is, and none gives null.
        Polygon[] source2 = new PolygonBuilder(result, source).GetGeometries()
            .Where(n => n.IsValid)
            .Select(n => n as Polygon)
            .ToArray();

        if (source2.Length > 1)
        {
            return GeoCalculator.Factory.CreateMultiPolygon(source2);
        }

        return source2.FirstOrDefault();
    }

    public Geometry CreateArrayGeometry(long[] xs, long[] ys, long Clearance, bool IsClockWise)
    {
        // ys is indexed with xs's length, so both arrays must be at least that long; under three
        // points gives null.
        int num = xs.Length;
        if (3 > num)
        {
            return null;
        }

        List<Coordinate> list = Enumerable.Range(0, xs.Length)
            .Select(n => (xs[n], ys[n]))
            .Select(n => new Coordinate(n.Item1, n.Item2))
            .ToList();
        // Unlike the other point-array paths, duplicates are not removed before the ring is
        // closed.
        list.Add(list[0]);
        Polygon shape = CreatePolygonSafe(list.ToArray());
        bool useMitre;
        // The join style flips with winding. Counterclockwise rings use mitre when shrinking,
        // clockwise rings use mitre when growing, and round joins otherwise.
        if (!IsClockWise)
        {
            useMitre = Clearance < 0;
        }
        else
        {
            useMitre = Clearance > 0;
        }

        if (useMitre)
        {
            return BufferPolygon(shape, Clearance);
        }

        return BufferPolygonWithJoin(shape, Clearance, JoinStyle.Round);
    }

    public IPolygonal CreateShapeGeometry(GeometryShape shape, long Clearance)
    {
        int num = shape.PointX.Length;
        if (num < 3)
        {
            return null;
        }

        List<Coordinate> list = Enumerable.Range(0, num)
            .Select(n => (shape.PointX[n], shape.PointY[n]))
            .Select(n => new Coordinate(n.Item1, n.Item2))
            .ToList();
        list = RemoveDuplicateCoordinates(list).ToList();
        list.Add(list[0]);
        Polygon shape2 = CreatePolygonSafe(list.ToArray());
        // Here the outline is always buffered with mitred joins, whatever the shape type or sign
        // of the clearance.
        Geometry geometry = BufferPolygon(shape2, Clearance);
        if (shape.HoleShapes == null)
        {
            return geometry as IPolygonal;
        }

        Polygon obj = geometry as Polygon;
        Geometry[] holes;
        if (!(geometry is Polygon))
        {
            holes = null;
        }
        else
        {
            holes = obj.Holes.OfType<Geometry>().ToArray();
        }

        if (holes == null)
        {
            holes = new Geometry[0];
        }

        // Holes follow the same path as in CreateGeometryShapeGeometry: existing holes plus hole
        // shapes at the opposite clearance, keeping valid pieces only.
        IEnumerable<Geometry> holeGeometries = ((IEnumerable<GeometryShape.HoleShape>)shape.HoleShapes)
            .Select(n => CreateArrayGeometry(n.PointX, n.PointY, -Clearance, true))
            .SelectMany(n => GeoCalculator.EnumerateGeometries(n, false));
        Geometry[] source = holes.Concat(holeGeometries).Where(n => n.IsValid).ToArray();
        Polygon[] source2 = new PolygonBuilder(geometry, source).GetGeometries()
            .Where(n => n.IsValid)
            .Select(n => n as Polygon)
            .ToArray();

        if (source2.Length > 1)
        {
            return GeoCalculator.Factory.CreateMultiPolygon(source2);
        }

        return source2.FirstOrDefault();
    }

    internal IEnumerable<Coordinate> VertexToCoordinates(AbstractPathVertex Vertex, bool Symmetry, bool IsExtended)
    {
        List<Coordinate> list = new List<Coordinate>();
        if (Vertex is ArcPathVertex arcPathVertex)
        {
            // A zero-radius arc, or one whose start and end coincide, contributes no points. The
            // neighbouring line vertices then carry the outline.
            if (arcPathVertex.SharedRadius == 0L)
            {
                return list;
            }

            if (arcPathVertex.SharedStartPointX == arcPathVertex.SharedEndPointX && arcPathVertex.SharedStartPointY == arcPathVertex.SharedEndPointY)
            {
                return list;
            }

            if (Const.ApplicationPath.VoidArcDivideMode == "HIGH")
            {
                int num = 100;
                // The HIGH-mode search starts at one count per 1e9 of radius plus 2, capped at
                // 100. At the cap no search runs, giving 3600 segments.
                int num2 = System.Math.Min((int)(arcPathVertex.SharedRadius / 1000000000L) + 2, num);
                if (num2 < num)
                {
                    int step = num2 / 2;
                    long tolerance = 500000L;
                    // The test is at the top of the loop, so the last adjustment is used without
                    // being evaluated again. Trace: radius 3e9 gives count 5 and step 2; one pass
                    // moves it to 3 or 7, then step 1 ends the loop.
                    while (step >= 2)
                    {
                        int num3 = num2 * 36;
                        double num4 = Converter.UnitConverterD.Degree2Radian(360.0 / num3);
                        double num5 = arcPathVertex.SharedRadius * System.Math.Cos(num4);
                        if (arcPathVertex.SharedRadius - num5 < tolerance)
                        {
                            num2 -= step;
                        }
                        else
                        {
                            num2 += step;
                        }

                        step /= 2;
                    }
                }

                int num6 = 36 * num2;
                // The step is a full turn divided by 36 × count in integer division. Example:
                // count 3 gives 360000000000 / 108 = 3333333333.
                long distanceDivide = 360000000000L / num6;
                list.AddRange(SplitArcWithCompensation((IArctToPointParameter)arcPathVertex, true, Symmetry, IsExtended, distanceDivide));
            }
            else
            {
                // Default mode rebuilds the arc from the vertex's center, start, end, direction
                // and radius, and lets CalculateSplitAngle pick the step.
                ArcToPointsParameter param = new ArcToPointsParameter(new PointLClass(arcPathVertex.CenterX, arcPathVertex.CenterY), new PointLClass(arcPathVertex.StartPointX, arcPathVertex.StartPointY), new PointLClass(arcPathVertex.EndPointX, arcPathVertex.EndPointY), arcPathVertex.IsClockwise, arcPathVertex.Radius);
                long distanceDivide2 = CalculateSplitAngle(param);
                list.AddRange(SplitArcWithCompensation(param, true, Symmetry, IsExtended, distanceDivide2));
            }
        }
        else if (Vertex is LinePathVertex)
        {
            // A line vertex contributes only its own point; the edge to the next vertex comes from
            // ring order.
            Coordinate item = new Coordinate(Vertex.SharedPointX, Vertex.SharedPointY);
            list.Add(item);
        }

        return list;
    }

    internal Geometry SubtractCutouts(Geometry region, IEnumerable<IGetableAsPolygonParameter> Holes, long Clearance)
    {
        // Any hole is enough to rebuild the region; with none, the region is returned unchanged.
        if (Holes.ToArray().Any())
        {
            List<LinearRing> list = new List<LinearRing>();
            foreach (IGetableAsPolygonParameter hole in Holes)
            {
                // Each hole is polygonized with the opposite clearance. Only pieces the region
                // fully covers become holes, joined by the region's existing holes.
                foreach (Geometry geometry in GeoCalculator.EnumerateGeometries(new ShapePolygonizer().ToPolygon(hole, -Clearance, true), false))
                {
                    if (region.Covers(geometry))
                    {
                        list.Add(ToLinearRing(geometry));
                    }
                }
            }

            list.AddRange(GeoCalculator.GetHoles(region));
            return GeoCalculator.Factory.CreatePolygon(ToLinearRing(region), list.ToArray());
        }

        return region;
    }

    public Geometry BufferPolygon(Polygon shape, long Clearance)
    {
        BufferParameters bufferParameters = new BufferParameters();
        // Mitred joins with a limit of 2 keep corners sharp but cap how far a spike may extend. A
        // negative Clearance shrinks the shape.
        bufferParameters.JoinStyle = JoinStyle.Mitre;
        bufferParameters.MitreLimit = 2.0;
        return shape.Buffer(Clearance, bufferParameters);
    }

    public Geometry BufferPolygonWithJoin(Polygon shape, long Clearance, JoinStyle Joint)
    {
        BufferParameters bufferParameters = new BufferParameters();
        // MitreLimit is set every time but only matters when Joint is Mitre.
        bufferParameters.JoinStyle = Joint;
        bufferParameters.MitreLimit = 2.0;
        return shape.Buffer(Clearance, bufferParameters);
    }

    public Coordinate[] ToClosedCoordinates(IEnumerable<PointL> Lst)
    {
        List<Coordinate> list = Lst.Select(n => n.ToCoordinate()).ToList();
        List<Coordinate> list2 = list;
        // The ring is closed by repeating the first point. An empty input yields an empty array.
        Coordinate coordinate = list2.FirstOrDefault();
        if (coordinate != null)
        {
            list2.Add(coordinate);
        }

        return list2.ToArray();
    }

    public Polygon ToPolygon(Coordinate[] Coords)
    {
        return CreatePolygonSafe(Coords);
    }

    internal LinearRing ToLinearRing(Geometry g)
    {
        // A ring passes through as is, a polygon gives its outer shell without holes, and anything
        // else gives null.
        if (g is LinearRing result)
        {
            return result;
        }

        if (g is Polygon)
        {
            return (g as Polygon).Shell;
        }

        return null;
    }

    internal LinearRing PathToLinearRing(List<AbstractPathVertex> Vertexes, bool IsClockwise)
    {
        int num = Vertexes.Count;
        if (num == 0)
        {
            return null;
        }

        // If the first vertex is an arc, the whole path is taken to be a full circle with that
        // arc's center and radius, and the remaining vertices are not read. IsClockwise is passed
        // as CreateCirclePolygon's IsExtended argument.
        if (Vertexes[0] is ArcPathVertex arcPathVertex)
        {
            return CreateCirclePolygon(arcPathVertex.CenterX, arcPathVertex.CenterY, arcPathVertex.Radius, 0L, 0L, false, IsClockwise).Shell;
        }

        List<Coordinate> list = new List<Coordinate>();
        foreach (AbstractPathVertex Vertex in Vertexes)
        {
            if (Vertex is ArcPathVertex arcPathVertex2)
            {
                // Zero-radius arcs add no points. Other arcs are sampled at a 5° step with exact
                // start and end points included.
                if (Vertex.SharedRadius != 0)
                {
                    ArcToPointsParameter param = new ArcToPointsParameter(new PointLClass(arcPathVertex2.CenterX, arcPathVertex2.CenterY), new PointLClass(arcPathVertex2.StartPointX, arcPathVertex2.StartPointY), new PointLClass(arcPathVertex2.EndPointX, arcPathVertex2.EndPointY), arcPathVertex2.IsClockwise, arcPathVertex2.Radius);
                    list.AddRange(SplitArc(param, 5000000000L, true));
                }
            }
            else
            {
                list.Add(new Coordinate(Vertex.SharedPointX, Vertex.SharedPointY));
            }
        }

        // Fewer than three points cannot make a ring, so null is returned before closing.
        if (list.Count <= 2)
        {
            return null;
        }

        list.Add(list[0]);
        return GeoCalculator.Factory.CreateLinearRing(list.ToArray());
    }

    private IEnumerable<Coordinate> RemoveDuplicateCoordinates(IEnumerable<Coordinate> list)
    {
        List<Coordinate> list2 = list.ToList();
        int i = 0;
        // Equal neighbours, as judged by IsSame, collapse to the first of them. The index advances
        // only when no removal happened, so runs of any length shrink to one.
        while (i < list2.Count - 1)
        {
            Coordinate coordinate = list2[i];
            Coordinate coordinate2 = list2[i + 1];
            if (coordinate.X.IsSame(coordinate2.X) && coordinate.Y.IsSame(coordinate2.Y))
            {
                list2.RemoveAt(i + 1);
            }
            else
            {
                i++;
            }
        }

        // A trailing point equal to the first is dropped so the caller can close the ring once.
        // Example: [A, A, B, A] becomes [A, B, A] and then [A, B].
        if (list2.Count >= 2)
        {
            Coordinate coordinate3 = list2[0];
            Coordinate coordinate4 = list2[list2.Count - 1];
            if (coordinate3.X.IsSame(coordinate4.X) && coordinate3.Y.IsSame(coordinate4.Y))
            {
                list2.RemoveAt(list2.Count - 1);
            }
        }

        return list2;
    }

    private IEnumerable<Coordinate> RemoveDuplicateFlaggedCoordinates(IEnumerable<FlaggedCoordinate> list)
    {
        List<FlaggedCoordinate> list2 = list.ToList();
        int i = 0;
        while (i < list2.Count - 1)
        {
            FlaggedCoordinate coordinate = list2[i];
            FlaggedCoordinate coordinate2 = list2[i + 1];
            if (coordinate.GetCoordinate().X.IsSame(coordinate2.GetCoordinate().X) && coordinate.GetCoordinate().Y.IsSame(coordinate2.GetCoordinate().Y))
            {
                // Of two equal neighbours, the one not flagged as an arc end is dropped,
                // preferring the second. When both are flagged, both stay so arc endpoints
                // survive.
                if (!coordinate2.IsArc())
                {
                    list2.RemoveAt(i + 1);
                }
                else if (!coordinate.IsArc())
                {
                    list2.RemoveAt(i);
                }
                else
                {
                    i++;
                }
            }
            else
            {
                i++;
            }
        }

        // The wrap-around pair follows the same preference. When first and last are both flagged,
        // both are kept.
        if (list2.Count >= 2)
        {
            FlaggedCoordinate first = list2[0];
            FlaggedCoordinate last = list2[list2.Count - 1];
            if (first.GetCoordinate().X.IsSame(last.GetCoordinate().X) && first.GetCoordinate().Y.IsSame(last.GetCoordinate().Y))
            {
                if (!last.IsArc())
                {
                    list2.RemoveAt(list2.Count - 1);
                }
                else if (!first.IsArc())
                {
                    list2.RemoveAt(0);
                }
            }
        }

        // The result is a lazy projection over the cleaned list; callers materialize it with
        // ToList.
        return list2.Select(n => n.GetCoordinate());
    }

    /// <summary>
    /// CutOutのデータからPolygonを生成する
    /// </summary>
    private Geometry CreateCutoutGeometry(PolygonOrCircleParameter CutOut, long Clearance)
    {
        // A positive clearance grows the cutout with mitred joins; zero or negative clearance uses
        // round joins.
        bool num = Clearance > 0;
        Geometry geometry = null;
        if (CutOut.IsCircle)
        {
            // Circular cutouts go straight to CreateCirclePolygon with the clearance, neither
            // extended nor hollow.
            geometry = new ShapeGeometryBuilder().CreateCirclePolygon(CutOut.CenterPoint.X, CutOut.CenterPoint.Y, CutOut.Radius, CutOut.Thickness, Clearance, false, false);
            return geometry;
        }

        List<Coordinate> list = new List<Coordinate>();
        foreach (AbstractPathVertex outlinePathVertex in CutOut.OutlinePathVertexes)
        {
            list.AddRange(new ShapeGeometryBuilder().VertexToCoordinates(outlinePathVertex, CutOut.IsClockWise, false));
        }

        list = RemoveDuplicateCoordinates(list).ToList();
        list.Add(list[0]);
        Polygon region = CreatePolygonSafe(list.ToArray());
        JoinStyle joint = JoinStyle.Round;
        if (num)
        {
            joint = JoinStyle.Mitre;
        }

        geometry = BufferPolygonWithJoin(region, Clearance, joint);
        return geometry;
    }

    private long RoundSplitAngle(long A)
    {
        // Sweeps of at least 1.25e9 snap down to a step of 1.25e9, 2.5e9, 5e9 or 1e10 (1.25°,
        // 2.5°, 5° or 10°). Smaller sweeps become their own step. Example: 7e9 gives 5e9, and 3e11
        // gives 1e10.
        if (A >= 1250000000L)
        {
            if (A >= 2500000000L)
            {
                if (A < 5000000000L)
                {
                    return 2500000000L;
                }

                if (A < 10000000000L)
                {
                    return 5000000000L;
                }

                return 10000000000L;
            }

            return 1250000000L;
        }

        return A;
    }

    private long CalculateSplitAngle(IArctToPointParameter Param)
    {
        long angleOfRightAngledTriangle = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(Param.Center.X, Param.Center.Y, Param.Start.X, Param.Start.Y);
        long angleOfRightAngledTriangle2 = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(Param.Center.X, Param.Center.Y, Param.End.X, Param.End.Y);
        // Start from the rounded sweep, then halve the step until the arc's sag over one step
        // falls below 1000000.
        long sweepAngle = ArcMath.GetDistanceAngleStartToEnd(angleOfRightAngledTriangle, angleOfRightAngledTriangle2, Param.IsClockWise).CorrectError(0L);
        long num2 = RoundSplitAngle(sweepAngle);
        int num3 = 1;
        double radius = Param.Radius;
        double num4 = Converter.UnitConverterD.Du2Radian((double)num2);
        while (true)
        {
            // A step that reaches zero returns 0. SplitArcWithCompensation turns that into an
            // empty point list.
            if (num2 == 0L)
            {
                return 0L;
            }

            // num5 is the chord of the current step, because num4 / (2 × num3) is half of it. num6
            // is the distance from the center to that chord, so radius − num6 is the sag. Example:
            // radius 1e9 with a 10° step sags about 3.8e6, so the step halves to 5°, which sags
            // about 9.5e5 and is kept.
            double num5 = 2.0 * radius * System.Math.Sin(num4 / (2 * num3));
            double num6 = System.Math.Sqrt(radius * radius - num5 / 2.0 * (num5 / 2.0));
            if (radius - num6 < 1000000.0)
            {
                break;
            }

            num3 *= 2;
            num2 /= 2;
        }

        return num2;
    }

    private int CalculateDivisionCount(long FullAngle, long Radius)
    {
        long splitAngle = 5000000000L;
        int count = 1;
        if (FullAngle == 0L)
        {
            return 1;
        }

        // Every step count that fits fewer than three times into FullAngle is halved. For a full
        // turn, 360000000000 / 5e9 = 72, so this loop never runs for circles.
        while (FullAngle / splitAngle <= 2L)
        {
            splitAngle /= 2L;
            count *= 2;
            if (2L * Radius * System.Math.PI / (count * 36) < 10000000.0)
            {
                break;
            }
        }

        if (count == 0)
        {
            return 1;
        }

        int segments = count * 36;
        // The count doubles until a segment of the 36 × count division is at most 1e9 long.
        // Example: radius 1e10 gives about 1.75e9 for count 1 and 8.7e8 for count 2, so 2 is
        // returned.
        double length = 2L * Radius * System.Math.PI / segments;
        while (length > 1000000000.0)
        {
            count *= 2;
            length /= 2.0;
        }

        return count;
    }

    private Geometry UnionPair(Geometry a, Geometry b)
    {
        // A null side yields the other side, and two nulls yield null, so pairwise merging
        // tolerates missing shapes.
        if (a == null && b != null)
        {
            return b;
        }

        if (a != null && b == null)
        {
            return a;
        }

        if (a == null && b == null)
        {
            return null;
        }

        return a.Union(b);
    }

    private IList<Coordinate> SplitArc(IArctToPointParameter Arct, long DistanceDevide = 5000000000L, bool IsGuranatyOnStart = true)
    {
        // Plain splitting uses the arc's own radius and does not adjust the last point.
        ArcSegmenter obj = new ArcSegmenter(Arct, DistanceDevide, IsGuranatyOnStart, false);
        return obj.Split();
    }

    private IList<Coordinate> SplitArcWithCompensation(IArctToPointParameter Arct, bool IsGuranteeOnStart, bool Symmetry, bool IsExtend, long DistanceDevide)
    {
        // A zero step means no sampling is possible, so an empty list is returned.
        if (DistanceDevide == 0L)
        {
            return new List<Coordinate>();
        }

        // num is the number of steps in a full turn. 5 / (num / 36) degrees is half a step, so
        // num2 = 1 / cos(half step). Example: a 5e9 step gives 72 steps and 2.5°.
        double num = System.Math.Floor(3.6E+11 / DistanceDevide);
        double num2 = 1.0 / System.Math.Sin((90.0 - 5.0 / (num / 36.0)) * System.Math.PI / 180.0);
        // The radius is enlarged when IsExtend holds and Symmetry matches the arc's direction, or
        // when neither holds. In the other two cases the arc keeps its radius.
        bool sameDirection = Symmetry == Arct.IsClockWise;
        bool flag = IsExtend ? !sameDirection : sameDirection;
        double Radius = Arct.Radius;
        if (!flag)
        {
            Radius *= num2;
        }

        // Sampling starts half a step in from the start and adjusts the final point, so the
        // samples sit at segment midpoints on the chosen radius.
        ArcSegmenter obj = new ArcSegmenter(new ArcToPointsParameter(Arct.Center, Arct.Start, Arct.End, Arct.IsClockWise, Radius), DistanceDevide, false, true);
        IList<Coordinate> result = obj.Split();

        // The exact start and end points, unscaled, are placed around the samples so neighbouring
        // pieces meet at shared corners.
        if (IsGuranteeOnStart)
        {
            return new List<Coordinate>(Enumerable.Concat(Enumerable.Concat(new Coordinate[1]
            {
                new Coordinate(Arct.Start.X, Arct.Start.Y)
            }, result), new Coordinate[1]
            {
                new Coordinate(Arct.End.X, Arct.End.Y)
            }));
        }

        return result;
    }

    private Polygon ToClosedPolygon(IEnumerable<Coordinate> lst)
    {
        // Closes the list by repeating its first point; an empty list throws here.
        List<Coordinate> list = lst.ToList();
        list.Add(list[0]);
        Coordinate[] coords = list.ToArray();
        return CreatePolygonSafe(coords);
    }

    private Polygon CreatePolygonSafe(Coordinate[] Coords)
    {
        try
        {
            // Any exception from the factory, such as an unclosed or too-short ring, is swallowed.
            return GeoCalculator.Factory.CreatePolygon(Coords);
        }
        catch
        {
        }

        // The fallback is the factory's empty surface, so callers get an empty polygon instead of
        // an exception.
        Geometry geometry = GeoCalculator.Factory.CreateEmpty(Dimension.Surface);
        return geometry as Polygon;
    }

    /// <summary>
    /// Geometry配列をくっつけてくれる
    /// </summary>
    private Geometry UnionFirstAndLast(Geometry[] trs)
    {
        // For a chunk of one, first and last are the same geometry; an empty chunk gives null.
        return UnionPair(trs.FirstOrDefault(), trs.LastOrDefault());
    }

    private class FlaggedCoordinate
    {
        /// <summary>
        /// Marks points that bound an arc run or were added on purpose, so duplicate removal keeps
        /// them over ordinary samples.
        /// </summary>
        private readonly bool _isArc;

        private readonly Coordinate _coordinate;

        internal bool IsArc()
        {
            return _isArc;
        }

        internal Coordinate GetCoordinate()
        {
            return _coordinate;
        }

        internal FlaggedCoordinate(Coordinate a)
        {
            _isArc = false;
            _coordinate = a;
        }

        internal FlaggedCoordinate(Coordinate a, bool b)
        {
            _isArc = b;
            _coordinate = a;
        }
    }

    private class FlaggedCoordinateList : IEnumerable<FlaggedCoordinate>, IEnumerable
    {
        private List<FlaggedCoordinate> _list = new List<FlaggedCoordinate>();

        internal FlaggedCoordinateList()
        {
        }

        internal FlaggedCoordinateList(IEnumerable<Coordinate> Coords)
        {
            AddCoordinates(Coords);
        }

        public IEnumerator<FlaggedCoordinate> GetEnumerator()
        {
            return _list.GetEnumerator();
        }

        internal void AddCoordinates(IEnumerable<Coordinate> Coords)
        {
            // Every point of a run starts unflagged, then the first and last are flagged. A
            // one-point run is flagged once, and an empty run adds nothing.
            FlaggedCoordinate[] items = Coords.Select(n => new FlaggedCoordinate(n)).ToArray();
            if (!items.Any())
            {
                return;
            }

            items[0] = new FlaggedCoordinate(items[0].GetCoordinate(), true);
            if (items.Length > 1)
            {
                items[items.Length - 1] = new FlaggedCoordinate(items[items.Length - 1].GetCoordinate(), true);
            }

            _list.AddRange(items);
        }

        internal void AddCoordinate(Coordinate Coords)
        {
            // Single points added directly, such as crossing points, are always flagged.
            _list.Add(new FlaggedCoordinate(Coords, true));
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    private class ArcSamplePoint
    {
        private Coordinate _coordinate;

        /// <summary>
        /// Holds the sample's angle in radians; GetRadius returns this value.
        /// </summary>
        private double _radian;

        public Coordinate GetCoordinate()
        {
            return _coordinate;
        }

        private void SetCoordinate(Coordinate value)
        {
            _coordinate = value;
        }

        public double GetRadius()
        {
            return _radian;
        }

        private void SetRadius(double value)
        {
            _radian = value;
        }

        internal ArcSamplePoint(Coordinate Coord, double Radian)
        {
            SetCoordinate(Coord);
            SetRadius(Radian);
        }

        public override string ToString()
        {
            // Shows the angle both in the long angle unit and in radians, then the coordinate.
            return string.Format("A:{0} R:{1} Coordinate:{2} ", Converter.UnitConverterD.Radian2Du(GetRadius()), GetRadius(), GetCoordinate().ToString());
        }
    }

    private class ArcSegmenter
    {
        private IArctToPointParameter _param;

        private long _split_angle;

        private bool _is_guaranty_on_start_end_point;

        private bool _need_adjuest_last_point;

        private ArcSegmentParameter _calc_parameter;

        internal ArcSegmenter(IArctToPointParameter Param, long SplitAngle = 5000000000L, bool IsGuranatyOnStart = true, bool IsAdjustLast = false)
        {
            _param = Param;
            _split_angle = SplitAngle;
            // Clockwise arcs step backwards, so the stored step is negated. ArcSegmentParameter
            // still receives the unsigned step.
            if (Param.IsClockWise)
            {
                _split_angle = -_split_angle;
            }

            _is_guaranty_on_start_end_point = IsGuranatyOnStart;
            _calc_parameter = new ArcSegmentParameter(_param, SplitAngle, IsGuranatyOnStart);
            _need_adjuest_last_point = IsAdjustLast;
        }

        internal IList<Coordinate> Split()
        {
            return BuildSegments();
        }

        private IList<Coordinate> BuildSegments()
        {
            List<ArcSamplePoint> list = new List<ArcSamplePoint>();
            // Without guaranteed endpoints, every sample shifts back half a step, so points fall
            // at segment midpoints.
            long offset = GetStartOffset(_split_angle);
            // Interior samples sit at StartAngle + (i + 1) × step − offset, for all but the final
            // segment.
            for (int i = 0; i < _calc_parameter.SegmentCount() - 1; i++)
            {
                Angle2 angle = new Angle2(_calc_parameter.StartAngle() + (i + 1) * _split_angle - offset);
                list.Add(angle.ToArcPoint(_param));
            }

            // last is where the next sample would fall. The checks below decide whether to keep
            // it, move it to half a step before the end, or drop it.
            Angle2 last = new Angle2(_calc_parameter.StartAngle()) + new Angle2(_calc_parameter.SegmentCount() * _split_angle) - new Angle2(offset);
            Angle2 end = new Angle2(_calc_parameter.EndAngle());
            // This branch runs when last has already passed the end angle in the arc's direction.
            // An overshoot of up to half a step adds a point half a step before the end; a larger
            // overshoot adds none.
            if (end.IsWithinArc(last, _param))
            {
                Angle2 difference = last.NormalizedDifference(end);
                Angle2 split = new Angle2(System.Math.Abs(_split_angle));
                Angle2 half = new Angle2(split.GetValue() / 2);
                if (difference.GetValue() <= half.GetValue())
                {
                    Angle2 adjusted = new Angle2(end.GetValue() - _split_angle / 2);
                    list.Add(adjusted.ToArcPoint(_param));
                }
            }
            else if (_need_adjuest_last_point)
            {
                // last stops short of the end here. A gap under half a step moves it to half a
                // step before the end; otherwise last is kept. Trace: 0° to 90° at 10° with offset
                // 5° gives samples 5°, 15°, … 75°, then last is 85°, a gap equal to half a step,
                // so 85° is kept.
                Angle2 difference = end.NormalizedDifference(last);
                Angle2 split = new Angle2(System.Math.Abs(_split_angle));
                Angle2 half = new Angle2(split.GetValue() / 2);
                if (difference.GetValue() < half.GetValue())
                {
                    Angle2 adjusted = new Angle2(end.GetValue() - _split_angle / 2);
                    list.Add(adjusted.ToArcPoint(_param));
                }
                else
                {
                    list.Add(last.ToArcPoint(_param));
                }
            }
            else
            {
                list.Add(last.ToArcPoint(_param));
            }

            // With guaranteed endpoints, the exact start and end points wrap the samples. Example:
            // 0° to 90° at 5° gives 0°, 5°, … 85°, 90°, which is 19 points.
            if (_is_guaranty_on_start_end_point)
            {
                List<ArcSamplePoint> list2 = new List<ArcSamplePoint>
                {
                    new ArcSamplePoint(new Coordinate(_param.Start.X, _param.Start.Y), Converter.UnitConverterD.Du2Radian((double)_calc_parameter.StartAngle()))
                };

                foreach (ArcSamplePoint item in list)
                {
                    list2.Add(item);
                }

                list2.Add(new ArcSamplePoint(new Coordinate(_param.End.X, _param.End.Y), Converter.UnitConverterD.Du2Radian((double)_calc_parameter.EndAngle())));
                list = list2;
            }

            return list.Select(n => n.GetCoordinate()).ToArray();
        }

        private long GetStartOffset(long SplitAngle)
        {
            if (_is_guaranty_on_start_end_point)
            {
                return 0L;
            }

            return SplitAngle / 2;
        }

        internal struct ArcSegmentParameter
        {
            private readonly long _startAngle;

            private readonly long _endAngle;

            private readonly long _arcLength;

            private readonly int _segmentCount;

            internal long StartAngle()
            {
                return _startAngle;
            }

            internal long EndAngle()
            {
                return _endAngle;
            }

            internal long ArcLength()
            {
                return _arcLength;
            }

            internal int SegmentCount()
            {
                return _segmentCount;
            }

            internal ArcSegmentParameter(IArctToPointParameter Arct, long SplitAngle, bool IsGuranatyOnStart)
            {
                _startAngle = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(Arct.Center.X, Arct.Center.Y, Arct.Start.X, Arct.Start.Y);
                _endAngle = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(Arct.Center.X, Arct.Center.Y, Arct.End.X, Arct.End.Y);
                _arcLength = ArcMath.GetDistanceAngleStartToEnd(_startAngle, _endAngle, Arct.IsClockWise).CorrectError(0L);
                // The count is the number of whole steps in the sweep, plus one for a partial
                // step, plus one. It then drops by 2 when endpoints are added separately, or by 1
                // otherwise. Example: 9e10 at 1e10 gives 10, then 9.
                _segmentCount = (int)(_arcLength / SplitAngle) + ((_arcLength % SplitAngle != 0L) ? 1 : 0) + 1;
                if (IsGuranatyOnStart)
                {
                    _segmentCount = _segmentCount - 2;
                }
                else
                {
                    _segmentCount = _segmentCount - 1;
                }

                // The count is capped at 147456 segments.
                if (_segmentCount > 147456)
                {
                    Debug.Setting.Break();
                    _segmentCount = 147456;
                }
            }
        }
    }

    private class Angle2
    {
        private long _angle_value;

        internal Angle2(long Value)
        {
            _angle_value = Value;
            // One full turn is added or subtracted at most once. Inputs within two turns land in
            // the range −360000000000 to 360000000000.
            if (_angle_value > 360000000000L)
            {
                _angle_value -= 360000000000L;
            }

            if (_angle_value < -360000000000L)
            {
                _angle_value += 360000000000L;
            }
        }

        internal Angle2 NormalizedDifference(Angle2 Other)
        {
            long larger = GetValue();
            long smaller = Other.GetValue();
            // The absolute difference is folded, so the result never exceeds half a turn. Example:
            // 350e9 and 10e9 differ by 340e9, which becomes 20e9.
            if (smaller > larger)
            {
                long temp = smaller;
                smaller = larger;
                larger = temp;
            }

            long difference = larger - smaller;
            if (difference > 180000000000L && difference < 360000000000L)
            {
                long temp = smaller;
                smaller = larger;
                larger = temp + 360000000000L;
            }

            return new Angle2(larger - smaller);
        }

        /// <summary>
        /// Reports whether Other lies ahead of this angle, in the arc's direction, by less than
        /// half a turn, with wrap across zero. Example, counterclockwise: this 350e9 and Other 10e9
        /// becomes 370e9, which is 20e9 ahead, so true.
        /// </summary>
        internal bool IsWithinArc(Angle2 Other, IArctToPointParameter Arct)
        {
            if (Arct.IsClockWise)
            {
                long value = Other.GetValue();
                if (value > GetValue() && value - GetValue() > 180000000000L)
                {
                    value -= 360000000000L;
                }

                if (value < GetValue() && GetValue() - value < 180000000000L)
                {
                    return true;
                }

                return false;
            }

            long value2 = Other.GetValue();
            if (value2 < GetValue() && GetValue() - value2 > 180000000000L)
            {
                value2 += 360000000000L;
            }

            if (value2 > GetValue() && value2 - GetValue() < 180000000000L)
            {
                return true;
            }

            return false;
        }

        internal long GetValue()
        {
            return _angle_value;
        }

        public static Angle2 operator +(Angle2 Value)
        {
            return Value;
        }

        public static Angle2 operator -(Angle2 Value)
        {
            return new Angle2(-Value.GetValue());
        }

        public static Angle2 operator +(Angle2 Left, Angle2 Right)
        {
            return Add(Left, Right);
        }

        public static Angle2 operator -(Angle2 Left, Angle2 Right)
        {
            return Subtract(Left, Right);
        }

        public static Angle2 Add(Angle2 Left, Angle2 Right)
        {
            // Results above a full turn lose one turn and negative results gain one, so sums of
            // normalized angles stay between 0 and 360000000000.
            long num = Left._angle_value + Right._angle_value;
            if (num > 360000000000L)
            {
                num -= 360000000000L;
            }

            if (num < 0)
            {
                num += 360000000000L;
            }

            return new Angle2(num);
        }

        public static Angle2 Subtract(Angle2 Left, Angle2 Right)
        {
            long num = Left._angle_value - Right._angle_value;
            if (num > 360000000000L)
            {
                num -= 360000000000L;
            }

            if (num < 0)
            {
                num += 360000000000L;
            }

            return new Angle2(num);
        }

        public ArcSamplePoint ToArcPoint(IArctToPointParameter Arct)
        {
            // The sample is placed at the arc's Radius, which may be the enlarged one, not at the
            // start point's distance from the center. Its coordinates are truncated to long.
            Coordinate coordinate = ToCoordinate(GetValue(), Arct.Radius, new PointLClass(Arct.Center.X, Arct.Center.Y));
            return new ArcSamplePoint(coordinate, Converter.UnitConverterD.Du2Radian((double)GetValue()));
        }

        private Coordinate ToCoordinate(long Angle, double Radius, PointLClass Center)
        {
            double num = ToRadian(Angle);
            double num2 = Radius * System.Math.Cos(num) + Center.X;
            double num3 = Radius * System.Math.Sin(num) + Center.Y;
            return new Coordinate((long)num2, (long)num3);
        }

        private double ToRadian(long Angle)
        {
            // The angle unit is 1e-9 degree, so 1000000000 becomes π / 180.
            return Angle * 1E-09 * System.Math.PI / 180.0;
        }
    }
}
