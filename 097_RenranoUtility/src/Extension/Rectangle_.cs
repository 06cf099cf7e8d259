/*
 * Extension methods for System.Drawing.Rectangle that match the RectangleF and RectangleL helpers
 * using int arithmetic: margins, scaling about the center, per-component mapping, offset, sign
 * normalization and center point. Rectangle is a struct, so each method changes only its own copy
 * and returns it.
 */
using System;
using System.Drawing;

namespace Renrano.Utility.Extension
{
    public static class Rectangle_
    {
        #region Rectangle(Renrano.Type.rect)
        /// <summary>
        /// Positive margins shrink the rectangle inward; X=0, W=10 with left=1, right=2 gives X=1,
        /// W=7.
        /// </summary>
        public static Rectangle ToMargin(this Rectangle rect, int left = 0, int top = 0, int right = 0, int bottom = 0)
        {
            rect.X += left;
            rect.Y += top;
            rect.Width -= left + right;
            rect.Height -= top + bottom;
            return rect;
        }
        public static Rectangle ToScaleTransform(this Rectangle rect, double scale)
        {
            // The size change is truncated to int and halved with integer division: W=10 with
            // scale 1.5 gives dw=5, X moves back 2 and W becomes 15.
            int dw = (int)(rect.Width * scale - rect.Width), dh = (int)(rect.Height * scale - rect.Height);
            rect.X -= dw / 2;
            rect.Y -= dh / 2;
            rect.Width += dw;
            rect.Height += dh;
            return rect;
        }
        public static RectangleL ToMap(this Rectangle rect, Func<int, long> fn) => new RectangleL(fn(rect.X), fn(rect.Y), fn(rect.Width), fn(rect.Height));
        public static RectangleF ToMap(this Rectangle rect, Func<int, float> fn) => new RectangleF(fn(rect.X), fn(rect.Y), fn(rect.Width), fn(rect.Height));
        public static Rectangle ToMap(this Rectangle rect, Func<int, int> fn) => new Rectangle(fn(rect.X), fn(rect.Y), fn(rect.Width), fn(rect.Height));
        public static Rectangle ToMove(this Rectangle rect, Point? point)
        {
            if (!point.HasValue) return rect;

            return new Rectangle(rect.X + point.Value.X, rect.Y + point.Value.Y, rect.Width, rect.Height);
        }
        public static Rectangle ToNormalize(this Rectangle rect)
        {
            // Negative sizes are flipped while keeping the same area: X=10, W=-4 becomes X=6, W=4.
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

        public static Point GetCenterPoint(this Rectangle rect)
        {
            // Integer division truncates, so X=0, W=5 gives a center X of 2.
            return new Point(rect.X + rect.Width / 2, rect.Y + rect.Height / 2);
        }
        #endregion
    }
}
