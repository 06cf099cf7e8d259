/*
 * Mirrors the y coordinate against a height, turning a top-origin y into a bottom-origin y and
 * back. Every conversion leaves x unchanged. Instance methods read the size given to the
 * constructor and forward it to static overloads, one per numeric or point type, and the result is
 * written back through ref. Offsets are converted by negating y alone, with no height involved.
 * SwapArea and SwapPoint reorder bounds so the smaller value comes first.
 */
using System;
using System.Drawing;

namespace Renrano.Utility.Converter
{
    /// <summary>
    /// Stores the surface size once so callers do not pass it on each conversion. Both fields are
    /// set only in the constructor.
    /// </summary>
    public class CoordinateConverter
    {
        private long width;

        /// <summary>
        /// The height that every point conversion mirrors y against. The offset conversions do not
        /// depend on it.
        /// </summary>
        private long height;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="screenWidth">デバイスの幅</param>
        /// <param name="screenHeight">デバイスの高さ</param>
        public CoordinateConverter(long screenWidth, long screenHeight)
        {
            width = screenWidth;
            height = screenHeight;
        }

        /// <summary>
        /// [オブジェクトの座標]に変換
        /// </summary>
        /// <param name="x">変換するX座標</param>
        /// <param name="y">変換するY座標</param>
        public void ScreenPoint2WorldPoint(ref int x, ref int y)
        {
            // Narrows the stored long size to int for the int overload. The flip is y = height -
            // y, so with a height of 600 a y of 100 becomes 500.
            ScreenPoint2WorldPoint(ref x, ref y, (int)width, (int)height);
        }
        public void ScreenPoint2WorldPoint(ref long x, ref long y)
        {
            ScreenPoint2WorldPoint(ref x, ref y, (long)(int)width, (long)(int)height);
        }
        public void ScreenPoint2WorldPoint(ref float x, ref float y)
        {
            // The float and double overloads receive the long height directly, and the subtraction
            // is done in the floating type. Fractional values stay fractional: 600 - 100.5 =
            // 499.5.
            ScreenPoint2WorldPoint(ref x, ref y, width, height);
        }
        public void ScreenPoint2WorldPoint(ref double x, ref double y)
        {
            ScreenPoint2WorldPoint(ref x, ref y, width, height);
        }
        /// <summary>
        /// Point is a struct, so it must be passed by ref for the change to reach the caller's
        /// variable. Passed by value, only a copy would be flipped.
        /// </summary>
        public void ScreenPoint2WorldPoint(ref Point pt)
        {
            ScreenPoint2WorldPoint(ref pt, (int)width, (int)height);
        }
        public void ScreenPoint2WorldPoint(ref PointL pt)
        {
            ScreenPoint2WorldPoint(ref pt, width, height);
        }
        public void ScreenPoint2WorldPoint(ref PointF pt)
        {
            ScreenPoint2WorldPoint(ref pt, (float)width, (float)height);
        }
        /// <summary>
        /// The static form is height - y regardless of width. Applying it twice returns the
        /// original y, which is why screen-to-world and world-to-screen share the same formula.
        /// </summary>
        public static void ScreenPoint2WorldPoint(ref int x, ref int y, int width, int height)
        {
            y = height - y;
        }
        public static void ScreenPoint2WorldPoint(ref long x, ref long y, long width, long height)
        {
            y = height - y;
        }
        public static void ScreenPoint2WorldPoint(ref float x, ref float y, long width, long height)
        {
            y = height - y;
        }
        public static void ScreenPoint2WorldPoint(ref double x, ref double y, long width, long height)
        {
            y = height - y;
        }
        public static void ScreenPoint2WorldPoint(ref Point pt, int width, int height)
        {
            pt.Y = height - pt.Y;
        }
        public static void ScreenPoint2WorldPoint(ref PointL pt, long width, long height)
        {
            pt.Y = height - pt.Y;
        }
        public static void ScreenPoint2WorldPoint(ref PointF pt, float width, float height)
        {
            pt.Y = height - pt.Y;
        }


        /// <summary>
        /// [スクリーンの座標]に変換
        /// </summary>
        /// <param name="x">変換するX座標</param>
        /// <param name="y">変換するY座標</param>
        public void WorldPoint2ScreenPoint(ref int x, ref int y)
        {
            // The reverse direction uses identical arithmetic because mirroring is its own
            // inverse. A world y of 500 with a height of 600 returns to a screen y of 100.
            WorldPoint2ScreenPoint(ref x, ref y, (int)width, (int)height);
        }
        public void WorldPoint2ScreenPoint(ref long x, ref long y)
        {
            WorldPoint2ScreenPoint(ref x, ref y, (long)(int)width, (long)(int)height);
        }
        public void WorldPoint2ScreenPoint(ref float x, ref float y)
        {
            WorldPoint2ScreenPoint(ref x, ref y, width, height);
        }
        public void WorldPoint2ScreenPoint(ref double x, ref double y)
        {
            WorldPoint2ScreenPoint(ref x, ref y, width, height);
        }
        public void WorldPoint2ScreenPoint(ref Point pt)
        {
            WorldPoint2ScreenPoint(ref pt, (int)width, (int)height);
        }
        public void WorldPoint2ScreenPoint(ref PointL pt)
        {
            WorldPoint2ScreenPoint(ref pt, width, height);
        }
        public void WorldPoint2ScreenPoint(ref PointF pt)
        {
            WorldPoint2ScreenPoint(ref pt, (float)width, (float)height);
        }
        /// <summary>
        /// A y outside 0..height is not clamped. With a height of 600, a y of 700 gives -100.
        /// </summary>
        public static void WorldPoint2ScreenPoint(ref int x, ref int y, int width, int height)
        {
            y = height - y;
        }
        public static void WorldPoint2ScreenPoint(ref long x, ref long y, long width, long height)
        {
            y = height - y;
        }
        public static void WorldPoint2ScreenPoint(ref float x, ref float y, long width, long height)
        {
            y = height - y;
        }
        public static void WorldPoint2ScreenPoint(ref double x, ref double y, long width, long height)
        {
            y = height - y;
        }
        public static void WorldPoint2ScreenPoint(ref Point pt, int width, int height)
        {
            pt.Y = height - pt.Y;
        }
        public static void WorldPoint2ScreenPoint(ref PointL pt, long width, long height)
        {
            pt.Y = height - pt.Y;
        }
        public static void WorldPoint2ScreenPoint(ref PointF pt, float width, float height)
        {
            pt.Y = height - pt.Y;
        }



        /// <summary>
        /// [オブジェクトの座標]に変換
        /// </summary>
        /// <param name="x">変換するX座標</param>
        /// <param name="y">変換するY座標</param>
        public void ScreenOffset2WorldOffset(ref int x, ref int y)
        {
            // The surface size is forwarded here, but an offset's result is the same for any width
            // and height given to the constructor, since only the sign of y changes.
            ScreenOffset2WorldOffset(ref x, ref y, (int)width, (int)height);
        }
        public void ScreenOffset2WorldOffset(ref long x, ref long y)
        {
            ScreenOffset2WorldOffset(ref x, ref y, width, height);
        }
        public void ScreenOffset2WorldOffset(ref float x, ref float y)
        {
            ScreenOffset2WorldOffset(ref x, ref y, width, height);
        }
        public void ScreenOffset2WorldOffset(ref double x, ref double y)
        {
            ScreenOffset2WorldOffset(ref x, ref y, width, height);
        }
        public void ScreenOffset2WorldOffset(ref Point pt)
        {
            ScreenOffset2WorldOffset(ref pt, (int)width, (int)height);
        }
        public void ScreenOffset2WorldOffset(ref PointL pt)
        {
            ScreenOffset2WorldOffset(ref pt, width, height);
        }
        public void ScreenOffset2WorldOffset(ref PointF pt)
        {
            ScreenOffset2WorldOffset(ref pt, (float)width, (float)height);
        }
        /// <summary>
        /// Offsets are negated rather than flipped against the height: an offset of 10 becomes
        /// -10.
        /// </summary>
        public static void ScreenOffset2WorldOffset(ref int x, ref int y, int width, int height)
        {
            y = -y;
        }
        public static void ScreenOffset2WorldOffset(ref long x, ref long y, long width, long height)
        {
            y = -y;
        }
        public static void ScreenOffset2WorldOffset(ref float x, ref float y, long width, long height)
        {
            y = -y;
        }
        public static void ScreenOffset2WorldOffset(ref double x, ref double y, long width, long height)
        {
            y = -y;
        }
        public static void ScreenOffset2WorldOffset(ref Point pt, int width, int height)
        {
            pt.Y = -pt.Y;
        }
        public static void ScreenOffset2WorldOffset(ref PointL pt, long width, long height)
        {
            pt.Y = -pt.Y;
        }
        public static void ScreenOffset2WorldOffset(ref PointF pt, float width, float height)
        {
            pt.Y = -pt.Y;
        }



        /// <summary>
        /// 引数のX座標、Y座標を左上の座標が（X1,Y1）右下の座標が（X2,Y2）となるように補正
        /// </summary>
        /// <param name="areaX1"></param>
        /// <param name="areaY1"></param>
        /// <param name="areaX2"></param>
        /// <param name="areaY2"></param>
        public static void SwapArea(ref long areaX1, ref long areaY1, ref long areaX2, ref long areaY2)
        {
            // Reversed x bounds are exchanged with an add and subtract sequence instead of a
            // temporary. With X1 = 10 and X2 = 3: X1 = 3 - 10 = -7, then X2 = 3 - (-7) = 10, then
            // X1 = -7 + 10 = 3. Equal values are left as they are.
            if (areaX1 > areaX2)
            {
                areaX1 = areaX2 - areaX1;
                areaX2 = areaX2 - areaX1;
                areaX1 = areaX1 + areaX2;
            }

            // The y bounds are ordered independently of x. After the call, (X1, Y1) hold the
            // minima and (X2, Y2) the maxima, even when only one axis was reversed.
            if (areaY1 > areaY2)
            {
                areaY1 = areaY2 - areaY1;
                areaY2 = areaY2 - areaY1;
                areaY1 = areaY1 + areaY2;
            }
        }

        /// <summary>
        /// The floating overloads swap through a temporary. Any comparison with NaN is false, so a
        /// NaN bound leaves its pair in the original order.
        /// </summary>
        public static void SwapArea(ref double areaX1, ref double areaY1, ref double areaX2, ref double areaY2)
        {
            double temp;

            if (areaX1 > areaX2)
            {
                temp = areaX1;
                areaX1 = areaX2;
                areaX2 = temp;
            }

            if (areaY1 > areaY2)
            {
                temp = areaY1;
                areaY1 = areaY2;
                areaY2 = temp;

            }
        }

        public static void SwapArea(ref float areaX1, ref float areaY1, ref float areaX2, ref float areaY2)
        {
            float temp;

            if (areaX1 > areaX2)
            {
                temp = areaX1;
                areaX1 = areaX2;
                areaX2 = temp;
            }

            if (areaY1 > areaY2)
            {
                temp = areaY1;
                areaY1 = areaY2;
                areaY2 = temp;

            }
        }


        /// <summary>
        /// 引数のpoint1,point2を、point1 < point2 となるように補正
        /// </summary>
        /// <param name="point1"></param>
        /// <param name="point2"></param>
        public static void SwapPoint(ref long point1, ref long point2)
        {
            // Uses the same arithmetic swap as SwapArea. With point1 = 8 and point2 = 2: point1 =
            // 2 - 8 = -6, then point2 = 2 - (-6) = 8, then point1 = -6 + 8 = 2.
            if (point1 > point2)
            {
                point1 = point2 - point1;
                point2 = point2 - point1;
                point1 = point1 + point2;
            }
        }

        public static void SwapPoint(ref double point1, ref double point2)
        {
            double temp;
            // Ties are left in place, so point1 <= point2 holds afterwards for all non-NaN inputs.
            if (point1 > point2)
            {
                temp = point1;
                point1 = point2;
                point2 = temp;
            }
        }

        public static void SwapPoint(ref float point1, ref float point2)
        {
            float temp;
            if (point1 > point2)
            {
                temp = point1;
                point1 = point2;
                point2 = temp;
            }
        }
    }
}
