using System;
using System.Collections.Generic;
using System.Drawing;
using Renrano.Win32.Structures;

namespace Renrano.Win32
{
    /// <summary>
    /// Provides extensions to assist in converting objects.
    /// </summary>
    public static class Extensions
    {
        /// <summary>
        /// Converts a Renrano.Win32.Structures.RECT structure to an equivalent System.Drawing.Rectangle.
        /// </summary>
        /// <param name="r">The structure to convert.</param>
        /// <returns>A System.Drawing.Rectangle equivalent.</returns>
        public static Rectangle ToDrawing(this Renrano.Win32.Structures.RECT r)
        {
            // RECT stores edges and Rectangle stores a size, so width and height are differences:
            // left 10, right 110 gives width 100. An inverted RECT (right below left) yields a
            // negative width, which Rectangle keeps rather than normalising.
            return new Rectangle(r.left, r.top, r.right - r.left, r.bottom - r.top);
        }

        /// <summary>
        /// Converts a Renrano.Win32.Structures.RECT structure to an equivalent System.Drawing.Rectangle.
        /// </summary>
        /// <param name="list">The structures to convert.</param>
        /// <returns>System.Drawing.Rectangle equivalents.</returns>
        public static System.Drawing.Rectangle[] ToDrawing(this Renrano.Win32.Structures.RECT[] list)
        {
            // An empty array gives an empty array, and a null array throws when the loop starts.
            // Output order matches input order.
            List<System.Drawing.Rectangle> ret = new List<System.Drawing.Rectangle>();
            foreach (var item in list)
            {
                ret.Add(item.ToDrawing());
            }
            return ret.ToArray();
        }

        /// <summary>
        /// Converts a System.Drawing.Rectangle to an equivalent Renrano.Win32.Structures.RECT.
        /// </summary>
        /// <param name="r">The structure to convert.</param>
        /// <returns>A Renrano.Win32.Structures.RECT equivalent.</returns>
        public static Renrano.Win32.Structures.RECT ToWin32(this System.Drawing.Rectangle r)
        {
            // Right and Bottom are exclusive edges computed as X + Width and Y + Height, so a
            // round trip through ToDrawing gives back the same rectangle.
            return new Renrano.Win32.Structures.RECT
            {
                left = r.Left,
                top = r.Top,
                right = r.Right,
                bottom = r.Bottom
            };
        }

        /// <summary>
        /// Converts a System.Drawing.Rectangle to an equivalent Renrano.Win32.Structures.RECT.
        /// </summary>
        /// <param name="list">The structures to convert.</param>
        /// <returns>Renrano.Win32.Structures.RECT equivalents.</returns>
        public static Renrano.Win32.Structures.RECT[] ToDrawing(this System.Drawing.Rectangle[] list)
        {
            // Despite its name, this overload converts to RECT. It follows the same ordering,
            // empty-array and null rules as the RECT-to-Rectangle overload.
            List<Renrano.Win32.Structures.RECT> ret = new List<RECT>();
            foreach (var item in list)
            {
                ret.Add(item.ToWin32());
            }
            return ret.ToArray();
        }

        /// <summary>
        /// Converts a Renrano.Win32.Structures.POINT structure to an equivalent System.Drawing.Point.
        /// </summary>
        /// <param name="r">The structure to convert.</param>
        /// <returns>A System.Drawing.Point equivalent.</returns>
        public static System.Drawing.Point ToDrawing(this Renrano.Win32.Structures.POINT r)
        {
            return new Point(r.X, r.Y);
        }

        /// <summary>
        /// Converts a Renrano.Win32.Structures.POINT structure to an equivalent System.Drawing.Point.
        /// </summary>
        /// <param name="list">The structures to convert.</param>
        /// <returns>System.Drawing.Point equivalents.</returns>
        public static Point[] ToDrawing(this Renrano.Win32.Structures.POINT[] list)
        {
            List<System.Drawing.Point> ret = new List<Point>();
            foreach (var item in list)
            {
                ret.Add(item.ToDrawing());
            }
            return ret.ToArray();
        }

        /// <summary>
        /// Converts a System.Drawing.Point to an equivalent Renrano.Win32.Structures.POINT.
        /// </summary>
        /// <param name="r">The structure to convert.</param>
        /// <returns>A Renrano.Win32.Structures.POINT equivalent.</returns>
        public static Renrano.Win32.Structures.POINT ToWin32(this System.Drawing.Point r)
        {
            return new Renrano.Win32.Structures.POINT() { X = r.X, Y = r.Y };
        }

        /// <summary>
        /// Converts a System.Drawing.Point to an equivalent Renrano.Win32.Structures.POINT.
        /// </summary>
        /// <param name="list">The structures to convert.</param>
        /// <returns>Renrano.Win32.Structures.POINT equivalents.</returns>
        public static Renrano.Win32.Structures.POINT[] ToDrawing(this System.Drawing.Point[] list)
        {
            // Despite its name, this overload converts to POINT, one element per input element in
            // the same order.
            List<Renrano.Win32.Structures.POINT> ret = new List<POINT>();
            foreach (var item in list)
            {
                ret.Add(item.ToWin32());
            }
            return ret.ToArray();
        }

        /// <summary>
        /// Retrieves the low-order word from the specified value.
        /// </summary>
        /// <param name="dword">The DWORD.</param>
        /// <returns>The low-order word of dword.</returns>
        public static UInt16 ToLoWord(this IntPtr dword)
        {
            return (UInt16)(dword.ToInt64() & 0xFFFF);
        }

        /// <summary>
        /// Retrieves the high-order word from the specified value.
        /// </summary>
        /// <param name="dword">The DWORD to convert.</param>
        /// <returns>The high-order word of dword.</returns>
        public static UInt16 ToHiWord(this IntPtr dword)
        {
            // The arithmetic shift copies the sign bit into the top bits of a negative Int64; the
            // mask keeps only the 16 bits that came from positions 16 to 31. For 0x8001_0002 the
            // result is 0x8001.
            return (UInt16)((dword.ToInt64() >> 16) & 0xFFFF);
        }
    }
}
