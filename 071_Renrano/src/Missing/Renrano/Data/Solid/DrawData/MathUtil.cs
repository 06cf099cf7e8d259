using System;

namespace Renrano.Data.Solid.DrawData
{
    /// <summary>
    /// Small numeric helpers of the 3D view.
    /// </summary>
    public static class MathUtil
    {
        /// <summary>Rounds up (away from zero) at the given number of decimals: ToRoundUp(1.231, 2) is 1.24.</summary>
        public static double ToRoundUp(double value, int digits)
        {
            double scale = System.Math.Pow(10, digits);
            return value < 0 ? -System.Math.Ceiling(-value * scale) / scale : System.Math.Ceiling(value * scale) / scale;
        }

        /// <summary>Rounds down (towards zero) at the given number of decimals: ToRoundDown(1.239, 2) is 1.23.</summary>
        public static double ToRoundDown(double value, int digits)
        {
            double scale = System.Math.Pow(10, digits);
            return value < 0 ? -System.Math.Floor(-value * scale) / scale : System.Math.Floor(value * scale) / scale;
        }

        /// <summary>Distance between two points of two or three coordinates.</summary>
        public static double GetDistance(float[] a, float[] b)
        {
            double sum = 0;
            int n = System.Math.Min(a.Length, b.Length);
            for (int i = 0; i < n; i++)
            {
                double d = a[i] - b[i];
                sum += d * d;
            }
            return System.Math.Sqrt(sum);
        }

        /// <summary>The smallest power of two not below the value (1 for values up to 1).</summary>
        public static int NearestPow2(int value)
        {
            int result = 1;
            while (result < value)
            {
                result <<= 1;
            }
            return result;
        }
    }

    /// <summary>
    /// Deep copies of the arrays and lists that the 3D view's models clone.
    /// </summary>
    public static class ArrayCloner
    {
        /// <summary>Copies a jagged array row by row; null stays null.</summary>
        public static T[][] Clone<T>(T[][] source)
        {
            if (source == null)
                return null;
            T[][] result = new T[source.Length][];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i] == null ? null : (T[])source[i].Clone();
            }
            return result;
        }

        /// <summary>Copies an array, cloning each item; null stays null.</summary>
        public static T[] CloneCloneable<T>(T[] source) where T : class, ICloneable
        {
            if (source == null)
                return null;
            T[] result = new T[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i] == null ? null : (T)source[i].Clone();
            }
            return result;
        }

        /// <summary>Copies a list, cloning each item; null stays null.</summary>
        public static System.Collections.Generic.List<T> CloneCloneable<T>(System.Collections.Generic.List<T> source) where T : ICloneable
        {
            if (source == null)
                return null;
            var result = new System.Collections.Generic.List<T>(source.Count);
            foreach (T item in source)
            {
                result.Add(item == null ? item : (T)item.Clone());
            }
            return result;
        }
    }
}
