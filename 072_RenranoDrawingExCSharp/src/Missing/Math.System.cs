/*
 * Every member is a one-line forwarder with the same signature as its target, so results, NaN
 * handling and exceptions are exactly those of System.Math or Renrano.Utility.Math. The class
 * keeps no state, so calls may come in any order.
 */
namespace Renrano.Drawing.Ex.CSharp
{
    // The standard and utility maths the drawers in this namespace call through this Math by name: handed on to
    // System.Math and Renrano.Utility.Math.
    public static partial class Math
    {
        /// <summary>
        /// System.Math.Abs throws OverflowException for int.MinValue, because its positive value
        /// does not fit in an int. The long overload does the same for long.MinValue.
        /// </summary>
        public static int Abs(int value) => System.Math.Abs(value);
        public static long Abs(long value) => System.Math.Abs(value);
        public static float Abs(float value) => System.Math.Abs(value);
        public static double Abs(double value) => System.Math.Abs(value);
        public static double Sin(double a) => System.Math.Sin(a);
        public static double Cos(double a) => System.Math.Cos(a);
        public static double Atan2(double y, double x) => System.Math.Atan2(y, x);
        /// <summary>
        /// Uses System.Math's default midpoint rule, which rounds half to even: Round(2.5) gives 2
        /// and Round(3.5) gives 4.
        /// </summary>
        public static double Round(double a) => System.Math.Round(a);
        public static int Min(int a, int b) => System.Math.Min(a, b);
        public static long Min(long a, long b) => System.Math.Min(a, b);
        public static float Min(float a, float b) => System.Math.Min(a, b);
        public static double Min(double a, double b) => System.Math.Min(a, b);
        public static int Max(int a, int b) => System.Math.Max(a, b);
        public static long Max(long a, long b) => System.Math.Max(a, b);
        public static float Max(float a, float b) => System.Math.Max(a, b);
        public static double Max(double a, double b) => System.Math.Max(a, b);

        /// <summary>
        /// The caller's three variables are rewritten in place through ref by the utility method.
        /// Nothing is returned.
        /// </summary>
        public static void FlipXArcPropertyRad(ref double startAngle, ref double endAngle, ref bool isClockwise)
            => Renrano.Utility.Math.FlipXArcPropertyRad(ref startAngle, ref endAngle, ref isClockwise);

        public static void FlipYArcPropertyRad(ref double startAngle, ref double endAngle, ref bool isClockwise)
            => Renrano.Utility.Math.FlipYArcPropertyRad(ref startAngle, ref endAngle, ref isClockwise);
    }
}
