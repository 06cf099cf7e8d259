using System;

namespace Renrano.Data.Solid
{
    /// <summary>
    /// Three-component vectors held as float[] / double[], the companion of <see cref="Matrix"/>.
    /// Methods named as verbs change the first argument in place; the Get… forms return a new array.
    /// </summary>
    public static class Vector
    {
        public static void Add(this float[] v, float x, float y, float z)
        {
            v[0] += x; v[1] += y; v[2] += z;
        }

        public static void Add(this float[] v, float[] other)
        {
            v[0] += other[0]; v[1] += other[1]; v[2] += other[2];
        }

        public static float[] GetAdded(this float[] v, float x, float y, float z)
        {
            return new float[] { v[0] + x, v[1] + y, v[2] + z };
        }

        public static float[] GetAdded(this float[] v, float[] other)
        {
            return new float[] { v[0] + other[0], v[1] + other[1], v[2] + other[2] };
        }

        public static void Sub(this float[] v, float[] other)
        {
            v[0] -= other[0]; v[1] -= other[1]; v[2] -= other[2];
        }

        /// <summary>
        /// The result is v minus other, so GetSubed(b, a) points from a to b.
        /// </summary>
        public static float[] GetSubed(this float[] v, float[] other)
        {
            return new float[] { v[0] - other[0], v[1] - other[1], v[2] - other[2] };
        }

        public static double[] GetSubed(this double[] v, double[] other)
        {
            return new double[] { v[0] - other[0], v[1] - other[1], v[2] - other[2] };
        }

        public static void Scale(this float[] v, float scale)
        {
            v[0] *= scale; v[1] *= scale; v[2] *= scale;
        }

        public static void Scale(this float[] v, float x, float y, float z)
        {
            v[0] *= x; v[1] *= y; v[2] *= z;
        }

        public static float[] GetScaled(this float[] v, float scale)
        {
            return new float[] { v[0] * scale, v[1] * scale, v[2] * scale };
        }

        public static float[] GetScaled(this float[] v, float[] scale)
        {
            return new float[] { v[0] * scale[0], v[1] * scale[1], v[2] * scale[2] };
        }

        /// <summary>
        /// Example: (1,2,3)·(4,5,6) = 4+10+18 = 32. A result of zero means the vectors are
        /// perpendicular.
        /// </summary>
        public static float Dot(this float[] v, float[] other)
        {
            return v[0] * other[0] + v[1] * other[1] + v[2] * other[2];
        }

        public static double Dot(this double[] v, double[] other)
        {
            return v[0] * other[0] + v[1] * other[1] + v[2] * other[2];
        }

        /// <summary>
        /// Right-handed: (1,0,0)×(0,1,0) gives (0,0,1), and swapping the arguments flips the sign.
        /// </summary>
        public static float[] Cross(this float[] v, float[] other)
        {
            return new float[]
            {
                v[1] * other[2] - v[2] * other[1],
                v[2] * other[0] - v[0] * other[2],
                v[0] * other[1] - v[1] * other[0]
            };
        }

        public static double[] Cross(this double[] v, double[] other)
        {
            return new double[]
            {
                v[1] * other[2] - v[2] * other[1],
                v[2] * other[0] - v[0] * other[2],
                v[0] * other[1] - v[1] * other[0]
            };
        }

        /// <summary>Squared length.</summary>
        public static float Length2(float[] v)
        {
            // Skips the square root, so distances can be compared with it directly.
            return v[0] * v[0] + v[1] * v[1] + v[2] * v[2];
        }

        public static float Length(float[] v)
        {
            return (float)Math.Sqrt(Length2(v));
        }

        /// <summary>Distance between two points.</summary>
        public static float Length(float[] a, float[] b)
        {
            // Example: a=(4,6,0) and b=(1,2,0) give a−b=(3,4,0), so the distance is 5.
            return Length(GetSubed(a, b));
        }

        /// <summary>Scales to unit length; a zero vector stays as it is.</summary>
        public static void Normalize(this float[] v)
        {
            // Example: (3,0,4) has length 5 and becomes (0.6,0,0.8). Only an exact zero length
            // leaves the vector unchanged.
            float length = Length(v);
            if (length == 0f)
                return;
            v[0] /= length; v[1] /= length; v[2] /= length;
        }

        public static void Normalize(this double[] v)
        {
            // Same as the float version, except the length is computed inline in double precision.
            double length = Math.Sqrt(v[0] * v[0] + v[1] * v[1] + v[2] * v[2]);
            if (length == 0d)
                return;
            v[0] /= length; v[1] /= length; v[2] /= length;
        }

        public static float[] GetNormalized(this float[] v)
        {
            // Normalizes a copy, so the caller's array keeps its length.
            float[] result = new float[] { v[0], v[1], v[2] };
            Normalize(result);
            return result;
        }

        /// <summary>Turns the vector about the axis through the origin by the given degrees.</summary>
        public static void Rotate(this float[] v, float[] axis, float degree)
        {
            // A normalized copy of the axis is used, so the axis may have any nonzero length and
            // is left unchanged; v itself is changed in place.
            float[] unit = GetNormalized(axis);
            Matrix.TransformCoord(v, Matrix.GetRotation(degree, unit[0], unit[1], unit[2]));
        }

        /// <summary>Unit normal of the triangle a-b-c (counter-clockwise winding points it to the viewer).</summary>
        public static float[] FaceNormal(float[] a, float[] b, float[] c)
        {
            // Example: a=(0,0,0), b=(1,0,0), c=(0,1,0) give (1,0,0)×(0,1,0) = (0,0,1). Collinear
            // points give a zero cross product, which Normalize leaves as (0,0,0).
            float[] normal = Cross(GetSubed(b, a), GetSubed(c, a));
            Normalize(normal);
            return normal;
        }

        /// <summary>Unit normal of the quad a-b-c-d, from its two diagonals.</summary>
        public static float[] FaceNormal(float[] a, float[] b, float[] c, float[] d)
        {
            // Crossing the diagonals c−a and d−b uses all four corners. Example: the unit square
            // (0,0,0),(1,0,0),(1,1,0),(0,1,0) gives (1,1,0)×(−1,1,0) = (0,0,2), which normalizes
            // to (0,0,1).
            float[] normal = Cross(GetSubed(c, a), GetSubed(d, b));
            Normalize(normal);
            return normal;
        }

        public static double[] FaceNormal(double[] a, double[] b, double[] c, double[] d)
        {
            // Same diagonal method as the float quad version, computed in double precision.
            double[] normal = Cross(GetSubed(c, a), GetSubed(d, b));
            Normalize(normal);
            return normal;
        }

        public static float[] Average(float[][] vectors)
        {
            float[] result = new float[3];
            // An empty input returns the zero vector instead of dividing by zero.
            if (vectors.Length == 0)
                return result;
            foreach (float[] v in vectors)
                Add(result, v);
            // Multiplies by the reciprocal. Example: (2,0,0) and (0,2,0) sum to (2,2,0), and times
            // 0.5 that gives (1,1,0).
            Scale(result, 1f / vectors.Length);
            return result;
        }

        public static double[] ToDouble(float[] v)
        {
            // Copies every element, not just the first three, so the result has the same length as
            // v.
            double[] result = new double[v.Length];
            for (int i = 0; i < v.Length; i++)
                result[i] = v[i];
            return result;
        }
    }
}
