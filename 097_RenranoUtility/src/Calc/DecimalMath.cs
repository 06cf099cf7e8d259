/*
 * Gives decimal versions of System.Math functions by converting to double, calling System.Math and
 * converting back, so precision is limited to that of double. Most results are rounded to five
 * decimal places, while Abs is not rounded and PI is a fixed constant. Angles are in radians, as
 * System.Math expects.
 */
using System;

namespace Renrano.Utility.Calc
{
    public class DecimalMath
    {
        public static decimal Sin(decimal val)
        {
            // Rounding to five places makes values such as Sin(PI) come back as exactly 0.
            return decimal.Round((decimal)System.Math.Sin((double)val), 5);
        }

        public static decimal Cos(decimal val)
        {
			return decimal.Round((decimal)System.Math.Cos((double)val), 5);
        }

        public static decimal Tan(decimal val)
        {
            // Near odd multiples of pi/2 the double result can exceed the decimal range, and the
            // conversion then throws OverflowException.
            return decimal.Round((decimal)System.Math.Tan((double)val), 5);
        }

        public static decimal Sqrt(decimal val)
        {
            // A negative argument makes System.Math.Sqrt return NaN, which the decimal conversion
            // rejects with OverflowException.
            return decimal.Round((decimal)System.Math.Sqrt((double)val), 5);
        }

		public static decimal Abs(decimal val)
		{
			return (decimal)System.Math.Abs((double)val);
		}

		public static decimal Atan(decimal val)
        {
			return decimal.Round((decimal)System.Math.Atan((double)val), 5);
        }

        public static decimal Atan2(decimal y, decimal x)
        {
			// The result lies between -pi and pi, rounded to five places.
			return decimal.Round((decimal)System.Math.Atan2((double)y, (double)x), 5);
        }

        public static decimal ACos(decimal val)
        {
            // Values above 1 are clamped so that rounding error does not make Acos return NaN.
            // Values below -1 are clamped to -1 for the same reason.
            if (val > 1)
            {
                val = 1;
            }
            else if (val < -1)
            {
                val = -1;
            }
            return decimal.Round((decimal)System.Math.Acos((double)val), 5);
        }

        public static decimal PI
        {
            get
            {
                return (decimal)3.1415926535897900;
            }
        }
    }
}
