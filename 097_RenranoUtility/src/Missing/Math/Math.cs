using System;
using System.Drawing;
using Renrano.Utility.Extension;

namespace Renrano.Utility
{
    /// <summary>
    /// Plane geometry in design units (du) and du angles: MathConst.D1 (1,000,000,000) is one
    /// degree and angles run counter-clockwise from the +X axis in [0, D360). Results that are
    /// points or lengths are whole du.
    /// </summary>
    public partial class Math
    {
        static Math instance;

        /// <summary>
        /// The shared instance, created on first use.
        /// </summary>
        public static Math Instance => instance ?? (instance = new Math());

        protected Math() { }

        /// <summary>
        /// Angle in [0, D360) of the same direction as angle.
        /// </summary>
        public long NormalizeAngle(long angle)
        {
            angle %= MathConst.D360;
            return angle < 0 ? angle + MathConst.D360 : angle;
        }

        /// <summary>
        /// Distance from (x1, y1) to (x2, y2), computed in double and truncated toward zero, or
        /// rounded to the nearest du when isRound is set.
        /// </summary>
        public long Diagonal(long x1, long y1, long x2, long y2, bool isRound = false)
        {
            double dx = x2 - x1;
            double dy = y2 - y1;
            var d = System.Math.Sqrt(dx * dx + dy * dy);
            return isRound ? (long)System.Math.Round(d) : (long)d;
        }

        /// <summary>
        /// Distance between two points, as Diagonal.
        /// </summary>
        public long Diagonal(PointL p1, PointL p2, bool isRound = false) => Diagonal(p1.X, p1.Y, p2.X, p2.Y, isRound);

        /// <summary>
        /// Distance between two points, with the squares summed in decimal so that long
        /// coordinates lose no digits, truncated toward zero.
        /// </summary>
        public long DiagonalEx(long x1, long y1, long x2, long y2)
        {
            decimal dx = x2 - x1;
            decimal dy = y2 - y1;
            return (long)Calc.DecimalMath.Sqrt(dx * dx + dy * dy);
        }

        /// <summary>
        /// Distance between two points, as DiagonalEx.
        /// </summary>
        public long DiagonalEx(PointL p1, PointL p2) => DiagonalEx(p1.X, p1.Y, p2.X, p2.Y);

        /// <summary>
        /// Direction from (x1, y1) to (x2, y2) as a du angle in [0, D360). The same point twice
        /// gives 0.
        /// </summary>
        public long GetAngleOfRightAngledTriangle(long x1, long y1, long x2, long y2)
        {
            if (x1 == x2 && y1 == y2) return 0;
            var rad = System.Math.Atan2((double)(y2 - y1), (double)(x2 - x1));
            return NormalizeAngle((long)System.Math.Round(rad * 180.0 / System.Math.PI * MathConst.D1));
        }

        /// <summary>
        /// The point at distance from (x, y) in the direction angle. With isCorrectError the
        /// coordinates go through Long_.CorrectError against (x, y), which removes the rounding
        /// left by the sine and cosine.
        /// </summary>
        public PointL GetPointOfRightAngledTriangle(long x, long y, long distance, long angle, bool isCorrectError = true)
        {
            var rad = NormalizeAngle(angle) / (double)MathConst.D1 * System.Math.PI / 180.0;
            var px = x + (long)System.Math.Round(distance * System.Math.Cos(rad));
            var py = y + (long)System.Math.Round(distance * System.Math.Sin(rad));
            if (isCorrectError)
            {
                px = Long_.CorrectError(px, x);
                py = Long_.CorrectError(py, y);
            }
            return new PointL(px, py);
        }

        /// <summary>
        /// The point at distance from origin in the direction angle, as above.
        /// </summary>
        public PointL GetPointOfRightAngledTriangle(PointL origin, long distance, long angle, bool isCorrectError = true)
            => GetPointOfRightAngledTriangle(origin.X, origin.Y, distance, angle, isCorrectError);

        /// <summary>
        /// (x, y) turned about origin by angle (D90 when left out), counter-clockwise with Y up,
        /// which is clockwise on a screen whose Y runs down. Quarter turns are exact.
        /// </summary>
        public PointL GetRotatedPoint(PointL origin, long x, long y, long angle = MathConst.D90)
        {
            long dx = x - origin.X;
            long dy = y - origin.Y;
            switch (NormalizeAngle(angle))
            {
                case 0: return new PointL(x, y);
                case MathConst.D90: return new PointL(origin.X - dy, origin.Y + dx);
                case MathConst.D180: return new PointL(origin.X - dx, origin.Y - dy);
                case MathConst.D270: return new PointL(origin.X + dy, origin.Y - dx);
            }
            var rad = NormalizeAngle(angle) / (double)MathConst.D1 * System.Math.PI / 180.0;
            var cos = System.Math.Cos(rad);
            var sin = System.Math.Sin(rad);
            return new PointL(
                Long_.CorrectError(origin.X + (long)System.Math.Round(dx * cos - dy * sin), origin.X),
                Long_.CorrectError(origin.Y + (long)System.Math.Round(dx * sin + dy * cos), origin.Y));
        }

        /// <summary>
        /// point reflected across the vertical line through origin: X becomes 2 * origin.X - X and
        /// Y stays.
        /// </summary>
        public PointL GetMirroredPoint(PointL origin, PointL point) => new PointL(origin.X * 2 - point.X, point.Y);

        /// <summary>
        /// (x, y) reflected as GetMirroredPoint(origin, point).
        /// </summary>
        public PointL GetMirroredPoint(PointL origin, long x, long y) => GetMirroredPoint(origin, new PointL(x, y));

        /// <summary>
        /// Cosine of a du angle.
        /// </summary>
        public static double ToCos(long angle) => System.Math.Cos(angle / (double)MathConst.D1 * System.Math.PI / 180.0);

        /// <summary>
        /// Sine of a du angle.
        /// </summary>
        public static double ToSin(long angle) => System.Math.Sin(angle / (double)MathConst.D1 * System.Math.PI / 180.0);

        /// <summary>
        /// The fixed part of a reference designator: the text without its trailing digits, so
        /// "C12" gives "C" and "U" gives "U". Null gives "".
        /// </summary>
        public string GetReferenceString(string reference)
        {
            if (reference == null) return string.Empty;
            var end = reference.Length;
            while (end > 0 && char.IsDigit(reference[end - 1])) end--;
            return reference.Substring(0, end);
        }

        /// <summary>
        /// Drops the vertices that add nothing to a path: a point equal to the one before it and,
        /// when bondSameDirection is set, a point inside a straight run (its neighbours lie on one
        /// line through it, within tolerance du, and the path goes on in the same direction). The
        /// first and last points stay.
        /// </summary>
        public static System.Collections.Generic.List<PointL> BondPoint(System.Collections.Generic.List<PointL> points, bool bondSameDirection = true, long tolerance = 0)
        {
            var ret = new System.Collections.Generic.List<PointL>();
            foreach (var p in points)
            {
                if (ret.Count > 0 && ret[ret.Count - 1].Equals(p))
                    continue;
                if (bondSameDirection && ret.Count >= 2 && IsStraightRun(ret[ret.Count - 2], ret[ret.Count - 1], p, tolerance))
                    ret.RemoveAt(ret.Count - 1);
                ret.Add(p);
            }
            return ret;
        }

        static bool IsStraightRun(PointL a, PointL b, PointL c, long tolerance)
        {
            double abx = b.X - a.X, aby = b.Y - a.Y, bcx = c.X - b.X, bcy = c.Y - b.Y;
            if (abx * bcx + aby * bcy <= 0)
                return false;
            double acx = c.X - a.X, acy = c.Y - a.Y;
            double cross = System.Math.Abs(abx * acy - aby * acx);
            return cross <= tolerance * System.Math.Sqrt(acx * acx + acy * acy);
        }
    }
}

namespace Renrano.Utility.Calc
{
    /// <summary>
    /// The geometry of Renrano.Utility.Math under the name the calculation classes use.
    /// </summary>
    public class Math : Renrano.Utility.Math
    {
        protected Math() { }

        /// <summary>
        /// The shared instance.
        /// </summary>
        public static new Renrano.Utility.Math Instance => Renrano.Utility.Math.Instance;
    }
}
