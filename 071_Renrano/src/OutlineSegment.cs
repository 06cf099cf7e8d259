/*
 * Holds one outline segment: a straight line or an arc running from a key point to a next point in
 * long coordinates, with a center, radius and winding used only for arcs, plus ids and flags.
 * Callers fill it through the setters, compare it with other segments through the tolerance-based
 * endpoint and arc matches, flip its direction with Reversed, and export it with ToRecord. Every
 * point comparison tests each axis separately, and both coordinate differences must be within the
 * tolerance, inclusive.
 */
using System;
using System.Collections.Generic;

#nullable enable
internal sealed class OutlineSegment
{
    private Guid _line_guid;
    private Guid _closed_group_guid;
    /// <summary>
    /// Starts at -1 rather than 0 until SetObjectId assigns a value, and ToRecord writes it as the
    /// record's item id.
    /// </summary>
    private int _object_id;

    //始点
    private long _key_point_x;
    private long _key_point_y;
    //終点
    private long _next_point_x;
    private long _next_point_y;

    //データが円周または円弧なら存在
    //中心
    private long _center_point_x;
    private long _center_point_y;
    //半径
    private long _radius;

    //右回りかどうか
    private bool _is_clockwise;
    //円または円弧の境界線上の点か
    private bool _is_circle;

    /// <summary>
    /// The constructor does not set either flag, so both start false. IsOverlapOrInclusion reports
    /// whether either has been set, and ToRecord exports both.
    /// </summary>
    private bool _is_overlap_line;
    private bool _is_inclusion;

    /// <summary>
    /// Ids only accumulate through AddOverlapLineId, with no duplicate check, and ToRecord hands
    /// all of them to the record.
    /// </summary>
    private List<int> _overlap_line_ids;

    #region Main function
    internal Guid GetLineGuid() => _line_guid;
    internal Guid GetClosedGroupGuid() => _closed_group_guid;
    internal int GetObjectId() => _object_id;

    internal OutlineSegment()
    {
        _line_guid = Guid.Empty;
        _closed_group_guid = Guid.Empty;
        _object_id = -1;
        _key_point_x = 0L;
        _key_point_y = 0L;
        _next_point_x = 0L;
        _next_point_y = 0L;

        _center_point_x = 0L;
        _center_point_y = 0L;
        _radius = 0L;

        _is_clockwise = false;
        _is_circle = false;
        _overlap_line_ids = new List<int>();
    }

    internal void SetLineGuid(Guid value) => _line_guid = value;
    internal void SetClosedGroupGuid(Guid value) => _closed_group_guid = value;
    internal void SetObjectId(int value) => _object_id = value;

    internal void SetKeyPointX(long value) => _key_point_x = value;
    internal void SetKeyPointY(long value) => _key_point_y = value;

    internal void SetNextPointX(long value) => _next_point_x = value;
    internal void SetNextPointY(long value) => _next_point_y = value;

    internal void SetCenterPointX(long value) => _center_point_x = value;
    internal void SetCenterPointY(long value) => _center_point_y = value;

    internal void SetRadius(long value) => _radius = value;

    internal void SetIsClockwise(bool value) => _is_clockwise = value;
    internal void SetIsCircle(bool value) => _is_circle = value;

    /// <summary>
    /// 図形自体を破棄する
    /// </summary>
    /// <param name="value"></param>
    internal void SetIsOverlapLine(bool value) => _is_overlap_line = value;

    /// <summary>
    /// この図形を削るようなものを無視する
    /// </summary>
    /// <param name="value"></param>
    internal void SetIsInclusion(bool value) => _is_inclusion = value;

    internal void AddOverlapLineId(int value) => _overlap_line_ids.Add(value);


    internal PointLClass GetKeyPoint() => new PointLClass(_key_point_x, _key_point_y);
    internal PointLClass GetNextPoint() => new PointLClass(_next_point_x, _next_point_y);

    internal bool IsOverlapOrInclusion() => _is_overlap_line || _is_inclusion;

    #endregion
    /// <summary>
    /// True when any endpoint of other lies within tolerance of any endpoint of this segment,
    /// trying all four pairings. Direction, radius and center are ignored, so two segments that
    /// only touch at one end also match.
    /// </summary>
    internal bool MatchesEndpoints(OutlineSegment other, long tolerance)
    {
        var tmp_key_point = other.GetKeyPoint();
        if (KeyPointNear(tmp_key_point, tolerance))
        {
            return true;
        }
        if (NextPointNear(tmp_key_point, tolerance))
        {
            return true;
        }

        var tmp_next_point = other.GetNextPoint();
        if (KeyPointNear(tmp_next_point, tolerance))
        {
            return true;
        }
        if (NextPointNear(tmp_next_point, tolerance))
        {
            return true;
        }

        return false;
    }
    /// <summary>
    /// 円弧と円弧が被っているかの判定
    /// 始終で辺を共有しているかも見る
    /// </summary>
    /// <param name="child"></param>
    /// <param name="tolerance"></param>
    internal bool MatchesArc(OutlineSegment child, long tolerance)
    {
        var childkeypoint = child.GetKeyPoint();
        var childnextpoint = child.GetNextPoint();

        //同じ向きで始終点が一致
        bool keypointchildequals = KeyPointNear(childkeypoint, tolerance) && NextPointNear(childnextpoint, tolerance);
        //逆向きで始終点が一致
        bool line_segment_flag = NextPointNear(childkeypoint, tolerance) && KeyPointNear(childnextpoint, tolerance);

        // When either side is an arc (radius above zero), matching endpoints are not enough: the
        // radii must be exactly equal and the centers within tolerance. Example: an arc
        // (0,0)->(10,0) clockwise and an arc (10,0)->(0,0) counterclockwise about the same center
        // pass through the reversed branch. If the second arc were also clockwise, the result
        // would be false.
        if (0 < _radius || 0 < child._radius)
        {
            var childradiuspoint = child.GetRadiusPoint();
            var rpointIsEqual = IsRadiusPoint(childradiuspoint, tolerance);
            if (_radius == child._radius && rpointIsEqual)
            {
                if (keypointchildequals && _is_clockwise == child._is_clockwise)
                {
                    return true;
                }
                if (line_segment_flag && _is_clockwise != child._is_clockwise)
                {
                    return true;
                }
            }
            return false;
        }

        // When both radii are zero or less, the segments are treated as straight, so endpoints
        // matching in either direction are enough.
        return keypointchildequals || line_segment_flag;
    }

    /// <summary>
    /// Swaps the key and next points and inverts the clockwise flag, so an arc traces the same
    /// curve backward. The line guid, object id, center, radius and circle flag carry over.
    /// MatchesArc between a segment and its Reversed copy returns true through the
    /// opposite-direction branch.
    /// </summary>
    internal OutlineSegment Reversed()
    {
        return new OutlineSegment()
        {
            _line_guid = _line_guid,

            _object_id = _object_id,

            _key_point_x = _next_point_x,
            _key_point_y = _next_point_y,

            _next_point_x = _key_point_x,
            _next_point_y = _key_point_y,

            _center_point_x = _center_point_x,
            _center_point_y = _center_point_y,

            _radius = _radius,

            _is_clockwise = !_is_clockwise,
            _is_circle = _is_circle,
        };
    }

    #region Save Record
    /// <summary>
    /// Copies geometry, flags and overlap ids into a new SegmentGeometry. The record's element guid
    /// comes from the closed-group guid and its item id from the object id.
    /// </summary>
    internal SegmentGeometry ToRecord()
    {
        SegmentGeometry para = new SegmentGeometry();
        para.SetStartX(_key_point_x);
        para.SetStartY(_key_point_y);
        para.SetEndX(_next_point_x);
        para.SetEndY(_next_point_y);
        para.SetCenterX(_center_point_x);
        para.SetCenterY(_center_point_y);
        para.SetRadius(_radius);
        para.SetClockwise(_is_clockwise);
        para.SetCircle(_is_circle);
        para.AddOverlapLineIds(_overlap_line_ids);
        para.SetOverlapLine(_is_overlap_line);
        para.SetInclusion(_is_inclusion);
        para.SetItemId(_object_id);
        para.SetElementGuid(_closed_group_guid);
        return para;
    }
    #endregion

    #region inside function
    private PointLClass GetRadiusPoint()
    {
        return new PointLClass(_center_point_x, _center_point_y);
    }

    /// <summary>
    /// Keyの同一性判定
    /// </summary>
    /// <param name="p"></param>
    /// <param name="tolerance"></param>
    internal bool KeyPointNear(PointLClass p, long tolerance)
    {
        // Both axes must be within tolerance, inclusive. With tolerance 5, (0,0) compared against
        // (5,-5) is near, but against (6,0) it is not. A tolerance of 0 demands an exact match.
        if (Math.Abs(_key_point_x - p.X) <= tolerance)
        {
            if (Math.Abs(_key_point_y - p.Y) <= tolerance)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Nextの同一性判定
    /// </summary>
    /// <param name="p"></param>
    /// <param name="tolerance"></param>
    internal bool NextPointNear(PointLClass p, long tolerance)
    {
        if (Math.Abs(_next_point_x - p.X) <= tolerance)
        {
            if (Math.Abs(_next_point_y - p.Y) <= tolerance)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 中心の同一性判定
    /// </summary>
    /// <param name="p"></param>
    /// <param name="tolerance"></param>
    private bool IsRadiusPoint(PointLClass p, long tolerance)
    {
        if (Math.Abs(_center_point_x - p.X) <= tolerance)
        {
            if (Math.Abs(_center_point_y - p.Y) <= tolerance)
            {
                return true;
            }
        }
        return false;
    }
    #endregion
}
