namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// Rounding of measured values for the rule-check rows and the net inspector: ToRoundDown(1.239, 2) is 1.23
    /// (towards zero, as MathUtil.ToRoundDown of the core); ToHalfAdjust(1.235, 2) is 1.24 (half away from zero).
    /// </summary>
    internal static class DoubleRoundExtension
    {
        public static double ToRoundDown(this double value, int digits)
        {
            double scale = System.Math.Pow(10, digits);
            return value < 0 ? -System.Math.Floor(-value * scale) / scale : System.Math.Floor(value * scale) / scale;
        }

        public static double ToHalfAdjust(this double value, int digits)
        {
            return System.Math.Round(value, digits, System.MidpointRounding.AwayFromZero);
        }
    }
}
