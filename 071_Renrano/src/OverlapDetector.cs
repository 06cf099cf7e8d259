/*
 * Finds items whose shape lies entirely within tolerance of another item's shape and separates
 * them from the rest. SeparateInclusionObjects runs the search and returns the remaining items
 * together with the contained set. The search hands pairs of items from a UseTree to BruteForce,
 * which asks IsInclusion in both directions. Lines are tested at start, centre and end; arcs are
 * tested at their endpoints first and then at sample points from ArcPointSplitter, cached per item
 * ID. Each test compares a point-to-segment or point-to-arc distance with _tolerance.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Type;
using Renrano.Utility.Calc;
using Renrano.Utility.Collection;
using Renrano.Data.PCB;
using Renrano.Runtime.Serialization.Extension;

// 整合性検索
internal sealed class OverlapDetector
{
    /// <summary>
    /// Filled during the search. As a HashSet it stores an item contained in several others only
    /// once, and it is kept across calls, so repeated searches accumulate.
    /// </summary>
    private HashSet<AbstractData> _inclusion_objects;          // 包含された図形
    private IEnumerable<AbstractData> _target_objects;              // 検索対象行
    private long _tolerance;
    private long _split_angle;
    /// <summary>
    /// Sampled arc points keyed by item ID; items sharing an ID share one entry.
    /// </summary>
    private Dictionary<int, IList<PointL>> _arc_split_cache;
    private ArcPointSplitter _group_line_helper;

    internal OverlapDetector(IEnumerable<AbstractData> rows, long search_tolerance, long split_angle)
    {
        _inclusion_objects = new HashSet<AbstractData>();
        _target_objects = rows;
        _tolerance = search_tolerance;
        _split_angle = split_angle;
        _arc_split_cache = new Dictionary<int, IList<PointL>>();
        _group_line_helper = new ArcPointSplitter();
    }

    /// <summary>
    /// _target_objects is enumerated again here, so a lazy sequence is re-evaluated; the remaining
    /// items are materialised into an array.
    /// </summary>
    internal (IEnumerable<AbstractData> remain, HashSet<AbstractData> inclusion) SeparateInclusionObjects()
    {
        SearchInclusionObject();
        return (_target_objects.Except(_inclusion_objects).ToArray(), _inclusion_objects);
    }

    // 包含オブジェクトの検索(可変長)
    private void SearchInclusionObject()
    {
        // Empty input leaves the inclusion set empty and every item remaining.
        if (!_target_objects.Any())
        {
            return;
        }
        var collection = UseTree<AbstractData>.CreateTree(_target_objects.ToList());
        collection.BruteForce(BruteForce);

    }
    /// <summary>
    /// True when a lies within tolerance of b at all of a's checked points. Only Line, Route, Arc
    /// and ArcRoute can be contained; a Circle passed as a always yields false, though it can still
    /// contain an arc.
    /// </summary>
    private bool IsInclusion(AbstractData a, AbstractData b)
    {
        if (a == null)
        {
            return false;
        }
        if (b == null)
        {
            return false;
        }
        // line, route
        if (a.ItemType.EqualsAny(new object[] { PCBItemType.Line, PCBItemType.Route }))
        {
            return CompareLineLine(a, b);
        }
        // arc, circle, arcroute, ※完全一致そのものはwindで落とされているので、ここでやらないようにする。
        if (a.ItemType.EqualsAny(new object[] { PCBItemType.Arc, PCBItemType.ArcRoute }))
        {
            return CompareArcLine(a, b);
        }
        return false;
    }

    private bool CompareLineLine(AbstractData lineA, AbstractData b)
    {
        var points = new List<PointL>() { lineA.GetStartPoint(), lineA.CenterPoint(), lineA.GetEndPoint() };
        // line, route
        if (b.ItemType.EqualsAny(new object[] { PCBItemType.Line, PCBItemType.Route }))
        {
            return IsCompletelyIncluded(b, points);
        }
        // arc, circle, arcroute, ※完全一致そのものはwindで落とされているので、ここでやらないようにする。
        if (b.ItemType.EqualsAny(new object[] { PCBItemType.Arc, PCBItemType.ArcRoute }))
        {
            // A line is never tested against a Circle, so a line lying on a circle is not treated
            // as contained.
            return IsCompletelyIncluded2(b, points);
        }
        return false;
    }

    private IList<PointL> GetSplitArc(AbstractData arcA)
    {
        // キャッシュから結果を取得
        var found = _arc_split_cache.TryGetValue(arcA.ID, out var ret);
        if (found)
        {
            return ret;
        }
        // 未登録ならば計算してキャッシュ登録
        var ret2 = _group_line_helper.SplitToPoints(arcA, _split_angle);
        _arc_split_cache[arcA.ID] = ret2;
        return ret2;
    }

    /// <summary>
    /// The two endpoints are checked first, and the sampled points are computed only when both
    /// endpoints pass.
    /// </summary>
    private bool CompareArcLine(AbstractData arcA, AbstractData b)
    {
        var points = new List<PointL>() { arcA.GetStartPoint(), arcA.GetEndPoint() };
        // line, route
        if (b.ItemType.EqualsAny(new object[] { PCBItemType.Line, PCBItemType.Route }))
        {
            if (!IsCompletelyIncluded(b, points))
            {
                return false;
            }
            var points2 = GetSplitArc(arcA);
            if (IsCompletelyIncluded(b, points2))
            {
                return true;
            }
            return false;
        }
        // arc, circle, arcroute, ※完全一致そのものはwindで落とされているので、ここでやらないようにする。
        if (b.ItemType.EqualsAny(new object[] { PCBItemType.Arc, PCBItemType.Circle, PCBItemType.ArcRoute }))
        {
            if (!IsCompletelyIncluded2(b, points))
            {
                return false;
            }
            var points2 = GetSplitArc(arcA);
            if (IsCompletelyIncluded2(b, points2))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// An empty point list returns true, so an arc that yields no samples is judged on its
    /// endpoints alone.
    /// </summary>
    private bool IsCompletelyIncluded(AbstractData line, IList<PointL> points)
    {
        return !points.Any(point => !IsInLineTolerance(line, point));
    }

    private bool IsCompletelyIncluded2(AbstractData arc, IList<PointL> points)
    {
        return !points.Any(point => !IsInArcTolerance(arc, point));
    }

    private bool IsInLineTolerance(AbstractData line, PointL point)
    {
        return GetDistance.LineToPoint(line.SharedStartPointX, line.SharedStartPointY, line.SharedEndPointX, line.SharedEndPointY, point.X, point.Y) <= _tolerance;
    }

    private bool IsInArcTolerance(AbstractData arc, PointL point)
    {
        var center = arc.CenterPoint();
        var start = arc.GetStartPoint();
        var end = arc.GetEndPoint();
        // The absolute value is taken so a point counts on either side of the arc.
        return System.Math.Abs(GetDistance.PointToArc(point.X, point.Y, center, start, end, arc.SharedRadius, arc.SharedIsClockwise)) <= _tolerance;
    }

    // 1回走査
    private void BruteForce(AbstractData a, AbstractData b)
    {
        // If a is contained in b, only a is recorded and the reverse test is skipped. For two
        // identical lines only the first argument is marked, so one of the pair remains.
        var ret1 = IsInclusion(a, b);
        if (ret1)
        {
            _inclusion_objects.Add(a);
            return;
        }
        var ret2 = IsInclusion(b, a);
        if (ret2)
        {
            _inclusion_objects.Add(b);
        }
    }
}
