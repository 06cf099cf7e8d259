/*
 * Holds shared drawing definitions: enumerations for alignment, line style and fill style, parsers
 * that turn their names into values, fixed pattern tables, and degree-to-radian constants.
 * Extension methods convert rectangles and points between the drawing types and the Win32
 * structures. Other extension methods recolor packed 32-bit colors, with the top byte as alpha,
 * for normal, gray-scale and high-contrast display. Every parser falls back to a default value for
 * null or unknown text instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Renrano.Win32.Structures;

namespace Renrano.Drawing.Ex.CSharp
{
    public static class DrawingDefinitions
    {
        /// <summary>
        /// Values run in groups of three per horizontal position (Left, Middle, Right), with
        /// Bottom, Center and Top inside each group, so value = 3 × horizontal + vertical; for
        /// example RightCenter is 3 × 2 + 1 = 7. MaxCount_AlignType equals the number of members
        /// before it.
        /// </summary>
        public enum AlignType
        {
            LeftBottom = 0,
            LeftCenter = 1,
            LeftTop = 2,
            MiddleBottom = 3,
            MiddleCenter = 4,
            MiddleTop = 5,
            RightBottom = 6,
            RightCenter = 7,
            RightTop = 8,
            MaxCount_AlignType = 9,

        }
        /// <summary>
        /// MaxCount_LineType takes the next implicit value, 7, the number of members before it.
        /// </summary>
        public enum LineType
        {
            Solid = 0,
            Dash = 1,
            Dot = 2,
            DashDot = 3,
            DashDotDot = 4,
            Null = 5,
            Solid_NoneCap = 6,
            MaxCount_LineType
        }
        /// <summary>
        /// MaxCount_FilledType takes the implicit value 9, the number of members before it.
        /// </summary>
        public enum FilledType
        {
            Fill = 0,
            Null = 1,
            Horizontal = 2,
            Vertical = 3,
            Cross = 4,
            DiagCross = 5,
            Bdiagonal = 6,
            Fdiagonal = 7,
            Crystal = 8,
            MaxCount_FilledType
        }
        public struct LinePattern
        {
            public int mod;
            public ulong bitboard;
            public uint[] pattern;
        }
        /// <summary>
        /// Wraps a single 64-bit value; TableFilledPattern builds one for each fill style.
        /// </summary>
        public struct FilledPattern
        {
            public ulong hatch1;
            public FilledPattern(ulong n)
            {
                hatch1 = n;
            }
        }

        /// <summary>
        /// The cast goes through the LPRECT implicit operator, which turns the right and bottom
        /// edges into width and height.
        /// </summary>
        public static Rectangle ToDrawing(this LPRECT lpRect)
        {
            return (Rectangle)lpRect;
        }
        public static Rectangle ToDrawing(this LPRECTClass lpRect)
        {
            return (Rectangle)lpRect;
        }
        /// <summary>
        /// Inverse of ToDrawing: Rectangle.Right and Bottom become the edge fields, so a round trip
        /// gives back the same rectangle.
        /// </summary>
        public static LPRECT ToLPRECT(this Rectangle rect)
        {
            return (LPRECT)rect;
        }
        /// <summary>
        /// Copies the four edges field by field into the Win32 RECT; no width or height conversion
        /// happens here.
        /// </summary>
        public static RECT ToWin32(this LPRECT rect)
        {
            return new RECT
            {
                left = rect.left,
                top = rect.top,
                right = rect.right,
                bottom = rect.bottom
            };
        }
        public static POINT ToWin32(this Point point)
        {
            return new Win32.Structures.POINT(point.x, point.y);
        }
        /// <summary>
        /// A null list gives null rather than an empty array, and an empty list gives an empty
        /// array. Each point is converted in list order by the single-point overload.
        /// </summary>
        public static POINT[] ToWin32(this List<Point> points)
        {
            if (points == null)
                return null;
            POINT[] result = new POINT[points.Count()];
            for (int i = 0; i < result.Length; i++)
                result[i] = points[i].ToWin32();
            return result;
        }

        /// <summary>
        /// Unpacks the color into alpha, red, green and blue bytes from the high byte down, changes
        /// the three color channels according to the scale type, and repacks them with alpha always
        /// forced to 0xff. Normal and any unlisted scale keep the channels unchanged.
        /// </summary>
        public static uint ToColorScale(this uint color, Renrano.Type.ColorScaleType colorScale)
        {
            byte a = (byte)((color & 0xff000000) >> 24);
            byte r = (byte)((color & 0x00ff0000) >> 16);
            byte g = (byte)((color & 0x0000ff00) >> 8);
            byte b = (byte)((color & 0x000000ff));

            switch (colorScale)
            {
                case Type.ColorScaleType.HighContrast:
                    // With this branch every input becomes opaque black, 0xff000000.
                    b = g = r = (byte)0;
                    break;
                case Type.ColorScaleType.GrayScale:
                    // Weighted luminance sum. The weights add up to just over 1, so white stays at
                    // 255 after truncation to byte. Pure red 255 gives 255 × 0.298912 = 76.2,
                    // which is stored as 76.
                    b = g = r = (byte)(r* 0.298912f + g * 0.586611f + b* 0.114478f);
                    break;
                case Type.ColorScaleType.Normal:
                default:
                    break;
            }
            return (uint)(0xff000000 | (((uint)r) << 16) | (((uint)g) << 8) | ((uint)b));
        }

        /// <summary>
        /// Unpacks and repacks the color the same way as ToColorScale. Only the high-contrast
        /// branch differs: it thresholds luminance instead of forcing black.
        /// </summary>
        public static uint ToFeelingColorScale(this uint color, Renrano.Type.ColorScaleType colorScale)
        {
            byte a = (byte)((color & 0xff000000) >> 24);
            byte r = (byte)((color & 0x00ff0000) >> 16);
            byte g = (byte)((color & 0x0000ff00) >> 8);
            byte b = (byte)((color & 0x000000ff));

            switch (colorScale)
            {
                case Type.ColorScaleType.HighContrast:
                    // Luminance above 222 gives white and anything else gives black. Yellow (255,
                    // 255, 0) gives 76.2 + 149.6 = 225.8, truncated to 225, so it becomes white.
                    // Mid gray 128 stays 128 and becomes black.
                    b = g = r = (byte)((byte)(r * 0.298912f + g * 0.586611f + b * 0.114478f) > (byte)222 ? ((byte)255) : ((byte)0));
                    break;
                case Type.ColorScaleType.GrayScale:
                    b = g = r = (byte)(r * 0.298912f + g * 0.586611f + b * 0.114478f);
                    break;
                case Type.ColorScaleType.Normal:
                default:
                    break;
            }
            return (uint)(0xff000000 | (((uint)r) << 16) | (((uint)g) << 8) | ((uint)b));
        }



        /// <summary>
        /// Matching is exact and case-sensitive. Null or empty text gives LeftBottom, while
        /// unrecognized text gives LeftTop, so the two fallbacks differ.
        /// </summary>
        public static AlignType String2AlignType(string type)
        {
            if (string.IsNullOrEmpty(type) || type.Equals("LeftBottom"))
                return AlignType.LeftBottom;
            else if (type.Equals("LeftCenter"))
                return AlignType.LeftCenter;
            else if (type.Equals("LeftTop"))
                return AlignType.LeftTop;
            else if (type.Equals("MiddleBottom"))
                return AlignType.MiddleBottom;
            else if (type.Equals("MiddleCenter"))
                return AlignType.MiddleCenter;
            else if (type.Equals("MiddleTop"))
                return AlignType.MiddleTop;
            else if (type.Equals("RightBottom"))
                return AlignType.RightBottom;
            else if (type.Equals("RightCenter"))
                return AlignType.RightCenter;
            else if (type.Equals("RightTop"))
                return AlignType.RightTop;
            return AlignType.LeftTop;
        }
        /// <summary>
        /// Matching is case-sensitive. Null and unknown text fall to the default and give Solid,
        /// and so do the names "Null" and "Solid_NoneCap", which have no case.
        /// </summary>
        public static LineType String2LineType(string type)
        {
            switch (type)
            {
                case "Solid":
                    return LineType.Solid;
                case "Dash":
                    return LineType.Dash;
                case "Dot":
                    return LineType.Dot;
                case "DashDot":
                    return LineType.DashDot;
                case "DashDotDot":
                    return LineType.DashDotDot;
                default:
                    return LineType.Solid;
            }
        }
        /// <summary>
        /// Null or empty text gives Null, but unknown text gives Fill. "Crystal" has no branch, so
        /// it also gives Fill.
        /// </summary>
        public static FilledType String2FilledType(string type)
        {
            if (string.IsNullOrEmpty(type))
                return FilledType.Null;
            else if (type.Equals("Fill"))
                return FilledType.Fill;
            else if (type.Equals("Null"))
                return FilledType.Null;
            else if (type.Equals("Horizontal"))
                return FilledType.Horizontal;
            else if (type.Equals("Vertical"))
                return FilledType.Vertical;
            else if (type.Equals("Cross"))
                return FilledType.Cross;
            else if (type.Equals("DiagCross"))
                return FilledType.DiagCross;
            else if (type.Equals("Bdiagonal"))
                return FilledType.Bdiagonal;
            else if (type.Equals("Fdiagonal"))
                return FilledType.Fdiagonal;

            return FilledType.Fill;
        }


        /// <summary>
        /// Holds one entry per FilledType member, in enum order, so (int)FilledType is a valid
        /// index for all nine members.
        /// </summary>
        public static FilledPattern[] TableFilledPattern =
        {
                new FilledPattern(0xffffffffffffffff),//Fill
                new FilledPattern(0x0000000000000000),//Null
                new FilledPattern(0x00000000ff000000),//Horiz.
                new FilledPattern(0x0808080808080808),//Vert.
                new FilledPattern(0x08080808ff080808),//Cross
                new FilledPattern(0x8142241818244281),//DiagCross
                new FilledPattern(0x8040201008040201),//BDiagonal
                new FilledPattern(0x0102040810204080),//Fdiagonal
                new FilledPattern(0x0011004400110044),//Crystal
        };

        /// <summary>
        /// Holds five entries, Solid through DashDotDot. Null and Solid_NoneCap have no entry, so
        /// their values 5 and 6 fall outside the array. Each pattern array ends with a zero
        /// element.
        /// </summary>
        public static LinePattern[] TableLinePattern =
        {
            new LinePattern{ mod = 8, bitboard = 0xff ,pattern = new uint[] {0xffffffff, 0x00000000 }},//Solid
            new LinePattern{mod =24, bitboard = 0x03ffff, pattern = new uint[] { 0x00000012, 0x00000006,0x0 }},//Dash
            new LinePattern{mod = 6, bitboard = 0x03, pattern = new uint[] { 0x00000003, 0x00000003 ,0x0 }},//Dot
            new LinePattern{ mod =24, bitboard = 0x0381ff, pattern = new uint[] { 0x00000009, 0x00000006, 0x00000003, 0x00000006,0x0 }},//DashDot
            new LinePattern{mod = 24, bitboard = 0x1c31ff, pattern = new uint[] { 0x00000009, 0x00000003, 0x00000003, 0x00000003, 0x00000003, 0x00000003,0x0 }},//DashDotDot
        };
        #region " Const "
        public const double PI = 3.1415926535897931;
        /// <summary>
        /// Radian001 is one degree, PI / 180. Each RadianNNN below is NNN degrees in radians; for
        /// example, Radian090 = PI / 2.
        /// </summary>
        public const double Radian001 = 0.017453292519943295;
        public const double Radian045 = 0.78539816339744828;
        public const double Radian090 = 1.5707963267948966;
        public const double Radian135 = 2.3561944901923448;
        public const double Radian180 = 3.1415926535897931;
        public const double Radian225 = 3.9269908169872414;
        public const double Radian270 = 4.71238898038469;
        public const double Radian315 = 5.497787143782138;

        #endregion

    }

}
