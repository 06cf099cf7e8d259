/*
 * Builds rounding arcs where two crossing pieces meet: two board items (routes, or plain lines and
 * arcs), or two edges of a void's clearance outline. Each entry point first screens the pair for
 * an intersection, for both pieces being non-lines and for the angle tolerance. A failed check
 * returns a SegmentRequest with the matching mode; otherwise the result is a RouteSegmentInfo
 * holding arc candidates. The geometry is shared: judgeUnion picks a side, both vectors are offset
 * by a capped radius, and the offsets' crossing becomes the arc center. The center is then
 * projected back onto each vector to get the arc's end points. Void results are clones of the
 * target whose path vertexes are replaced and checked by existsByPathVertexes.
 */
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Data.PCB.Helper;
using Renrano.Interface.Manager;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;
using Math = Renrano.Utility.Math;
using SegmentMode = SegmentRequest.SegmentMode;
using UnitConverterD = Renrano.Utility.Converter.UnitConverterD;

/// <summary>
/// Has no fields of its own; apart from its arguments, everything it reads comes from the base
/// class, such as DataCore and Anchor.
/// </summary>
internal sealed class ClearanceRouter : RouteBuilderBase
{
    public ClearanceRouter(IPCBDataCore _dataCore, long updateRequestID, long? updateUnionIndex) : base(_dataCore, updateRequestID, updateUnionIndex) { }

    #region 交差判定
    /// <summary>
    /// Each rejection wraps the same NonPolygonVertex so the caller knows which pair failed.
    /// Success yields one candidate numbered 1 for the given end choice, plus up to three more when
    /// Shift is held.
    /// </summary>
    internal override CommandDataBase BuildJoin(AbstractData firstData, AbstractData secondData, PointL point, bool replacedFirstVertic, bool replacedSecondVertic, bool isShiftPressed)
    {
        // Covers differing net name or layer for routes, mixing a route with a non-route, and
        // center lines that never cross.
        var observeIntersections = areObserveIntersections(firstData, secondData);

        if (!observeIntersections)
            return new SegmentRequest(SegmentMode.None, new Vertex[] { new NonPolygonVertex(firstData, secondData) });

        var firstVertic = getAbstractVector(firstData);
        var secondVertic = getAbstractVector(secondData);

        if (BothAreNonLines(firstVertic, secondVertic))
            return new SegmentRequest(SegmentMode.BothArc, new Vertex[] { new NonPolygonVertex(firstData, secondData) });

        if (ExceedsAngleTolerance(firstVertic, secondVertic, replacedFirstVertic, replacedSecondVertic, point))
            return new SegmentRequest(SegmentMode.AngleOver, new Vertex[] { new NonPolygonVertex(firstData, secondData) });

        var routeUnions = new List<CandidateVertex>();

        // The primary candidate uses the end flags exactly as passed in; createArcDataFromData
        // returns null when no valid arc fits, and that null is dropped below.
        routeUnions.Add(createArcDataFromData(firstData, secondData, firstVertic, secondVertic, point, replacedFirstVertic, replacedSecondVertic, 1));

        if (isShiftPressed)
        {
            // An end is only flipped when IsPointInterior reports the cross point inside that
            // vector, since only then is there material on both sides of the crossing.
            var firstEnd = IsPointInterior(firstVertic, point);
            var secondEnd = IsPointInterior(secondVertic, point);

            // The two branches produce the same set of flipped candidates but swap which one is
            // numbered 2 and which is numbered 4.
            if (IsAngleGreater(firstData, secondData, replacedFirstVertic, replacedSecondVertic, point))
            {
                if (secondEnd)
                    routeUnions.Add(createArcDataFromData(firstData, secondData, firstVertic, secondVertic, point, replacedFirstVertic, !replacedSecondVertic, 2));

                if (firstEnd && secondEnd)
                    routeUnions.Add(createArcDataFromData(firstData, secondData, firstVertic, secondVertic, point, !replacedFirstVertic, !replacedSecondVertic, 3));

                if (firstEnd)
                    routeUnions.Add(createArcDataFromData(firstData, secondData, firstVertic, secondVertic, point, !replacedFirstVertic, replacedSecondVertic, 4));
            }
            else
            {
                if (firstEnd)
                    routeUnions.Add(createArcDataFromData(firstData, secondData, firstVertic, secondVertic, point, !replacedFirstVertic, replacedSecondVertic, 2));

                if (firstEnd && secondEnd)
                    routeUnions.Add(createArcDataFromData(firstData, secondData, firstVertic, secondVertic, point, !replacedFirstVertic, !replacedSecondVertic, 3));

                if (secondEnd)
                    routeUnions.Add(createArcDataFromData(firstData, secondData, firstVertic, secondVertic, point, replacedFirstVertic, !replacedSecondVertic, 4));
            }
        }

        // Any candidate whose geometry failed comes back as null; if all of them failed, the join
        // is reported as None rather than as an empty collection.
        routeUnions.RemoveAll(p => p == null);

        if (!routeUnions.Any())
            return new SegmentRequest(SegmentMode.None, new Vertex[] { new NonPolygonVertex(firstData, secondData) });

        return new RouteSegmentInfo(new CandidateCollection(routeUnions), new NonPolygonVertex(firstData, secondData), isShiftPressed);
    }

    /// <summary>
    /// An index of -1 for either side yields a Trim request with no vertexes. Otherwise each index
    /// picks the straight segment from that point to the next one in the route.
    /// </summary>
    internal override CommandDataBase TrimRoute(PolyRoute route, int firstIndex, int secondIndex)
    {
        return new SegmentRequest(SegmentMode.Trim, firstIndex == -1 || secondIndex == -1 ? new Vertex[0] : new Vertex[] { new NonPolygonVertex(getRouteLine(route, firstIndex), getRouteLine(route, secondIndex), route, route) });
    }

    /// <summary>
    /// Pairs every clearance vector with its successor, the last one with the first, so each corner
    /// of the closed outline becomes one vertex to round.
    /// </summary>
    internal override CommandDataBase ProcessVoid(AbstractVoid target)
    {
        var vectors = target.GetClearanceVectors();
        var vertexes = vectors.Select((vector, index) => new PolygonVertex(vector, vectors[Int_.GetLoopInc(index, vectors.Count)], target)).ToList();

        return BuildPolygon(vertexes, target);
    }

    /// <summary>
    /// Fillets one corner of a void between two of its clearance vectors and returns a single
    /// candidate, numbered 1, that also carries the arc's neighboring vectors.
    /// </summary>
    internal override CommandDataBase BuildVoidConnection(AbstractVector first, AbstractVector second, AbstractVoid target, PointL crossPoint, bool replacedFirst, bool replacedSecond)
    {
        var vectors = target.GetClearanceVectors();

        if (!canUnionVectors(first, second, vectors))
            return new SegmentRequest(SegmentMode.None, new Vertex[] { new PolygonVertex(first, second, target) });

        if (BothAreNonLines(first, second))
            return new SegmentRequest(SegmentMode.BothArc, new Vertex[] { new PolygonVertex(first, second, target) });

        if (ExceedsAngleTolerance(first, second, replacedFirst, replacedSecond, crossPoint))
            return new SegmentRequest(SegmentMode.AngleOver, new Vertex[] { new PolygonVertex(first, second, target) });

        // The positions in the clearance vector list tell the outline merge where the arc is
        // spliced in; OrderByIndex puts the pair in a fixed index order first.
        var firstVertex = new RouteVertex(first, vectors.IndexOf(first), replacedFirst);
        var secondVertex = new RouteVertex(second, vectors.IndexOf(second), replacedSecond);

        var ordered = OrderByIndex(firstVertex, secondVertex);
        firstVertex = ordered.Item1;
        secondVertex = ordered.Item2;

        var result = createVoidArc(firstVertex, secondVertex, target, crossPoint);

        // A null clone means either the offsets did not cross or the merged outline was empty or
        // self-hitting.
        if (result.Item1 == null)
            return new SegmentRequest(SegmentMode.None, new Vertex[] { new PolygonVertex(firstVertex.GetVector(), secondVertex.GetVector(), target) });

        var clone = result.Item1;
        // The neighbors are looked up in the clone's outline, not the target's, because the arc
        // only exists there.
        var neighbors = getNeighborVectors(result.Item2, clone);

        return new RouteSegmentInfo(new CandidateCollection(new CandidateVertex[] { new CandidateArc(result.Item1, result.Item2, neighbors, 1) }), false);
    }

    /// <summary>
    /// Rounds many corners of one void at once. Every accepted corner is added to a shared
    /// PolygonPathBuilder, and a single failure anywhere turns the whole result into a None request
    /// listing the rejected vertexes.
    /// </summary>
    internal override CommandDataBase BuildPolygon(IEnumerable<PolygonVertex> vertexes, AbstractVoid target)
    {
        var vectors = target.GetClearanceVectors();
        var builder = new PolygonPathBuilder(vectors, target);
        var rejected = new List<PolygonVertex>();

        foreach (var vertex in vertexes)
        {
            var first = vertex.FirstTargetVector;
            var second = vertex.SecondTargetVector;
            var crossPoint = vertex.CrossPoint;

            if (!canUnionVectors(first, second, vectors))
            {
                rejected.Add(vertex);
                continue;
            }

            if (BothAreNonLines(first, second))
            {
                rejected.Add(vertex);
                continue;
            }

            // Here the end flags are derived from geometry: true when the corner sits at the
            // vector's start, so the vector's far end is its EndPoint, matching how judgeUnion and
            // includedRadius read the flag.
            var firstAtStart = first.StartPoint().Equals(crossPoint);
            var secondAtStart = second.StartPoint().Equals(crossPoint);

            if (ExceedsAngleTolerance(first, second, firstAtStart, secondAtStart, crossPoint))
            {
                rejected.Add(vertex);
                continue;
            }

            // Both judgeUnion calls swap argument order so each vector's side is judged relative
            // to the other.
            var radius = includedRadius(first, second, crossPoint, firstAtStart, secondAtStart);
            var direction1 = judgeUnion(first, second, firstAtStart, secondAtStart, crossPoint);
            var direction2 = judgeUnion(second, first, secondAtStart, firstAtStart, crossPoint);

            var vector1 = includedByVectorDirection(first, crossPoint, firstAtStart, direction1, radius);
            var vector2 = includedByVectorDirection(second, crossPoint, secondAtStart, direction2, radius);

            if (!haveUnionPoints(vector1, vector2))
            {
                rejected.Add(vertex);
                continue;
            }

            // The center lies where the two offset copies cross; projecting it back onto the
            // originals gives the tangent points that bound the arc.
            var center = getBindedPoint(vector1, vector2, crossPoint);
            var points = getBindedPoints(first, second, center);

            var crossResult = new CrossPointResult(createVectorArc(center, points.Item1, points.Item2, radius), new CrossEndpoint(first, firstAtStart), new CrossEndpoint(second, secondAtStart));
            builder.AddVertex(crossResult);
        }

        // The builder is only checked once all corners are in, so an outline that becomes empty or
        // self-hitting is caught here rather than per corner.
        var pathVertexes = builder.ToPathVertices();

        if (!existsByPathVertexes(pathVertexes))
        {
            // When nothing came out of the builder it can name its own invalid vertices; otherwise
            // every input vertex is blamed, because the fault lies in the combined outline.
            if (!pathVertexes.Any())
                rejected.AddRange(builder.GetInvalidVertices());
            else
                rejected.AddRange(vertexes);
        }

        if (rejected.Any())
            return new SegmentRequest(SegmentMode.None, rejected.ToArray());

        // All rounded corners end up in one clone of the target, wrapped as a single candidate.
        var candidate = new CandidateArc(cloneWithPathVertexes(target, pathVertexes), builder.GetVectors(), 1);

        return new RouteSegmentInfo(new CandidateCollection(new CandidateVertex[] { candidate }), false);
    }

    private bool haveUnionPoints(AbstractVector firstVertic, AbstractVector secondVertic)
    {
        // True when the two vectors cross at least once; the offset copies use this as well, to
        // see whether a center exists.
        return AbstractVector.GetCrossPointsOrEmpty(firstVertic, secondVertic).Any();
    }

    private bool areObserveIntersections(AbstractData first, AbstractData second)
    {
        bool firstIsRouteShape = ShapeChecker.Instance.IsRouteShape(first);
        bool secondIsRouteShape = ShapeChecker.Instance.IsRouteShape(second);

        if (firstIsRouteShape != secondIsRouteShape) // 配線と配線以外を結合しようとしていたり
            return false;

        if (ShapeChecker.Instance.IsRouteShape(first)) // 配線かつ配線の場合
        {
            if (!first.SharedNetName.Equals(second.SharedNetName)) // 配線の線名が違えば
                return false;

            if (!first.SharedLayer.Equals(second.SharedLayer)) // 配置レイヤーが違えば
                return false;
        }

        // Only reached after the net and layer checks, so the intersection test is the last and
        // costliest step.
        var firstVertic = getAbstractVector(first);
        var secondVertic = getAbstractVector(second);

        if (!haveUnionPoints(firstVertic, secondVertic))
            return false;

        return true;
    }

    /// <summary>
    /// Returns null for data that cannot give a center line.
    /// </summary>
    private AbstractVector getAbstractVector(AbstractData data)
    {
        var centerLine = data as IGetableCenterLine;

        if (centerLine != null)
            return centerLine.GetCenterLine();

        return null;
    }

    /// <summary>
    /// Returns the side, as a flag, toward which firstVertic is offset so that the offset passes
    /// the fillet center. The flags select each vector's far end, away from the crossing.
    /// </summary>
    private bool judgeUnion(AbstractVector firstVertic, AbstractVector secondVertic, bool replacedFirstVertic, bool replacedSecondVertic, PointL crossPoint)
    {
        PointL firstPoint = replacedFirstVertic ? firstVertic.EndPoint() : firstVertic.StartPoint();
        PointL secondPoint = replacedSecondVertic ? secondVertic.EndPoint() : secondVertic.StartPoint();

        // Line against line or arc uses the turn direction from the line's far end to the other
        // far end; an arc as the second piece can flip that result once or twice.
        if (firstVertic.IsLine)
        {
            var direction = judgeRotation(crossPoint, firstPoint, secondPoint);

            if (!secondVertic.IsLine)
            {
                // A clockwise arc, or an arc whose normalized sweep exceeds 180000000000, reverses
                // how that turn maps onto the arc's inner side; when both hold, the two flips
                // cancel.
                if (secondVertic.SharedIsClockwise)
                    direction = !direction;

                if (Math.Instance.NormalizeAngle(secondVertic.SharedEndAngle - secondVertic.SharedStartAngle) > 180000000000L)
                    direction = !direction;
            }

            return direction;
        }

        // Arc against arc has no rule here; callers screen that case out with BothAreNonLines
        // before this point.
        if (!secondVertic.IsLine)
            throw new NotSupportedException();

        var center = new PointL(firstVertic.SharedPointX, firstVertic.SharedPointY);

        // For an arc paired with a line, the result is true when the line's far point lies within
        // 90000000000 angle units either side of the direction from the crossing to the arc
        // center.
        var centerAngle = Math.Instance.GetAngleOfRightAngledTriangle(crossPoint, center);
        var secondAngle = Math.Instance.GetAngleOfRightAngledTriangle(crossPoint, secondPoint);

        var angleGap = Math.Instance.NormalizeAngle(centerAngle - secondAngle);
        return angleGap <= 90000000000L || angleGap >= 270000000000L;
    }

    /// <summary>
    /// Compares the directions from crossPoint to the two points and returns true when the signed
    /// difference, taken the short way round, is negative. Example: angles 10000000000 and
    /// 350000000000 give a difference of 340000000000. That is positive, so the flag is first
    /// false, but it exceeds 180000000000, so it flips to true.
    /// </summary>
    private bool judgeRotation(PointL crossPoint, PointL firstPoint, PointL secondPoint)
    {
        var angle1 = Math.Instance.GetAngleOfRightAngledTriangle(crossPoint, firstPoint);
        var half = Math.Instance.GetAngleOfRightAngledTriangle(crossPoint, secondPoint) - angle1;

        var one = half < 0;

        if (System.Math.Abs(half) > 180000000000L)
            one = !one;

        return one;
    }

    /// <summary>
    /// Builds one join candidate. Null means the offsets do not meet, a tangent point falls past a
    /// vector's end, or both tangent points coincide.
    /// </summary>
    private ArcBuildResult createArcDataFromData(AbstractData p, AbstractData x, AbstractVector first, AbstractVector second, PointL crossPoint, bool vectorReplaced1, bool vectorReplaced2, int index)
    {
        var direction1 = judgeUnion(first, second, vectorReplaced1, vectorReplaced2, crossPoint);
        var direction2 = judgeUnion(second, first, vectorReplaced2, vectorReplaced1, crossPoint);
        var radius = includedRadius(first, second, crossPoint, vectorReplaced1, vectorReplaced2);

        var vector1 = includedByVectorDirection(first, crossPoint, vectorReplaced1, direction1, radius);
        var vector2 = includedByVectorDirection(second, crossPoint, vectorReplaced2, direction2, radius);

        if (!haveUnionPoints(vector1, vector2))
            return null;

        var center = getBindedPoint(vector1, vector2, crossPoint);
        // These are the feet of the center on each original vector, that is, where the arc touches
        // them.
        var vectorPoint1 = includedByVectorDirection(first, center);
        var vectorPoint2 = includedByVectorDirection(second, center);

        if (IsPointBeyondEnd(first, vectorPoint1, vectorReplaced1))
            return null;

        if (IsPointBeyondEnd(second, vectorPoint2, vectorReplaced2))
            return null;

        // Equal tangent points would give a zero-length arc, so the candidate is dropped.
        if (canExecuteCalcOnCallingMethodForClearToFalseBasedOnBindedPoints(vectorPoint1, vectorPoint2))
            return null;

        // Picks each item's point at the far side of the flag; if the two differ, the existing
        // items that run exactly between them are collected as included points.
        var dataPoint1 = vectorReplaced1 ? p.GetStartPoint() : p.GetEndPoint();
        var dataPoint2 = vectorReplaced2 ? x.GetStartPoint() : x.GetEndPoint();

        var includedPoints = new int[0];

        if (dataPoint1 != dataPoint2)
            includedPoints = getPointIndexInIncludedPoints(p, dataPoint1, dataPoint2).ToArray();

        var segments = EnumerateSegments(p, x, vectorPoint1, vectorPoint2, vectorReplaced1, vectorReplaced2);
        // The arc's direction comes from the sweep from the first tangent point to the second, not
        // from the input vectors.
        var dataAfterCreatedArc = createDataFromIsClockWiseAndVectorPoints(p, x, center, vectorPoint1, vectorPoint2, judgeClockWise(center, vectorPoint1, vectorPoint2), radius);

        return new ArcBuildResult(segments, includedPoints, index, dataAfterCreatedArc);
    }

    /// <summary>
    /// The radius is capped three ways: by Anchor, and by the length each vector has left past the
    /// crossing, so the arc cannot run off either piece.
    /// </summary>
    private long includedRadius(AbstractVector first, AbstractVector second, PointL crossPoint, bool face, bool face2)
    {
        var radius1 = includedRadius(first, crossPoint, face);
        var radius2 = includedRadius(second, crossPoint, face2);

        return System.Math.Min(System.Math.Min(Anchor, radius1), radius2);
    }

    /// <summary>
    /// For a line, this is the Diagonal distance from the point to the end selected by face. For an
    /// arc, it is the arc length from the point's angle to the selected end angle, measured in the
    /// arc's own direction.
    /// </summary>
    private long includedRadius(AbstractVector vertic, PointL point, bool face)
    {
        if (vertic is VectorLine)
            return Math.Instance.Diagonal(point, face ? vertic.EndPoint() : vertic.StartPoint());

        var angle = Math.Instance.GetAngleOfRightAngledTriangle(vertic.SharedPointX, vertic.SharedPointY, point.X, point.Y);

        long startAngle;
        long endAngle;

        if (face)
        {
            startAngle = angle;
            endAngle = vertic.SharedEndAngle;
        }
        else
        {
            startAngle = vertic.SharedStartAngle;
            endAngle = angle;
        }

        long calcedAngle;

        // Normalizing keeps the sweep positive whichever way the arc turns; the final Abs guards
        // the product's sign.
        if (vertic.SharedIsClockwise)
            calcedAngle = Math.Instance.NormalizeAngle(startAngle - endAngle);
        else
            calcedAngle = Math.Instance.NormalizeAngle(endAngle - startAngle);

        return System.Math.Abs((long)(vertic.SharedRadius * UnitConverterD.Du2Radian(calcedAngle)));
    }

    /// <summary>
    /// Returns a copy of the vector shifted sideways by radius toward the side given by inward; the
    /// two such copies cross at the fillet center.
    /// </summary>
    private AbstractVector includedByVectorDirection(AbstractVector vertic, PointL crossPoint, bool reverse, bool inward, long radius)
    {
        if (vertic.IsLine)
        {
            // The offset direction is found by rotating the direction toward the far end by
            // 90000000000 one way or the other, and both endpoints move by the same amount, which
            // keeps the copy parallel.
            PointL point = reverse ? vertic.EndPoint() : vertic.StartPoint();
            var angle = Math.Instance.GetAngleOfRightAngledTriangle(crossPoint, point);

            long calcAngle;

            if (inward)
                calcAngle = angle - 90000000000L;
            else
                calcAngle = angle + 90000000000L;

            var startPoint = Math.Instance.GetPointOfRightAngledTriangle(vertic.SharedStartPointX, vertic.SharedStartPointY, radius, calcAngle, false);
            var endPoint = Math.Instance.GetPointOfRightAngledTriangle(vertic.SharedEndPointX, vertic.SharedEndPointY, radius, calcAngle, false);

            return new VectorLine(startPoint, endPoint);
        }

        // Circles and arcs are offset by shrinking or growing the radius around the same center,
        // so inward subtracts.
        if (vertic.IsCircle)
        {
            var circleRadius = vertic.SharedRadius;
            if (inward)
                circleRadius -= radius;
            else
                circleRadius += radius;

            return new VectorCircle(vertic.SharedPointX, vertic.SharedPointY, circleRadius);
        }

        var calcRadius = vertic.SharedRadius;
        if (inward)
            calcRadius -= radius;
        else
            calcRadius += radius;

        // The arc keeps its start and end angles and its direction; only the end points move to
        // the new radius.
        var arcStart = Math.Instance.GetPointOfRightAngledTriangle(vertic.SharedPointX, vertic.SharedPointY, calcRadius, vertic.SharedStartAngle, false);
        var arcEnd = Math.Instance.GetPointOfRightAngledTriangle(vertic.SharedPointX, vertic.SharedPointY, calcRadius, vertic.SharedEndAngle, false);

        return new VectorArc(new PointL(vertic.SharedPointX, vertic.SharedPointY), calcRadius, arcStart, arcEnd, vertic.SharedIsClockwise);
    }

    /// <summary>
    /// Returns the single crossing when there is one and the crossing nearest crossPoint when there
    /// are several. With no hit list, or an empty one, it falls back to GetCrossPointForTrim.
    /// </summary>
    private PointL getBindedPoint(AbstractVector first, AbstractVector second, PointL crossPoint)
    {
        var half = first.GetHit(second);

        if (half != null)
        {
            if (half.Count == 1)
                return half.First();

            if (half.Count > 1)
            {
                var xCandidates = half.Select(p => p.X).ToArray();
                var yCandidates = half.Select(p => p.Y).ToArray();

                AbstractVector.GetNearCrossPoint(first, crossPoint, xCandidates, yCandidates, false, out long getedXValue, out long getedYValue);

                return new PointL(getedXValue, getedYValue);
            }
        }

        AbstractVector.GetCrossPointForTrim(first, second, crossPoint, crossPoint, out long x, out long y);
        return new PointL(x, y);
    }

    /// <summary>
    /// Projects a point onto a vector: radially onto an arc's circle, or as the perpendicular foot
    /// on a line's infinite extension, with no clamping to the segment.
    /// </summary>
    private PointL includedByVectorDirection(AbstractVector vertic, PointL vectorCrossPoint)
    {
        if (vertic is VectorArc)
        {
            PointL point = new PointL(vertic.SharedPointX, vertic.SharedPointY);

            var angle = Math.Instance.GetAngleOfRightAngledTriangle(point, vectorCrossPoint);

            return Math.Instance.GetPointOfRightAngledTriangle(point, vertic.SharedRadius, angle, false);
        }

        // The projection ratio is (offset · direction) / |direction|². Example: start (0,0), end
        // (10,0) and point (4,3) give a ratio of 0.4 and a foot of (4,0). The unit conversion
        // cancels out in the ratio.
        var menberOrigin = vectorCrossPoint - vertic.StartPoint();
        var unitDirection = vertic.EndPoint() - vertic.StartPoint();

        double sum = (System.Math.Pow(UnitConverterD.Du2Mm(unitDirection.X), 2) + System.Math.Pow(UnitConverterD.Du2Mm(unitDirection.Y), 2));
        double i = ((UnitConverterD.Du2Mm(menberOrigin.X) * UnitConverterD.Du2Mm(unitDirection.X)) + (UnitConverterD.Du2Mm(menberOrigin.Y) * UnitConverterD.Du2Mm(unitDirection.Y))) / sum;

        return vertic.StartPoint() + new PointL((long)(unitDirection.X * i), (long)(unitDirection.Y * i));
    }

    /// <summary>
    /// True when the two tangent points coincide.
    /// </summary>
    private bool canExecuteCalcOnCallingMethodForClearToFalseBasedOnBindedPoints(PointL point81, PointL point91)
    {
        return point81 == point91;
    }

    /// <summary>
    /// Returns the IDs of items on the same layer and layer type whose two endpoints match start
    /// and end in either order; the HashSet keeps each ID only once.
    /// </summary>
    private IEnumerable<int> getPointIndexInIncludedPoints(AbstractData target, PointL start, PointL end)
    {
        var objects = DataCore.DataManager.Objects;

        // Route items are only matched against route IDs, and other items only against line and
        // arc IDs.
        var indexRange = ShapeChecker.Instance.IsRouteShape(target) ? objects.RouteIDs.Concat(objects.ArcRouteIDs).ToArray() : objects.LineIDs.Concat(objects.ArcIDs).ToArray();

        HashSet<int> ids = new HashSet<int>();

        foreach (var p in indexRange)
        {
            var half = DataCore.DataManager.Objects[p];

            if (half.SharedLayer != target.SharedLayer || half.SharedLayerType != target.SharedLayerType)
                continue;

            // When the start matches the item's start, the reversed match cannot also hold, so the
            // loop moves on.
            if (start.Equals(half.SharedStartPointX, half.SharedStartPointY))
            {
                if (end.Equals(half.SharedEndPointX, half.SharedEndPointY))
                    ids.Add(p);

                continue;
            }

            if (start.Equals(half.SharedEndPointX, half.SharedEndPointY) && end.Equals(half.SharedStartPointX, half.SharedStartPointY))
                ids.Add(p);
        }

        return ids;
    }

    /// <summary>
    /// crossPoint is the arc center here. The result is a new ArcRoute when p is a route, or else a
    /// plain Arc with p's line type and layer type; either way it takes p's thickness, layer and,
    /// for routes, net name.
    /// </summary>
    private AbstractData createDataFromIsClockWiseAndVectorPoints(AbstractData p, AbstractData x, PointL crossPoint, PointL point, PointL point2, bool isClockWise, long radius)
    {
        FootPrint parent = null;

        // A footprint parent is only kept in footprint editing mode, and only when both items
        // belong to the very same FootPrint instance.
        if (DataCore.Environment.IsEditableFootPrintMode)
        {
            if (p.ParentData is FootPrint firstParent && x.ParentData is FootPrint secondParent && ReferenceEquals(firstParent, secondParent))
                parent = firstParent;
        }

        if (PCBItemType_.IsRoute(p.ItemType))
            return new ArcRoute(p.SharedNetName, crossPoint, radius, point, point2, p.SharedLineThickness, isClockWise, p.SharedLayer) { ParentData = parent };

        return new Arc(crossPoint, radius, point, point2, p.SharedLineType, p.SharedLineThickness, isClockWise, p.SharedLayer, p.SharedLayerType) { ParentData = parent };
    }

    /// <summary>
    /// Each failure raises the same CannotCreateFillet notice before returning false, so every
    /// caller only has to build the None request.
    /// </summary>
    private bool canUnionVectors(AbstractVector first, AbstractVector second, Vectors vectors)
    {
        if (ReferenceEquals(first, second))
        {
            DataCore.RaiseGeneralNotifyEvent(Renrano_.Message(LanguageMessages.Message.CannotCreateFillet));
            return false;
        }

        // Only vectors that lie close together in the outline, counting around its wrap, can be
        // joined.
        if (areIndexesApart(vectors.IndexOf(first), vectors.IndexOf(second), vectors.Count))
        {
            DataCore.RaiseGeneralNotifyEvent(Renrano_.Message(LanguageMessages.Message.CannotCreateFillet));
            return false;
        }

        if (!haveUnionPoints(first, second))
        {
            DataCore.RaiseGeneralNotifyEvent(Renrano_.Message(LanguageMessages.Message.CannotCreateFillet));
            return false;
        }

        return true;
    }

    /// <summary>
    /// Index gaps of 0, 1 or 2 are never apart. For larger gaps, the lower index is stepped back
    /// twice around the ring of max entries; if it then lands on the higher index or one below it,
    /// the pair sits close across the wrap and is not apart.
    /// </summary>
    private bool areIndexesApart(int x, int y, int max)
    {
        bool isApart = false;

        var maximum = System.Math.Max(x, y);
        var miniMum = System.Math.Min(x, y);

        if (maximum - miniMum > 2)
        {
            miniMum = Int_.GetLoopDec(Int_.GetLoopDec(miniMum, max), max);

            if (!Object_.EqualsAny(miniMum - maximum, 0, -1))
                isApart = true;
        }

        return isApart;
    }

    /// <summary>
    /// Returns the clone of the void with the arc merged in, together with the arc itself; the
    /// clone is null when no center exists or when the merge yields an invalid outline.
    /// </summary>
    private (AbstractVoid, VectorArc) createVoidArc(RouteVertex first, RouteVertex second, AbstractVoid target, PointL crossPoint)
    {
        var radius = includedRadius(first.GetVector(), second.GetVector(), crossPoint, first.IsReversed(), second.IsReversed());

        var direction1 = judgeUnion(first.GetVector(), second.GetVector(), first.IsReversed(), second.IsReversed(), crossPoint);
        var direction2 = judgeUnion(second.GetVector(), first.GetVector(), second.IsReversed(), first.IsReversed(), crossPoint);

        var vector1 = includedByVectorDirection(first.GetVector(), crossPoint, first.IsReversed(), direction1, radius);
        var vector2 = includedByVectorDirection(second.GetVector(), crossPoint, second.IsReversed(), direction2, radius);

        if (!haveUnionPoints(vector1, vector2))
            return (null, null);

        var center = getBindedPoint(vector1, vector2, crossPoint);

        var points = getBindedPoints(first.GetVector(), second.GetVector(), center);

        var vectorArc = createVectorArc(center, points.Item1, points.Item2, radius);

        // The clone is built from the arc as it is before CorrectPoints runs, while the caller
        // receives the corrected arc.
        var clone = calcVectorArcTodata(target, points.Item1, points.Item2, first.GetIndex(), second.GetIndex(), vectorArc);
        vectorArc.CorrectPoints();

        return (clone, vectorArc);
    }

    private (PointL, PointL) getBindedPoints(AbstractVector first, AbstractVector second, PointL center)
    {
        var point1 = includedByVectorDirection(first, center);
        var point2 = includedByVectorDirection(second, center);

        return (point1, point2);
    }

    /// <summary>
    /// Wraps the arc as data in a temporary route node with one editing segment. The outline merge
    /// command then splices it into p's path between the two indexed vectors at the given tangent
    /// points.
    /// </summary>
    private AbstractVoid calcVectorArcTodata(AbstractVoid p, PointL pCrossVertex, PointL xCrossVertex, int pIndex, int xIndex, VectorArc vectorArc)
    {
        PCBTempDataManager.RouteNode node = new PCBTempDataManager.RouteNode(p.SharedLayer);
        node.EditingSegments.Add(new PCBTempDataManager.RouteSegment(new List<AbstractData>()));

        PCBTempDataManager.RouteSegment first = node.EditingSegments.First();
        AbstractData arcData = vectorArc.ToData(0, p.SharedLayer, p.SharedLayerType);

        first.Add(arcData);
        var command = TryToMergeCreatingOutlineToVoidCommand.Instance.Execute(node, p, pIndex, pCrossVertex, xIndex, xCrossVertex, false);

        // An empty or self-hitting merged path yields null instead of a clone.
        if (!existsByPathVertexes(command))
            return null;

        return cloneWithPathVertexes(p, command);
    }

    private VectorArc createVectorArc(PointL center, PointL start, PointL end, long radius)
    {
        var direction = judgeClockWise(center, start, end);

        return new VectorArc(center, radius, start, end, direction);
    }

    /// <summary>
    /// Treats the arc as clockwise when the normalized counter-turn from start to end is at least
    /// Degree2Du(180d).
    /// </summary>
    private bool judgeClockWise(PointL center, PointL start, PointL end)
    {
        var startAngle = Math.Instance.GetAngleOfRightAngledTriangle(center, start);
        var endAngle = Math.Instance.GetAngleOfRightAngledTriangle(center, end);

        return Math.Instance.NormalizeAngle(endAngle - startAngle) >= UnitConverterD.Degree2Du(180d);
    }

    /// <summary>
    /// The clone keeps everything but its path, which is replaced in full; the cache is cleared and
    /// the area is flagged for recalculation so that stale values derived from the old path are not
    /// used.
    /// </summary>
    private AbstractVoid cloneWithPathVertexes(AbstractVoid target, List<AbstractPathVertex> pathVertexes)
    {
        AbstractVoid clone = target.Clone(false) as AbstractVoid;

        clone.SharedPathVertexes.Clear();
        clone.SharedPathVertexes.AddRange(pathVertexes);

        clone.ClearCache();
        clone._doRecalcArea = true;

        return clone;
    }

    /// <summary>
    /// A path is usable only if it has vertexes and IsHitAllVertexes reports no hits among them.
    /// </summary>
    private bool existsByPathVertexes(List<AbstractPathVertex> pathVertexes)
    {
        if (!pathVertexes.Any())
            return false;

        if (PathVertexLogic.IsHitAllVertexes(pathVertexes.ToList(), false).Any())
            return false;

        return true;
    }

    /// <summary>
    /// Looks the arc up in the void's current clearance vectors; if it is not found, the arc is
    /// reversed in place and searched again. The following and preceding vectors are then returned.
    /// </summary>
    private static List<AbstractVector> getNeighborVectors(VectorArc arc, AbstractVoid target)
    {
        var neighbors = new List<AbstractVector>();
        var vectors = target.GetClearanceVectors();

        var index = vectors.IndexOf(arc);

        if (index == -1)
        {
            arc.Reverse();
            index = vectors.IndexOf(arc);
        }

        neighbors.Add(vectors[Int_.GetLoopInc(index, vectors.Count)]);
        neighbors.Add(vectors[Int_.GetLoopDec(index, vectors.Count)]);

        return neighbors;
    }

    /// <summary>
    /// Builds the straight segment from point index to index + 1, so index must leave a following
    /// point in the route.
    /// </summary>
    private VectorLine getRouteLine(PolyRoute route, int index)
    {
        long startX = route.SharedPointXs[index];
        long startY = route.SharedPointYs[index];
        long endX = route.SharedPointXs[index + 1];
        long endY = route.SharedPointYs[index + 1];

        return new VectorLine(startX, startY, endX, endY);
    }
    #endregion
}
