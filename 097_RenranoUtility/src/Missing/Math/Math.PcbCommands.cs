using System;
using System.Drawing;

namespace Renrano.Utility
{
    public partial class Math
    {
        /// <summary>
        /// Tangent of a du angle (the differential pair router's jog length).
        /// </summary>
        public static double ToTan(long angle) => System.Math.Tan(angle / (double)MathConst.D1 * System.Math.PI / 180.0);

        /// <summary>
        /// Compares how far two points lie from an origin: above zero when first is farther than second, below zero when
        /// it is nearer, zero at the same distance (the route split orders its two cut points so).
        /// </summary>
        public static int ComparePoint(PointL first, PointL second, PointL origin)
        {
            double d1 = System.Math.Pow(first.X - origin.X, 2) + System.Math.Pow(first.Y - origin.Y, 2);
            double d2 = System.Math.Pow(second.X - origin.X, 2) + System.Math.Pow(second.Y - origin.Y, 2);
            return d1.CompareTo(d2);
        }

        /// <summary>
        /// The point at <paramref name="distance"/> from (x, y), at a right angle to the direction from (x, y) towards
        /// (dx, dy), turned counterclockwise (a negative distance gives the other side).
        /// </summary>
        public PointL MovePointOfRightAngle(long x, long y, long dx, long dy, long distance)
        {
            double vx = dx - x;
            double vy = dy - y;
            double length = System.Math.Sqrt(vx * vx + vy * vy);
            if (length == 0)
                return new PointL(x, y);
            return new PointL(x + (long)System.Math.Round(-vy / length * distance), y + (long)System.Math.Round(vx / length * distance));
        }
    }
}
