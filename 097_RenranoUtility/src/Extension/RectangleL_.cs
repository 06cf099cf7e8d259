/*
 * Extension methods for the long-based RectangleL and its reference counterpart RectangleLClass,
 * following the RectangleF and Rectangle helpers and adding 90-degree rotation, mirroring,
 * trimming to a base area, overlap tests, corner lists and union. Many RectangleLClass methods
 * convert to RectangleL through the conversions both types plainly support, do the same
 * arithmetic, and convert back, so both sets give matching numbers. Point geometry such as
 * rotating or mirroring is handed to Math.Instance, and unit conversion to
 * Converter.UnitConverterF.Du2Mm. Several RectangleLClass methods turn a null rectangle into a
 * default or null result instead of reading from it.
 */
using System;
using System.Drawing;
using System.Linq;

namespace Renrano.Utility.Extension
{
    public static class RectangleL_
    {
        #region RectangleL(Renrano.Type.rectL)
        /// <summary>
        /// Positive margins move each side inward and negative ones outward; e.g. X=0, W=10 with
        /// left=1, right=2 gives X=1, W=7.
        /// </summary>
        public static RectangleL ToMargin(this RectangleL rect, long left = 0, long top = 0, long right = 0, long bottom = 0)
        {
            rect.X += left;
            rect.Y += top;
            rect.Width -= left + right;
            rect.Height -= top + bottom;
            return rect;
        }
        /// <summary>
        /// rectLを時計回りに90度好きな回数回転させる
        /// </summary>
        /// <param name="rect">1つ以上の長方形</param>
        /// <param name="times">回転を何回するか(0回で元の配置)</param>
        public static RectangleL RotateSeveralTimes(this RectangleL rect, PointL origin, int times)
        {
            // dest starts as the input and is rotated once per loop pass, so a times of zero or
            // below returns it unchanged.
            RectangleL dest = rect;
            for (int count = 0; count < times; count++)
            {
                // Each pass rotates only the right-bottom and left-top corners about origin. The
                // new X comes from the rotated right-bottom corner and the new Y from the rotated
                // left-top one, and width and height are the gaps between those two points, so the
                // rectangle is rebuilt from two opposite corners.
                PointL rightBottom = Math.Instance.GetRotatedPoint(origin, dest.Right, dest.Bottom), leftTop = Math.Instance.GetRotatedPoint(origin, dest.X, dest.Y);
                dest.X = rightBottom.X;
                dest.Y = leftTop.Y;
                dest.Width = leftTop.X - rightBottom.X;
                dest.Height = rightBottom.Y - leftTop.Y;
            }
            return dest;
        }
        /// <summary>
        /// rectLをy軸で反転させる
        /// </summary>
        /// <param name="rect">1つ以上の長方形</param>
        public static RectangleL ToMirror(this RectangleL rect, PointL origin)
        {
            // Only the two top corners are mirrored through origin; Y and Height are copied from
            // the input, so the result differs from rect only along X.
            PointL leftTop = Math.Instance.GetMirroredPoint(origin, new PointL(rect.X, rect.Y)), rightTop = Math.Instance.GetMirroredPoint(origin, new PointL(rect.Right, rect.Y));

            long left = leftTop.X, right = rightTop.X;
            // Mirroring can swap which corner lies further left; swapping left and right back
            // keeps right - left non-negative whenever the input width is.
            if (left > right)
            {
                left = rightTop.X;
                right = leftTop.X;
            }
            return new RectangleL(left, rect.Y, right - left, rect.Height);
        }

        /// <summary>
        /// Insets every side by the same amount; e.g. margin 2 on X=0, W=10 gives X=2, W=6.
        /// </summary>
        public static RectangleL ToMargin(this RectangleL rect, long margin = 0L)
        {
            return rect.ToMargin(margin, margin, margin, margin);
        }
        public static RectangleL ToScaleTransform(this RectangleL rect, double scale)
        {
            // The size change is truncated to long and then halved with integer division, so an
            // odd change leaves the center one unit off. W=10 with scale 1.5 gives dw=5, X moves
            // back 2 and W becomes 15; scale 0.5 gives dw=-5, X moves forward 2 and W becomes 5.
            long dw = (long)(rect.Width * scale - rect.Width), dh = (long)(rect.Height * scale - rect.Height);
            rect.X -= dw / 2;
            rect.Y -= dh / 2;
            rect.Width += dw;
            rect.Height += dh;
            return rect;
        }
        /// <summary>
        /// fn is applied to X, Y, Width and Height one by one, so it sees the size and not the far
        /// edge; the overload is picked by fn's return type.
        /// </summary>
        public static RectangleL ToMap(this RectangleL rect, Func<long, long> fn) => new RectangleL(fn(rect.X), fn(rect.Y), fn(rect.Width), fn(rect.Height));
        public static RectangleF ToMap(this RectangleL rect, Func<long, float> fn) => new RectangleF(fn(rect.X), fn(rect.Y), fn(rect.Width), fn(rect.Height));
        public static Rectangle ToMap(this RectangleL rect, Func<long, int> fn) => new Rectangle(fn(rect.X), fn(rect.Y), fn(rect.Width), fn(rect.Height));
        public static RectangleL ToMove(this RectangleL rect, PointL? point)
        {
            // A null point returns the input untouched; otherwise only the position moves, and the
            // size is kept.
            if (!point.HasValue) return rect;

            return new RectangleL(rect.X + point.Value.X, rect.Y + point.Value.Y, rect.Width, rect.Height);
        }
        /// <summary>
        /// A negative size is turned into the same area with a positive size, each axis on its own:
        /// X=10, W=-4 becomes X=6, W=4.
        /// </summary>
        public static RectangleL ToNormalize(this RectangleL rect)
        {
            if (rect.Width < 0)
            {
                rect.Width = -rect.Width;
                rect.X -= rect.Width;
            }
            if (rect.Height < 0)
            {
                rect.Height = -rect.Height;
                rect.Y -= rect.Height;
            }
            return rect;
        }

        public static PointL GetCenterPoint(this RectangleL rect)
        {
            // Integer division truncates toward zero, so X=0, W=5 gives a center X of 2, and W=-5
            // gives -2.
            return new PointL(rect.X + rect.Width / 2L, rect.Y + rect.Height / 2L);
        }
        public static PointLClass GetCenterPointClass(this RectangleL rect)
        {
            // Same arithmetic as GetCenterPoint, but the result is built as a PointLClass.
            return new PointLClass(rect.X + rect.Width / 2L, rect.Y + rect.Height / 2L);
        }

        public static RectangleF ToDu2Mm(this RectangleL rect)
        {
            // Each of the four components is passed through UnitConverterF.Du2Mm separately,
            // giving a float RectangleF.
            return new RectangleF(Converter.UnitConverterF.Du2Mm(rect.X), Converter.UnitConverterF.Du2Mm(rect.Y), Converter.UnitConverterF.Du2Mm(rect.Width), Converter.UnitConverterF.Du2Mm(rect.Height));
        }

        #region トリミング
        /// <param name="baseArea">(baseAreaが空(Width,Height)ならbaseAreaを無視)</param>
        public static RectangleL ToTrim(this RectangleL rect, RectangleL baseArea)
        {
            // An empty baseArea means no limit, so rect is returned as it came in.
            if (baseArea.IsEmpty)
                return rect;
            // The rectangle is reduced to its four edges, which are clamped into baseArea and then
            // turned back into X, Y, width and height.
            long left = rect.X, top = rect.Y,
                right = rect.Right, bottom = rect.Bottom;

            // A near edge lying before the base is pulled onto it, and a far edge that also lies
            // before it is pulled too. A rectangle wholly outside on that side therefore collapses
            // to zero size on the base edge instead of getting a negative size.
            if (left < baseArea.X)
            {
                left = baseArea.X;
                if (right < baseArea.X)
                    right = baseArea.X;
            }
            if (top < baseArea.Y)
            {
                top = baseArea.Y;
                if (bottom < baseArea.Y)
                    bottom = baseArea.Y;
            }

            // A far edge past the base is cut back, and a near edge that then lies beyond the far
            // edge is moved onto it. E.g. X=30, Y=0, Right=35, Bottom=5 in a base of X=5, Y=5,
            // Right=25, Bottom=25 gives X=25, Y=5 with width 0 and height 0. X=0, Y=0, Right=10,
            // Bottom=10 in the same base gives X=5, Y=5, width 5, height 5.
            if (baseArea.Right < right)
                right = baseArea.Right;
            if (right < left)
                left = right;
            if (baseArea.Bottom < bottom)
                bottom = baseArea.Bottom;
            if (bottom < top)
                top = bottom;

            return new RectangleL(left, top, right - left, bottom - top);
        }
        #endregion
        #region オーバーライド過多
        //primary系は交差した場合trueと値を返す(矩形同士)
        public static bool IsHitWithoutOnline(this RectangleL thisRect, RectangleL otherRect)
        {
            // Overlap is tested one axis at a time: whichever rectangle starts first must reach
            // past the other's start. With <=, edges that only touch count as no hit, so Right=10
            // against X=10 returns false.
            if (thisRect.X <= otherRect.X)
            {
                if (thisRect.Right <= otherRect.X)
                    return false;
            }
            else
            {
                if (otherRect.Right <= thisRect.X)
                    return false;
            }
            if (thisRect.Y <= otherRect.Y)
            {
                if (thisRect.Bottom <= otherRect.Y)
                    return false;
            }
            else
            {
                if (otherRect.Bottom <= thisRect.Y)
                    return false;
            }
            return true;
        }

        public static bool IsHitWithoutOnline(this RectangleL thisRect, RectangleLClass otherRect)
        {
            // A null otherRect counts as no hit.
            if (otherRect == null)
                return false;

            if (thisRect.X <= otherRect.X)
            {
                if (thisRect.Right <= otherRect.X)
                    return false;
            }
            else
            {
                if (otherRect.Right <= thisRect.X)
                    return false;
            }
            if (thisRect.Y <= otherRect.Y)
            {
                if (thisRect.Bottom <= otherRect.Y)
                    return false;
            }
            else
            {
                if (otherRect.Bottom <= thisRect.Y)
                    return false;
            }
            return true;
        }

        public static bool IsHit(this RectangleL thisRect, RectangleL otherRect)
        {
            // Same per-axis test as IsHitWithoutOnline, but with <, so touching edges count as a
            // hit: Right=10 against X=10 returns true when the Y ranges also meet.
            if (thisRect.X <= otherRect.X)
            {
                if (thisRect.Right < otherRect.X)
                    return false;
            }
            else
            {
                if (otherRect.Right < thisRect.X)
                    return false;
            }
            if (thisRect.Y <= otherRect.Y)
            {
                if (thisRect.Bottom < otherRect.Y)
                    return false;
            }
            else
            {
                if (otherRect.Bottom < thisRect.Y)
                    return false;
            }
            return true;
        }

        public static bool IsHit(this RectangleL thisRect, RectangleLClass otherRect)
        {
            // A null otherRect counts as no hit, matching the other null-taking overloads.
            if (otherRect == null)
                return false;

            if (thisRect.X <= otherRect.X)
            {
                if (thisRect.Right < otherRect.X)
                    return false;
            }
            else
            {
                if (otherRect.Right < thisRect.X)
                    return false;
            }
            if (thisRect.Y <= otherRect.Y)
            {
                if (thisRect.Bottom < otherRect.Y)
                    return false;
            }
            else
            {
                if (otherRect.Bottom < thisRect.Y)
                    return false;
            }
            return true;
        }

        //margin系は交差した場合trueと値を返す(矩形同士)
        public static bool IsHit(this RectangleL thisRect, RectangleL otherRect, long margin)
        {
            // margin insets thisRect on every side before the touching-counts test. With margin 2,
            // thisRect X=0, Right=10 against otherRect X=9 passes 0+2<=9, then 10-2=8<9, so there
            // is no hit; a negative margin widens thisRect instead.
            if (thisRect.X + margin <= otherRect.X)
            {
                if (thisRect.Right - margin < otherRect.X)
                    return false;
            }
            else
            {
                if (otherRect.Right < thisRect.X + margin)
                    return false;
            }
            if (thisRect.Y + margin <= otherRect.Y)
            {
                if (thisRect.Bottom - margin < otherRect.Y)
                    return false;
            }
            else
            {
                if (otherRect.Bottom < thisRect.Y + margin)
                    return false;
            }
            return true;
        }

        public static bool IsHit(this RectangleL thisRect, RectangleLClass otherRect, long margin)
        {
            // A null otherRect counts as no hit before any margin arithmetic.
            if (otherRect == null)
                return false;

            if (thisRect.X + margin <= otherRect.X)
            {
                if (thisRect.Right - margin < otherRect.X)
                    return false;
            }
            else
            {
                if (otherRect.Right < thisRect.X + margin)
                    return false;
            }
            if (thisRect.Y + margin <= otherRect.Y)
            {
                if (thisRect.Bottom - margin < otherRect.Y)
                    return false;
            }
            else
            {
                if (otherRect.Bottom < thisRect.Y + margin)
                    return false;
            }
            return true;
        }
        #endregion

        public static PointL[] GetOutlines(this RectangleL thisRect)
        {
            // Corners in the order (X, Y), (X+Width, Y), (X+Width, Y+Height), (X, Y+Height).
            return new[]
            {
                new PointL(thisRect.X, thisRect.Y),
                new PointL(thisRect.X + thisRect.Width, thisRect.Y),
                new PointL(thisRect.X + thisRect.Width, thisRect.Y + thisRect.Height),
                new PointL(thisRect.X, thisRect.Y + thisRect.Height),
            };
        }
        public static PointL[] GetOutlines(this RectangleL thisRect, long x, long y, long angle, bool isMirror)
        {
            // The plain corners are transformed about (x, y): rotation runs first, then mirroring,
            // so with both set the mirror acts on already rotated points.
            PointL[] rect = thisRect.GetOutlines();

            bool isChanged = false;
            if (angle != 0)
            {
                for (int i = 0; i < rect.Length; i++)
                {
                    PointL point = rect[i];
                    // Each corner is rebuilt from its distance and angle as seen from (x, y), with
                    // angle added to that angle, using the Math.Instance helpers.
                    long distance = Math.Instance.Diagonal(x, y, point.X, point.Y), angle1 = Math.Instance.GetAngleOfRightAngledTriangle(x, y, point.X, point.Y);
                    rect[i] = Math.Instance.GetPointOfRightAngledTriangle(x, y, distance, angle1 + angle);
                }
                isChanged = true;
            }
            if (isMirror)
            {
                for (int i = 0; i < rect.Length; i++)
                {
                    PointL point = rect[i];
                    rect[i] = Math.Instance.GetMirroredPoint(new PointL(x, y), point);
                }
                isChanged = true;
            }
            // CorrectError runs on each coordinate only when a transform ran, so angle 0 without
            // isMirror returns the corners exactly as the plain GetOutlines gives them.
            if (isChanged)
                for (int i = 0; i < rect.Length; i++)
                {
                    rect[i].X = rect[i].X.CorrectError();
                    rect[i].Y = rect[i].Y.CorrectError();
                }
            return rect;
        }

        /// <summary>
        /// 2つの矩形の和集合を返す
        /// </summary>
        /// <param name="other">もう一方の矩形</param>
        public static RectangleL Union(this RectangleL thisRect, RectangleL other)
        {
            // A side grows only when other reaches further. Moving X left also widens by the same
            // amount, so the right edge stays where it was.
            if (thisRect.X > other.X)
            {
                thisRect.Width += thisRect.X - other.X;
                thisRect.X = other.X;
            }
            if (thisRect.Y > other.Y)
            {
                thisRect.Height += thisRect.Y - other.Y;
                thisRect.Y = other.Y;
            }
            // Right and Bottom are read after the left and top steps, so these widths are measured
            // from the possibly moved X and Y. E.g. X=5, Y=5, W=10, H=10 with other X=0, Y=8,
            // W=20, H=2 gives X=0, Y=5, W=20, H=10, taking Right as X+Width.
            if (thisRect.Right < other.Right)
                thisRect.Width = other.Right - thisRect.X;
            if (thisRect.Bottom < other.Bottom)
                thisRect.Height = other.Bottom - thisRect.Y;
            return thisRect;
        }
        #endregion
    }

    /// <summary>
    /// Counterparts for RectangleLClass. Methods that convert to RectangleL work on that converted
    /// value and build their result from it, never changing the given instance's fields.
    /// </summary>
    public static class RectangleLClass_
    {
        public static bool IsEmpty(this RectangleLClass rect)
        {
            // A null reference counts as empty, so callers can test without a null check;
            // IsPresent is the negation.
            return rect == null || rect.IsEmpty;
        }

        public static bool IsPresent(this RectangleLClass rect)
        {
            return !IsEmpty(rect);
        }

        #region RectangleL(Renrano.Type.rectL)
        public static RectangleLClass ToMargin(this RectangleLClass rect, long left = 0, long top = 0, long right = 0, long bottom = 0)
        {
            // Null stays null; otherwise a new instance is built with the same inset arithmetic as
            // the RectangleL version.
            if (rect == null)
                return null;

            return new RectangleLClass(rect.X + left, rect.Y + top, rect.Width - (left + right), rect.Height - (top + bottom));
        }
        /// <summary>
        /// rectLを時計回りに90度好きな回数回転させる
        /// </summary>
        /// <param name="rect">1つ以上の長方形</param>
        /// <param name="times">回転を何回するか(0回で元の配置)</param>
        public static RectangleLClass RotateSeveralTimes(this RectangleLClass self, PointL origin, int times)
        {
            // Same two-corner rotation as the RectangleL version, run on the converted value; a
            // times of zero or below returns the conversion of the input.
            RectangleL rect = self;
            for (int count = 0; count < times; count++)
            {
                PointL rightBottom = Math.Instance.GetRotatedPoint(origin, rect.Right, rect.Bottom), leftTop = Math.Instance.GetRotatedPoint(origin, rect.X, rect.Y);
                rect.X = rightBottom.X;
                rect.Y = leftTop.Y;
                rect.Width = leftTop.X - rightBottom.X;
                rect.Height = rightBottom.Y - leftTop.Y;
            }
            return rect;
        }
        /// <summary>
        /// rectLをy軸で反転させる
        /// </summary>
        /// <param name="rect">1つ以上の長方形</param>
        public static RectangleLClass ToMirror(this RectangleLClass self, PointL origin)
        {
            // As in the RectangleL ToMirror, only X is mirrored and then sorted; Y and Height are
            // kept.
            RectangleL rect = self;
            PointL leftTop = Math.Instance.GetMirroredPoint(origin, new PointL(rect.X, rect.Y)), rightTop = Math.Instance.GetMirroredPoint(origin, new PointL(rect.Right, rect.Y));

            long left = leftTop.X, right = rightTop.X;
            if (left > right)
            {
                left = rightTop.X;
                right = leftTop.X;
            }
            return new RectangleLClass(left, rect.Y, right - left, rect.Height);
        }

        public static RectangleLClass ToMargin(this RectangleLClass rect, long margin = 0L)
        {
            return rect.ToMargin(margin, margin, margin, margin);
        }
        public static RectangleLClass ToScaleTransform(this RectangleLClass self, double scale)
        {
            RectangleL rect = self;
            // Same truncated, center-keeping scaling as for RectangleL, e.g. W=10 with scale 1.5
            // moves X back 2 and gives W=15.
            long dw = (long)(rect.Width * scale - rect.Width), dh = (long)(rect.Height * scale - rect.Height);
            rect.X -= dw / 2;
            rect.Y -= dh / 2;
            rect.Width += dw;
            rect.Height += dh;
            return rect;
        }
        public static RectangleLClass ToMap(this RectangleLClass self, Func<long, long> fn)
        {
            // self is converted to RectangleL first, and each component is passed through fn on
            // its own.
            RectangleL rect = self;
            return new RectangleLClass(fn(rect.X), fn(rect.Y), fn(rect.Width), fn(rect.Height));
        }

        public static RectangleF ToMap(this RectangleLClass self, Func<long, float> fn)
        {
            RectangleL rect = self;
            return new RectangleF(fn(rect.X), fn(rect.Y), fn(rect.Width), fn(rect.Height));
        }
        public static Rectangle ToMap(this RectangleLClass self, Func<long, int> fn)
        {
            RectangleL rect = self;
            return new Rectangle(fn(rect.X), fn(rect.Y), fn(rect.Width), fn(rect.Height));
        }

        public static RectangleLClass ToMove(this RectangleLClass self, PointL? point)
        {
            // A null point returns the same instance, not a new one.
            if (!point.HasValue) return self;

            RectangleL rect = self;
            return new RectangleLClass(rect.X + point.Value.X, rect.Y + point.Value.Y, rect.Width, rect.Height);
        }
        public static RectangleLClass ToNormalize(this RectangleLClass self)
        {
            RectangleL rect = self;
            // Same per-axis sign flip as for RectangleL, done on the converted value.
            if (rect.Width < 0)
            {
                rect.Width = -rect.Width;
                rect.X -= rect.Width;
            }
            if (rect.Height < 0)
            {
                rect.Height = -rect.Height;
                rect.Y -= rect.Height;
            }
            return rect;
        }

        public static PointL GetCenterPoint(this RectangleLClass rect)
        {
            // A null rectangle gives a default PointL.
            if (rect == null)
                return new PointL();

            return new PointL(rect.X + rect.Width / 2L, rect.Y + rect.Height / 2L);
        }
        public static PointLClass GetCenterPointClass(this RectangleLClass rect)
        {
            // A null rectangle gives a PointLClass from its parameterless constructor.
            if (rect == null)
                return new PointLClass();

            return new PointLClass(rect.X + rect.Width / 2L, rect.Y + rect.Height / 2L);
        }

        public static RectangleF ToDu2Mm(this RectangleLClass rect)
        {
            // A null rectangle gives an empty RectangleF.
            if (rect == null)
                return new RectangleF();

            return new RectangleF(Converter.UnitConverterF.Du2Mm(rect.X), Converter.UnitConverterF.Du2Mm(rect.Y), Converter.UnitConverterF.Du2Mm(rect.Width), Converter.UnitConverterF.Du2Mm(rect.Height));
        }

        #region トリミング
        /// <param name="baseArea">(baseAreaが空(Width,Height)ならbaseAreaを無視)</param>
        public static RectangleLClass ToTrim(this RectangleLClass rect, RectangleLClass baseArea)
        {
            // Null arguments are replaced by new RectangleLClass instances, and the clamping that
            // follows matches the RectangleL ToTrim. When baseArea.IsEmpty holds, rect itself,
            // possibly the replacement, is returned.
            rect = rect ?? new RectangleLClass();
            baseArea = baseArea ?? new RectangleLClass();
            if (baseArea.IsEmpty)
                return rect;

            long left = rect.X, top = rect.Y,
                right = rect.Right, bottom = rect.Bottom;

            if (left < baseArea.X)
            {
                left = baseArea.X;
                if (right < baseArea.X)
                    right = baseArea.X;
            }
            if (top < baseArea.Y)
            {
                top = baseArea.Y;
                if (bottom < baseArea.Y)
                    bottom = baseArea.Y;
            }

            if (baseArea.Right < right)
                right = baseArea.Right;
            if (right < left)
                left = right;
            if (baseArea.Bottom < bottom)
                bottom = baseArea.Bottom;
            if (bottom < top)
                top = bottom;

            return new RectangleLClass(left, top, right - left, bottom - top);
        }
        #endregion
        #region オーバーライド過多
        //primary系は交差した場合trueと値を返す(矩形同士)
        public static bool IsHitWithoutOnline(this RectangleLClass thisRect, RectangleLClass otherRect)
        {
            // Same overlap rule as the RectangleL version: edges that only touch are not a hit.
            if (thisRect.X <= otherRect.X)
            {
                if (thisRect.Right <= otherRect.X)
                    return false;
            }
            else
            {
                if (otherRect.Right <= thisRect.X)
                    return false;
            }
            if (thisRect.Y <= otherRect.Y)
            {
                if (thisRect.Bottom <= otherRect.Y)
                    return false;
            }
            else
            {
                if (otherRect.Bottom <= thisRect.Y)
                    return false;
            }
            return true;
        }

        public static bool IsHit(this RectangleLClass thisRect, RectangleLClass otherRect)
        {
            // Touching edges count as a hit here, as in the RectangleL IsHit.
            if (thisRect.X <= otherRect.X)
            {
                if (thisRect.Right < otherRect.X)
                    return false;
            }
            else
            {
                if (otherRect.Right < thisRect.X)
                    return false;
            }
            if (thisRect.Y <= otherRect.Y)
            {
                if (thisRect.Bottom < otherRect.Y)
                    return false;
            }
            else
            {
                if (otherRect.Bottom < thisRect.Y)
                    return false;
            }
            return true;
        }

        public static bool IsHit(this RectangleLClass thisRect, RectangleL otherRect)
        {
            // Mixed overload: same touching-counts test against a RectangleL.
            if (thisRect.X <= otherRect.X)
            {
                if (thisRect.Right < otherRect.X)
                    return false;
            }
            else
            {
                if (otherRect.Right < thisRect.X)
                    return false;
            }
            if (thisRect.Y <= otherRect.Y)
            {
                if (thisRect.Bottom < otherRect.Y)
                    return false;
            }
            else
            {
                if (otherRect.Bottom < thisRect.Y)
                    return false;
            }
            return true;
        }

        //margin系は交差した場合trueと値を返す(矩形同士)
        public static bool IsHit(this RectangleLClass thisRect, RectangleLClass otherRect, long margin)
        {
            // thisRect is inset by margin on each side before testing, as in the RectangleL margin
            // overload.
            if (thisRect.X + margin <= otherRect.X)
            {
                if (thisRect.Right - margin < otherRect.X)
                    return false;
            }
            else
            {
                if (otherRect.Right < thisRect.X + margin)
                    return false;
            }
            if (thisRect.Y + margin <= otherRect.Y)
            {
                if (thisRect.Bottom - margin < otherRect.Y)
                    return false;
            }
            else
            {
                if (otherRect.Bottom < thisRect.Y + margin)
                    return false;
            }
            return true;
        }

        public static bool IsHit(this RectangleLClass thisRect, RectangleL otherRect, long margin)
        {
            // Same margin inset as the overload above, taking a RectangleL as the other rectangle.
            if (thisRect.X + margin <= otherRect.X)
            {
                if (thisRect.Right - margin < otherRect.X)
                    return false;
            }
            else
            {
                if (otherRect.Right < thisRect.X + margin)
                    return false;
            }
            if (thisRect.Y + margin <= otherRect.Y)
            {
                if (thisRect.Bottom - margin < otherRect.Y)
                    return false;
            }
            else
            {
                if (otherRect.Bottom < thisRect.Y + margin)
                    return false;
            }
            return true;
        }
        #endregion

        public static PointL[] GetOutlines(this RectangleLClass thisRect)
        {
            return new[]
            {
                new PointL(thisRect.X, thisRect.Y),
                new PointL(thisRect.X + thisRect.Width, thisRect.Y),
                new PointL(thisRect.X + thisRect.Width, thisRect.Y + thisRect.Height),
                new PointL(thisRect.X, thisRect.Y + thisRect.Height),
            };
        }
        public static PointL[] GetOutlines(this RectangleLClass thisRect, long x, long y, long angle, bool isMirror)
        {
            // Corners come from the plain GetOutlines and are rotated, then mirrored, about (x,
            // y), with CorrectError applied only after a change.
            PointL[] rect = thisRect.GetOutlines();

            bool isChanged = false;
            if (angle != 0)
            {
                for (int i = 0; i < rect.Length; i++)
                {
                    PointL point = rect[i];
                    long distance = Math.Instance.Diagonal(x, y, point.X, point.Y), angle1 = Math.Instance.GetAngleOfRightAngledTriangle(x, y, point.X, point.Y);
                    rect[i] = Math.Instance.GetPointOfRightAngledTriangle(x, y, distance, angle1 + angle);
                }
                isChanged = true;
            }
            if (isMirror)
            {
                for (int i = 0; i < rect.Length; i++)
                {
                    PointL point = rect[i];
                    rect[i] = Math.Instance.GetMirroredPoint(new PointL(x, y), point);
                }
                isChanged = true;
            }
            if (isChanged)
                for (int i = 0; i < rect.Length; i++)
                {
                    rect[i].X = rect[i].X.CorrectError();
                    rect[i].Y = rect[i].Y.CorrectError();
                }
            return rect;
        }

        public static RectangleLClass Union(this RectangleLClass self, RectangleLClass other)
        {
            // If self already contains other, the same instance is returned. Otherwise the bounds
            // are grown as in the RectangleL Union and the converted result is returned.
            if (self.Contains(other)) return self;

            RectangleL dest = self;

            if (dest.X > other.X)
            {
                dest.Width += dest.X - other.X;
                dest.X = other.X;
            }
            if (dest.Y > other.Y)
            {
                dest.Height += dest.Y - other.Y;
                dest.Y = other.Y;
            }
            if (dest.Right < other.Right)
                dest.Width = other.Right - dest.X;
            if (dest.Bottom < other.Bottom)
                dest.Height = other.Bottom - dest.Y;
            return dest;
        }
        #endregion
    }
}
