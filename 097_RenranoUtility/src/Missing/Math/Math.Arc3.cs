using System;
using System.Drawing;

namespace Renrano.Utility
{
    public partial class Math
    {
        /// <summary>
        /// The circle through three points and the arc on it that runs from the first point to the second through the
        /// third. The arc is given counter-clockwise from startAngle to endAngle (endAngle above startAngle, so it may pass
        /// D360); isClockwise tells that the first point comes after the second on that way, i.e. that the arc from the first
        /// to the second point through the third turns clockwise. Points on one line give the circle on the first two.
        /// </summary>
        public void GetArc3Point(long x1, long y1, long x2, long y2, long x3, long y3,
            out long centerX, out long centerY, out long radius, out long startAngle, out long endAngle, out bool isClockwise)
        {
            double ax = x1, ay = y1, bx = x2, by = y2, cx = x3, cy = y3;
            double d = 2 * (ax * (by - cy) + bx * (cy - ay) + cx * (ay - by));
            double ox, oy;
            if (d == 0)
            {
                ox = (ax + bx) / 2;
                oy = (ay + by) / 2;
            }
            else
            {
                double a2 = ax * ax + ay * ay, b2 = bx * bx + by * by, c2 = cx * cx + cy * cy;
                ox = (a2 * (by - cy) + b2 * (cy - ay) + c2 * (ay - by)) / d;
                oy = (a2 * (cx - bx) + b2 * (ax - cx) + c2 * (bx - ax)) / d;
            }
            centerX = (long)System.Math.Round(ox);
            centerY = (long)System.Math.Round(oy);
            radius = (long)System.Math.Round(System.Math.Sqrt((ax - ox) * (ax - ox) + (ay - oy) * (ay - oy)));

            long a1 = DuAngleOf(ax - ox, ay - oy);
            long a2n = DuAngleOf(bx - ox, by - oy);
            long a3 = DuAngleOf(cx - ox, cy - oy);
            // The third point lies on the counter-clockwise way from the first to the second point.
            bool counterClockwise = Sweep(a1, a3) <= Sweep(a1, a2n);
            isClockwise = !counterClockwise;
            startAngle = counterClockwise ? a1 : a2n;
            endAngle = startAngle + Sweep(startAngle, counterClockwise ? a2n : a1);
        }

        /// <summary>
        /// The point at t (0 to 1) of the cubic Bezier curve from (sx, sy) to (ex, ey) with the control points (cx1, cy1)
        /// and (cx2, cy2).
        /// </summary>
        public PointL GetBezierPoint(double t, long sx, long sy, long cx1, long cy1, long cx2, long cy2, long ex, long ey)
        {
            double u = 1 - t;
            double x = u * u * u * sx + 3 * u * u * t * cx1 + 3 * u * t * t * cx2 + t * t * t * ex;
            double y = u * u * u * sy + 3 * u * u * t * cy1 + 3 * u * t * t * cy2 + t * t * t * ey;
            return new PointL((long)System.Math.Round(x), (long)System.Math.Round(y));
        }

        static long DuAngleOf(double dx, double dy)
        {
            long angle = (long)System.Math.Round(System.Math.Atan2(dy, dx) * 180.0 / System.Math.PI * MathConst.D1);
            return ((angle % MathConst.D360) + MathConst.D360) % MathConst.D360;
        }

        static long Sweep(long from, long to) => ((to - from) % MathConst.D360 + MathConst.D360) % MathConst.D360;
    }
}
