using System;
using System.Runtime.InteropServices;
using Renrano.Win32.Structures;

namespace Renrano.Win32
{
    /// <summary>
    /// The gdi32.dll shape, clipping and raster entry points the drawing engines (Renrano.Drawing.Ex.CSharp) call,
    /// and the two arc helpers they draw arcs by centre, radius and angles with.
    /// </summary>
    public static partial class GDI32
    {
        /// <summary>Binary raster operations of SetROP2.</summary>
        public enum DrawMode
        {
            R2_BLACK = 1,
            R2_NOTMERGEPEN = 2,
            R2_MASKNOTPEN = 3,
            R2_NOTCOPYPEN = 4,
            R2_MASKPENNOT = 5,
            R2_NOT = 6,
            R2_XORPEN = 7,
            R2_NOTMASKPEN = 8,
            R2_MASKPEN = 9,
            R2_NOTXORPEN = 10,
            R2_NOP = 11,
            R2_MERGENOTPEN = 12,
            R2_COPYPEN = 13,
            R2_MERGEPENNOT = 14,
            R2_MERGEPEN = 15,
            R2_WHITE = 16,
        }

        /// <summary>Ternary raster operations of BitBlt and StretchBlt.</summary>
        public enum TernaryRasterOperations : uint
        {
            SRCCOPY = 0x00CC0020,
            SRCPAINT = 0x00EE0086,
            SRCAND = 0x008800C6,
            SRCINVERT = 0x00660046,
            SRCERASE = 0x00440328,
            NOTSRCCOPY = 0x00330008,
            NOTSRCERASE = 0x001100A6,
            MERGECOPY = 0x00C000CA,
            MERGEPAINT = 0x00BB0226,
            PATCOPY = 0x00F00021,
            PATPAINT = 0x00FB0A09,
            PATINVERT = 0x005A0049,
            DSTINVERT = 0x00550009,
            BLACKNESS = 0x00000042,
            WHITENESS = 0x00FF0062,
        }

        [DllImport("gdi32.dll")]
        public static extern bool Polygon(IntPtr hdc, POINT[] lpPoints, int nCount);

        [DllImport("gdi32.dll")]
        public static extern bool Polyline(IntPtr hdc, POINT[] lppt, int cPoints);

        [DllImport("gdi32.dll")]
        public static extern bool Ellipse(IntPtr hdc, int left, int top, int right, int bottom);

        [DllImport("gdi32.dll")]
        public static extern bool Arc(IntPtr hdc, int left, int top, int right, int bottom, int xStart, int yStart, int xEnd, int yEnd);

        [DllImport("gdi32.dll")]
        public static extern bool Pie(IntPtr hdc, int left, int top, int right, int bottom, int xStart, int yStart, int xEnd, int yEnd);

        [DllImport("gdi32.dll")]
        public static extern bool Chord(IntPtr hdc, int left, int top, int right, int bottom, int xStart, int yStart, int xEnd, int yEnd);

        [DllImport("gdi32.dll")]
        public static extern int SetArcDirection(IntPtr hdc, int dir);

        [DllImport("gdi32.dll")]
        public static extern int SetROP2(IntPtr hdc, DrawMode mode);

        [DllImport("gdi32.dll")]
        public static extern bool PlgBlt(IntPtr hdcDest, POINT[] lpPoint, IntPtr hdcSrc, int xSrc, int ySrc, int width, int height, IntPtr hbmMask, int xMask, int yMask);

        [DllImport("gdi32.dll")]
        public static extern IntPtr CreateRectRgn(int left, int top, int right, int bottom);

        [DllImport("gdi32.dll")]
        public static extern int GetClipRgn(IntPtr hdc, IntPtr hrgn);

        [DllImport("gdi32.dll")]
        public static extern int SelectClipRgn(IntPtr hdc, IntPtr hrgn);

        [DllImport("gdi32.dll")]
        public static extern int IntersectClipRect(IntPtr hdc, int left, int top, int right, int bottom);

        [DllImport("gdi32.dll")]
        public static extern int GetClipBox(IntPtr hdc, out RECT lprect);

        private const int AD_COUNTERCLOCKWISE = 1;
        private const int AD_CLOCKWISE = 2;

        /// <summary>
        /// An arc of the circle at (x, y) with the given radius (pixels), from startAngle to endAngle (radians, counted
        /// anticlockwise as seen on the screen, y pointing down), drawn as a polyline of short chords with the selected pen.
        /// </summary>
        public static void ArcLowQuality(IntPtr hdc, double x, double y, double radius, double startAngle, double endAngle, bool isClockwise)
        {
            var sweep = ArcSweep(startAngle, endAngle, isClockwise);
            // about one chord per 4 pixels of arc, at least 2 and at most 360
            var count = (int)System.Math.Min(360, System.Math.Max(2, System.Math.Ceiling(System.Math.Abs(sweep) * radius / 4)));
            var points = new POINT[count + 1];
            for (int i = 0; i <= count; i++)
            {
                var a = startAngle + sweep * i / count;
                points[i] = new POINT((int)System.Math.Round(x + radius * System.Math.Cos(a)), (int)System.Math.Round(y - radius * System.Math.Sin(a)));
            }
            Polyline(hdc, points, points.Length);
        }

        /// <summary>
        /// The same arc as ArcLowQuality drawn by GDI's own Arc (bounding box and the two radial end points), in the
        /// direction asked for; the direction of the device context is restored afterwards.
        /// </summary>
        public static void ArcFeelingLucky(IntPtr hdc, double x, double y, double radius, double startAngle, double endAngle, bool isClockwise)
        {
            var old = SetArcDirection(hdc, isClockwise ? AD_CLOCKWISE : AD_COUNTERCLOCKWISE);
            Arc(hdc,
                (int)System.Math.Round(x - radius), (int)System.Math.Round(y - radius),
                (int)System.Math.Round(x + radius), (int)System.Math.Round(y + radius),
                (int)System.Math.Round(x + radius * System.Math.Cos(startAngle)), (int)System.Math.Round(y - radius * System.Math.Sin(startAngle)),
                (int)System.Math.Round(x + radius * System.Math.Cos(endAngle)), (int)System.Math.Round(y - radius * System.Math.Sin(endAngle)));
            if (old != 0) SetArcDirection(hdc, old);
        }

        /// <summary>
        /// The signed angle swept from start to end: positive (0, 2π] anticlockwise, negative [-2π, 0) clockwise; equal
        /// angles sweep the full circle.
        /// </summary>
        public static double ArcSweep(double startAngle, double endAngle, bool isClockwise)
        {
            var twoPi = 2 * System.Math.PI;
            var ccw = (endAngle - startAngle) % twoPi;
            if (ccw <= 0) ccw += twoPi;
            return isClockwise ? ccw - twoPi == 0 ? -twoPi : ccw - twoPi : ccw;
        }
    }
}
