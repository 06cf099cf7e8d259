using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Renrano.Utility
{
    public partial class Math
    {
        private static double ToRadian(long angle) => angle / (double)MathConst.D1 * System.Math.PI / 180.0;

        /// <summary>
        /// Distance from (x, y) to the line through (x1, y1)-(x2, y2). With withinSegment, -1 when the foot of the
        /// perpendicular falls outside the segment (the end points included).
        /// </summary>
        public double LineToPointDistance(long x1, long y1, long x2, long y2, long x, long y, bool withinSegment)
        {
            if (withinSegment)
            {
                double dx = x2 - x1, dy = y2 - y1;
                double len2 = dx * dx + dy * dy;
                double t = len2 == 0 ? 0 : ((x - x1) * dx + (y - y1) * dy) / len2;
                if (t < 0 || t > 1) return -1;
            }
            return LineToPointDistance(x1, y1, x2, y2, x, y);
        }

        /// <summary>
        /// The bend point of a two-leg line from (x1, y1) to (x2, y2) for a LineBrokenType, given by its name
        /// ("Horizontal-Vertical", or the BitType name "HorizontalVertical"). Street legs run along the axes, skew
        /// legs at 45 degrees; the axes are turned by angle (du). A free leg is the straight line: its bend is the end point.
        /// </summary>
        public PointL GetBrokenPoint(long x1, long y1, long x2, long y2, string brokenType, long angle = 0)
        {
            var name = (brokenType ?? string.Empty).Replace("-", string.Empty).Replace(" ", string.Empty).ToLowerInvariant();
            double rad = ToRadian(angle), cos = System.Math.Cos(rad), sin = System.Math.Sin(rad);
            // the end seen in the turned axes
            double dx = x2 - x1, dy = y2 - y1;
            double lx = dx * cos + dy * sin, ly = -dx * sin + dy * cos;
            double m = System.Math.Min(System.Math.Abs(lx), System.Math.Abs(ly));
            double bx, by;
            switch (name)
            {
                case "horizontalvertical": bx = lx; by = 0; break;
                case "verticalhorizontal": bx = 0; by = ly; break;
                case "skewstreet": bx = System.Math.Sign(lx) * m; by = System.Math.Sign(ly) * m; break;
                case "streetskew": bx = lx - System.Math.Sign(lx) * m; by = ly - System.Math.Sign(ly) * m; break;
                default: return new PointL(x2, y2);
            }
            return new PointL(x1 + (long)System.Math.Round(bx * cos - by * sin), y1 + (long)System.Math.Round(bx * sin + by * cos));
        }

        /// <summary>
        /// The points where the line (x1, y1)-(x2, y2) crosses the edges of the quadrangle a-b-c-d, in order from
        /// (x1, y1): the first to (scx, scy), the second to (ecx, ecy). Returns how many were found (0, 1 or 2).
        /// </summary>
        public int CutLineOnRect(long x1, long y1, long x2, long y2, long ax, long ay, long bx, long by, long cx, long cy, long dx, long dy,
            ref long scx, ref long scy, ref long ecx, ref long ecy)
        {
            var corners = new[] { new PointL(ax, ay), new PointL(bx, by), new PointL(cx, cy), new PointL(dx, dy) };
            double vx = x2 - x1, vy = y2 - y1;
            var ts = new List<double>();
            for (int i = 0; i < 4; i++)
            {
                var p = corners[i];
                var q = corners[(i + 1) % 4];
                double ex = q.X - p.X, ey = q.Y - p.Y;
                double den = vx * ey - vy * ex;
                if (den == 0) continue;
                double t = ((p.X - x1) * ey - (p.Y - y1) * ex) / den;
                double u = ((p.X - x1) * vy - (p.Y - y1) * vx) / den;
                if (t < 0 || t > 1 || u < 0 || u > 1) continue;
                if (ts.Any(o => System.Math.Abs(o - t) < 1e-9)) continue; // through a corner
                ts.Add(t);
            }
            ts.Sort();
            if (ts.Count > 0)
            {
                scx = x1 + (long)System.Math.Round(vx * ts[0]);
                scy = y1 + (long)System.Math.Round(vy * ts[0]);
            }
            if (ts.Count > 1)
            {
                ecx = x1 + (long)System.Math.Round(vx * ts[1]);
                ecy = y1 + (long)System.Math.Round(vy * ts[1]);
            }
            return System.Math.Min(ts.Count, 2);
        }

        /// <summary>
        /// The angles (du) at which the counter-clockwise arc from startAngle to endAngle of the circle (cx, cy, radius)
        /// crosses the edges of the quadrangle a-b-c-d, in order from startAngle. Returns how many were found (0, 1 or 2).
        /// </summary>
        public int CutArcOnRect(long cx, long cy, long radius, long startAngle, long endAngle, long ax, long ay, long bx, long by,
            long qx, long qy, long dx, long dy, out long cutStartAngle, out long cutEndAngle)
        {
            cutStartAngle = 0;
            cutEndAngle = 0;
            var corners = new[] { new PointL(ax, ay), new PointL(bx, by), new PointL(qx, qy), new PointL(dx, dy) };
            long start = NormalizeAngle(startAngle, MathConst.D360);
            long span = NormalizeAngle(endAngle - startAngle, MathConst.D360);
            if (span == 0) span = MathConst.D360;
            var offsets = new List<long>();
            for (int i = 0; i < 4; i++)
            {
                var p = corners[i];
                var q = corners[(i + 1) % 4];
                double ex = q.X - p.X, ey = q.Y - p.Y, fx = p.X - cx, fy = p.Y - cy;
                double a = ex * ex + ey * ey, b = 2 * (fx * ex + fy * ey), c = fx * fx + fy * fy - (double)radius * radius;
                double disc = b * b - 4 * a * c;
                if (a == 0 || disc < 0) continue;
                double sq = System.Math.Sqrt(disc);
                foreach (var u in new[] { (-b - sq) / (2 * a), (-b + sq) / (2 * a) })
                {
                    if (u < 0 || u > 1) continue;
                    var rad = System.Math.Atan2(fy + ey * u, fx + ex * u);
                    var angle = NormalizeAngle((long)System.Math.Round(rad * 180.0 / System.Math.PI * MathConst.D1), MathConst.D360);
                    long offset = NormalizeAngle(angle - start, MathConst.D360);
                    if (offset > span || offsets.Contains(offset)) continue;
                    offsets.Add(offset);
                }
            }
            offsets.Sort();
            if (offsets.Count > 0) cutStartAngle = NormalizeAngle(start + offsets[0], MathConst.D360);
            if (offsets.Count > 1) cutEndAngle = NormalizeAngle(start + offsets[1], MathConst.D360);
            return System.Math.Min(offsets.Count, 2);
        }

        /// <summary>
        /// The center of the arc that leaves origin along prevAngle (du) and ends at after, and whether it turns
        /// clockwise. Without prevAngle the arc leaves along the X axis, or the Y axis with swapAxis. Null when after
        /// lies on the tangent line (no arc).
        /// </summary>
        public (PointL center, bool isClockwise)? GetCenterPointOfFreeArc(PointL origin, PointL after, long? prevAngle, bool swapAxis)
        {
            double rad = prevAngle.HasValue ? ToRadian(prevAngle.Value) : (swapAxis ? System.Math.PI / 2 : 0);
            double tx = System.Math.Cos(rad), ty = System.Math.Sin(rad);
            double wx = after.X - origin.X, wy = after.Y - origin.Y;
            double cross = tx * wy - ty * wx;
            if (System.Math.Abs(cross) < 1e-9) return null;
            // the center lies on the normal at origin, at the same distance from after: s = |w|^2 / (2 n.w)
            double nx = -ty, ny = tx;
            double s = (wx * wx + wy * wy) / (2 * (nx * wx + ny * wy));
            var center = new PointL(origin.X + (long)System.Math.Round(nx * s), origin.Y + (long)System.Math.Round(ny * s));
            return (center, cross < 0);
        }

        /// <summary>
        /// The polyline without its loops: where leg i crosses a later leg j (j - i > gap), the points between
        /// are replaced by the crossing.
        /// </summary>
        public static List<PointL> CutLoops(List<PointL> points, int gap)
        {
            var result = new List<PointL>(points);
            for (int i = 0; i < result.Count - 1; i++)
            {
                for (int j = result.Count - 2; j > i + gap; j--)
                {
                    if (!SegmentCross(result[i], result[i + 1], result[j], result[j + 1], out var cross)) continue;
                    result.RemoveRange(i + 1, j - i);
                    result.Insert(i + 1, cross);
                    break;
                }
            }
            return result;
        }

        private static bool SegmentCross(PointL p1, PointL p2, PointL q1, PointL q2, out PointL cross)
        {
            cross = default;
            double rx = p2.X - p1.X, ry = p2.Y - p1.Y, sx = q2.X - q1.X, sy = q2.Y - q1.Y;
            double den = rx * sy - ry * sx;
            if (den == 0) return false;
            double t = ((q1.X - p1.X) * sy - (q1.Y - p1.Y) * sx) / den;
            double u = ((q1.X - p1.X) * ry - (q1.Y - p1.Y) * rx) / den;
            if (t < 0 || t > 1 || u < 0 || u > 1) return false;
            cross = new PointL(p1.X + (long)System.Math.Round(rx * t), p1.Y + (long)System.Math.Round(ry * t));
            return true;
        }
    }
}
