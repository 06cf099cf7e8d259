/*
 * Provides geometry helpers for System.Drawing Point and PointF and for PointL, whose coordinates
 * are long. The same set recurs for each type: GetArea computes the bounding rectangle of an
 * array, ToMap applies one function to both coordinates to produce a point of another numeric
 * type, and ToMove offsets a point by an optional displacement. PointL_ adds a midpoint, a
 * combined transform, a nearest-point search and text formatting, built on Math.Instance, Long_
 * and the unit converters. Point_ also converts from WPF points and rescales them by the system
 * DPI.
 */
using System;
using System.Drawing;

namespace Renrano.Utility.Extension
{
    public static class Point_
    {
        #region ----- System.Drawing.Point -----

        /// <summary>
        /// Tracks the running minimum in p1 and the running maximum in p2 over all points, so (1,5)
        /// and (4,2) give X=1, Y=2, Width=3, Height=3. A null or empty array returns an empty
        /// rectangle at the origin, and a single point gives zero width and height.
        /// </summary>
        public static Rectangle GetArea(this System.Drawing.Point[] aPoint)
        {
            Rectangle rc = new Rectangle();
            if (aPoint != null && aPoint.Length > 0)
            {
                Point p1 = aPoint[0];
                Point p2 = aPoint[0];
                foreach (System.Drawing.Point point in aPoint)
                {
                    p1.X = p1.X > point.X ? point.X : p1.X;
                    p1.Y = p1.Y > point.Y ? point.Y : p1.Y;

                    p2.X = p2.X < point.X ? point.X : p2.X;
                    p2.Y = p2.Y < point.Y ? point.Y : p2.Y;
                }
                rc.X = p1.X;
                rc.Y = p1.Y;
                rc.Width = p2.X - p1.X;
                rc.Height = p2.Y - p1.Y;
            }

            return rc;
        }

        /// <summary>
        /// The mapping function runs once for X and once for Y; the function's return type selects
        /// the overload and therefore the type of point returned.
        /// </summary>
        public static Point ToMap(this Point Point, Func<int, int> fn)
        {
            return new Point(fn(Point.X), fn(Point.Y));
        }

        public static PointF ToMap(this Point Point, Func<int, float> fn)
        {
            return new PointF(fn(Point.X), fn(Point.Y));
        }

        public static PointL ToMap(this Point Point, Func<int, long> fn)
        {
            return new PointL(fn(Point.X), fn(Point.Y));
        }

        //移動量をPointに適用して返す。
        public static System.Drawing.Point ToMove(this System.Drawing.Point point, System.Drawing.Point? move)
        {
            // A null move returns the point unchanged.
            if (!move.HasValue)
            {
                return point;
            }
            return new System.Drawing.Point(point.X + move.Value.X, point.Y + move.Value.Y);
        }

        //System.Drawing.Point
        public static Point ToDrawingPoint2Int(this System.Windows.Point point)
        {
            // Casting truncates toward zero, so 2.7 becomes 2 and -2.7 becomes -2.
            return new Point((int)point.X, (int)point.Y);
        }
        //System.Drawing.PointF
        public static PointF ToDrawingPoint2Float(this System.Windows.Point point)
        {
            return new PointF((float)point.X, (float)point.Y);
        }

        /// <summary>
        /// Rescales WPF coordinates to a 96-DPI basis on each axis using the system DPI from
        /// PerMonitorDpiService. At 144 DPI, an X of 150 becomes 150 * 96 / 144 = 100.
        /// </summary>
        public static System.Windows.Point ToDPIScaling(this System.Windows.Point p)
        {
            var dpi = PerMonitorDpiService.GetSystemDpi();
            var scale_x = p.X * 96 / dpi.X;
            var scale_y = p.Y * 96 / dpi.Y;
            return new System.Windows.Point(scale_x, scale_y);
        }
        #endregion
    }

    public static class PointF_
    {
        #region ----- System.Drawing.PointF -----

        public static RectangleF GetArea(this System.Drawing.PointF[] aPoint)
        {
            RectangleF rc = new RectangleF();
            if (aPoint != null && aPoint.Length > 0)
            {
                System.Drawing.PointF p1 = aPoint[0];
                System.Drawing.PointF p2 = aPoint[0];
                foreach (System.Drawing.PointF point in aPoint)
                {
                    p1.X = p1.X > point.X ? point.X : p1.X;
                    p1.Y = p1.Y > point.Y ? point.Y : p1.Y;

                    p2.X = p2.X < point.X ? point.X : p2.X;
                    p2.Y = p2.Y < point.Y ? point.Y : p2.Y;
                }
                rc.X = p1.X;
                rc.Y = p1.Y;
                rc.Width = p2.X - p1.X;
                rc.Height = p2.Y - p1.Y;
            }

            return rc;
        }

        public static Point ToMap(this PointF Point, Func<float, int> fn)
        {
            return new Point(fn(Point.X), fn(Point.Y));
        }

        public static PointF ToMap(this PointF Point, Func<float, float> fn)
        {
            return new PointF(fn(Point.X), fn(Point.Y));
        }

        public static PointL ToMap(this PointF Point, Func<float, long> fn)
        {
            return new PointL(fn(Point.X), fn(Point.Y));
        }

        //移動量をPointに適用して返す。
        public static System.Drawing.PointF ToMove(this System.Drawing.PointF point, System.Drawing.PointF? move)
        {
            if (!move.HasValue)
            {
                return point;
            }
            return new System.Drawing.PointF(point.X + move.Value.X, point.Y + move.Value.Y);
        }
        #endregion
    }

    public static partial class PointL_
    {
        #region ----- System.Drawing.PointL -----

        public static System.Drawing.RectangleL GetArea(this System.Drawing.PointL[] aPoint)
        {
            System.Drawing.RectangleL rc = new System.Drawing.RectangleL();
            if (aPoint != null && aPoint.Length > 0)
            {
                System.Drawing.PointL p1 = aPoint[0];
                System.Drawing.PointL p2 = aPoint[0];
                foreach (System.Drawing.PointL point in aPoint)
                {
                    p1.X = p1.X > point.X ? point.X : p1.X;
                    p1.Y = p1.Y > point.Y ? point.Y : p1.Y;

                    p2.X = p2.X < point.X ? point.X : p2.X;
                    p2.Y = p2.Y < point.Y ? point.Y : p2.Y;
                }
                rc.X = p1.X;
                rc.Y = p1.Y;
                rc.Width = p2.X - p1.X;
                rc.Height = p2.Y - p1.Y;
            }

            return rc;
        }

        public static System.Drawing.Point ToMap(this PointL Point, Func<long, int> fn)
        {
            return new System.Drawing.Point(fn(Point.X), fn(Point.Y));
        }

        public static System.Drawing.PointF ToMap(this PointL Point, Func<long, float> fn)
        {
            return new System.Drawing.PointF(fn(Point.X), fn(Point.Y));
        }

        public static PointL ToMap(this PointL Point, Func<long, long> fn)
        {
            return new PointL(fn(Point.X), fn(Point.Y));
        }

        //移動量をPointに適用して返す。
        public static PointL ToMove(this PointL point, PointL? move)
        {
            if (!move.HasValue)
            {
                return point;
            }
            return new PointL(point.X + move.Value.X, point.Y + move.Value.Y);
        }

        public static PointF ToDu2Mm(this PointL pos)
        {
            // Converts X and Y separately with UnitConverterF.Du2Mm.
            return new PointF(Renrano.Utility.Converter.UnitConverterF.Du2Mm(pos.X), Renrano.Utility.Converter.UnitConverterF.Du2Mm(pos.Y));
        }

        public static PointL GetCenter(this PointL value, PointL other)
        {
            // Forms the midpoint as value plus half the difference, with integer division
            // truncating toward zero. So 0 and 5 give 2, while 5 and 0 give 5 + (-5) / 2 = 3. Each
            // coordinate then passes through Long_.CorrectError with 0.
            return new PointL(Utility.Extension.Long_.CorrectError(value.X + (other.X - value.X) / 2, 0), Utility.Extension.Long_.CorrectError(value.Y + (other.Y - value.Y) / 2, 0));
        }

        public static bool IsSkew(this PointL value, PointL other)
        {
            // True only when both coordinates differ, so two points on the same horizontal or
            // vertical line are not skewed.
            return (value.X != other.X && value.Y != other.Y);
        }

        /// <summary>
        /// Applies the offset first, then rotation by Angle about origin, then mirroring about
        /// origin; a different order gives a different result. PointL is a value type, so value is
        /// a local copy and the caller's point is left untouched.
        /// </summary>
        public static PointL ToMoveRotateMirrord(this PointL value, PointL origin, long offsetX, long offsetY, long Angle, bool isMirror)
        {
            value.X += offsetX;
            value.Y += offsetY;
            if (Angle != 0)
            {
                value = Math.Instance.GetRotatedPoint(origin, value.X, value.Y, Angle);
            }
            if (isMirror)
            {
                value = Math.Instance.GetMirroredPoint(origin, value);
            }
            return value;
        }

        public static bool IsSame(this PointL value, PointL other)
        {
            return Long_.IsSame(value.X, other.X) && Long_.IsSame(value.Y, other.Y);
        }

        public static bool IsSameHard(this PointL value, PointL other)
        {
            return Long_.IsSameHard(value.X, other.X) && Long_.IsSameHard(value.Y, other.Y);
        }

        /// <summary>
        /// Returns the element of others with the smallest Math.Instance.Diagonal distance to
        /// value. The strict comparison keeps the first of several equally near points, and an
        /// empty sequence returns value itself.
        /// </summary>
        public static PointL GetMostNearPoint(this PointL value, System.Collections.Generic.IEnumerable<PointL> others)
        {
            PointL mostNear = value;
            long nearLength = 0;
            // ini forces the first candidate to be taken regardless of nearLength starting at 0.
            bool ini = true;
            foreach (PointL other in others)
            {
                long len = Math.Instance.Diagonal(other.X, other.Y, value.X, value.Y, true);
                if (ini || nearLength > len)
                {
                    mostNear = other;
                    nearLength = len;
                    ini = false;
                }
            }
            return mostNear;
        }

        /// <summary>
        /// Formats each point as (x, y) and joins the results with ", " through String_.Join, for
        /// example (0, 0), (10, 5). With a unit, each coordinate is first converted by
        /// UnitConverterD.Du2SomeUnit; without one, the raw long values are shown.
        /// </summary>
        public static string ToShowString(this System.Collections.Generic.IEnumerable<PointL> points, Renrano.Type.UnitType unit = null)
        {
            System.Collections.Generic.List<string> recv = new System.Collections.Generic.List<string>();
            foreach (PointL point in points)
            {
                string pointX = point.X.ToString();
                string pointY = point.Y.ToString();
                if (unit != null)
                {
                    pointX = Renrano.Utility.Converter.UnitConverterD.Du2SomeUnit(unit, point.X).ToString();
                    pointY = Renrano.Utility.Converter.UnitConverterD.Du2SomeUnit(unit, point.Y).ToString();
                }
                var str = $"({pointX}, {pointY})";

                recv.Add(str);
            }
            return String_.Join(recv, ", ");
        }
        #endregion
    }
}
