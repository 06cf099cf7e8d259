namespace Renrano.Utility
{
    public partial class Math
    {
        /// <summary>
        /// A du length on a device of this scale (pixels per 1e9 du, as the drawing engines keep it), rounded to the
        /// nearest pixel, halves away from zero.
        /// </summary>
        public static int ToScaledValue(long value, double scale)
        {
            double v = value * (scale * 1e-9);
            return (int)(v + (0.0 <= v ? 0.5 : -0.5));
        }

        /// <summary>A device length of this scale back in du, rounded as ToScaledValue rounds.</summary>
        public static long ToUnScaledValue(long value, double scale)
        {
            double v = value / (scale * 1e-9);
            return (long)(v + (0.0 <= v ? 0.5 : -0.5));
        }
    }
}
