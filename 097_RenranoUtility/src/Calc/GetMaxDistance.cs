/*
 * Computes the largest distance between the endpoints of two segments; the class has only static
 * members and a private constructor.
 */
using System;
using System.Linq;

namespace Renrano.Utility.Calc
{
    public class GetMaxDistance
    {
        /// <summary>
        /// EPS is 0.01, built from low word 1 with scale 2.
        /// </summary>
        public static decimal EPS => new decimal(1, 0, 0, false, 2);
        private GetMaxDistance()
        {
        }

        /// <summary>
        /// Returns the largest of the four endpoint-to-endpoint distances.
        /// </summary>
        public static long LineToLine(long line1X1, long line1Y1, long line1X2, long line1Y2, long line2X1, long line2Y1, long line2X2, long line2Y2)
        {
            long[] vs = new long[] 
            {
                Math.Instance.Diagonal(line1X1, line1Y1, line2X1, line2Y1, true),
                Math.Instance.Diagonal(line1X1, line1Y1, line2X2, line2Y2, true),
                Math.Instance.Diagonal(line1X2, line1Y2, line2X1, line2Y1, true),
                Math.Instance.Diagonal(line1X2, line1Y2, line2X2, line2Y2, true)
            };

            return vs.Max();
        }
    }
}
