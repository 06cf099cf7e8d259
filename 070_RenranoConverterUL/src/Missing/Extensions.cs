using System;

namespace Renrano.Converter.UL
{
    /// <summary>
    /// Number helpers that ULConverter_Utility and ULConverter.SymbolAdjustmentsAndSpice call as extensions.
    /// </summary>
    internal static class ULNumber_
    {
        /// <summary>
        /// value with its lowest digits (a count of decimal places of the du value) cut toward zero:
        /// Truncate(123456789, 7) gives 120000000.
        /// </summary>
        public static long Truncate(this long value, int digits)
        {
            if (digits <= 0) return value;
            long unit = 1;
            for (int i = 0; i < digits && unit <= long.MaxValue / 10; i++) unit *= 10;
            return value - value % unit;
        }

        /// <summary>
        /// A unit value computed from du with the floating-point error of the division removed
        /// (rounded at the sixth decimal).
        /// </summary>
        public static double CorrectError(this double value) => Math.Round(value, 6);

        /// <summary>
        /// value cut toward zero at the given number of decimals: ToRoundDown(1.2349, 3) gives 1.234.
        /// </summary>
        public static double ToRoundDown(this double value, int digits)
        {
            var scale = Math.Pow(10, digits);
            return value < 0 ? -Math.Floor(-value * scale) / scale : Math.Floor(value * scale) / scale;
        }

        /// <summary>
        /// The gate footer of a gate index (0 gives A), as GateFooterConverter writes it.
        /// </summary>
        public static string ToGateFooter(this int index) => Renrano.Utility.Converter.GateFooterConverter.ToGateFooter(index);
    }
}
