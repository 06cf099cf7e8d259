/*
 * Computes join candidates at a crossing point for three kinds of input: two drawn items, two
 * segments of one polyline route, or neighbouring clearance vectors of a void. Each entry point
 * first runs a chain of checks. If a check fails, it returns a SegmentRequest with a failure mode
 * (None, BothArc or AngleOver) and the affected vertices. On success it returns a RouteSegmentInfo
 * wrapping a CandidateCollection. The geometry is shared: GetLengthAndAngle measures how far each
 * piece runs away from the crossing, GetTrimPoints keeps the smaller of those lengths and Anchor,
 * and GetOffsetPoint walks that same distance along each line or arc. Void operations build a
 * replacement outline on a clone of the target and validate its path vertices before offering it.
 */
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Data.PCB.Helper;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Calc;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// 交点での結合候補の計算
/// </summary>
internal sealed class RouteCalculator : RouteBuilderBase
{
    #region コンストラクタ

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public RouteCalculator(IPCBDataCore dataCore, long anchor, long? limit) : base(dataCore, anchor, limit)
    {
    }

    #endregion コンストラクタ

    #region 結合処理

    /// <summary>
    /// 二つのデータを交点で結合する候補を作成する
    /// </summary>
    internal override CommandDataBase BuildJoin(AbstractData first, AbstractData second, PointL crossPoint, bool firstIsStart, bool secondIsStart, bool allowAlternatives)
    {
        // CanJoin fails on a route-shape mismatch, on a net or layer mismatch between routes, or
        // when the center lines never cross; the request still carries the pair so the caller can
        // report it.
        if (!CanJoin(first, second))
            return new SegmentRequest(SegmentRequest.SegmentMode.None, new Vertex[] { new NonPolygonVertex(first, second) });

        // CanJoin already derived these center lines internally; they are fetched again here
        // because the checks below and every candidate need them.
        var firstVector = GetCenterLine(first);
        var secondVector = GetCenterLine(second);

        // The two-arc case is tested before the angle check, so a pair of non-lines is always
        // reported as BothArc and never as AngleOver.
        if (BothAreNonLines(firstVector, secondVector))
            return new SegmentRequest(SegmentRequest.SegmentMode.BothArc, new Vertex[] { new NonPolygonVertex(first, second) });
        if (ExceedsAngleTolerance(firstVector, secondVector, firstIsStart, secondIsStart, crossPoint))
            return new SegmentRequest(SegmentRequest.SegmentMode.AngleOver, new Vertex[] { new NonPolygonVertex(first, second) });

        // Order 1 is the candidate built from the ends the caller named; it can still be dropped
        // below if CreateCandidate returns null for it.
        var candidates = new List<CandidateVertex>
        {
            CreateCandidate(first, second, firstVector, secondVector, crossPoint, firstIsStart, secondIsStart, 1)
        };

        // Alternatives flip one or both ends, and each flip is gated on IsPointInterior for the
        // piece whose end is flipped; flipping both needs both flags.
        if (allowAlternatives)
        {
            bool firstInterior = IsPointInterior(firstVector, crossPoint);
            bool secondInterior = IsPointInterior(secondVector, crossPoint);
            // IsAngleGreater only changes the numbering: when true, flipping the second end gets
            // order 2 and flipping the first gets order 4; otherwise the two swap, while flipping
            // both stays order 3.
            if (IsAngleGreater(first, second, firstIsStart, secondIsStart, crossPoint))
            {
                if (secondInterior)
                    candidates.Add(CreateCandidate(first, second, firstVector, secondVector, crossPoint, firstIsStart, !secondIsStart, 2));
                if (firstInterior && secondInterior)
                    candidates.Add(CreateCandidate(first, second, firstVector, secondVector, crossPoint, !firstIsStart, !secondIsStart, 3));
                if (firstInterior)
                    candidates.Add(CreateCandidate(first, second, firstVector, secondVector, crossPoint, !firstIsStart, secondIsStart, 4));
            }
            else
            {
                if (firstInterior)
                    candidates.Add(CreateCandidate(first, second, firstVector, secondVector, crossPoint, !firstIsStart, secondIsStart, 2));
                if (firstInterior && secondInterior)
                    candidates.Add(CreateCandidate(first, second, firstVector, secondVector, crossPoint, !firstIsStart, !secondIsStart, 3));
                if (secondInterior)
                    candidates.Add(CreateCandidate(first, second, firstVector, secondVector, crossPoint, firstIsStart, !secondIsStart, 4));
            }
        }

        // CreateCandidate yields null when a trim point lies past a piece's end, so the list can
        // become empty even though the primary candidate was added.
        candidates.RemoveAll(candidate => candidate == null);

        if (!candidates.Any())
            return new SegmentRequest(SegmentRequest.SegmentMode.None, new Vertex[] { new NonPolygonVertex(first, second) });

        // Order numbers assigned above travel inside the candidates; allowAlternatives is passed
        // on with the pair's vertex.
        return new RouteSegmentInfo(new CandidateCollection(candidates), new NonPolygonVertex(first, second), allowAlternatives);
    }

    /// <summary>
    /// 経路内の二つの線分を交点でトリムする候補を作成する
    /// </summary>
    internal override CommandDataBase TrimRoute(PolyRoute route, int first, int second)
    {
        // A -1 index means no segment was given, and GetSegment would then index point -1, so the
        // request is sent with an empty vertex array instead.
        if (!CanTrimRoute(route, first, second))
            return new SegmentRequest(SegmentRequest.SegmentMode.None, first == -1 || second == -1 ? new Vertex[0] : new Vertex[] { new NonPolygonVertex(GetSegment(route, first), GetSegment(route, second), route, route) });

        (first, second) = SortIndexes(first, second);

        // After SortIndexes, first holds the lower segment index; the flags used below
        // (firstIsStart false, secondIsStart true) make the trim points run from the crossing
        // toward first's start point and toward second's end point.
        var firstLine = GetSegment(route, first);
        var secondLine = GetSegment(route, second);
        // First's start and second's end are the reference points handed to
        // AbstractVector.GetCrossPointForTrim.
        var crossPoint = GetCrossPoint(firstLine, secondLine, firstLine.StartPoint(), secondLine.EndPoint());

        if (ExceedsAngleTolerance(firstLine, secondLine, false, true, crossPoint))
            return new SegmentRequest(SegmentRequest.SegmentMode.AngleOver, new Vertex[] { new NonPolygonVertex(firstLine, secondLine, route, route) });

        var (start, end) = GetTrimPoints(firstLine, secondLine, crossPoint, false, true);

        // CreateTrimmedRoute works on a clone, so the given route is not edited here; the single
        // PathSegment candidate gets order 1.
        var segment = new PathSegment(CreateTrimmedRoute(route, first, second, start, end), 1);
        return new RouteSegmentInfo(new CandidateCollection(new CandidateVertex[] { segment }), false);
    }

    /// <summary>
    /// 外形の全頂点を処理する
    /// </summary>
    internal override CommandDataBase ProcessVoid(AbstractVoid target)
    {
        var vectors = target.GetClearanceVectors();
        // Each vector is paired with the one at index.GetLoopInc(vectors.Count), giving one
        // PolygonVertex per clearance vector, all checked together by BuildPolygon.
        var vertexes = vectors
            .Select((vector, index) => new PolygonVertex(vector, vectors[index.GetLoopInc(vectors.Count)], target))
            .ToList();
        return BuildPolygon(vertexes, target);
    }

    /// <summary>
    /// 外形の二つの線分を交点で結合する候補を作成する
    /// </summary>
    internal override CommandDataBase BuildVoidConnection(AbstractVector first, AbstractVector second, AbstractVoid target, PointL crossPoint, bool firstIsStart, bool secondIsStart)
    {
        var vectors = target.GetClearanceVectors();

        // The checks run in the same order as in BuildJoin, but CanConnectVectors also rejects
        // vectors whose positions in the clearance list AreSeparated judges too far apart.
        if (!CanConnectVectors(first, second, vectors))
            return new SegmentRequest(SegmentRequest.SegmentMode.None, new Vertex[] { new PolygonVertex(first, second, target) });
        if (BothAreNonLines(first, second))
            return new SegmentRequest(SegmentRequest.SegmentMode.BothArc, new Vertex[] { new PolygonVertex(first, second, target) });
        if (ExceedsAngleTolerance(first, second, firstIsStart, secondIsStart, crossPoint))
            return new SegmentRequest(SegmentRequest.SegmentMode.AngleOver, new Vertex[] { new PolygonVertex(first, second, target) });

        // Each vector carries its position in the clearance list in a RouteVertex; after
        // OrderByIndex, trimming and the merge command see the pair in that order rather than the
        // caller's.
        var firstVertex = new RouteVertex(first, vectors.IndexOf(first), firstIsStart);
        var secondVertex = new RouteVertex(second, vectors.IndexOf(second), secondIsStart);
        (firstVertex, secondVertex) = OrderByIndex(firstVertex, secondVertex);

        // This overload takes each end flag from RouteVertex.IsReversed().
        var (start, end) = GetTrimPoints(firstVertex, secondVertex, crossPoint);
        // The uncorrected trim points are kept: the merge command and the candidate's VectorLine
        // use them, while only the temporary Line is drawn between the CorrectPoints results.
        var originalStart = start;
        var originalEnd = end;
        (start, end) = CorrectPoints(start, end);

        // The merge command works on a RouteNode, so a throwaway node on the void's layer is built
        // holding one editing segment with the single connecting Line.
        var node = new PCBTempDataManager.RouteNode(target.SharedLayer);
        node.EditingSegments.Add(new PCBTempDataManager.RouteSegment(new List<AbstractData>()));
        var segment = node.EditingSegments.First();
        var line = new Line(start, end, LineType.Solid, 0L, target.SharedLayer, target.SharedLayerType);
        segment.Add(line);

        // Execute receives both vector indexes and the original trim points; its path vertices
        // must pass IsValidPath before any void is created.
        var pathVertexes = TryToMergeCreatingOutlineToVoidCommand.Instance.Execute(node, target, firstVertex.GetIndex(), originalStart, secondVertex.GetIndex(), originalEnd, false);
        if (!IsValidPath(pathVertexes))
            return new SegmentRequest(SegmentRequest.SegmentMode.None, new Vertex[] { new PolygonVertex(firstVertex.GetVector(), secondVertex.GetVector(), target) });

        var createdVoid = CreateVoidWithPath(target, pathVertexes);
        // The connecting line is looked up in the new void's clearance vectors so the candidate
        // can carry the vectors next to it.
        var adjacentVectors = GetAdjacentClearanceVectors(line, createdVoid);

        var candidate = new CandidateArc(createdVoid, new VectorLine(originalStart, originalEnd), adjacentVectors, 1);
        return new RouteSegmentInfo(new CandidateCollection(new CandidateVertex[] { candidate }), false);
    }

    /// <summary>
    /// 外形の頂点群から結合後の外形を作成する
    /// </summary>
    internal override CommandDataBase BuildPolygon(IEnumerable<PolygonVertex> vertexes, AbstractVoid target)
    {
        var vectors = target.GetClearanceVectors();
        var builder = new PolygonPathBuilder(vectors, target);
        // Failing vertices are collected instead of stopping the loop, so one SegmentRequest can
        // report every failing corner.
        var skipped = new List<Vertex>();

        foreach (var vertex in vertexes)
        {
            if (!CanConnectVectors(vertex.FirstTargetVector, vertex.SecondTargetVector, vectors))
            {
                skipped.Add(vertex);
                continue;
            }
            if (BothAreNonLines(vertex.FirstTargetVector, vertex.SecondTargetVector))
            {
                skipped.Add(vertex);
                continue;
            }

            // End flags are derived here by comparing each vector's start point with the cross
            // point; a cross point matching neither start gives false.
            bool firstIsStart = vertex.FirstTargetVector.StartPoint().Equals(vertex.CrossPoint);
            bool secondIsStart = vertex.SecondTargetVector.StartPoint().Equals(vertex.CrossPoint);
            if (ExceedsAngleTolerance(vertex.FirstTargetVector, vertex.SecondTargetVector, firstIsStart, secondIsStart, vertex.CrossPoint))
            {
                skipped.Add(vertex);
                continue;
            }

            // Unlike BuildVoidConnection, only corrected trim points are used from here on.
            var (start, end) = GetTrimPoints(vertex.FirstTargetVector, vertex.SecondTargetVector, vertex.CrossPoint, firstIsStart, secondIsStart);
            (start, end) = CorrectPoints(start, end);

            // Each accepted corner reaches the builder as the connecting VectorLine plus, for both
            // vectors, which end was trimmed.
            builder.AddVertex(new CrossPointResult(
                new VectorLine(start, end),
                new CrossEndpoint(vertex.FirstTargetVector, firstIsStart),
                new CrossEndpoint(vertex.SecondTargetVector, secondIsStart)));
        }

        var pathVertexes = builder.ToPathVertices();
        // If the path is empty, the builder's invalid vertices are reported; if it is non-empty
        // but invalid, every input vertex is reported. vertexes is enumerated a second time here,
        // so it must be re-enumerable.
        if (!IsValidPath(pathVertexes))
        {
            if (!pathVertexes.Any())
                skipped.AddRange(builder.GetInvalidVertices());
            else
                skipped.AddRange(vertexes);
        }

        // A single skipped corner rejects the whole polygon, so no partial outline is offered.
        if (skipped.Any())
            return new SegmentRequest(SegmentRequest.SegmentMode.None, skipped.ToArray());

        var candidate = new CandidateArc(CreateVoidWithPath(target, pathVertexes), builder.GetVectors(), 1);
        return new RouteSegmentInfo(new CandidateCollection(new CandidateVertex[] { candidate }), false);
    }

    #endregion 結合処理

    #region パーツ

    /// <summary>
    /// 線分と一致する外形線分の前後の線分を取得する
    /// </summary>
    private static List<AbstractVector> GetAdjacentClearanceVectors(Line line, AbstractVoid @void)
    {
        var vectors = @void.GetClearanceVectors();
        var result = new List<AbstractVector>();
        var centerLine = line.GetCenterLine();
        var index = vectors.IndexOf(centerLine);
        // The lookup is retried once with the center line reversed, since the void may hold the
        // same segment running the other way.
        if (index == -1)
        {
            centerLine.Reverse();//始点と終点を入れ替える
            index = vectors.IndexOf(centerLine);
        }
        // The two entries returned are those at index.GetLoopInc and index.GetLoopDec, in that
        // order.
        result.Add(vectors[index.GetLoopInc(vectors.Count)]);
        result.Add(vectors[index.GetLoopDec(vectors.Count)]);
        return result;
    }

    /// <summary>
    /// Adapts RouteVertex pairs to the vector overload, with IsReversed() passed as the isStart
    /// flag.
    /// </summary>
    private (PointL, PointL) GetTrimPoints(RouteVertex first, RouteVertex second, PointL crossPoint)
        => GetTrimPoints(first.GetVector(), second.GetVector(), crossPoint, first.IsReversed(), second.IsReversed());

    /// <summary>
    /// 交点から両線分上に同じ距離だけ離れた点を求める
    /// </summary>
    private (PointL, PointL) GetTrimPoints(AbstractVector first, AbstractVector second, PointL crossPoint, bool firstIsStart, bool secondIsStart)
    {
        // Both trim points use one shared distance, so they lie equally far from the crossing;
        // e.g. with Anchor 100 and lengths 60 and 150 (capped to 100), distance becomes 60.
        long distance = Anchor;
        var (firstLength, firstAngle) = GetLengthAndAngle(Anchor, first, crossPoint, firstIsStart);
        var (secondLength, secondAngle) = GetLengthAndAngle(Anchor, second, crossPoint, secondIsStart);
        distance = System.Math.Min(distance, firstLength);
        distance = System.Math.Min(distance, secondLength);

        var firstPoint = GetOffsetPoint(first, crossPoint, distance, firstAngle, firstIsStart);
        var secondPoint = GetOffsetPoint(second, crossPoint, distance, secondAngle, secondIsStart);
        return (firstPoint, secondPoint);
    }

    /// <summary>
    /// 交点から線分（円弧）に沿って指定距離進んだ点を求める
    /// </summary>
    private PointL GetOffsetPoint(AbstractVector vector, PointL crossPoint, long distance, long angle, bool isStart)
    {
        // For a line, the point lies distance away from the crossing along the angle
        // GetLengthAndAngle measured toward the far end.
        if (vector.IsLine)
            return Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(crossPoint, distance, angle, true);

        // Arc length becomes a swept angle: distance 500 on radius 1000 gives 0.5 radians.
        double radian = (double)distance / vector.SharedRadius;
        // The sign flips once for a clockwise arc and again when the crossing is not at the start,
        // so the step always heads into the arc's remaining length.
        if (vector.SharedIsClockwise)
            radian *= -1d;

        // The new point lies on the arc's circle at the crossing's angle around the center,
        // shifted by the step converted with UnitConverterD.Radian2Du.
        long crossAngle = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(vector.SharedPointX, vector.SharedPointY, crossPoint.X, crossPoint.Y);
        if (!isStart)
            radian *= -1d;

        return Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(vector.SharedPointX, vector.SharedPointY, vector.SharedRadius, crossAngle + UnitConverterD.Radian2Du(radian), false);
    }

    private PointL GetCrossPoint(AbstractVector first, AbstractVector second, PointL firstPoint, PointL secondPoint)
    {
        AbstractVector.GetCrossPointForTrim(first, second, firstPoint, secondPoint, out long x, out long y);
        return new PointL(x, y);
    }

    /// <summary>
    /// 結合候補を作成する
    /// </summary>
    private ArcBuildResult CreateCandidate(AbstractData first, AbstractData second, AbstractVector firstVector, AbstractVector secondVector, PointL crossPoint, bool firstIsStart, bool secondIsStart, int order)
    {
        var (firstPoint, secondPoint) = GetTrimPoints(firstVector, secondVector, crossPoint, firstIsStart, secondIsStart);

        // Returning null discards this candidate; BuildJoin removes the nulls afterward.
        if (IsPointBeyondEnd(firstVector, firstPoint, firstIsStart)) return null;
        if (IsPointBeyondEnd(secondVector, secondPoint, secondIsStart)) return null;

        // Joined ends come from the data objects, not the center lines; only when they differ is a
        // search made for existing items that already run between them.
        var firstEnd = firstIsStart ? first.GetStartPoint() : first.GetEndPoint();
        var secondEnd = secondIsStart ? second.GetStartPoint() : second.GetEndPoint();
        int[] overlappingIds = new int[0];
        if (firstEnd != secondEnd)
            overlappingIds = FindOverlappingIds(first, firstEnd, secondEnd).ToArray();

        var items = EnumerateSegments(first, second, firstPoint, secondPoint, firstIsStart, secondIsStart);
        var joinData = CreateJoinData(first, second, firstPoint, secondPoint);
        return new ArcBuildResult(items, overlappingIds, order, joinData);
    }

    /// <summary>
    /// 二つのデータが結合対象かどうか
    /// </summary>
    private bool CanJoin(AbstractData first, AbstractData second)
    {
        // Route-shaped data joins only route-shaped data, and only routes must also share net name
        // and layer.
        if (ShapeChecker.Instance.IsRouteShape(first) != ShapeChecker.Instance.IsRouteShape(second)) return false;//どちらも線または経路であるかどうか

        if (ShapeChecker.Instance.IsRouteShape(first))
        {
            if (!first.SharedNetName.Equals(second.SharedNetName)) return false;//経路どうしであった場合ネット名が一致するか
            if (!first.SharedLayer.Equals(second.SharedLayer)) return false;
        }

        var firstVector = GetCenterLine(first);
        var secondVector = GetCenterLine(second);
        return Intersects(firstVector, secondVector);
    }

    /// <summary>
    /// Data without IGetableCenterLine gives null.
    /// </summary>
    private AbstractVector GetCenterLine(AbstractData data)
    {
        if (data is IGetableCenterLine centerLine)
            return centerLine.GetCenterLine();
        return null;
    }

    /// <summary>
    /// 結合部分の長さと角度を求める
    /// </summary>
    private (long, long) GetLengthAndAngle(long limit, AbstractVector vector, PointL crossPoint, bool isStart)
    {
        // The far end is the one opposite the crossing: with isStart true the crossing is the
        // start, so measurement runs to EndPoint.
        var endPoint = isStart ? vector.EndPoint() : vector.StartPoint();
        long angle = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(crossPoint, endPoint);

        long length;
        // Lines use straight distance; arcs use radius times the swept angle from
        // center-to-crossing to center-to-far-end, e.g. radius 1000 and a quarter turn give about
        // 1570.
        if (vector.IsLine)
        {
            length = Renrano.Utility.Math.Instance.Diagonal(crossPoint, endPoint);
        }
        else
        {
            var center = new PointL(vector.SharedPointX, vector.SharedPointY);
            length = System.Math.Abs((long)(vector.SharedRadius * UnitConverterD.Du2Radian((double)CrossTest.AngleBetween(center, crossPoint, center, endPoint))));
        }

        // Only the length is capped at limit; the angle is returned as measured.
        if (length > limit)
            return (limit, angle);
        return (length, angle);
    }

    /// <summary>
    /// 結合する線分または経路を作成する
    /// </summary>
    private AbstractData CreateJoinData(AbstractData first, AbstractData second, PointL start, PointL end)
    {
        // A parent is set only in editable footprint mode and only when both items share the same
        // parent object; otherwise it stays null.
        AbstractData parent = null;
        if (DataCore.Environment.IsEditableFootPrintMode && ReferenceEquals(first.ParentData, second.ParentData))
            parent = first.ParentData;

        // Type and style of the new item all come from first; second affects only the parent
        // check.
        if (first.ItemType.IsRoute())
            return new Route(first.SharedNetName, start, end, first.SharedLineThickness, first.SharedLineCap, first.SharedLayer) { ParentData = parent };

        return new Line(start, end, first.SharedLineType, first.SharedLineThickness, first.SharedLayer, first.SharedLayerType) { ParentData = parent };
    }

    /// <summary>
    /// 二点を結ぶ既存の線分のIDを求める
    /// </summary>
    private IEnumerable<int> FindOverlappingIds(AbstractData data, PointL start, PointL end)
    {
        // Route-shaped data is compared with route and arc-route IDs, other data with line and arc
        // IDs.
        int[] ids = ShapeChecker.Instance.IsRouteShape(data)
            ? DataCore.DataManager.Objects.RouteIDs.Concat(DataCore.DataManager.Objects.ArcRouteIDs).ToArray()
            : DataCore.DataManager.Objects.LineIDs.Concat(DataCore.DataManager.Objects.ArcIDs).ToArray();

        // The HashSet returns an ID once even if it appears twice in the combined list.
        var result = new HashSet<int>();
        foreach (var id in ids)
        {
            var other = DataCore.DataManager.Objects[id];
            if (other.SharedLayer != data.SharedLayer || other.SharedLayerType != data.SharedLayerType) continue;

            // An item matches when its endpoints equal start and end in either direction.
            if (start.Equals(other.SharedStartPointX, other.SharedStartPointY))
            {
                if (end.Equals(other.SharedEndPointX, other.SharedEndPointY))
                    result.Add(id);
                continue;
            }

            if (start.Equals(other.SharedEndPointX, other.SharedEndPointY) && end.Equals(other.SharedStartPointX, other.SharedStartPointY))
                result.Add(id);
        }
        return result;
    }

    private bool CanTrimRoute(PolyRoute route, int first, int second)
    {
        if (first == -1) return false;
        if (second == -1) return false;

        var firstLine = GetSegment(route, first);
        var secondLine = GetSegment(route, second);
        return Intersects(firstLine, secondLine);
    }

    private (int, int) SortIndexes(int first, int second)
    {
        if (first > second)
        {
            var temp = second;
            second = first;
            first = temp;
        }
        return (first, second);
    }

    /// <summary>
    /// Segment i runs from point i to point i + 1, so i must be below the point count minus one.
    /// </summary>
    private VectorLine GetSegment(PolyRoute route, int index)
    {
        return new VectorLine(route.SharedPointXs[index], route.SharedPointYs[index], route.SharedPointXs[index + 1], route.SharedPointYs[index + 1]);
    }

    private bool Intersects(AbstractVector first, AbstractVector second)
        => AbstractVector.GetCrossPointsOrEmpty(first, second).Any();

    /// <summary>
    /// 二つの線分の間をトリムした経路を作成する
    /// </summary>
    private PolyRoute CreateTrimmedRoute(PolyRoute route, int first, int second, PointL start, PointL end)
    {
        var trimmed = route.Clone(false) as PolyRoute;
        RemoveSharedPoints(trimmed, first, second);

        // The two trim points are inserted right after first's start point, at first + 1 and first
        // + 2; the guard reads the count from the original route, not the clone.
        int index = first + 1;
        if (route.SharedPointXs == null || index >= route.SharedPointXs.Count)
            return trimmed;

        trimmed.SharedPointXs.Insert(index, start.X);
        trimmed.SharedPointYs.Insert(index, start.Y);
        index++;
        trimmed.SharedPointXs.Insert(index, end.X);
        trimmed.SharedPointYs.Insert(index, end.Y);
        return trimmed;
    }

    /// <summary>
    /// 外形の二つの線分が結合対象かどうか
    /// </summary>
    private bool CanConnectVectors(AbstractVector first, AbstractVector second, Vectors vectors)
    {
        // A vector cannot be joined with itself.
        if (ReferenceEquals(first, second)) return false;

        int firstIndex = vectors.IndexOf(first);
        int secondIndex = vectors.IndexOf(second);
        if (AreSeparated(firstIndex, secondIndex, vectors.Count)) return false;

        return Intersects(first, second);
    }

    private bool IsValidPath(List<AbstractPathVertex> vertexes)
    {
        if (!vertexes.Any()) return false;
        // A non-empty path is valid only when IsHitAllVertexes reports nothing for a copy of the
        // list.
        return !PathVertexLogic.IsHitAllVertexes(vertexes.ToList(), false).Any();
    }

    /// <summary>
    /// 二つのインデックスが離れすぎているかどうか
    /// </summary>
    private bool AreSeparated(int first, int second, int count)
    {
        int max = System.Math.Max(first, second);
        int min = System.Math.Min(first, second);
        // Indexes at most two apart are close; otherwise the smaller is stepped back twice with
        // GetLoopDec and counts as close only if it lands on max or one below. E.g. 3 and 6 with
        // ten vectors: 3 becomes 1, 1 - 6 = -5, separated.
        if (max - min <= 2) return false;

        min = min.GetLoopDec(count).GetLoopDec(count);
        return !(min - max).EqualsAny(0, -1);
    }

    /// <summary>
    /// 頂点を差し替えた外形を作成する
    /// </summary>
    private AbstractVoid CreateVoidWithPath(AbstractVoid source, List<AbstractPathVertex> vertexes)
    {
        // All edits go to the clone from Clone(false): path vertices replaced, cache cleared, area
        // flagged for recalculation, and a DynamicCopper's inner objects emptied.
        var created = source.Clone(false) as AbstractVoid;
        created.SharedPathVertexes.Clear();
        created.SharedPathVertexes.AddRange(vertexes);
        created.ClearCache();
        created._doRecalcArea = true;
        if (created is DynamicCopper)
            created.SharedInnerObjects.Clear();
        return created;
    }

    private (PointL, PointL) CorrectPoints(PointL first, PointL second)
    {
        // Each coordinate is passed through CorrectError(0L); BuildVoidConnection keeps copies of
        // the values from before this step.
        first.X = first.X.CorrectError(0L);
        first.Y = first.Y.CorrectError(0L);
        second.X = second.X.CorrectError(0L);
        second.Y = second.Y.CorrectError(0L);
        return (first, second);
    }

    #endregion パーツ
}
