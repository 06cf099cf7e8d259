using System;

namespace Renrano.Utility
{
    public partial class Math
    {
        /// <summary>
        /// The direction a du angle points after the view is mirrored left-right: D180 - angle, in [0, D360).
        /// </summary>
        public static long FlipXAngle(long angle) => NormalizeDuAngle(MathConst.D180 - angle);

        /// <summary>
        /// The direction a du angle points after the view is mirrored top-bottom: -angle, in [0, D360).
        /// </summary>
        public static long FlipYAngle(long angle) => NormalizeDuAngle(-angle);

        /// <summary>
        /// FlipXAngle for a radian angle (089's relative-move panel): PI - angle, in [0, 2PI).
        /// </summary>
        public static double FlipXAngleRad(double angle) => NormalizeRadian(System.Math.PI - angle);

        /// <summary>
        /// FlipYAngle for a radian angle: -angle, in [0, 2PI).
        /// </summary>
        public static double FlipYAngleRad(double angle) => NormalizeRadian(-angle);

        /// <summary>
        /// An arc (du start and end angles and its direction) as it runs in a view mirrored left-right: both angles are
        /// mirrored and the direction turns over, so the same points are covered.
        /// </summary>
        public static void FlipXArcProperty(ref long startAngle, ref long endAngle, ref bool isClockwise)
        {
            startAngle = FlipXAngle(startAngle);
            endAngle = FlipXAngle(endAngle);
            isClockwise = !isClockwise;
        }

        /// <summary>
        /// The same as FlipXArcProperty for a view mirrored top-bottom.
        /// </summary>
        public static void FlipYArcProperty(ref long startAngle, ref long endAngle, ref bool isClockwise)
        {
            startAngle = FlipYAngle(startAngle);
            endAngle = FlipYAngle(endAngle);
            isClockwise = !isClockwise;
        }

        /// <summary>
        /// FlipXArcProperty for angles in radians (results in [0, 2π)).
        /// </summary>
        public static void FlipXArcPropertyRad(ref double startAngle, ref double endAngle, ref bool isClockwise)
        {
            startAngle = NormalizeRadian(System.Math.PI - startAngle);
            endAngle = NormalizeRadian(System.Math.PI - endAngle);
            isClockwise = !isClockwise;
        }

        /// <summary>
        /// FlipYArcProperty for angles in radians (results in [0, 2π)).
        /// </summary>
        public static void FlipYArcPropertyRad(ref double startAngle, ref double endAngle, ref bool isClockwise)
        {
            startAngle = NormalizeRadian(-startAngle);
            endAngle = NormalizeRadian(-endAngle);
            isClockwise = !isClockwise;
        }

        /// <summary>
        /// The colour half way between two colours (0x00BBGGRR): each of the three channels is the mean of the two;
        /// the top byte of the first colour stays.
        /// </summary>
        public static uint HalfBlend(uint color, uint blendColor)
        {
            uint r = ((color & 0xFF) + (blendColor & 0xFF)) / 2;
            uint g = (((color >> 8) & 0xFF) + ((blendColor >> 8) & 0xFF)) / 2;
            uint b = (((color >> 16) & 0xFF) + ((blendColor >> 16) & 0xFF)) / 2;
            return (color & 0xFF000000) | (b << 16) | (g << 8) | r;
        }

        private static long NormalizeDuAngle(long angle)
        {
            angle %= MathConst.D360;
            return angle < 0 ? angle + MathConst.D360 : angle;
        }

        private static double NormalizeRadian(double angle)
        {
            angle %= 2 * System.Math.PI;
            return angle < 0 ? angle + 2 * System.Math.PI : angle;
        }
    }
}
