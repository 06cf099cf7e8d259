using System;

namespace Renrano.Utility.Extension
{
    /// <summary>
    /// Arithmetic on du values (long). Values from sine, cosine and division carry a rounding
    /// error of a few du; ErrorRange bounds it.
    /// </summary>
    public static class Long_
    {
        /// <summary>
        /// The largest difference, in du, that is taken as rounding error.
        /// </summary>
        public const long ErrorRange = 10;

        /// <summary>
        /// The grid that CorrectError snaps to: 1000 du (0.000001 mm).
        /// </summary>
        public const long CorrectUnit = 1000;

        /// <summary>
        /// value with its rounding error removed: when value - baseValue lies within ErrorRange of
        /// a multiple of CorrectUnit it becomes that multiple (plus baseValue); any other value is
        /// returned as it is. 999,999,999 gives 1,000,000,000 and 1,234,567 stays.
        /// </summary>
        public static long CorrectError(this long value, long baseValue = 0)
        {
            var offset = value - baseValue;
            var rest = offset % CorrectUnit;
            if (rest < 0) rest += CorrectUnit;
            if (rest <= ErrorRange) return value - rest;
            if (CorrectUnit - rest <= ErrorRange) return value + (CorrectUnit - rest);
            return value;
        }

        /// <summary>
        /// True when a and b differ by no more than ErrorRange.
        /// </summary>
        public static bool IsSame(this long a, long b) => Difference(a, b) <= ErrorRange;

        /// <summary>
        /// True only when a and b are equal.
        /// </summary>
        public static bool IsSameHard(this long a, long b) => a == b;

        /// <summary>
        /// |a - b|.
        /// </summary>
        public static long Difference(this long a, long b) => System.Math.Abs(a - b);

        /// <summary>
        /// a * b in double, so the product of two large du values does not overflow.
        /// </summary>
        public static double Mul(this long a, long b) => (double)a * b;

        /// <summary>
        /// a / b in double; a zero b gives an infinity or NaN.
        /// </summary>
        public static double Div(this long a, long b) => (double)a / b;

        /// <summary>
        /// value rounded down (toward negative infinity) to a multiple of 10^digits; digits 0 or
        /// less leaves value as it is. Floor(1234567, 3) gives 1234000.
        /// </summary>
        public static long Floor(this long value, int digits = 0)
        {
            if (digits <= 0) return value;
            long unit = 1;
            for (int i = 0; i < digits && unit <= long.MaxValue / 10; i++) unit *= 10;
            var rest = value % unit;
            if (rest < 0) rest += unit;
            return value - rest;
        }

        /// <summary>
        /// value clamped to min..max.
        /// </summary>
        public static long ToBetween(this long value, long min, long max) => value < min ? min : (value > max ? max : value);
    }

    /// <summary>
    /// Helpers for double values.
    /// </summary>
    public static class Double_
    {
        /// <summary>
        /// The largest whole number not above value.
        /// </summary>
        public static double Floor(this double value) => System.Math.Floor(value);

        /// <summary>
        /// |a - b|.
        /// </summary>
        public static double Difference(this double a, double b) => System.Math.Abs(a - b);

        /// <summary>
        /// True when a and b, du values held as double, differ by no more than Long_.ErrorRange.
        /// </summary>
        public static bool IsSame(this double a, double b) => Difference(a, b) <= Long_.ErrorRange;

        /// <summary>
        /// value clamped to min..max.
        /// </summary>
        public static double ToBetween(this double value, double min, double max) => value < min ? min : (value > max ? max : value);
    }

    /// <summary>
    /// Helpers for decimal values.
    /// </summary>
    public static class Decimal_
    {
        /// <summary>
        /// value rounded away from zero at the given number of decimals: 1.231 gives 1.24 for 2.
        /// </summary>
        public static decimal RoundUp(this decimal value, int decimals)
        {
            var scale = 1m;
            for (int i = 0; i < decimals; i++) scale *= 10m;
            return value < 0 ? System.Math.Floor(value * scale) / scale : System.Math.Ceiling(value * scale) / scale;
        }
    }

    /// <summary>
    /// Helpers for int values.
    /// </summary>
    public static class Int_
    {
        /// <summary>
        /// True when min &lt;= value &lt;= max.
        /// </summary>
        public static bool ValidateRange(this int value, int min, int max) => min <= value && value <= max;
    }

    /// <summary>
    /// Helpers for colours held as uint.
    /// </summary>
    public static class Uint_
    {
        /// <summary>
        /// The colour of 0xAARRGGBB. A value with no alpha byte (0x00RRGGBB) is taken as opaque.
        /// </summary>
        public static System.Windows.Media.Color ToColor(this uint value)
        {
            var a = (byte)(value >> 24);
            return System.Windows.Media.Color.FromArgb(a == 0 ? (byte)0xff : a, (byte)(value >> 16), (byte)(value >> 8), (byte)value);
        }
    }
}
