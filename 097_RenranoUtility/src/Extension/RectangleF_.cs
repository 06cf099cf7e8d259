/*
 * Extension methods for System.Drawing.RectangleF that return adjusted copies. They can inset by
 * margins, scale about the center, offset, flip negative sizes, map each component through a
 * function into RectangleF, Rectangle or RectangleL, and find the center. Because RectangleF is a
 * struct, each method edits only its own copy of the parameter, and the caller's value is left as
 * it was.
 */
using System;
using System.Drawing;

namespace Renrano.Utility.Extension
{
    public static class RectangleF_
    {
        #region RectangleF(Renrano.Type.rectF)
        /// <summary>
        /// Positive margins shrink the rectangle inward and negative ones grow it; e.g. X=0, W=10
        /// with left=1, right=2 gives X=1, W=7.
        /// </summary>
        public static RectangleF ToMargin(this RectangleF rect, float left = 0f, float top = 0f, float right = 0f, float bottom = 0f)
        {
            rect.X += left;
            rect.Y += top;
            rect.Width -= left + right;
            rect.Height -= top + bottom;
            return rect;
        }
        public static RectangleF ToScaleTransform(this RectangleF rect, double scale)
        {
            // dw and dh are the change in size; half of each is taken off X and Y so the center
            // stays put, e.g. W=10 with scale 1.5 gives dw=5, X moves back 2.5 and W becomes 15.
            float dw = (float)(rect.Width * scale - rect.Width), dh = (float)(rect.Height * scale - rect.Height);
            rect.X -= dw / 2;
            rect.Y -= dh / 2;
            rect.Width += dw;
            rect.Height += dh;
            return rect;
        }
        public static RectangleL ToMap(this RectangleF rect, Func<float, long> fn) => new RectangleL(fn(rect.X), fn(rect.Y), fn(rect.Width), fn(rect.Height));
        public static RectangleF ToMap(this RectangleF rect, Func<float, float> fn) => new RectangleF(fn(rect.X), fn(rect.Y), fn(rect.Width), fn(rect.Height));
        public static Rectangle ToMap(this RectangleF rect, Func<float, int> fn) => new Rectangle(fn(rect.X), fn(rect.Y), fn(rect.Width), fn(rect.Height));
        public static RectangleF ToMove(this RectangleF rect, PointF? point)
        {
            if (!point.HasValue) return rect;

            return new RectangleF(rect.X + point.Value.X, rect.Y + point.Value.Y, rect.Width, rect.Height);
        }
        public static RectangleF ToNormalize(this RectangleF rect)
        {
            // A negative size is turned into the same area with a positive size, one axis at a
            // time: X=10, W=-4 becomes X=6, W=4.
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

        public static PointF GetCenterPoint(this RectangleF rect)
        {
            return new PointF(rect.X + rect.Width / 2f, rect.Y + rect.Height / 2f);
        }
        #endregion
    }
}
