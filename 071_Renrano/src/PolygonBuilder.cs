/*
 * Splits a base area into polygons by cutting it along inner outlines that cross or reach beyond
 * its boundary. GetGeometries reduces the inputs to shell rings through base_geo_check and cuts
 * the base along the first crossing ring. It then recurses on each resulting piece, passing only
 * the remaining rings that IsFirstPointInsideRing accepts for that piece. When no ring crosses,
 * the base shell and all remaining rings become one polygon with holes. Cuts along shared linework
 * go through to_ring, which chains symmetric-difference lines into closed rings using ToLines and
 * RingSegment.
 */
using NetTopologySuite.Geometries;
using Renrano.Data.PCB.Helper;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System.Collections.Generic;
using System.Linq;
using Debug = Renrano.Utility.Debug;

internal sealed class PolygonBuilder
{
    internal PolygonBuilder(Geometry baseGeometry, IEnumerable<Geometry> innerGeometries)
    {
        _base_geometry = baseGeometry;
        // Inner geometries are copied to an array here, so a lazy sequence is enumerated only
        // once.
        _inner_geometries = innerGeometries.ToArray();
    }

    /// <summary>
    /// Returns the base shell ring and the inner shell rings. For a MultiPolygon base, any later
    /// member polygon covered by the first member is also added as an inner ring. Members that the
    /// first member does not cover are not added.
    /// </summary>
    private (LinearRing, List<LinearRing>) base_geo_check()
    {
        Geometry check_geo = _base_geometry;
        if (check_geo is Polygon || !(check_geo is MultiPolygon multi_poly))
        {
            var base_geo_outline = GeoCalculator.GetShellRing(_base_geometry);
            var inner_outlines = _inner_geometries.Select(ggg => GeoCalculator.GetShellRing(ggg)).ToList();
            return (base_geo_outline, inner_outlines);
        }

        var first_geo = multi_poly.Geometries.First();
        var other_geos = multi_poly.Geometries.Skip(1).ToArray();
        var inner_geos = _inner_geometries.Select(ggg => GeoCalculator.GetShellRing(ggg)).ToList();
        // The outline comes from the whole base geometry through GetShellRing, not from first_geo.
        var base_geometry_outline = GeoCalculator.GetShellRing(_base_geometry);
        foreach (var other_geo in other_geos.OfType<Polygon>())
        {
            if (first_geo.Covers(other_geo))
            {
                inner_geos.Add(other_geo.Shell);
            }
        }

        return (base_geometry_outline, inner_geos);
    }

    /// <summary>
    /// Yields polygons lazily. Each level removes one crossing ring and passes only a subset of the
    /// rest downward, so the inner count shrinks on every recursion.
    /// </summary>
    internal IEnumerable<Geometry> GetGeometries()
    {
        var geos = base_geo_check();
        var base_geo = geos.Item1;
        var inner_geos = geos.Item2;
        // Only rings whose linework overlaps the base outline, or whose area reaches outside the base,
        // need cutting. A ring lying fully inside the base stays a plain hole.
        bool reaches_outside(LinearRing ggg) => GeoCalculator.Factory.CreatePolygon(ggg).Overlaps(GeoCalculator.Factory.CreatePolygon(base_geo));
        // For example, with base square (0,0)-(10,10), a ring (8,8)-(12,12) reaches outside and is
        // selected. A ring (2,2)-(4,4) does neither and stays a hole.
        var valid_inner_geos = inner_geos.Where(ggg => ggg.Overlaps(base_geo) || reaches_outside(ggg)).ToArray();
        if (!valid_inner_geos.Any())
        {
            // All remaining rings are passed as holes, and images returns the polygon even when it
            // is invalid.
            yield return images(base_geo, inner_geos);
            yield break;
        }
        // Only the first crossing ring is handled at this level. Removing it keeps it out of the
        // rings handed to its own pieces. For the outside case, only the Shell of each difference
        // polygon is kept.
        var reachable_inner_geo = valid_inner_geos.First();
        inner_geos.Remove(reachable_inner_geo);
        // A ring reaching outside the base is cut from it as an area, which leaves out the part outside.
        var differences = (reaches_outside(reachable_inner_geo)
            ? GeoCalculator.EnumeratePolygons(GeoCalculator.Factory.CreatePolygon(base_geo).Difference(GeoCalculator.Factory.CreatePolygon(reachable_inner_geo))).Select(ggg => ggg.Shell)
            : to_ring(base_geo, reachable_inner_geo)).ToArray();
        //1ピース毎に交差処理を行う
        foreach (var difference_geometry in differences)
        {
            // A ring accepted by no piece is dropped from the output, and a ring accepted by
            // several pieces goes into each of them.
            var interfere_inners = inner_geos.Where(ggg => GeoCalculator.IsFirstPointInsideRing(difference_geometry, ggg)).ToArray();
            // The piece ring becomes the new base. Because it is a LinearRing and not a
            // MultiPolygon, base_geo_check takes its simple path.
            foreach (var r in new PolygonBuilder(difference_geometry, interfere_inners).GetGeometries())
            {
                yield return r;
            }
        }
    }

    /// <summary>
    /// Builds the output polygon with the given rings as holes. An invalid polygon triggers
    /// Debug.Setting.Break but is still returned.
    /// </summary>
    private Polygon images(LinearRing base_geometry_outline, IEnumerable<LinearRing> overlap_hole_geometry_outline)
    {
        var polygon = GeoCalculator.Factory.CreatePolygon(base_geometry_outline, overlap_hole_geometry_outline.ToArray());
        if (!polygon.IsValid)
        {
            Debug.Setting.Break();
        }
        return polygon;
    }

    /// <summary>
    /// Cuts by linework: the symmetric difference keeps the line parts belonging to only one of the
    /// two rings, and those parts are chained back into rings. Any other result type calls
    /// Debug.Setting.Break and yields the base ring unchanged.
    /// </summary>
    private IEnumerable<LinearRing> to_ring(LinearRing base_geometry_outline, LinearRing overlap_hole_geometry_outline)
    {
        var multi_line_string = base_geometry_outline.SymmetricDifference(overlap_hole_geometry_outline) as MultiLineString;
        if (multi_line_string is not null)
        {
            //LineRingはポリゴンの接続として使われているので=>両端が同一
            foreach (var line in to_ring(multi_line_string))
                yield return line;
        }
        else
        {
            Debug.Setting.Break();
            yield return base_geometry_outline;
        }
    }

    /// <summary>
    /// 多角形のベクトルを直列化した状態のmultiからリングを作る
    /// 出力は両端が同在する形
    /// </summary>
    private IEnumerable<LinearRing> to_ring(MultiLineString multi)
    {
        // Each group from ToLines becomes one ring.
        var lines_gs = ToLines(multi);

        //順序整理されてないかもしれないので整理する。
        var query_lines = lines_gs.Select(ToLineString).ToArray();
        foreach (var query in query_lines)
        {
            // The full coordinate lists of the joined lines are concatenated as they are. The
            // sequence must end where it starts, or CreateLinearRing fails.
            yield return GeoCalculator.Factory.CreateLinearRing(query.SelectMany(BindCoordinate).ToArray());
        }

    }

    /// <summary>
    /// Partitions the lines into groups, each meant to close into one ring.
    /// </summary>
    private IEnumerable<IEnumerable<Geometry>> ToLines(MultiLineString multi)
    {
        var remaining_lines = multi.Geometries.ToList();
        var line_groups = new List<List<Geometry>>();
        // Lines are chained greedily. Each pass takes the first remaining line that touches the
        // free end of the line added last.
        while (remaining_lines.Any())
        {
            var first_line = remaining_lines.First();
            var group = new List<Geometry>();
            var current = new RingSegment(first_line);
            remaining_lines.Remove(first_line);
            group.Add(first_line);
            // start stays fixed while free_end moves as lines are appended.
            var start = first_line.Coordinates.First();
            var free_end = first_line.Coordinates.Last();

            bool found;
            do
            {
                found = false;
                // Iterates over a copy, so removing a matched line does not disturb the
                // enumeration.
                foreach (var line in remaining_lines.ToArray())
                {
                    var segment = new RingSegment(line);
                    var line_start = line.Coordinates.First();
                    var line_end = line.Coordinates.Last();
                    if (segment.ConnectsTo(current) && (line_start.Equals(free_end) || line_end.Equals(free_end)))
                    {
                        group.Add(line);
                        remaining_lines.Remove(line);
                        current = segment;
                        // The new free end is the line's other end, so a line stored backwards is
                        // still followed. For example, after A (0,0)-(1,0), line B (1,1)-(1,0)
                        // matches free_end (1,0) and moves it to (1,1).
                        free_end = line_start.Equals(free_end) ? line_end : line_start;
                        found = true;
                        break;
                    }
                }
            } while (found && !free_end.Equals(start));

            // Starting from the last line, every line must share an end with its predecessor,
            // wrapping around so the last line meets the first. A one-line group passes because a
            // segment connects to itself.
            var previous = new RingSegment(group.Last());
            foreach (var line in group)
            {
                var segment = new RingSegment(line);
                if (!segment.ConnectsTo(previous))
                    throw new RenranoException("Ireagal Normalized MultiLineString");
                previous = segment;
            }
            line_groups.Add(group);
        }
        return line_groups;
    }

    /// <summary>
    /// Holds a line's coordinates and its two end points, used to test adjacency and to orient
    /// lines before joining.
    /// </summary>
    class RingSegment
    {
        Coordinate _terminate1;
        Coordinate _terminate2;
        Coordinate[] _coodinates;
        Geometry _geometry;
        /// <summary>
        /// LineString出自の線だけでつなげて
        /// 閉曲線になるようにする
        /// </summary>
        internal RingSegment(Geometry geo)
        {
            _geometry = geo;
            _coodinates = geo.Coordinates.ToArray();
            _terminate1 = _geometry.Coordinates.First();
            _terminate2 = _geometry.Coordinates.Last();
        }

        //接続
        internal bool ConnectsTo(RingSegment pair)
        {
            // Returns true when any end of this segment equals any end of pair, checked in all
            // four combinations. The result does not say which ends meet.
            if (pair == null)
                return false;

            RingSegment target = pair;
            if (target._terminate1.Equals(_terminate1))
                return true;

            if (target._terminate1.Equals(_terminate2))
                return true;

            if (target._terminate2.Equals(_terminate1))
                return true;

            if (target._terminate2.Equals(_terminate2))
                return true;
            
            return false;
        }

        /// <summary>
        /// Returns this segment's coordinates oriented against pair. If its start equals pair's
        /// start, the coordinates are reversed. If its start equals pair's end, they are kept when
        /// its end equals pair's start, else reversed. If its end equals either of pair's ends,
        /// they are kept. Reversals are stored back into _coodinates.
        /// </summary>
        internal LineString JoinWith(RingSegment pair)
        {
            var first_cordinate = pair._coodinates.First();
            var last_cordinate = pair._coodinates.Last();

            Coordinate terminal_1 = first_cordinate;
            Coordinate terminal_2 = last_cordinate;
            if (_terminate1.Equals(terminal_1))
            {
                //_coodinatesはpair向きにくっつけないといけないので反転する
                var temp = _coodinates.ToList();
                temp.Reverse();
                _coodinates = temp.ToArray();
                return GeoCalculator.Factory.CreateLineString(_coodinates);
            }
            else if(_terminate1.Equals(terminal_2))
            {
                //_terminate1のペアが_coodinates末尾で_terminate2がペア先頭なら問題なし
                if (_terminate2.Equals(terminal_1))
                    return GeoCalculator.Factory.CreateLineString(_coodinates);

                //そうでないなら反転する
                var temp = _coodinates.ToList();
                temp.Reverse();
                _coodinates = temp.ToArray();
            }
            else if(_terminate2.Equals(terminal_2))
            {
                return GeoCalculator.Factory.CreateLineString(_coodinates);
            }
            else if( _terminate2.Equals(terminal_1))
            {
                return GeoCalculator.Factory.CreateLineString(_coodinates);
            }else
            {
                // When no end matches, the coordinates are returned in their current order.
                Debug.Setting.Break();
            }

            return GeoCalculator.Factory.CreateLineString(_coodinates);
        }
    }

    #region fields
    /// <summary>
    /// Both are set only by the constructor.
    /// </summary>
    Geometry _base_geometry { get; }
    Geometry[] _inner_geometries { get; }

    private static RingSegment ToPair(Geometry geometry) => new RingSegment(geometry);
    /// <summary>
    /// Joins a group through the pairs that Object_.ToRingPair yields, taking JoinWith of each
    /// pair's first segment against its second.
    /// </summary>
    private static IEnumerable<LineString> ToLineString(IEnumerable<Geometry> lines) => Object_.ToRingPair(lines.Select(ToPair)).Select(ggg => ggg.Item1.JoinWith(ggg.Item2));
    private static IEnumerable<Coordinate> BindCoordinate(LineString a) => a.Coordinates;
    #endregion
}
