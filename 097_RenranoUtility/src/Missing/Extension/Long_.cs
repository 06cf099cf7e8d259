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
        /// A du value rounded half away from zero to digits decimal places of a millimetre (a multiple of 10^(9 - digits)
        /// du; the DXF import's significant digits, whose snap tolerance is that same unit). Round(1234567, 4) gives 1200000;
        /// digits 9 or more leaves value as it is.
        /// </summary>
        public static long Round(this long value, int digits)
        {
            long unit = 1;
            for (int i = digits; i < 9; i++) unit *= 10;
            var rest = value % unit;
            if (System.Math.Abs(rest) * 2 >= unit) return value - rest + (rest < 0 ? -unit : unit);
            return value - rest;
        }

        /// <summary>
        /// value clamped to min..max.
        /// </summary>
        public static long ToBetween(this long value, long min, long max) => value < min ? min : (value > max ? max : value);

        /// <summary>
        /// value raised to min when below it (no upper bound).
        /// </summary>
        public static long ToBetween(this long value, long min) => value < min ? min : value;

        /// <summary>
        /// value as it goes into a shape's hash text: rounding error removed (CorrectError) and
        /// floored to CorrectUnit, so that coordinates a few du apart hash alike.
        /// </summary>
        public static long HashFloor(this long value) => Floor(CorrectError(value), 3);

        /// <summary>
        /// The du angle value, for angle arithmetic.
        /// </summary>
        public static AngleL AsAngle(this long value) => new AngleL(value);

        /// <summary>
        /// The middle of a and b, computed without overflow.
        /// </summary>
        public static long Center(this long a, long b) => a + (b - a) / 2;

        /// <summary>
        /// True when min &lt;= value &lt;= max.
        /// </summary>
        public static bool IsWithin(this long value, long min, long max) => min <= value && value <= max;

        /// <summary>
        /// True when the du angle is horizontal or vertical (a multiple of 90 degrees).
        /// </summary>
        public static bool IsNotSkew(this long angle) => angle % MathConst.D90 == 0;

        /// <summary>
        /// The du value in the unit named (mm, mil, inch, ...), as UnitConverterD.Du2SomeUnit.
        /// </summary>
        public static double Conversion(this long value, string unit) => Converter.UnitConverterD.Du2SomeUnit(unit, value);

        /// <summary>The value in du converted to the given unit.</summary>
        public static double Conversion(this long value, Renrano.Type.UnitType unit) => Converter.UnitConverterD.Du2SomeUnit(unit, value);
    }

    /// <summary>
    /// A du angle (MathConst.D1 is one degree) with the arithmetic that keeps it in [0, D360).
    /// </summary>
    public struct AngleL
    {
        private readonly long _value;

        public AngleL(long value) { _value = value; }

        /// <summary>
        /// The angle in [0, D360).
        /// </summary>
        public long Value() => Math.Instance.NormalizeAngle(_value);

        /// <summary>
        /// The angle turned by angle, in [0, D360).
        /// </summary>
        public long Add(long angle) => Math.Instance.NormalizeAngle(_value + angle);

        public long Add90() => Add(MathConst.D90);

        public long Add180() => Add(MathConst.D180);

        public long Add270() => Add(MathConst.D270);

        /// <summary>
        /// True when the angle is a multiple of 45 degrees.
        /// </summary>
        public bool Is45Degree() => Value() % (MathConst.D90 / 2) == 0;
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
        /// A unit value computed from du or read from a file with its floating-point error removed (rounded at the
        /// sixth decimal), as the UL converter does.
        /// </summary>
        public static double CorrectError(this double value) => System.Math.Round(value, 6);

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

        /// <summary>
        /// value rounded down at the given number of decimals: Floor(1.23456, 2) gives 1.23.
        /// </summary>
        public static double Floor(this double value, double digits)
        {
            var scale = System.Math.Pow(10, digits);
            return System.Math.Floor(value * scale) / scale;
        }

        /// <summary>
        /// value rounded away from zero at the given number of decimals: ToRoundUp(1.231, 2) gives 1.24.
        /// </summary>
        public static double ToRoundUp(this double value, int digits)
        {
            var scale = System.Math.Pow(10, digits);
            return value < 0 ? -System.Math.Ceiling(-value * scale) / scale : System.Math.Ceiling(value * scale) / scale;
        }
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

        /// <summary>
        /// value held within min..max; a null bound sets no limit on that side.
        /// </summary>
        public static decimal ToBetween(this decimal value, decimal? min, decimal? max) => value < min ? min.Value : (value > max ? max.Value : value);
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

        /// <summary>
        /// True when min &lt;= value &lt;= max.
        /// </summary>
        public static bool ValidateRange(this long value, long min, long max) => min <= value && value <= max;

        /// <summary>
        /// The next index of a ring of limit items: limit - 1 goes on to 0.
        /// </summary>
        public static int GetLoopInc(this int value, int limit)
        {
            if (++value >= limit) value -= limit;
            return value;
        }

        /// <summary>
        /// The previous index of a ring of limit items: 0 goes back to limit - 1.
        /// </summary>
        public static int GetLoopDec(this int value, int limit)
        {
            if (--value < 0) value += limit;
            return value;
        }

        /// <summary>
        /// 0, 1, ... count - 1; nothing for zero or a negative count.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<int> Times(this int count)
        {
            for (var i = 0; i < count; i++) yield return i;
        }

        /// <summary>
        /// value clamped to min..max.
        /// </summary>
        public static int ToBetween(this int value, int min, int max) => value < min ? min : (value > max ? max : value);

        /// <summary>
        /// value raised to min when below it (no upper bound).
        /// </summary>
        public static int ToBetween(this int value, int min) => value < min ? min : value;
    }

    /// <summary>
    /// Helpers for colours held as uint.
    /// </summary>
    public static class Uint_
    {
        /// <summary>
        /// Whether value is the unset colour 0, which stands for "use the environment's colour"
        /// (a set black is stored with its alpha byte, 0xFF000000).
        /// </summary>
        public static bool IsDefaultColor(this uint value) => value == 0;

        /// <summary>
        /// The text colour that reads on a fill of 0x00RRGGBB: black on a light fill, white on a dark one
        /// (by the fill's luma, 0.299 R + 0.587 G + 0.114 B, against the middle 128); both opaque.
        /// </summary>
        public static uint GetContrastTextColor(uint fill)
        {
            var luma = 0.299 * (byte)(fill >> 16) + 0.587 * (byte)(fill >> 8) + 0.114 * (byte)fill;
            return luma >= 128 ? 0xFF000000u : 0xFFFFFFFFu;
        }

        /// <summary>
        /// The System.Drawing colour of 0xAARRGGBB; a value with no alpha byte is taken as opaque, as ToColor.
        /// </summary>
        public static System.Drawing.Color ToDrawingColor(this uint value)
        {
            var a = (byte)(value >> 24);
            return System.Drawing.Color.FromArgb(a == 0 ? 0xff : a, (byte)(value >> 16), (byte)(value >> 8), (byte)value);
        }

        /// <summary>
        /// The colour of 0xAARRGGBB. A value with no alpha byte (0x00RRGGBB) is taken as opaque.
        /// </summary>
        public static System.Windows.Media.Color ToColor(this uint value)
        {
            var a = (byte)(value >> 24);
            return System.Windows.Media.Color.FromArgb(a == 0 ? (byte)0xff : a, (byte)(value >> 16), (byte)(value >> 8), (byte)value);
        }
    }

    /// <summary>
    /// Helpers for ulong values.
    /// </summary>
    public static class Ulong_
    {
        /// <summary>
        /// The number of set bits.
        /// </summary>
        public static int BitCount(this ulong value)
        {
            var count = 0;
            for (; value != 0; value &= value - 1) count++;
            return count;
        }
    }
}
