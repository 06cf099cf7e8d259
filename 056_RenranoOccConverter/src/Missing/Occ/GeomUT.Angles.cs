namespace Renrano.OccConverter.Occ
{
    // Missing from the first commit: the scale factors of Angle's fixed-point turn (one full turn
    // spans the whole long range, 2^64 steps), as Angle's setters store it.
    public static partial class GeomUT
    {
        public const double LONG_TO_RAD = 2 * System.Math.PI / 18446744073709551616.0;
        public const double LONG_TO_DEG = 360.0 / 18446744073709551616.0;
    }
}

namespace Renrano.OccConverter.Occ.Geom
{
    /// <summary>
    /// Missing from the first commit: the numeric constants that Angle and Angular name.
    /// </summary>
    static class UT
    {
        public const double PI = System.Math.PI;
    }
}
