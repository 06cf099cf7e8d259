using System;
using System.Drawing;
using Renrano.Utility.Extension;

namespace Renrano.Utility
{
    public partial class Math
    {
        /// <summary>
        /// Angle in [0, period) of angle, e.g. period D180 gives the same value for both directions of a line.
        /// </summary>
        public long NormalizeAngle(long angle, long period)
        {
            angle %= period;
            return angle < 0 ? angle + period : angle;
        }

        /// <summary>
        /// Direction from p1 to p2, as GetAngleOfRightAngledTriangle(x1, y1, x2, y2).
        /// </summary>
        public long GetAngleOfRightAngledTriangle(PointL p1, PointL p2) => GetAngleOfRightAngledTriangle(p1.X, p1.Y, p2.X, p2.Y);

        /// <summary>
        /// (x, y) turned about (originX, originY) by angle, as GetRotatedPoint(origin, x, y, angle).
        /// </summary>
        public PointL GetRotatedPoint(long originX, long originY, long x, long y, long angle)
            => GetRotatedPoint(new PointL(originX, originY), x, y, angle);

        /// <summary>
        /// (x, y) first mirrored across the vertical line through the origin when isMirror is set (a part
        /// placed on the other side), then turned about the origin by angle. Without isCorrectError the
        /// rounding of the sine and cosine is kept.
        /// </summary>
        public PointL GetRotatedPoint(long originX, long originY, long x, long y, long angle, bool isMirror, bool isCorrectError)
        {
            if (isMirror) x = originX * 2 - x;
            if (isCorrectError || NormalizeAngle(angle) % MathConst.D90 == 0)
                return GetRotatedPoint(new PointL(originX, originY), x, y, angle);
            var rad = NormalizeAngle(angle) / (double)MathConst.D1 * System.Math.PI / 180.0;
            var cos = System.Math.Cos(rad);
            var sin = System.Math.Sin(rad);
            long dx = x - originX, dy = y - originY;
            return new PointL(originX + (long)System.Math.Round(dx * cos - dy * sin), originY + (long)System.Math.Round(dx * sin + dy * cos));
        }

        /// <summary>
        /// (x, y) reflected across the horizontal line through origin: Y becomes 2 * origin.Y - Y and X stays.
        /// </summary>
        public PointL GetMirroredPointVertical(PointL origin, long x, long y) => new PointL(x, origin.Y * 2 - y);

        /// <summary>
        /// (x, y) reflected across the horizontal line through origin when isVertical is set, else across the vertical one.
        /// </summary>
        public PointL GetMirroredPoint(PointL origin, long x, long y, bool isVertical)
            => isVertical ? GetMirroredPointVertical(origin, x, y) : GetMirroredPoint(origin, x, y);

        /// <summary>
        /// The foot of the perpendicular from point to the line through start and end; null when start and end
        /// are one point, or, with isInLine, when the foot falls outside the segment.
        /// </summary>
        public PointL? GetOrthogonalPoint(PointL start, PointL end, PointL point, bool isInLine)
            => GetOrthogonalPoint(start.X, start.Y, end.X, end.Y, point.X, point.Y, isInLine);

        /// <summary>
        /// The foot of the perpendicular from (x, y) to the line through (x1, y1) and (x2, y2), as above.
        /// </summary>
        public PointL? GetOrthogonalPoint(long x1, long y1, long x2, long y2, long x, long y, bool isInLine)
        {
            double dx = x2 - x1, dy = y2 - y1;
            var len2 = dx * dx + dy * dy;
            if (len2 == 0) return null;
            var t = ((x - x1) * dx + (y - y1) * dy) / len2;
            if (isInLine && (t < 0 || t > 1)) return null;
            return new PointL(x1 + (long)System.Math.Round(t * dx), y1 + (long)System.Math.Round(t * dy));
        }

        /// <summary>
        /// Distance from (x, y) to the line through (x1, y1) and (x2, y2); to (x1, y1) when the two are one point.
        /// </summary>
        public double LineToPointDistance(long x1, long y1, long x2, long y2, long x, long y)
        {
            double dx = x2 - x1, dy = y2 - y1;
            var len = System.Math.Sqrt(dx * dx + dy * dy);
            if (len == 0) return System.Math.Sqrt((double)(x - x1) * (x - x1) + (double)(y - y1) * (y - y1));
            return System.Math.Abs(dx * (y - y1) - dy * (x - x1)) / len;
        }

        /// <summary>
        /// The middle of the line from (x1, y1) to (x2, y2).
        /// </summary>
        public PointL GetLineCenterPoint(long x1, long y1, long x2, long y2) => new PointL(x1.Center(x2), y1.Center(y2));

        /// <summary>
        /// Orders the corners so that (x1, y1) is the smaller and (x2, y2) the larger on each axis.
        /// </summary>
        public static void SwapArea(ref long x1, ref long y1, ref long x2, ref long y2)
        {
            if (x1 > x2) { var t = x1; x1 = x2; x2 = t; }
            if (y1 > y2) { var t = y1; y1 = y2; y2 = t; }
        }
    }
}
