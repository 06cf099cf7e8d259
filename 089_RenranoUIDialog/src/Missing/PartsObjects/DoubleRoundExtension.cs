namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// Rounding of measured values for the rule-check rows: ToRoundDown(1.239, 2) is 1.23 (towards zero, as
    /// MathUtil.ToRoundDown of the core).
    /// </summary>
    internal static class DoubleRoundExtension
    {
        public static double ToRoundDown(this double value, int digits)
        {
            double scale = System.Math.Pow(10, digits);
            return value < 0 ? -System.Math.Floor(-value * scale) / scale : System.Math.Floor(value * scale) / scale;
        }
    }
}
