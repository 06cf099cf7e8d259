using Renrano.Utility.Converter;

namespace Renrano.DesignConverter.Utility
{
    /// <summary>
    /// Geometry the converter places dimension arrows and offsets with.
    /// </summary>
    public static class Calc
    {
        /// <summary>
        /// The offset of a point at a distance in a direction (an angle in angle units, counter-clockwise from +X).
        /// </summary>
        public static void DisAngle2Point(long distance, long angle, out long x, out long y)
        {
            var radian = UnitConverterD.Du2Radian(angle);
            x = (long)System.Math.Round(distance * System.Math.Cos(radian));
            y = (long)System.Math.Round(distance * System.Math.Sin(radian));
        }
    }
}
