/*
 * Decides how two overlapping pieces of geometry are joined at their overlap: two route or line
 * items, two segments of one polyline route, or two clearance edges of a void. Each entry point
 * first checks that the pair is eligible: same layer and net, crossing center lines, and edges
 * near each other in the loop. If not, it returns a NoChange SegmentRequest. If
 * ExceedsAngleTolerance rejects the pair, it returns an Exception request. Otherwise the
 * candidates are wrapped in a RouteSegmentInfo. For voids, the two edges are cut at the cross
 * point and written into a temporary RouteNode, TryToMergeCreatingOutlineToVoidCommand merges
 * them, and a clone of the void carries the merged path.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Data.PCB.Helper;
using Renrano.Interface.Manager;
using Renrano.Utility.Extension;

sealed class RouteClearanceResolver : RouteBuilderBase
{
    /// <summary>
    /// Passes a fixed 0 as the base constructor's second argument; netId may be null.
    /// </summary>
    public RouteClearanceResolver(IPCBDataCore dataCore, long? netId) : base(dataCore, 0, netId) { }

    #region RouteBuilderBaseの実装

    #region ルート - 線分

    /// <summary>
    /// Builds up to four ordered join candidates for two data items that cross at overlapCenter,
    /// one for each combination of the two directions. Candidates whose cross point falls past the
    /// used end of either line are dropped, and NoChange is returned when none remain.
    /// </summary>
    internal override CommandDataBase BuildJoin(AbstractData exsiting, AbstractData essential, PointL overlapCenter, bool isReverseExsiting, bool isReverseEssential, bool isUniOverlap)
    {
        bool _haveToExcute = this.IsSameLayerAndNet(exsiting, essential);
        if (_haveToExcute == false) return new SegmentRequest(SegmentRequest.SegmentMode.NoChange, new Vertex[] { new NonPolygonVertex(exsiting, essential) });

        AbstractVector _existingVector = this.GetCenterLineOrNull(exsiting);
        AbstractVector _essentialVector = this.GetCenterLineOrNull(essential);

        // The angle check runs before any candidate is built, so an out-of-tolerance pair is
        // reported as Exception rather than as unchanged.
        if (this.ExceedsAngleTolerance(_existingVector, _essentialVector, isReverseExsiting, isReverseEssential, overlapCenter)) return new SegmentRequest(SegmentRequest.SegmentMode.Exception, new Vertex[] { new NonPolygonVertex(exsiting, essential) });


        List<CandidateVertex> _hittedVertexes = new List<CandidateVertex>();
        // Order 1 always uses the directions exactly as passed in.
        _hittedVertexes.Add(this.MakeOverlapVertex(exsiting, essential, overlapCenter, isReverseExsiting, isReverseEssential, 1));

        // With a single overlap, a flipped direction is tried only for a line whose center line
        // has overlapCenter in its interior; order 3 flips both and needs both interior.
        if (isUniOverlap)
        {
            bool _isSubExsitingOverlap = this.IsPointInterior(_existingVector, overlapCenter);
            bool _isSubEssentialOverlap = this.IsPointInterior(_essentialVector, overlapCenter);

            // The angle test only swaps which single flip gets order 2 and which gets order 4. For
            // example, when it is true and both lines are interior, the orders are 1 as given, 2
            // with essential flipped, 3 with both flipped and 4 with existing flipped; when it is
            // false, 2 and 4 trade places.
            if (this.IsAngleGreater(exsiting, essential, isReverseExsiting, isReverseEssential, overlapCenter))
            {
                if (_isSubEssentialOverlap) _hittedVertexes.Add(this.MakeOverlapVertex(exsiting, essential, overlapCenter, isReverseExsiting, isReverseEssential == false, 2));
                if (_isSubExsitingOverlap && _isSubEssentialOverlap)
                {
                    _hittedVertexes.Add(this.MakeOverlapVertex(exsiting, essential, overlapCenter, isReverseExsiting == false, isReverseEssential == false, 3));
                }
                if (_isSubExsitingOverlap) _hittedVertexes.Add(this.MakeOverlapVertex(exsiting, essential, overlapCenter, isReverseExsiting == false, isReverseEssential, 4));
            }
            else
            {
                if (_isSubExsitingOverlap) _hittedVertexes.Add(this.MakeOverlapVertex(exsiting, essential, overlapCenter, isReverseExsiting == false, isReverseEssential, 2));
                if (_isSubExsitingOverlap && _isSubEssentialOverlap)
                {
                    _hittedVertexes.Add(this.MakeOverlapVertex(exsiting, essential, overlapCenter, isReverseExsiting == false, isReverseEssential == false, 3));
                }
                if (_isSubEssentialOverlap) _hittedVertexes.Add(this.MakeOverlapVertex(exsiting, essential, overlapCenter, isReverseExsiting, isReverseEssential == false, 4));
            }
        }

        // MakeOverlapVertex returns null when IsPointBeyondEnd holds for either center line, so
        // those entries are removed here before counting.
        _hittedVertexes.RemoveAll(_vertex => _vertex == null);

        if (_hittedVertexes.Any() == false) return new SegmentRequest(SegmentRequest.SegmentMode.NoChange, new Vertex[] { new NonPolygonVertex(exsiting, essential) });

        return new RouteSegmentInfo(new CandidateCollection(_hittedVertexes), new NonPolygonVertex(exsiting, essential), isUniOverlap);
    }

    #endregion

    #region ルート - ポリライン

    /// <summary>
    /// existSubID and essentialID index segments of the same PolyRoute, where segment i runs from
    /// point i to point i+1; -1 stands for no segment and yields NoChange with an empty vertex
    /// array.
    /// </summary>
    internal override CommandDataBase TrimRoute(PolyRoute existRoute, int existSubID, int essentialID)
    {
        if (this.IsOverlap(existRoute, existSubID, essentialID) == false) return new SegmentRequest(SegmentRequest.SegmentMode.NoChange, existSubID == -1 || essentialID == -1 ? new Vertex[0] : new Vertex[] { new NonPolygonVertex(this.GetVectorLine(existRoute, existSubID), this.GetVectorLine(existRoute, essentialID), existRoute, existRoute) });

        // Sorting makes existSubID the earlier segment. The trim below then measures from the
        // earlier segment's start to the later segment's end, and the insert position id + 1
        // follows the earlier segment.
        this.SortIDAscending(ref existSubID, ref essentialID);

        VectorLine _existVector = this.GetVectorLine(existRoute, existSubID);
        VectorLine _essentialVector = this.GetVectorLine(existRoute, essentialID);

        // The existing segment's start and the essential segment's end are passed to
        // GetCrossPointForTrim as its two reference points.
        PointL _overLapPoint = this.GetOverlapPoint(_existVector, _essentialVector, _existVector.StartPoint(), _essentialVector.EndPoint());

        // A segment counts as reversed when its start point is the overlap point.
        if (this.ExceedsAngleTolerance(_existVector, _essentialVector, _existVector.StartPoint().Equals(_overLapPoint), _essentialVector.StartPoint().Equals(_overLapPoint), _overLapPoint)) return new SegmentRequest(SegmentRequest.SegmentMode.Exception, new Vertex[] { new NonPolygonVertex(_existVector, _essentialVector, existRoute, existRoute) });


        // The single candidate, order 1, is a clone of the route. Both IDs are passed to
        // RemoveSharedPoints on it, and the overlap point is then inserted after the earlier
        // segment's start.
        PathSegment _overlapVertex = new PathSegment(this.GetOverlapRoute(existRoute, existSubID, essentialID, _overLapPoint), 1);

        return new RouteSegmentInfo(new CandidateCollection(new CandidateVertex[] { _overlapVertex }), false);
    }

    #endregion

    #region ボイド

    /// <summary>
    /// Returns every clearance edge of the void paired with the next one, wrapping round, so the
    /// last edge pairs with the first.
    /// </summary>
    /// <summary>
    /// The overlap resolver joins no outline corners: the picked polygon is handed back unchanged.
    /// </summary>
    internal override CommandDataBase BuildPolygon(IEnumerable<PolygonVertex> vertices, AbstractVoid target)
    {
        return new SegmentRequest(SegmentRequest.SegmentMode.NoChange, vertices.ToArray<Vertex>());
    }

    /// <summary>
    /// Pairs each clearance edge with the one at GetLoopInc of its index, so for four edges the
    /// pairs are (0,1), (1,2), (2,3) and (3,0). The whole outline is returned as a Polygon request.
    /// </summary>
    internal override CommandDataBase ProcessVoid(AbstractVoid voidData)
    {
        if (Debugger.IsAttached)
            Debugger.Break();
        Vectors _clearanceVectors = voidData.GetClearanceVectors();
        PolygonVertex[] _vertexes = _clearanceVectors.Select((_vector, _index) => new PolygonVertex(_vector, _clearanceVectors[_index.GetLoopInc(_clearanceVectors.Count)], voidData)).ToArray();

        return new SegmentRequest(SegmentRequest.SegmentMode.Polygon, _vertexes);
    }

    /// <summary>
    /// Joins two clearance edges of a void at crossPoint. Adjacent edges yield a plain clone of the
    /// void; otherwise the edges are trimmed, merged into a new outline and checked before the
    /// merged void is offered as the one candidate.
    /// </summary>
    internal override CommandDataBase BuildVoidConnection(AbstractVector existingVector, AbstractVector essentialVector, AbstractVoid voidData, PointL crossPoint, bool isReverseExisting, bool isReverseEssential)
    {
        Vectors _clearanceVectors = voidData.GetClearanceVectors();

        // NoChange covers three cases: the same edge passed twice, edges IsApart calls too far
        // apart in the loop, and edges that do not cross.
        if (this.IsConnectable(existingVector, essentialVector, _clearanceVectors) == false) return new SegmentRequest(SegmentRequest.SegmentMode.NoChange, new Vertex[] { new PolygonVertex(existingVector, essentialVector, voidData) });

        if (this.ExceedsAngleTolerance(existingVector, essentialVector, isReverseExisting, isReverseEssential, crossPoint)) return new SegmentRequest(SegmentRequest.SegmentMode.Exception, new Vertex[] { new PolygonVertex(existingVector, essentialVector, voidData) });

        int _existingIndex = _clearanceVectors.IndexOf(existingVector);
        int _essentialIndex = _clearanceVectors.IndexOf(essentialVector);

        // Adjacent edges need no merge: the candidate is an unchanged clone with just those two
        // edges listed as the changed vectors.
        if (this.IsAdjacent(_clearanceVectors, _existingIndex, _essentialIndex))
        {
            return new RouteSegmentInfo(new CandidateCollection(new CandidateVertex[] { new CandidateArc(voidData.Clone(false) as AbstractVoid, null, new AbstractVector[] { existingVector, essentialVector }, 1) }), false);
        }

        // After OrderByIndex, the first vertex is treated as the edge whose end is cut and the
        // second as the edge whose start is cut.
        RouteVertex _existingVertex = new RouteVertex(existingVector, _existingIndex, isReverseExisting);
        RouteVertex _essentialVertex = new RouteVertex(essentialVector, _essentialIndex, isReverseEssential);
        (_existingVertex, _essentialVertex) = this.OrderByIndex(_existingVertex, _essentialVertex);

        (PointL _trimStart, PointL _trimEnd) = this.GetTrimPoints(_existingVertex, _essentialVertex, crossPoint);

        // A temporary RouteNode on the void's layer with one empty editing segment; the trimmed
        // edges go into that segment's list and it is handed to the merge command.
        PCBTempDataManager.RouteNode _routeNode = new PCBTempDataManager.RouteNode(voidData.SharedLayer);
        _routeNode.EditingSegments.Add(new PCBTempDataManager.RouteSegment(new List<AbstractData>()));
        List<AbstractData> _segmentData = _routeNode.EditingSegments.First();

        (_trimStart, _trimEnd) = this.CorrectPoints(_trimStart, _trimEnd);

        // An edge whose start already equals the trim point is left as is, because setting its end
        // there would shrink it to zero length; the same holds for the essential edge's end.
        if (_existingVertex.GetVector().StartPoint() != _trimStart) _existingVertex.GetVector().SetEndPoint(_trimStart);
        if (_essentialVertex.GetVector().EndPoint() != _trimEnd) _essentialVertex.GetVector().SetStartPoint(_trimEnd);

        // Both trimmed edges are stored as data with ID 0L on the void's layer and layer type.
        _segmentData.Add(_existingVertex.GetVector().ToData(0L, voidData.SharedLayer, voidData.SharedLayerType));
        _segmentData.Add(_essentialVertex.GetVector().ToData(0L, voidData.SharedLayer, voidData.SharedLayerType));

        PointL _mergeStart = _existingVertex.GetVector().StartPoint();
        PointL _mergeEnd = _essentialVertex.GetVector().EndPoint();

        // The merge receives each edge's loop index together with the outer endpoints of the
        // trimmed pair, the existing edge's start and the essential edge's end.
        List<AbstractPathVertex> _mergedVertexes = TryToMergeCreatingOutlineToVoidCommand.Instance.Execute(_routeNode, voidData, _existingVertex.GetIndex(), _mergeStart, _essentialVertex.GetIndex(), _mergeEnd, false);

        // An empty merged path, or one for which IsHitAllVertexes reports any hit, is rejected as
        // NoChange with the trimmed edges.
        if (this.IsValidPath(_mergedVertexes) == false) return new SegmentRequest(SegmentRequest.SegmentMode.NoChange, new Vertex[] { new PolygonVertex(_existingVertex.GetVector(), _essentialVertex.GetVector(), voidData) });

        AbstractVoid _mergedVoid = this.GetOverlapRoute(voidData, _mergedVertexes);
        // The changed vectors are the merged void's clearance edges that do not appear in the
        // original edge list.
        IEnumerable<AbstractVector> _newVectors = _mergedVoid.GetClearanceVectors().Except(_clearanceVectors);
        CandidateArc _candidate = new CandidateArc(_mergedVoid, null, _newVectors, 1);

        return new RouteSegmentInfo(new CandidateCollection(new CandidateVertex[] { _candidate }), false);
    }

    #endregion

    #endregion

    #region ルート - 補助

    private (PointL, PointL) GetTrimPoints(RouteVertex existingVertex, RouteVertex essentialVertex, PointL crossPoint)
    {
        return (crossPoint, crossPoint);
    }

    /// <summary>
    /// The reverse flag picks which end of each line is used: the start when reversed, else the
    /// end. When the two chosen ends differ, data running between them is collected as the existing
    /// segment IDs. Returns null when the cross point lies past that end for either line.
    /// </summary>
    private ArcBuildResult MakeOverlapVertex(AbstractData exsitingLine, AbstractData essentialLine, PointL crossPoint, bool isReverseExsiting, bool isReverseEssential, int order)
    {
        if (this.IsPointBeyondEnd((exsitingLine as IGetableCenterLine).GetCenterLine(), crossPoint, isReverseExsiting)) return null;
        if (this.IsPointBeyondEnd((essentialLine as IGetableCenterLine).GetCenterLine(), crossPoint, isReverseEssential)) return null;

        PointL exsitingPoint;
        if (isReverseExsiting) exsitingPoint = exsitingLine.GetStartPoint();
        else exsitingPoint = exsitingLine.GetEndPoint();

        PointL essentialPoint = isReverseEssential ? essentialLine.GetStartPoint() : essentialLine.GetEndPoint();

        int[] _existingLine = new int[0];
        if (exsitingPoint != essentialPoint) _existingLine = this.GetOverlapSegmentIDs(exsitingLine, exsitingPoint, essentialPoint).ToArray();

        return new ArcBuildResult(this.EnumerateSegments(exsitingLine, essentialLine, crossPoint, crossPoint, isReverseExsiting, isReverseEssential), _existingLine, order, null);
    }

    /// <summary>
    /// Both items must be route shapes or both must be non-route. Net name and layer are compared
    /// only for routes. In every case the center lines must cross.
    /// </summary>
    private bool IsSameLayerAndNet(AbstractData existing, AbstractData essential)
    {
        if (ShapeChecker.Instance.IsRouteShape(existing) != ShapeChecker.Instance.IsRouteShape(essential)) return false;
        if (ShapeChecker.Instance.IsRouteShape(existing))
        {
            if (existing.SharedNetName.Equals(essential.SharedNetName) == false) return false;
            if (existing.SharedLayer.Equals(essential.SharedLayer) == false) return false;
        }

        AbstractVector _existingCenter = this.GetCenterLineOrNull(existing);
        AbstractVector _essentialCenter = this.GetCenterLineOrNull(essential);

        if (this.IsOverlap(_existingCenter, _essentialCenter) == false) return false;

        return true;
    }

    private AbstractVector GetCenterLineOrNull(AbstractData value)
    {
        IGetableCenterLine _getableCenterLine = value as IGetableCenterLine;

        if (_getableCenterLine == null) return null;

        return _getableCenterLine.GetCenterLine();
    }

    /// <summary>
    /// Scans line and arc IDs for non-route data, or route and arc-route IDs for routes, keeping
    /// items on the same layer and layer type whose endpoints match in either direction. For
    /// example, a start of (0,0) and an end of (10,0) match both (0,0)-(10,0) and (10,0)-(0,0). The
    /// HashSet removes IDs listed twice.
    /// </summary>
    private IEnumerable<int> GetOverlapSegmentIDs(AbstractData existingLine, PointL startPoint, PointL endPoint)
    {
        int[] _idList;

        if (ShapeChecker.Instance.IsRouteShape(existingLine) == false) _idList = this.DataCore.DataManager.Objects.LineIDs.Concat(this.DataCore.DataManager.Objects.ArcIDs).ToArray();
        else _idList = this.DataCore.DataManager.Objects.RouteIDs.Concat(this.DataCore.DataManager.Objects.ArcRouteIDs).ToArray();

        HashSet<int> _hitted = new HashSet<int>();
        foreach (int _subID in _idList)
        {
            AbstractData _data = this.DataCore.DataManager.Objects[_subID];
            if (_data.SharedLayer != existingLine.SharedLayer || _data.SharedLayerType != existingLine.SharedLayerType) continue;

            // Once the start matches the data's start, only the forward match is tried; continue
            // skips the reversed test.
            if (startPoint.Equals(_data.SharedStartPointX, _data.SharedStartPointY))
            {
                if (endPoint.Equals(_data.SharedEndPointX, _data.SharedEndPointY)) _hitted.Add(_subID);
                continue;
            }
            if (startPoint.Equals(_data.SharedEndPointX, _data.SharedEndPointY) && endPoint.Equals(_data.SharedStartPointX, _data.SharedStartPointY))
            {
                _hitted.Add(_subID);
            }
        }

        return _hitted;
    }

    private bool IsOverlap(PolyRoute existRoute, int existSubID, int essentialID)
    {
        if (existSubID == -1) return false;
        if (essentialID == -1) return false;

        VectorLine _existingVector = this.GetVectorLine(existRoute, existSubID);
        VectorLine _essentialVector = this.GetVectorLine(existRoute, essentialID);

        if (this.IsOverlap(_existingVector, _essentialVector) == false) return false;

        return true;
    }

    /// <summary>
    /// Swaps only when a is greater, so (5,2) becomes (2,5), while (2,5) and equal values are left
    /// unchanged.
    /// </summary>
    private void SortIDAscending(ref int a, ref int b)
    {
        int _bufA = a;
        int _bufB = b;

        if (_bufA <= _bufB) return;

        a = _bufB;
        b = _bufA;
    }

    /// <summary>
    /// Segment index i uses points i and i + 1, so index must be at most the point count minus two.
    /// </summary>
    private VectorLine GetVectorLine(PolyRoute route, int index)
    {
        long _startX = route.SharedPointXs[index];
        long _startY = route.SharedPointYs[index];

        long _endX = route.SharedPointXs[index + 1];
        long _endY = route.SharedPointYs[index + 1];

        return new VectorLine(_startX, _startY, _endX, _endY);
    }

    #endregion

    #region 線分(その他)

    private bool IsOverlap(AbstractVector existingVector, AbstractVector essentialVector) => AbstractVector.GetCrossPointsOrEmpty(existingVector, essentialVector).Any();

    private PointL GetOverlapPoint(AbstractVector existingVector, AbstractVector essentialVector, PointL crossPoint, PointL overlapPoint)
    {
        AbstractVector.GetCrossPointForTrim(existingVector, essentialVector, crossPoint, overlapPoint, out long _x, out long _y);
        return new PointL(_x, _y);
    }

    /// <summary>
    /// Rejects the same vector passed twice, pairs IsApart calls apart, and pairs with no cross
    /// point.
    /// </summary>
    private bool IsConnectable(AbstractVector existingVector, AbstractVector essentialVector, Vectors vectors)
    {
        if (ReferenceEquals(existingVector, essentialVector)) return false;

        int _existingIndex = vectors.IndexOf(existingVector);
        int _essentialIndex = vectors.IndexOf(essentialVector);

        if (this.IsApart(_existingIndex, _essentialIndex, vectors.Count)) return false;

        if (this.IsOverlap(existingVector, essentialVector) == false) return false;

        return true;
    }

    private bool IsValidPath(List<AbstractPathVertex> vertexes)
    {
        if (vertexes.Any() == false) return false;

        if (PathVertexLogic.IsHitAllVertexes(vertexes.ToList(), false).Any()) return false;

        return true;
    }

    /// <summary>
    /// Index gaps of two or less are never apart. Otherwise the smaller index is stepped back twice
    /// with GetLoopDec, and the pair counts as near when the result lands on or one below the
    /// larger index. With six edges, if 0 steps back to 5 and then 4, then 0 and 5 give -1 and 0
    /// and 4 give 0 (both near), while 0 and 3 give 1 (apart).
    /// </summary>
    private bool IsApart(int a, int b, int loopValue)
    {
        bool _result = false;

        int _max = Math.Max(a, b);
        int _min = Math.Min(a, b);

        if (_max - _min <= 2) return _result;

        _min = _min.GetLoopDec(loopValue).GetLoopDec(loopValue);

        if ((_min - _max).EqualsAny(0, -1) == false) _result = true;

        return _result;
    }

    /// <summary>
    /// Only the clone receives the merged path; the source void's vertices are untouched.
    /// </summary>
    private AbstractVoid GetOverlapRoute(AbstractVoid existingRoute, List<AbstractPathVertex> vertexes)
    {
        AbstractVoid _newArea = existingRoute.Clone(false) as AbstractVoid;

        _newArea.SharedPathVertexes.Clear();
        _newArea.SharedPathVertexes.AddRange(vertexes);
        _newArea.ClearCache();
        _newArea._doRecalcArea = true;
        return _newArea;
    }

    /// <summary>
    /// Checked both ways, so the pair order does not matter.
    /// </summary>
    private bool IsAdjacent(Vectors vectors, int loopVertexA, int loopVertexB)
    {
        if (loopVertexA.GetLoopInc(vectors.Count) == loopVertexB) return true;
        if (loopVertexB.GetLoopInc(vectors.Count) == loopVertexA) return true;

        return false;
    }

    /// <summary>
    /// Each coordinate is passed through CorrectError(0) before the points are used to trim the
    /// edges.
    /// </summary>
    private (PointL, PointL) CorrectPoints(PointL startPoint, PointL endPoint)
    {
        startPoint.X = startPoint.X.CorrectError(0);
        startPoint.Y = startPoint.Y.CorrectError(0);
        endPoint.X = endPoint.X.CorrectError(0);
        endPoint.Y = endPoint.Y.CorrectError(0);

        return (startPoint, endPoint);
    }

    #endregion

    #region 位置

    /// <summary>
    /// The insert happens only when the original route has a point list and id + 1 is below its
    /// point count; otherwise the clone is returned after RemoveSharedPoints alone. For example,
    /// with id 1 the overlap point goes in at index 2.
    /// </summary>
    private PolyRoute GetOverlapRoute(PolyRoute existingArea, int id, int dividedID, PointL overlapPoint)
    {
        PolyRoute _obStructedLine = existingArea.Clone(false) as PolyRoute;

        this.RemoveSharedPoints(_obStructedLine, id, dividedID);

        int _insertID = id + 1;
        if (existingArea.SharedPointXs != null && _insertID < existingArea.SharedPointXs.Count)
        {
            _obStructedLine.SharedPointXs.Insert(_insertID, overlapPoint.X);
            _obStructedLine.SharedPointYs.Insert(_insertID, overlapPoint.Y);
        }
        return _obStructedLine;
    }

    #endregion
}
