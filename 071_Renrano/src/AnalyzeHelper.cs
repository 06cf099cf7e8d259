/*
 * Holds one drawn segment's geometry (raw endpoints, centre, radius, direction) together with
 * candidate replacement endpoints, and turns it into a single vector whose endpoints are resolved
 * from those candidates. Callers fill an instance through the setters, then call
 * BuildClockwiseVectors or BuildCounterClockwiseVectors. Both resolve endpoints through
 * GetCorrectStartPoint and GetCorrectEndPoint, which weigh the candidate lists, the original-point
 * flag and the optional grid. SegmentGeometryComparer orders instances by sort index alone, and
 * ArcPointSplitter samples an arc or circle into integer points at a given step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Data.PCB.Helper;
using Renrano.Type;
using Renrano.Utility.Calc;
using Renrano.Utility.Extension;

// Groupの整合性を判定するために必要な情報
internal sealed class SegmentGeometry
{
    /// <summary>
    /// Sort key read by SegmentGeometryComparer; it has no effect on the geometry itself.
    /// </summary>
    private Guid _element_guid;                         // 所属情報
    private int _sort_index;
    private int _item_id;                               // ID情報
    /// <summary>
    /// Extra start-point candidates only; the raw start point is added to the pool separately
    /// whenever a corrected point is chosen, so this list does not need to hold it.
    /// </summary>
    private List<PointL> _correct_start_point_list;     // 始点候補
    private List<PointL> _correct_end_point_list;       // 終点候補
    private GridSetting _current_grid;                  // 始点候補、終点候補を絞り込むのに使うグリッド
    private List<int> _overlap_line_ids;                // 線の完全一致
    private long _start_point_x, _start_point_y;        // 対象線の始点
    private long _end_point_x, _end_point_y;            // 対象線の終点
    private long _point_x, _point_y;                    // 対象arc、circle線の中心
    /// <summary>
    /// The radius also selects the shape: zero builds a line, non-zero builds an arc, or a full
    /// circle when _is_circle is set.
    /// </summary>
    private long _radius;                       // 対象arc、circle線の半径
    private bool _is_clockwise;                 // 対象arc線の回転方向
    private bool _is_circle;                    // arcではなくcircle
    private bool _is_original_point;            // 始終点は弄らずにそのまま使う
    private bool _is_overlap_line;              // 線が完全一致
    private bool _is_inclusion;                 // 線が包含されている(面積が大きい方に包含)

    internal Guid GetElementGuid()
    {
        return _element_guid;
    }

    internal void SetElementGuid(Guid value)
    {
        _element_guid = value;
    }

    internal int GetSortIndex()
    {
        return _sort_index;
    }

    internal void SetSortIndex(int value)
    {
        _sort_index = value;
    }

    internal int GetItemId()
    {
        return _item_id;
    }

    internal void SetItemId(int value)
    {
        _item_id = value;
    }

    /// <summary>
    /// Item id -1 and an empty Guid mark an instance not yet tied to an item; coordinates and
    /// radius stay zero, so an untouched instance would describe a zero-length line at the origin.
    /// </summary>
    internal SegmentGeometry()
    {
        SetItemId(-1);
        SetElementGuid(Guid.Empty);
        _correct_start_point_list = new List<PointL>();
        _correct_end_point_list = new List<PointL>();
        _current_grid = null;
        _overlap_line_ids = new List<int>();
        _is_circle = false;
        _is_original_point = false;
    }

    internal void SetStartX(long value)
    {
        _start_point_x = value;
    }

    internal void SetStartY(long value)
    {
        _start_point_y = value;
    }

    internal void SetEndX(long value)
    {
        _end_point_x = value;
    }

    internal void SetEndY(long value)
    {
        _end_point_y = value;
    }

    internal void SetCenterX(long value)
    {
        _point_x = value;
    }

    internal void SetCenterY(long value)
    {
        _point_y = value;
    }

    internal void SetRadius(long value)
    {
        _radius = value;
    }

    internal void SetClockwise(bool value)
    {
        _is_clockwise = value;
    }

    internal void SetCircle(bool value)
    {
        _is_circle = value;
    }

    internal void AddCorrectStartPoint(PointL value)
    {
        _correct_start_point_list.Add(value);
    }

    internal void AddCorrectEndPoint(PointL value)
    {
        _correct_end_point_list.Add(value);
    }

    internal void SetCurrentGrid(GridSetting value)
    {
        _current_grid = value;
    }

    internal void SetOriginalPoint(bool value)
    {
        _is_original_point = value;
    }

    internal void AddOverlapLineIds(IEnumerable<int> value)
    {
        _overlap_line_ids.AddRange(value);
    }

    internal void SetOverlapLine(bool value)
    {
        _is_overlap_line = value;
    }

    internal void SetInclusion(bool value)
    {
        _is_inclusion = value;
    }

    internal PointLClass CreateStartPoint()
    {
        return new PointLClass(_start_point_x, _start_point_y);
    }

    internal PointLClass CreateEndPoint()
    {
        return new PointLClass(_end_point_x, _end_point_y);
    }

    /// <summary>
    /// Uses the raw endpoints only, ignoring any candidates, and sorts them with PointL's own
    /// ordering so the result does not depend on which end is the start.
    /// </summary>
    internal List<PointL> GetSortedEndpoints()
    {
        var start = CreateStartPoint();
        var end = CreateEndPoint();
        var list = new List<PointL>() { start, end, };
        list.Sort();
        return list;
    }

    /// <summary>
    /// Returns the raw start point plus every start candidate, each at most once, in sorted order.
    /// </summary>
    internal List<PointL> GetAllStartPoints()
    {
        return GetCorrectStartPoints().Distinct().ToList();
    }

    internal List<PointL> GetAllEndPoints()
    {
        return GetCorrectEndPoints().Distinct().ToList();
    }

    /// <summary>
    /// Returns the stored list itself, so changes made by the caller alter this instance's overlap
    /// ids.
    /// </summary>
    internal List<int> GetOverlapLineIds()
    {
        return _overlap_line_ids;
    }

    internal bool HasOverlapOrInclusion()
    {
        return _is_overlap_line || _is_inclusion;
    }

    internal bool IsInclusive()
    {
        return _is_inclusion;
    }

    /// <summary>
    /// Builds at most one vector running from the resolved start to the resolved end; an invalid
    /// shape yields an empty Vectors rather than an exception. A circle ignores the endpoints and
    /// gets its ID assigned after construction because its constructor takes none.
    /// </summary>
    internal Vectors BuildClockwiseVectors()
    {
        var ret = new Vectors();
        var start = GetCorrectStartPoint();
        var end = GetCorrectEndPoint();
        PointL start_correct, end_correct;
        start_correct = start;
        end_correct = end;
        if (_radius != 0L)
        {
            if (_is_circle)
            {
                var circle = new VectorCircle(_point_x, _point_y, _radius);
                if (circle.IsValid)
                {
                    circle.ID = GetItemId();
                    ret.Add(circle);
                }
                return ret;
            }
            var arc = new VectorArc(GetItemId(), _point_x, _point_y, _radius, start_correct.X, start_correct.Y, end_correct.X, end_correct.Y, _is_clockwise);
            if (!arc.IsValid)
            {
                return ret;
            }
            ret.Add(arc);
            return ret;
        }
        var line = new VectorLine(GetItemId(), start_correct.X, start_correct.Y, end_correct.X, end_correct.Y);
        if (!line.IsValid)
        {
            return ret;
        }
        ret.Add(line);

        return ret;
    }

    /// <summary>
    /// Mirror of BuildClockwiseVectors for reverse traversal: lines and arcs swap the resolved
    /// endpoints, and an arc also flips its direction, so it covers the same curve walked the other
    /// way. Circles are built identically in both methods.
    /// </summary>
    internal Vectors BuildCounterClockwiseVectors()
    {
        var ret = new Vectors();
        var start = GetCorrectStartPoint();
        var end = GetCorrectEndPoint();
        PointL start_correct, end_correct;
        start_correct = start;
        end_correct = end;
        if (_radius != 0L)
        {
            if (_is_circle)
            {
                var circle = new VectorCircle(_point_x, _point_y, _radius);
                if (circle.IsValid)
                {
                    circle.ID = GetItemId();
                    ret.Add(circle);
                }
                return ret;
            }
            var arc = new VectorArc(GetItemId(), _point_x, _point_y, _radius, end_correct.X, end_correct.Y, start_correct.X, start_correct.Y, !_is_clockwise);
            if (!arc.IsValid)
            {
                return ret;
            }
            ret.Add(arc);
            return ret;
        }
        var line = new VectorLine(GetItemId(), end_correct.X, end_correct.Y, start_correct.X, start_correct.Y);
        if (!line.IsValid)
        {
            return ret;
        }
        ret.Add(line);
        return ret;
    }

    /// <summary>
    /// With no candidates, or with the original-point flag set, the raw point is kept. Otherwise
    /// the raw point and the candidates are pooled and sorted, and UsedPointClass picks the pool
    /// point nearest a reference: default(PointL) when there is no grid, or else the grid point
    /// from GetNearestGridPoint. Example: raw (10,0), candidate (0,0), no grid: both are offered to
    /// UsedPointClass with default(PointL) as the target.
    /// </summary>
    private PointL GetCorrectStartPoint()
    {
        var start_original = CreateStartPoint();
        if (_correct_start_point_list.IsEmpty())
        {
            return start_original;
        }
        if (_is_original_point)
        {
            return start_original;
        }
        // Sorting fixes the order GetNearestGridPoint sees, whose ties go to the earliest point,
        // so the outcome does not depend on the order in which candidates were added.
        var points = new List<PointL> { start_original };
        points.AddRange(_correct_start_point_list);
        points.Sort();
        if (_current_grid == null)
        {
            return GetMostNearPoint(points, default(PointL));
        }
        var grid_point = GetNearestGridPoint(points);
        return GetMostNearPoint(points, grid_point);
    }

    /// <summary>
    /// Same resolution as GetCorrectStartPoint, applied to the end point and its candidates.
    /// </summary>
    private PointL GetCorrectEndPoint()
    {
        var end = CreateEndPoint();
        if (_correct_end_point_list.IsEmpty())
        {
            return end;
        }
        if (_is_original_point)
        {
            return end;
        }
        List<PointL> points = new List<PointL> { end };
        points.AddRange(_correct_end_point_list);
        points.Sort();
        if (_current_grid == null)
        {
            return GetMostNearPoint(points, default(PointL));
        }
        var grid_point = GetNearestGridPoint(points);
        return GetMostNearPoint(points, grid_point);
    }

    /// <summary>
    /// The HashSet drops candidates equal to the raw point or to each other before sorting.
    /// </summary>
    private List<PointL> GetCorrectStartPoints()
    {
        var points = new HashSet<PointL> { CreateStartPoint() };
        points.AddRange(_correct_start_point_list);
        var list = points.ToList();
        list.Sort();
        return list;
    }

    private List<PointL> GetCorrectEndPoints()
    {
        var points = new HashSet<PointL> { CreateEndPoint() };
        points.AddRange(_correct_end_point_list);
        var list = points.ToList();
        list.Sort();
        return list;
    }

    /// <summary>
    /// Snaps every pool point to the grid using each axis's step and offset, then returns the
    /// snapped point whose source lies closest to it, that is, the snap that moves a pool point
    /// least. OrderBy is stable, so on a tie the earliest point in the sorted pool wins. Needs a
    /// non-null grid and a non-empty list, since First throws on an empty sequence.
    /// </summary>
    private PointL GetNearestGridPoint(List<PointL> points)
    {
        var p = new List<(long distance, PointL grid_point)>();
        foreach (var temp in points)
        {
            var x = PCBCoordinatesConverter.Instance.SnapPoint(temp.X, _current_grid.SnapStepX, _current_grid.OffsetX);
            var y = PCBCoordinatesConverter.Instance.SnapPoint(temp.Y, _current_grid.SnapStepY, _current_grid.OffsetY);
            var grid = new PointL(x, y);
            var distance = GetDistance.PointToPoint(temp, grid);
            p.Add((distance, grid));
        }
        return p.OrderBy(t => t.distance).First().grid_point;
    }

    /// <summary>
    /// Loads every pool point into a UsedPointClass and lets it choose the one nearest to
    /// new_point.
    /// </summary>
    private static PointL GetMostNearPoint(List<PointL> current_points, PointL new_point)
    {
        var used_point_class = new UsedPointClass();
        foreach (var next in current_points)
        {
            used_point_class.Add(next);
        }
        return used_point_class.GetMostNearPoint(new_point);
    }
}

// Groupの整合性を判定するために必要な情報に比較機能を追加
internal sealed class SegmentGeometryComparer : IComparer<SegmentGeometry>
{
    private static SegmentGeometryComparer _instance;

    private SegmentGeometryComparer() { }

    /// <summary>
    /// Lazily creates one shared comparer on first call and returns it afterwards.
    /// </summary>
    internal static SegmentGeometryComparer GetInstance()
    {
        if (_instance == null)
        {
            _instance = new SegmentGeometryComparer();
        }
        return _instance;
    }

    /// <summary>
    /// Orders by sort index only, ascending; instances with equal indices compare as equal whatever
    /// their geometry. Because it is implemented explicitly, it is reachable only through an
    /// IComparer&lt;SegmentGeometry&gt; reference, such as when passed to List.Sort.
    /// </summary>
    int IComparer<SegmentGeometry>.Compare(SegmentGeometry a, SegmentGeometry b)
    {
        var aInt = a.GetSortIndex();
        var bInt = b.GetSortIndex();
        if (aInt == bInt)
        {
            return 0;
        }
        if (aInt < bInt)
        {
            return -1;
        }
        return 1;
    }
}

/// <summary>
/// Converts a curved item into sample points for containment tests.
/// </summary>
internal sealed class ArcPointSplitter
{
    /// <summary>
    /// Returns points sampled along an Arc or ArcRoute item implementing IArc, or along a Circle
    /// item implementing ICircle, using value as the split step. Any other item, or one whose type
    /// does not match its interface, gets an empty list. Sampled coordinates are cast to long, so
    /// fractional parts are truncated toward zero.
    /// </summary>
    internal IList<PointL> SplitToPoints(AbstractData line, long value)
    {
        bool isTargetGeometry = line.ItemType.EqualsAny(new object[] { PCBItemType.Arc, PCBItemType.ArcRoute });
        if (isTargetGeometry)
        {
            if (line is IArc arc)
            {

                var coordinates = GeoCalculator.SplitArcToCoordinatePoints(new VectorArc(arc.CenterX, arc.CenterY, arc.Radius, arc.StartPointX, arc.StartPointY, arc.EndPointX, arc.EndPointY, arc.IsClockwise), value, true);
                var points = new List<PointL>();
                foreach (var coordinate in coordinates)
                {
                    points.Add(new PointL((long)coordinate.X, (long)coordinate.Y));
                }

                return points;
            }
        }
        // circle
        if (line.ItemType.Equals(PCBItemType.Circle))
        {
            if (line is ICircle circle)
            {

                // A circle has no endpoints, so a temporary arc is built that starts at angle 0
                // and ends one step of value away, with the sign of that step set by IsClockwise,
                // and it is sampled like an ordinary arc.
                var radian = 0;
                var radian2 = circle.IsClockwise ? value : -value;

                var startPoint = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(circle.CenterX, circle.CenterY, circle.Radius, radian, false);
                var endPoint = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(circle.CenterX, circle.CenterY, circle.Radius, radian2, false);
                var coordinates = GeoCalculator.SplitArcToCoordinatePoints(new VectorArc(circle.CenterX, circle.CenterY, circle.Radius, startPoint.X, startPoint.Y, endPoint.X, endPoint.Y, circle.IsClockwise), value, true);
                var points = new List<PointL>();
                foreach (var coordinate in coordinates)
                {
                    points.Add(new PointL((long)coordinate.X, (long)coordinate.Y));
                }
                // か合成のために始終点(ラジアン0,360)を追加
                points.Add(startPoint);

                return points;
            }
        }
        return new List<PointL> { };
    }
}
