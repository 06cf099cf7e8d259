/*
 * Static helpers for integer and colour arithmetic, integer square roots, the hypotenuse and point
 * distance, several built from bit tricks or fixed-step searches rather than branches or library
 * calls. The blend methods treat a uint as packed 0x..RRGGBB and handle the three low bytes as
 * separate channels inside one 32-bit operation. Distance2 feeds GetNearPoint and GetFarPoint, and
 * Molar_Morrison uses the double swap to order its inputs. The methods keep no state, so they can
 * be called in any order.
 */
using System;
using System.Drawing;

namespace Renrano.Drawing.Ex.CSharp
{
    /// <summary>
    /// 計量高速化が可能な場合の高速版の標準メソッドの提供
    /// </summary>
    public static partial class Math
    {

        /// <summary>
        /// Branch-free absolute value. a &gt;&gt; 31 is an arithmetic shift, so n is 0 for a
        /// non-negative a and -1 (all bits set) for a negative one. XOR with -1 followed by
        /// subtracting -1 is the two's-complement negation ~a + 1. For a = -5, n = -1, a ^ n = 4
        /// and 4 - (-1) = 5.
        /// </summary>
        public static int abs(int a)
        {
            int n = a >> 31;
            return (a ^ n) - n;
        }
        /// <summary>
        /// Same trick as the int version, with a 63-bit shift, so n is 0 or -1 across the whole
        /// 64-bit value.
        /// </summary>
        public static long abs(long a)
        {
            long n = a >> 63;
            return (a ^ n) - n;
        }

        /// <summary>
        /// RGBのみを見て色の加算を行います。
        /// ※αは決して計算しません。
        /// <para>チャンネルごとに足し算を行い、255を上回ったら255を限度とします。</para>
        /// <param name="c0"> 上段の元色</param>
        /// <param name="c1"> 下段の元色</param>
        /// <returns> produced color</returns>    
        /// </summary>
        public static uint AddBlend(uint c0, uint c1)
        {
            // Finds each channel's carry-out without letting carries run between channels. (c0 &
            // c1) << 1 plus (c0 ^ c1) with each byte's low bit cleared sums the bytes. The mask
            // keeps only bits 8, 16 and 24, the carries out of blue, green and red. Clearing the
            // low XOR bit means a carry arriving from the lower byte sits alone in the next byte's
            // bit 0 and goes no further.
            uint m = ((((c0 & c1) << 1) + ((c0 ^ c1) & 0xfefefe)) & (0x1000000 | 0x10000 | 0x100));//処理速度関係
            // Widens each carry bit into a byte mask. After >> 8 a carry is a 1 at the channel's
            // lowest bit. Adding 0x7f makes that byte 0x80 instead of 0x7f, and the XOR with 0x7f
            // leaves 0xFF for an overflowed channel and 0x00 for the others.
            m = ((m >> 8) + 0x7f7f7f) ^ 0x7f7f7f;//処理速度関係
            // Subtracting m removes 255 from each overflowed channel, which also cancels its carry
            // into the next byte; OR-ing m then forces those bytes to 0xFF. For c0 = 0x00F080 and
            // c1 = 0x002080, green and blue overflow, m = 0x00FFFF, c0 + c1 - m = 0x001101, and
            // the result is 0x00FFFF.
            return (c0 + c1 - m) | m;
        }

        /// <summary>
        /// RGBのみを見て色の減算を行います。
        /// ※αは決して計算しません。
        /// <para>チャンネルごとに引き算を行い、0を下回ったら0を限度とします。</para>
        /// <param name="c0"> 上段の元色</param>
        /// <param name="c1"> 下段の元色</param>
        /// <returns> produced color</returns>        
        /// </summary>
        public static uint SubBlend(uint c0, uint c1)
        {
            // Mirror of AddBlend. Per byte, ~c0 plus c1 is 255 - x + y, which carries out exactly
            // when the c1 channel is greater than the c0 channel. So the kept bits 8, 16 and 24
            // flag the channels that would go below zero.
            uint m = (((~c0 & c1) << 1) + ((~c0 ^ c1) & 0xfefefe) & (0x1000000 | 0x10000 | 0x100));//処理速度関係
            // Same widening as in AddBlend: m becomes 0xFF in each channel that would underflow
            // and 0x00 elsewhere.
            m = ((m >> 8) + 0x7f7f7f) ^ 0x7f7f7f;//処理速度関係
            // Setting the underflowing channels to 0xFF in both operands makes them subtract to 0
            // with no borrow, while the other channels subtract normally. For c0 = 0x102030 and c1
            // = 0x300010 only red underflows, m = 0xFF0000, and the result is 0xFF2030 - 0xFF0010
            // = 0x002020.
            return (c0 | m) - (c1 | m);
        }

        /// <summary>
        /// RGBのみを見て色の平均値を見ます。
        /// ※αは決して計算しません。
        /// <para>チャンネルごとに二つの色の平均を取ります。</para>
        /// <para>また二つの画像に対し計算速度最重視の設計となっていますので、引数は二つしか設定できません</para>
        /// <param name="c0"> 上段の元色</param>
        /// <param name="c1"> 下段の元色</param>
        /// <returns> produced color</returns>        
        /// </summary>
        public static uint HalfBlend(uint c0, uint c1)
        {
            // Clearing each channel's lowest bit before the shift stops a bit from sliding into
            // the neighbouring channel, and the mask also zeroes the result's top byte. Each half
            // rounds down, so two odd values lose one: 0xFF and 0x01 give 0x7F + 0x00 = 0x7F, not
            // 0x80.
            return ((c0 & 0xfefefe) >> 1) + ((c1 & 0xfefefe) >> 1);
        }

        /// <summary>
        /// 変数の値を入替えるための、加減算です
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        public static void swap(ref int a, ref int b)
        {
            // Swaps through sum and difference, with no temporary. In an unchecked context a + b
            // may wrap, and the wrap cancels out in the two subtractions.
            a = a + b;
            b = a - b;
            a = a - b;
        }

        /// <summary>
        /// 変数の値を入替えるための、加減算です
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        public static void swap(ref long a, ref long b)
        {
            a = a + b;
            b = a - b;
            a = a - b;
        }

        /// <summary>
        /// 一時変数を用いて変数の値を入替えます
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        public static void swap(ref double a, ref double b)
        {
            var temp = a;
            a = b;
            b = temp;
        }

        /// <summary>
        /// ラジアンから度に変換
        /// </summary>
        /// <param name="rad"></param>
        /// <returns></returns>
        public static double rad2degree(double rad)
        {
            return Renrano.Utility.Converter.UnitConverterD.Radian2Degree(rad);
        }

        /// <summary>
        /// 度からラジアンに変換
        /// </summary>
        /// <param name="degree"></param>
        /// <returns></returns>
        public static double degree2rad(double degree)
        {
            return Renrano.Utility.Converter.UnitConverterD.Degree2Radian(degree);
        }

        /// <summary>
        ///<para> ルート計算をする。</para>
        /// <para>uintまでの計算となりますが高速に行えます。</para>
        /// </summary>
        /// <param name="a"> 値</param>
        /// <returns></returns>
        public static uint Root(uint a)
        {
            uint b;
            // 0xfffe0001 is 0xffff squared, so any value from there up has floor root 0xffff.
            // Returning early also keeps b at or below 0xffff further down, where b * b still fits
            // in a uint.
            if (a >= 0xfffe0001)
            {
                return 0x0000ffff;
            }
            // 0x40000000 is 0x8000 squared. This test picks which half of 0..0xffff holds the
            // root, and b starts at that half's midpoint.
            if (a >= 0x40000000)
            {
                b = 0xc000;
            }
            else
            {
                b = 0x4000;
            }
            // Binary search, one bit per step. The root lies within the current step around b, and
            // each comparison moves b up or down by half the previous step, from 0x2000 down to 1.
            // After the last step the floor root is either b or b - 1.
            if (a >= b * b)
            {
                b += 0x2000;
            }
            else
            {
                b -= 0x2000;
            }

            if (a >= b * b)
            {
                b += 0x1000;
            }
            else
            {
                b -= 0x1000;
            }

            if (a >= b * b)
            {
                b += 0x800;
            }
            else
            {
                b -= 0x800;
            }

            if (a >= b * b)
            {
                b += 0x400;
            }
            else
            {
                b -= 0x400;
            }


            if (a >= b * b)
            {
                b += 0x200;
            }
            else
            {
                b -= 0x200;
            }

            if (a >= b * b)
            {
                b += 0x100;
            }
            else
            {
                b -= 0x100;
            }

            if (a >= b * b)
            {
                b += 0x080;
            }
            else
            {
                b -= 0x080;
            }

            if (a >= b * b)
            {
                b += 0x040;
            }
            else
            {
                b -= 0x040;
            }

            if (a >= b * b)
            {
                b += 0x020;
            }
            else
            {
                b -= 0x020;
            }

            if (a >= b * b)
            {
                b += 0x010;
            }
            else
            {
                b -= 0x010;
            }

            if (a >= b * b)
            {
                b += 0x008;
            }
            else
            {
                b -= 0x008;
            }

            if (a >= b * b)
            {
                b += 0x004;
            }
            else
            {
                b -= 0x004;
            }

            if (a >= b * b)
            {
                b += 0x002;
            }
            else
            {
                b -= 0x002;
            }

            if (a >= b * b)
            {
                b += 0x001;
            }
            else
            {
                b -= 0x001;
            }

            // These two checks settle on the largest b whose square is at most a. For a = 10 the
            // ladder falls from 0x4000 to 2 and the final step raises it to 3. Then 10 > 9 lifts b
            // to 4, and 10 < 16 brings it back to 3. For a = 0 the ladder ends at 1 and the second
            // check drops b to 0.
            if (a > b * b)
            {
                b += 1;
            }

            if (a < b * b)
            {
                b--;
            }

            return b;
        }
        /// <summary>
        /// <para>ルート計算をする。</para>
        /// <para>ニュートン法により、ulongの値の平方根を整数（切り捨て）で求めます。
        /// long.MaxValueを超える値が渡された場合はデバッガで停止します。</para>
        /// 
        /// </summary>
        /// <param name="f"> 値</param>
        /// <returns></returns>
        public static ulong Root(ulong f)
        {
            // Newton's method for the integer root, starting from f itself. Each step a = (b + f /
            // b) / 2 shrinks the guess until it stops decreasing, and the last decreasing guess b
            // is the floor root. For f = 10 the guesses are 10, 5, 3 and then 3 again, so 3 is
            // returned.
            ulong a;
            a = f;
            // No value is returned here; after the break, the same loop runs as for any other
            // input.
            if (f > long.MaxValue)
            {
                System.Diagnostics.Debugger.Break();
            }
            // With f = 0 the loop never runs and 0 is returned at the end. For a positive f, b
            // starts at f and the guesses stay at least 1, so f / b never divides by zero.
            while (a != 0)
            {
                ulong b = a;
                a = (b + f / b) >> 1;
                if (a >= b)
                {
                    return b;
                }
            }
            return 0;
        }
        /// <summary>
        /// MolarMorrisonAlgorithmにて、ピタゴラスの定理解を求めます
        /// </summary>
        /// <param name="a">A</param>
        /// <param name="b">B</param>
        /// <returns></returns>
        public static double Molar_Morrison(double a, double b)
        {
            // The absolute values and the swap put the larger magnitude in a, which keeps the
            // ratio b / a below in 0..1.
            a = System.Math.Abs(a);
            b = System.Math.Abs(b);
            if (a < b)
            {
                swap(ref a, ref b);
            }
            // With b = 0 the hypotenuse is a. Returning here also avoids 0 / 0 when both inputs
            // are 0.
            if (b == 0.0)
            {
                return a;
            }
            // Each pass sets r = (b/a)² / (4 + (b/a)²), a = a(1 + 2r) and b = b·r. This keeps a² +
            // b² unchanged while b shrinks fast, so a converges to the hypotenuse without squaring
            // the inputs. For a = 4, b = 3 the first pass gives a ≈ 4.986 and b ≈ 0.370, and the
            // second reaches about 5.000.
            for (int i = 0; i < 3; i++)
            {
                double r = b / a;
                r = r * r / (4.0 + r * r);
                a += 2.0 * a * r;
                b *= r;
            }
            return a;
        }
        /// <summary>
        /// 2地点間の直線距離の二乗を戻します
        /// </summary>
        /// <param name="x1">始点X</param>
        /// <param name="y1">始点Y</param>
        /// <param name="x2">終点X</param>
        /// <param name="y2">終点Y</param>
        /// <returns></returns>
        public static double Distance2(double x1, double y1, double x2, double y2)
        {
            // Returns the squared distance without a square root, which is enough for comparing
            // distances; (0,0) to (3,4) gives 25.
            double powX = System.Math.Abs(x1 - x2);
            double powY = System.Math.Abs(y1 - y2);

            return (powX * powX) + (powY * powY);
        }

        /// <summary>
        /// origin と、関係のある点群の最短距離を戻します
        /// </summary>
        /// <param name="origin">開始地点</param>
        /// <param name="points">関係のある点群</param>
        /// <returns></returns>
        public static Point GetNearPoint(Point origin, params Point[] points)
        {
            // Null returns default(Point). An empty array leaves np null, which also returns
            // default(Point), so the caller can't tell either case from a real point at the
            // default position.
            if (points == null)
                return default(Point);
            Point? np = null;
            double length = double.MaxValue;
            for (int i = 0; i < points.Length; i++)
            {
                var p = points[i];
                double l = Distance2(origin.x, origin.y, p.x, p.y);
                // The strict comparison keeps the first of several equally near points.
                if (l < length)
                {
                    length = l;
                    np = p;
                }
            }
            return np ?? default(Point);
        }
        /// <summary>
        /// origin と、関係のある点群の最大距離を戻します
        /// </summary>
        /// <param name="origin">開始地点</param>
        /// <param name="points">関係のある点群</param>
        /// <returns></returns>
        public static Point GetFarPoint(Point origin, params Point[] points)
        {
            if (points == null)
                return default(Point);
            Point? np = null;
            // Starting at -1 rather than 0 lets even a point at distance 0 replace the initial
            // null, so any non-empty array returns one of its own points. Ties keep the first.
            double length = -1.0;
            for (int i = 0; i < points.Length; i++)
            {
                var p = points[i];
                var l = Distance2(origin.x, origin.y, p.x, p.y);
                if (length < l)
                {
                    length = l;
                    np = p;
                }
            }
            return np ?? default(Point);
        }
    }
}
