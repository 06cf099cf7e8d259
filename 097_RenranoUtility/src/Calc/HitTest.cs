/*
 * Answers whether a rectangular area, given by any two opposite corners, touches points, segments,
 * rectangles, polygons, circles and arcs, and also offers point-in-quadrilateral and
 * segment-crossing checks. Nearly every area method first runs SwapArea so that x_1 <= x_2 and y_1
 * <= y_2, and the later comparisons rely on that order. The methods build on one another:
 * AreaToLine prefilters with AreaToRectangle and AreaToPoint, AreaToPolygon and
 * AreaToRectangleAdvanced call AreaToLine per edge, and AreaToCircle breaks the outline into
 * chords for AreaToLine. The class is reached through the lazily created Instance and holds no
 * other state.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;

namespace Renrano.Utility.Calc
{
    public class HitTest
    {
        #region method

        /// <summary>
        /// Approximates the circle or arc outline by chords whose inner vertices lie on an 11.25
        /// degree grid and whose first and last vertices lie on the exact start and end angles,
        /// returning true as soon as any chord touches the area. Example: start 0 and end 90 give
        /// start_num 0.25 and end_num 2, so the loop walks 0.25 to 2 in eight steps of 11.25
        /// degrees, and the last step uses the exact 90.
        /// </summary>
        public bool AreaToCircle(long area_x_1, long area_y_1, long area_x_2, long area_y_2, long circle_x, long circle_y, long circle_radius, long circle_start_angle, long circle_end_angle)
        {
            double start = UnitConverterD.Du2Degree(circle_start_angle);
            double end = UnitConverterD.Du2Degree(circle_end_angle);
            SwapArea(ref area_x_1, ref area_y_1, ref area_x_2, ref area_y_2);
            // Equal start and end angles are taken as a full circle, so the walk covers 0 to 360
            // degrees.
            if (start == end)
            {
                start = 0;
                end = 360;
            }
            // Maps an angle to an index counted in 45 degree steps at quarter resolution: start_num
            // is the first quarter step past the start angle, end_num the first at or past the end
            // angle. Example: a start of 100 degrees gives (8+1)/4=2.25, which is 101.25 degrees.
            double start_num = (System.Math.Floor(start / 11.25) + 1) / 4;
            double end_num = System.Math.Ceiling(end / 11.25) / 4;

            // An end below the start means the arc passes through 0 degrees; adding 8 steps of 45
            // degrees carries the index past 360 so the loop still counts upward. Example: start
            // 300 and end 30 give start_num (26+1)/4 = 6.75 and end_num 3/4 + 8 = 8.75.
            if (end < start)
                end_num += 8;

            double radian = start / 180 * System.Math.PI;

            // The first chord begins at the exact start angle, not on the grid.
            var first_x = (long)(circle_x + circle_radius * System.Math.Cos(radian));
            var first_y = (long)(circle_y + circle_radius * System.Math.Sin(radian));
            for (double i = start_num; i <= end_num; i += 0.25)
            {
                // The last index swaps in the exact end angle; every index is a multiple of 0.25,
                // which binary floating point holds exactly, so this equality test can match.
                if (i == end_num)
                {
                    radian = end / 180 * System.Math.PI;
                }
                else
                {
                    radian = System.Math.PI / 4 * i;
                }
                var last_x = (long)(circle_x + circle_radius * System.Math.Cos(radian));
                var last_y = (long)(circle_y + circle_radius * System.Math.Sin(radian));
                // Each chord runs from the previous vertex to the new one, and any result other
                // than NoneHit counts as touching.
                if (AreaToLine(area_x_1, area_y_1, area_x_2, area_y_2, last_x, last_y, first_x, first_y) != HitResult.NoneHit)
                    return true;
                first_x = last_x;
                first_y = last_y;
            }
            return false;
        }

        /// <summary>
        /// Tests the four edges of the normalized area as segments against the arc through
        /// HiAccuracyCrossTest.LineToArc, in the order y_1 edge, x_1 edge, y_2 edge, x_2 edge,
        /// returning on the first crossing; the crossing coordinates are discarded.
        /// </summary>
        public bool AreaToArc(long area_x_1, long area_y_1, long area_x_2, long area_y_2, long arc_center_x, long arc_center_y, long arc_radius, long arc_start_x, long arc_start_y, long arc_end_x, long arc_end_y, bool arc_is_clockwise)
        {
            SwapArea(ref area_x_1, ref area_y_1, ref area_x_2, ref area_y_2);
            if (HiAccuracyCrossTest.LineToArc(area_x_1, area_y_1, area_x_2, area_y_1, arc_center_x, arc_center_y, arc_radius, arc_start_x, arc_start_y, arc_end_x, arc_end_y, arc_is_clockwise, HiAccuracyCrossTest.CheckOnLineType.All, out _, out _))
                return true;
            if (HiAccuracyCrossTest.LineToArc(area_x_1, area_y_1, area_x_1, area_y_2, arc_center_x, arc_center_y, arc_radius, arc_start_x, arc_start_y, arc_end_x, arc_end_y, arc_is_clockwise, HiAccuracyCrossTest.CheckOnLineType.All, out _, out _))
                return true;
            if (HiAccuracyCrossTest.LineToArc(area_x_1, area_y_2, area_x_2, area_y_2, arc_center_x, arc_center_y, arc_radius, arc_start_x, arc_start_y, arc_end_x, arc_end_y, arc_is_clockwise, HiAccuracyCrossTest.CheckOnLineType.All, out _, out _))
                return true;
            if (HiAccuracyCrossTest.LineToArc(area_x_2, area_y_1, area_x_2, area_y_2, arc_center_x, arc_center_y, arc_radius, arc_start_x, arc_start_y, arc_end_x, arc_end_y, arc_is_clockwise, HiAccuracyCrossTest.CheckOnLineType.All, out _, out _))
                return true;

            return false;
        }

        /// <summary>
        /// Bounds are inclusive in this integer overload, so a point on the border counts as
        /// inside.
        /// </summary>
        public bool AreaToPoint(long area_x_1, long area_y_1, long area_x_2, long area_y_2, long point_x, long point_y)
        {
            SwapArea(ref area_x_1, ref area_y_1, ref area_x_2, ref area_y_2);
            if (point_x >= area_x_1 && point_x <= area_x_2 && point_y >= area_y_1 && point_y <= area_y_2)
                return true;
            return false;
        }

        /// <summary>
        /// Unlike the long overload, the bounds here are exclusive: a point exactly on an edge
        /// returns false.
        /// </summary>
        public bool AreaToPoint(double area_x_1, double area_y_1, double area_x_2, double area_y_2, double point_x, double point_y)
        {
            SwapArea(ref area_x_1, ref area_y_1, ref area_x_2, ref area_y_2);
            if (point_x > area_x_1 && point_x < area_x_2 && point_y > area_y_1 && point_y < area_y_2)
                return true;
            return false;
        }

        /// <summary>
        /// Classifies a segment against the area: Hit when both ends lie inside or the segment
        /// crosses it, StartPoint or EndPoint when only that end lies inside, NoneHit otherwise.
        /// </summary>
        public HitResult AreaToLine(long area_x_1, long area_y_1, long area_x_2, long area_y_2, long line_x_1, long line_y_1, long line_x_2, long line_y_2)
        {
            SwapArea(ref area_x_1, ref area_y_1, ref area_x_2, ref area_y_2);
            // Passing the two ends as opposite corners gives the segment's bounding box; if that
            // box misses the area, the segment cannot touch it.
            if (AreaToRectangle(area_x_1, area_y_1, area_x_2, area_y_2, line_x_1, line_y_1, line_x_2, line_y_2) == HitResult.NoneHit)
                return HitResult.NoneHit;
            bool start_hit = AreaToPoint(area_x_1, area_y_1, area_x_2, area_y_2, line_x_1, line_y_1);
            bool end_hit = AreaToPoint(area_x_1, area_y_1, area_x_2, area_y_2, line_x_2, line_y_2);
            if (start_hit & end_hit)
                return HitResult.Hit;
            if (start_hit)
                return HitResult.StartPoint;
            if (end_hit)
                return HitResult.EndPoint;
            // o is a tolerance compared directly with coordinate differences; a segment whose x or
            // y extent is below it is treated as axis-aligned, and for such a segment the
            // bounding-box overlap already found is taken as a crossing.
            var o = Converter.UnitConverterD.Mm2Du(0.001);
            if (System.Math.Abs(line_x_1 - line_x_2) < o)
                return HitResult.Hit;
            if (System.Math.Abs(line_y_1 - line_y_2) < o)
                return HitResult.Hit;
            // a is the slope and b the y intercept of the line through the segment; the line is
            // then checked where it meets the x_1 edge, the x_2 edge and the y_1 edge. Example,
            // with both extents above o: segment (0,0) to (10,10) against area x 2..8, y 5..20 has
            // neither end inside, a is 1 and b 0, at x 2 the line is at y 2, outside 5..20, but at
            // x 8 it is at y 8, inside, so the result is Hit.
            var a = Extension.Long_.Div(line_y_2 - line_y_1, line_x_2 - line_x_1);
            long b;
            b = line_y_1 - (long)(a * line_x_1);
            long c;
            c = (long)(a * area_x_1) + b;
            if (area_y_1 <= c && c <= area_y_2)
                return HitResult.Hit;
            c = (long)(a * area_x_2) + b;
            if (area_y_1 <= c && c <= area_y_2)
                return HitResult.Hit;
            // Solves the line for x at y = area_y_1 and checks that x against the area's x range.
            c = (long)((area_y_1 - b) / a);
            if (area_x_1 <= c && c <= area_x_2)
                return HitResult.Hit;
            return HitResult.NoneHit;
        }

        /// <summary>
        /// Returns Point with the index of every vertex inside the area whenever at least one is
        /// inside; only when none is does it test edges, from vertex i to i+1 and, for a closed
        /// shape, from the last vertex back to the first. polygon_ys must be at least as long as
        /// polygon_xs. An empty polygon returns a new HitResultSet without any test.
        /// </summary>
        public HitResultSet AreaToPolygon(long area_x_1, long area_y_1, long area_x_2, long area_y_2, long[] polygon_xs, long[] polygon_ys, bool is_closed_shape = true)
        {
            SwapArea(ref area_x_1, ref area_y_1, ref area_x_2, ref area_y_2);
            HitResultSet result = new HitResultSet();
            if (polygon_xs.Count() == 0) return result;

            for (int i = 0; i < polygon_xs.Length; i++)
            {
                if (AreaToPoint(area_x_1, area_y_1, area_x_2, area_y_2, polygon_xs[i], polygon_ys[i]))
                    result.HitIndexs.Add(i);
            }
            if (result.HitIndexs.Count > 0)
            {
                result.HitResult = HitResult.Point;
                return result;
            }
            else
            {
                // In the edge pass HitIndexs collects each edge index that missed before the first
                // hit, so after a hit it holds the misses up to that edge and after no hit it
                // holds every open edge; the closing edge is never added.
                var hit = false;

                for (int i = 0; i < polygon_xs.Length - 1; i++)
                {
                    if (AreaToLine(area_x_1, area_y_1, area_x_2, area_y_2, polygon_xs[i], polygon_ys[i], polygon_xs[i + 1], polygon_ys[i + 1]) != HitResult.NoneHit)
                    {
                        hit = true;
                        break;
                    }
                    else
                        result.HitIndexs.Add(i);
                }
                if (is_closed_shape)
                {
                    var last_index = polygon_xs.Length - 1;
                    if (!hit && AreaToLine(area_x_1, area_y_1, area_x_2, area_y_2, polygon_xs[last_index], polygon_ys[last_index], polygon_xs[0], polygon_ys[0]) != HitResult.NoneHit)
                    {
                        hit = true;
                    }
                }
                if (hit)
                    result.HitResult = HitResult.Hit;
                else
                    result.HitResult = HitResult.NoneHit;
            }
            return result;
        }

        /// <summary>
        /// Both boxes are normalized first, and they miss only when one lies wholly past the other
        /// on x or on y. The comparisons are strict, so boxes that merely share an edge or a corner
        /// count as Hit.
        /// </summary>
        public HitResult AreaToRectangle(long area_x_1, long area_y_1, long area_x_2, long area_y_2, long rect_x_1, long rect_y_1, long rect_x_2, long rect_y_2)
        {
            SwapArea(ref area_x_1, ref area_y_1, ref area_x_2, ref area_y_2);
            SwapArea(ref rect_x_1, ref rect_y_1, ref rect_x_2, ref rect_y_2);
            if (rect_x_2 < area_x_1 || area_x_2 < rect_x_1 || rect_y_2 < area_y_1 || area_y_2 < rect_y_1)
                return HitResult.NoneHit;
            return HitResult.Hit;
        }

        public List<HitResult> AreaToRectangleAdvanced(long area_x_1, long area_y_1, long area_x_2, long area_y_2, long rect_x_1, long rect_y_1, long rect_x_2, long rect_y_2)
        {
            return AreaToRectangleAdvanced(area_x_1, area_y_1, area_x_2, area_y_2, rect_x_1, rect_y_1, rect_x_2, rect_y_2, false);
        }

        /// <summary>
        /// Reports which parts of the rectangle fall in the area. The rectangle is not normalized
        /// here, so corner names follow the caller's order: start is (rect_x_1, rect_y_1), end is
        /// (rect_x_2, rect_y_2). All four corners inside gives Hit, two corners sharing a side give
        /// those corners plus that side's center, one corner gives just that corner, and no corner
        /// falls back to testing the sides. No overlap returns an empty list.
        /// </summary>
        public List<HitResult> AreaToRectangleAdvanced(long area_x_1, long area_y_1, long area_x_2, long area_y_2, long rect_x_1, long rect_y_1, long rect_x_2, long rect_y_2, bool is_null_filled_type)
        {
            List<HitResult> result = new List<HitResult>();

            SwapArea(ref area_x_1, ref area_y_1, ref area_x_2, ref area_y_2);
            if (AreaToRectangle(area_x_1, area_y_1, area_x_2, area_y_2, rect_x_1, rect_y_1, rect_x_2, rect_y_2) == HitResult.NoneHit)
                return result;
            bool start_point_hit = AreaToPoint(area_x_1, area_y_1, area_x_2, area_y_2, rect_x_1, rect_y_1);
            bool end_point_hit = AreaToPoint(area_x_1, area_y_1, area_x_2, area_y_2, rect_x_2, rect_y_2);
            bool start_x_end_y_point_hit = AreaToPoint(area_x_1, area_y_1, area_x_2, area_y_2, rect_x_1, rect_y_2);
            bool end_x_start_y_point_hit = AreaToPoint(area_x_1, area_y_1, area_x_2, area_y_2, rect_x_2, rect_y_1);
            if (start_point_hit && end_point_hit && start_x_end_y_point_hit && end_x_start_y_point_hit)
                result.Add(HitResult.Hit);
            else if (start_point_hit && start_x_end_y_point_hit)
            {
                result.Add(HitResult.StartPoint);
                result.Add(HitResult.StartXLineCenter);
                result.Add(HitResult.StartXEndYPoint);
            }
            else if (start_x_end_y_point_hit && end_point_hit)
            {
                result.Add(HitResult.StartXEndYPoint);
                result.Add(HitResult.EndYLineCenter);
                result.Add(HitResult.EndPoint);
            }
            else if (end_point_hit && end_x_start_y_point_hit)
            {
                result.Add(HitResult.EndPoint);
                result.Add(HitResult.EndXLineCenter);
                result.Add(HitResult.EndXStartYPoint);
            }
            else if (end_x_start_y_point_hit && start_point_hit)
            {
                result.Add(HitResult.EndXStartYPoint);
                result.Add(HitResult.StartYLineCenter);
                result.Add(HitResult.StartPoint);
            }
            else if (start_point_hit)
                result.Add(HitResult.StartPoint);
            else if (start_x_end_y_point_hit)
                result.Add(HitResult.StartXEndYPoint);
            else if (end_point_hit)
                result.Add(HitResult.EndPoint);
            else if (end_x_start_y_point_hit)
                result.Add(HitResult.EndXStartYPoint);
            else
            {
                // With no corner inside, each side is tested as a segment: the rect_x_1 side, the
                // rect_y_2 side, the rect_x_2 side and the rect_y_1 side.
                var start_line_hit = AreaToLine(area_x_1, area_y_1, area_x_2, area_y_2, rect_x_1, rect_y_1, rect_x_1, rect_y_2) != HitResult.NoneHit;
                var start_end_hit = AreaToLine(area_x_1, area_y_1, area_x_2, area_y_2, rect_x_1, rect_y_2, rect_x_2, rect_y_2) != HitResult.NoneHit;
                var end_x_hit = AreaToLine(area_x_1, area_y_1, area_x_2, area_y_2, rect_x_2, rect_y_2, rect_x_2, rect_y_1) != HitResult.NoneHit;
                var end_start_hit = AreaToLine(area_x_1, area_y_1, area_x_2, area_y_2, rect_x_2, rect_y_1, rect_x_1, rect_y_1) != HitResult.NoneHit;

                // Two opposite sides both touching gives Hit; a single side gives its two corners
                // and its center, in the same order as the corner cases above.
                if ((start_line_hit && end_x_hit) || (start_end_hit && end_start_hit))
                    result.Add(HitResult.Hit);
                else if (start_line_hit)
                {
                    result.Add(HitResult.StartPoint);
                    result.Add(HitResult.StartXLineCenter);
                    result.Add(HitResult.StartXEndYPoint);
                }
                else if (start_end_hit)
                {
                    result.Add(HitResult.StartXEndYPoint);
                    result.Add(HitResult.EndYLineCenter);
                    result.Add(HitResult.EndPoint);
                }
                else if (end_x_hit)
                {
                    result.Add(HitResult.EndPoint);
                    result.Add(HitResult.EndXLineCenter);
                    result.Add(HitResult.EndXStartYPoint);
                }
                else if (end_start_hit)
                {
                    result.Add(HitResult.EndXStartYPoint);
                    result.Add(HitResult.StartYLineCenter);
                    result.Add(HitResult.StartPoint);
                }
                else if (!is_null_filled_type)
                {
                    result.Add(HitResult.Hit);
                }
            }
            return result;
        }

        /// <summary>
        /// Orders each coordinate pair so the first is the smaller, swapping in place by sums and
        /// differences instead of a temporary. Example: x_1 7 and x_2 3 give x_1 = -4, then x_2 = 3
        /// - (-4) = 7, then x_1 = -4 + 7 = 3.
        /// </summary>
        public static void SwapArea(ref long area_x_1, ref long area_y_1, ref long area_x_2, ref long area_y_2)
        {
            if (area_x_1 > area_x_2)
            {
                area_x_1 = area_x_2 - area_x_1;
                area_x_2 = area_x_2 - area_x_1;
                area_x_1 = area_x_1 + area_x_2;
            }
            if (area_y_1 > area_y_2)
            {
                area_y_1 = area_y_2 - area_y_1;
                area_y_2 = area_y_2 - area_y_1;
                area_y_1 = area_y_1 + area_y_2;
            }
        }

        /// <summary>
        /// Same ordering for double coordinates, swapping through temporaries; equal values are
        /// left as they are.
        /// </summary>
        public static void SwapArea(ref double area_x_1, ref double area_y_1, ref double area_x_2, ref double area_y_2)
        {
            double temp;
            if (area_x_1 > area_x_2)
            {
                temp = area_x_1;
                var temp2 = area_x_2;
                area_x_2 = temp;
                area_x_1 = temp2;
            }
            if (area_y_1 > area_y_2)
            {
                temp = area_y_1;
                var temp2 = area_y_2;
                area_y_2 = temp;
                area_y_1 = temp2;
            }
        }

        public static void SwapArea(ref float area_x_1, ref float area_y_1, ref float area_x_2, ref float area_y_2)
        {
            float temp;
            if (area_x_1 > area_x_2)
            {
                temp = area_x_1;
                var temp2 = area_x_2;
                area_x_2 = temp;
                area_x_1 = temp2;
            }
            if (area_y_1 > area_y_2)
            {
                temp = area_y_1;
                var temp2 = area_y_2;
                area_y_2 = temp;
                area_y_1 = temp2;
            }
        }

        /// <summary>
        /// Same arithmetic swap as the long SwapArea, applied to a single pair so that point1 ends
        /// up the smaller.
        /// </summary>
        public static void SwapPoint(ref long point1, ref long point2)
        {
            if (point1 > point2)
            {
                point1 = point2 - point1;
                point2 = point2 - point1;
                point1 = point1 + point2;
            }
        }

        public static void SwapPoint(ref double point1, ref double point2)
        {
            if (point1 > point2)
            {
                var temp = point1;
                var temp2 = point2;
                point2 = temp;
                point1 = temp2;
            }
        }

        public static void SwapPoint(ref float point1, ref float point2)
        {
            if (point1 > point2)
            {
                var temp = point1;
                var temp2 = point2;
                point2 = temp;
                point1 = temp2;
            }
        }

        /// <summary>
        /// Lays a horizontal segment through point_y across the four edges taken in order 1-2, 2-3,
        /// 3-4, 4-1, and counts the crossings CrossTest reports to the left of the point; true
        /// means exactly one. For a point inside a convex quadrilateral one edge is crossed on each
        /// side, so the corners must be given in order around the outline.
        /// </summary>
        public bool PointToRectangle(long point_x, long point_y, long rectangle_1_x, long rectangle_1_y, long rectangle_2_x, long rectangle_2_y ,long rectangle_3_x, long rectangle_3_y, long rectangle_4_x, long rectangle_4_y)
        {
            int count = 0;
            // The segment's ends are fixed at -10^13 and 10^13, so it spans any shape whose
            // coordinates lie within that range.
            var upheaval = -10000000000000;
            var downheaval = -upheaval;
            long x, y;
            if (CrossTest.Instance.LineToLine(upheaval, point_y, downheaval, point_y, rectangle_1_x, rectangle_1_y, rectangle_2_x, rectangle_2_y, out x, out y))
            {
                if (point_x > x)
                    count++;
            }
            if (CrossTest.Instance.LineToLine(upheaval, point_y, downheaval, point_y, rectangle_2_x, rectangle_2_y, rectangle_3_x, rectangle_3_y, out x, out y))
            {
                if (point_x > x)
                    count++;
            }
            if (CrossTest.Instance.LineToLine(upheaval, point_y, downheaval, point_y, rectangle_3_x, rectangle_3_y, rectangle_4_x, rectangle_4_y, out x, out y))
            {
                if (point_x > x)
                    count++;
            }
            if (CrossTest.Instance.LineToLine(upheaval, point_y, downheaval, point_y, rectangle_4_x, rectangle_4_y, rectangle_1_x, rectangle_1_y, out x, out y))
            {
                if (point_x > x)
                    count++;
            }
            return count == 1;
        }

        /// <summary>
        /// Reports whether segment 1-2 and segment 3-4 meet. A quick reject first requires their x
        /// spans and y spans to overlap; the two side tests below then reject when both ends of one
        /// segment lie strictly on the same side of the other. A product of exactly zero, such as
        /// an end touching the other segment, counts as meeting.
        /// </summary>
        public bool LineToLine(double line_1_x,double line_1_y,double line_2_x, double line_2_y, double line_3_x, double line_3_y, double line_4_x, double line_4_y)
        {
            if (line_1_x >= line_2_x)
            {
                if ((line_1_x < line_3_x && line_1_x < line_4_x) || (line_2_x > line_3_x && line_2_x > line_4_x))
                    return false;
            }
            else
            {
                if ((line_2_x < line_3_x && line_2_x < line_4_x) || (line_1_x > line_3_x && line_1_x > line_4_x))
                    return false;
            }

            if (line_1_y >= line_2_y)
            {
                if ((line_1_y < line_3_y && line_1_y < line_4_y) || (line_2_y > line_3_y && line_2_y > line_4_y))
                    return false;
            }
            else
            {
                if ((line_2_y < line_3_y && line_2_y < line_4_y) || (line_1_y > line_3_y && line_1_y > line_4_y))
                    return false;
            }

            // [(A.x- B.x)*(C.y - A.y)+(A.y- B.y)*(A.x - C.x)]*[(A.x- B.x)*(D.y - A.y)+(A.y- B.y)*(A.x - D.x)]>0
            if (((double)(line_1_x - line_2_x) * (double)(line_3_y - line_1_y) + (double)(line_1_y - line_2_y) * (double)(line_1_x - line_3_x)) * ((double)(line_1_x - line_2_x) * (double)(line_4_y - line_1_y) + (double)(line_1_y - line_2_y) * (double)(line_1_x - line_4_x)) > 0.0)
                return false;

            // [(C.x- D.x)*(A.y - C.y)+(C.y- D.y)*(C.x - A.x)]*[(C.x- D.x)*(B.y - C.y)+(C.y- D.y)*(C.x - B.x)]>0
            if (((double)(line_3_x - line_4_x) * (double)(line_1_y - line_3_y) + (double)(line_3_y - line_4_y) * (double)(line_3_x - line_1_x)) * ((double)(line_3_x - line_4_x) * (double)(line_2_y - line_3_y) + (double)(line_3_y - line_4_y) * (double)(line_3_x - line_2_x)) > 0.0)
                return false;

            return true;
        }

        /// <summary>
        /// Builds a square of side margin around each point, offset by margin/2 rounded toward
        /// zero, and asks RectangleL.IsHit whether they overlap. Example with the default 10,000:
        /// squares around (0,0) and (8000,0) span x -5000..5000 and 3000..13000.
        /// </summary>
        public bool IsHitMargin(PointL point, PointL other, long margin = 10_000)
        {
            var m2 = margin / 2;
            RectangleL home = new RectangleL(point.X-m2, point.Y-m2, margin, margin);
            RectangleL away = new RectangleL(other.X-m2, other.Y-m2, margin, margin);
            return home.IsHit(away);
        }

        #endregion method

        #region   Property

        /// <summary>
        /// Created on first access and reused afterwards; the private constructor makes this the
        /// only way to obtain an instance.
        /// </summary>
        public static HitTest Instance
        {
            get
            {
                if (sHitTest == null)
                    sHitTest = new HitTest();

                return sHitTest;
            }
        }

        #endregion Property

        #region Field

        private static HitTest sHitTest;

        #endregion Field

        #region Constructors

        private HitTest()
        {
        }

        #endregion Constructors
    }
}
