// Missing from the first commit: the geometry library's basic tuples, written from their callers
// in Occ.Geom, Occ.Spatial and Spatial (only the members those files use).
using System;

namespace Renrano.OccConverter.Occ.Geom
{
    /// <summary>A vector in 2D, double components.</summary>
    [Serializable]
    public partial struct Vector2d : IEquatable<Vector2d>
    {
        /// <summary>
        /// Public mutable fields, copied on assignment. Every operator below returns a new vector
        /// and leaves its operands unchanged, so only field writes and the indexer setter change a
        /// vector in place.
        /// </summary>
        public double x, y;
        public Vector2d(double x, double y) { this.x = x; this.y = y; }
        /// <summary>
        /// Zero is the default value. One has every component equal to 1 and is not a unit vector,
        /// since its length here is the square root of 2.
        /// </summary>
        public static readonly Vector2d Zero = new Vector2d();
        public static readonly Vector2d One = new Vector2d(1, 1);
        /// <summary>
        /// Index 0 is x and 1 is y. Any other index throws IndexOutOfRangeException on get and on
        /// set, so a loop must stop below 2.
        /// </summary>
        public double this[int i]
        {
            get { switch (i) { case 0: return x; case 1: return y; default: throw new IndexOutOfRangeException(); } }
            set { switch (i) { case 0: x = value; break; case 1: y = value; break; default: throw new IndexOutOfRangeException(); } }
        }
        /// <summary>
        /// Unit axis vectors: Det(Ex, Ey) is 1, Det(Ey, Ex) is -1 and Dot(Ex, Ey) is 0.
        /// </summary>
        public static readonly Vector2d Ex = new Vector2d(1, 0);
        public static readonly Vector2d Ey = new Vector2d(0, 1);
        /// <summary>
        /// Euclidean length, the square root of the sum of squares, so (3, 4) gives 5 and Normalize
        /// then divides by it to give (0.6, 0.8); the cast to double does nothing here.
        /// </summary>
        public double Length => (double)Math.Sqrt(x * x + y * y);
        /// <summary>The unit vector of the same direction; the zero vector gives NaN components.</summary>
        public Vector2d Normalize() { var l = Length; return new Vector2d(x / l, y / l); }
        /// <summary>
        /// Sum of component products, so Dot((1, 2), (3, 4)) = 3 + 8 = 11. It is positive when the
        /// angle between the vectors is under 90 degrees, zero when they are perpendicular, and
        /// equals Length squared for a vector dotted with itself.
        /// </summary>
        public static double Dot(Vector2d a, Vector2d b) => a.x * b.x + a.y * b.y;
        /// <summary>
        /// True when either component is NaN. Normalize on the zero vector divides 0 by 0, so
        /// calling this on its result detects that case; a single NaN component is enough.
        /// </summary>
        public static bool IsNaN(Vector2d v) => double.IsNaN(v.x) || double.IsNaN(v.y);
        /// <summary>
        /// Floating division throws no exception. Dividing by 0 gives infinities, or NaN where a
        /// component is also 0, which IsNaN then reports.
        /// </summary>
        public static Vector2d operator /(Vector2d a, double k) => new Vector2d(a.x / k, a.y / k);
        public static Vector2d operator +(Vector2d a, Vector2d b) => new Vector2d(a.x + b.x, a.y + b.y);
        public static Vector2d operator -(Vector2d a, Vector2d b) => new Vector2d(a.x - b.x, a.y - b.y);
        /// <summary>
        /// Flips the sign of every component, so a - b equals a + (-b).
        /// </summary>
        public static Vector2d operator -(Vector2d a) => new Vector2d(-a.x, -a.y);
        /// <summary>
        /// Scales each component. The scalar-first overload below forwards to this one, so k * a
        /// and a * k always agree.
        /// </summary>
        public static Vector2d operator *(Vector2d a, double k) => new Vector2d(a.x * k, a.y * k);
        public static Vector2d operator *(double k, Vector2d a) => a * k;
        /// <summary>The determinant of the two vectors as columns (the z of their cross product).</summary>
        public static double Det(Vector2d a, Vector2d b) => a.x * b.y - a.y * b.x;
        /// <summary>
        /// The float cast rounds each component and the int cast truncates toward zero, so (2.9,
        /// -2.9) becomes (2, -2) as a Vector2i.
        /// </summary>
        public static explicit operator Vector2f(Vector2d a) => new Vector2f((float)a.x, (float)a.y);
        public static explicit operator Vector2i(Vector2d a) => new Vector2i((int)a.x, (int)a.y);
        /// <summary>
        /// Exact componentwise comparison with no tolerance. Because 0.1 + 0.2 is not exactly 0.3
        /// in doubles, (0.1 + 0.2, 0) != (0.3, 0). A NaN component makes a vector unequal to
        /// itself, and both Equals overloads share this rule.
        /// </summary>
        public static bool operator ==(Vector2d a, Vector2d b) => a.x == b.x && a.y == b.y;
        public static bool operator !=(Vector2d a, Vector2d b) => !(a == b);
        public bool Equals(Vector2d other) => this == other;
        public override bool Equals(object obj) => obj is Vector2d other && this == other;
        public override int GetHashCode() => x.GetHashCode() ^ y.GetHashCode() * 31;
        public override string ToString() => $"({x}, {y})";
    }

    /// <summary>A vector in 2D, float components.</summary>
    [Serializable]
    public partial struct Vector2f : IEquatable<Vector2f>
    {
        /// <summary>
        /// Holds the same operations as Vector2d but in float arithmetic. A float converts to
        /// double exactly, while double to float rounds to about 7 significant digits.
        /// </summary>
        public float x, y;
        public Vector2f(float x, float y) { this.x = x; this.y = y; }
        public static readonly Vector2f Zero = new Vector2f();
        public static readonly Vector2f One = new Vector2f(1, 1);
        public float this[int i]
        {
            get { switch (i) { case 0: return x; case 1: return y; default: throw new IndexOutOfRangeException(); } }
            set { switch (i) { case 0: x = value; break; case 1: y = value; break; default: throw new IndexOutOfRangeException(); } }
        }
        public static readonly Vector2f Ex = new Vector2f(1, 0);
        public static readonly Vector2f Ey = new Vector2f(0, 1);
        /// <summary>
        /// The float sum of squares is passed to Math.Sqrt as a double, and the root is cast back
        /// to float; (3, 4) still gives exactly 5.
        /// </summary>
        public float Length => (float)Math.Sqrt(x * x + y * y);
        /// <summary>The unit vector of the same direction; the zero vector gives NaN components.</summary>
        public Vector2f Normalize() { var l = Length; return new Vector2f(x / l, y / l); }
        /// <summary>
        /// Float dot product, so Dot((1, 2), (3, 4)) = 11. Large components lose low digits sooner
        /// than in Vector2d.
        /// </summary>
        public static float Dot(Vector2f a, Vector2f b) => a.x * b.x + a.y * b.y;
        public static bool IsNaN(Vector2f v) => float.IsNaN(v.x) || float.IsNaN(v.y);
        public static Vector2f operator /(Vector2f a, float k) => new Vector2f(a.x / k, a.y / k);
        public static Vector2f operator +(Vector2f a, Vector2f b) => new Vector2f(a.x + b.x, a.y + b.y);
        public static Vector2f operator -(Vector2f a, Vector2f b) => new Vector2f(a.x - b.x, a.y - b.y);
        public static Vector2f operator -(Vector2f a) => new Vector2f(-a.x, -a.y);
        public static Vector2f operator *(Vector2f a, float k) => new Vector2f(a.x * k, a.y * k);
        public static Vector2f operator *(float k, Vector2f a) => a * k;
        public static explicit operator Vector2d(Vector2f a) => new Vector2d((double)a.x, (double)a.y);
        /// <summary>
        /// Truncates toward zero like every (int) cast here, so (0.99f, -0.99f) becomes (0, 0).
        /// </summary>
        public static explicit operator Vector2i(Vector2f a) => new Vector2i((int)a.x, (int)a.y);
        public static bool operator ==(Vector2f a, Vector2f b) => a.x == b.x && a.y == b.y;
        public static bool operator !=(Vector2f a, Vector2f b) => !(a == b);
        public bool Equals(Vector2f other) => this == other;
        public override bool Equals(object obj) => obj is Vector2f other && this == other;
        public override int GetHashCode() => x.GetHashCode() ^ y.GetHashCode() * 31;
        public override string ToString() => $"({x}, {y})";
    }

    /// <summary>A vector in 2D, int components.</summary>
    [Serializable]
    public partial struct Vector2i : IEquatable<Vector2i>
    {
        public int x, y;
        public Vector2i(int x, int y) { this.x = x; this.y = y; }
        public static readonly Vector2i Zero = new Vector2i();
        public static readonly Vector2i One = new Vector2i(1, 1);
        public int this[int i]
        {
            get { switch (i) { case 0: return x; case 1: return y; default: throw new IndexOutOfRangeException(); } }
            set { switch (i) { case 0: x = value; break; case 1: y = value; break; default: throw new IndexOutOfRangeException(); } }
        }
        public static readonly Vector2i Ex = new Vector2i(1, 0);
        public static readonly Vector2i Ey = new Vector2i(0, 1);
        /// <summary>
        /// Int arithmetic wraps on overflow in an unchecked context, so int.MaxValue + 1 gives
        /// int.MinValue in that component with no exception.
        /// </summary>
        public static Vector2i operator +(Vector2i a, Vector2i b) => new Vector2i(a.x + b.x, a.y + b.y);
        public static Vector2i operator -(Vector2i a, Vector2i b) => new Vector2i(a.x - b.x, a.y - b.y);
        public static Vector2i operator -(Vector2i a) => new Vector2i(-a.x, -a.y);
        /// <summary>
        /// Scales by an integer factor. The factor-first overload forwards here, so 2 * (1, -3) and
        /// (1, -3) * 2 both give (2, -6).
        /// </summary>
        public static Vector2i operator *(Vector2i a, int k) => new Vector2i(a.x * k, a.y * k);
        public static Vector2i operator *(int k, Vector2i a) => a * k;
        /// <summary>
        /// Int to double is exact. Int to float rounds once the magnitude passes 2^24, so 16777217
        /// becomes 16777216.
        /// </summary>
        public static explicit operator Vector2d(Vector2i a) => new Vector2d((double)a.x, (double)a.y);
        public static explicit operator Vector2f(Vector2i a) => new Vector2f((float)a.x, (float)a.y);
        public static bool operator ==(Vector2i a, Vector2i b) => a.x == b.x && a.y == b.y;
        public static bool operator !=(Vector2i a, Vector2i b) => !(a == b);
        public bool Equals(Vector2i other) => this == other;
        public override bool Equals(object obj) => obj is Vector2i other && this == other;
        /// <summary>
        /// int.GetHashCode is the value itself, so (1, 0) hashes to 1 and (0, 1) to 31.
        /// </summary>
        public override int GetHashCode() => x.GetHashCode() ^ y.GetHashCode() * 31;
        public override string ToString() => $"({x}, {y})";
    }

    /// <summary>A vector in 3D, double components.</summary>
    [Serializable]
    public partial struct Vector3d : IEquatable<Vector3d>
    {
        /// <summary>
        /// Follows the same rules as Vector2d with a z component added: public mutable fields, an
        /// indexer for 0 to 2, and exact equality.
        /// </summary>
        public double x, y, z;
        public Vector3d(double x, double y, double z) { this.x = x; this.y = y; this.z = z; }
        public static readonly Vector3d Zero = new Vector3d();
        public static readonly Vector3d One = new Vector3d(1, 1, 1);
        public double this[int i]
        {
            get { switch (i) { case 0: return x; case 1: return y; case 2: return z; default: throw new IndexOutOfRangeException(); } }
            set { switch (i) { case 0: x = value; break; case 1: y = value; break; case 2: z = value; break; default: throw new IndexOutOfRangeException(); } }
        }
        public static readonly Vector3d Ex = new Vector3d(1, 0, 0);
        public static readonly Vector3d Ey = new Vector3d(0, 1, 0);
        public static readonly Vector3d Ez = new Vector3d(0, 0, 1);
        /// <summary>
        /// (2, 3, 6) has length sqrt(4 + 9 + 36) = 7, so Normalize turns it into (2/7, 3/7, 6/7).
        /// </summary>
        public double Length => (double)Math.Sqrt(x * x + y * y + z * z);
        /// <summary>The unit vector of the same direction; the zero vector gives NaN components.</summary>
        public Vector3d Normalize() { var l = Length; return new Vector3d(x / l, y / l, z / l); }
        /// <summary>
        /// Dot(Ex, Ey) is 0 for the perpendicular axes. With the cross product below, Dot(a, a * b)
        /// is 0 up to rounding.
        /// </summary>
        public static double Dot(Vector3d a, Vector3d b) => a.x * b.x + a.y * b.y + a.z * b.z;
        public static bool IsNaN(Vector3d v) => double.IsNaN(v.x) || double.IsNaN(v.y) || double.IsNaN(v.z);
        public static Vector3d operator /(Vector3d a, double k) => new Vector3d(a.x / k, a.y / k, a.z / k);
        public static Vector3d operator +(Vector3d a, Vector3d b) => new Vector3d(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3d operator -(Vector3d a, Vector3d b) => new Vector3d(a.x - b.x, a.y - b.y, a.z - b.z);
        public static Vector3d operator -(Vector3d a) => new Vector3d(-a.x, -a.y, -a.z);
        public static Vector3d operator *(Vector3d a, double k) => new Vector3d(a.x * k, a.y * k, a.z * k);
        /// <summary>
        /// Forwards to the scalar-last overload. The vector-by-vector * that follows is not
        /// componentwise: Ex * Ey = (0*0 - 0*1, 0*0 - 1*0, 1*1 - 0*0) = Ez, and swapping the
        /// operands negates the result, so Ey * Ex = -Ez.
        /// </summary>
        public static Vector3d operator *(double k, Vector3d a) => a * k;
        /// <summary>The cross product.</summary>
        public static Vector3d operator *(Vector3d a, Vector3d b) => new Vector3d(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);
        /// <summary>
        /// The float cast rounds and the int cast truncates toward zero, one component at a time.
        /// </summary>
        public static explicit operator Vector3f(Vector3d a) => new Vector3f((float)a.x, (float)a.y, (float)a.z);
        public static explicit operator Vector3i(Vector3d a) => new Vector3i((int)a.x, (int)a.y, (int)a.z);
        /// <summary>
        /// Exact, tolerance-free comparison as in Vector2d, so vectors built by different orders of
        /// operations may compare unequal.
        /// </summary>
        public static bool operator ==(Vector3d a, Vector3d b) => a.x == b.x && a.y == b.y && a.z == b.z;
        public static bool operator !=(Vector3d a, Vector3d b) => !(a == b);
        public bool Equals(Vector3d other) => this == other;
        public override bool Equals(object obj) => obj is Vector3d other && this == other;
        /// <summary>
        /// Weights 1, 31 and 961 (31 squared) so that permuting x, y and z usually changes the
        /// hash.
        /// </summary>
        public override int GetHashCode() => x.GetHashCode() ^ y.GetHashCode() * 31 ^ z.GetHashCode() * 961;
        public override string ToString() => $"({x}, {y}, {z})";
    }

    /// <summary>A vector in 3D, float components.</summary>
    [Serializable]
    public partial struct Vector3f : IEquatable<Vector3f>
    {
        public float x, y, z;
        public Vector3f(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static readonly Vector3f Zero = new Vector3f();
        public static readonly Vector3f One = new Vector3f(1, 1, 1);
        public float this[int i]
        {
            get { switch (i) { case 0: return x; case 1: return y; case 2: return z; default: throw new IndexOutOfRangeException(); } }
            set { switch (i) { case 0: x = value; break; case 1: y = value; break; case 2: z = value; break; default: throw new IndexOutOfRangeException(); } }
        }
        public static readonly Vector3f Ex = new Vector3f(1, 0, 0);
        public static readonly Vector3f Ey = new Vector3f(0, 1, 0);
        public static readonly Vector3f Ez = new Vector3f(0, 0, 1);
        /// <summary>
        /// Squares the components in float, takes the square root as a double and casts it back to
        /// float, so (2, 3, 6) gives 7.
        /// </summary>
        public float Length => (float)Math.Sqrt(x * x + y * y + z * z);
        /// <summary>The unit vector of the same direction; the zero vector gives NaN components.</summary>
        public Vector3f Normalize() { var l = Length; return new Vector3f(x / l, y / l, z / l); }
        public static float Dot(Vector3f a, Vector3f b) => a.x * b.x + a.y * b.y + a.z * b.z;
        public static bool IsNaN(Vector3f v) => float.IsNaN(v.x) || float.IsNaN(v.y) || float.IsNaN(v.z);
        public static Vector3f operator /(Vector3f a, float k) => new Vector3f(a.x / k, a.y / k, a.z / k);
        public static Vector3f operator +(Vector3f a, Vector3f b) => new Vector3f(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3f operator -(Vector3f a, Vector3f b) => new Vector3f(a.x - b.x, a.y - b.y, a.z - b.z);
        public static Vector3f operator -(Vector3f a) => new Vector3f(-a.x, -a.y, -a.z);
        public static Vector3f operator *(Vector3f a, float k) => new Vector3f(a.x * k, a.y * k, a.z * k);
        /// <summary>
        /// Forwards to the scalar-last overload. The cross product after it gives (0, 0, -1) for Ey
        /// * Ex, as in Vector3d, and the zero vector for a vector crossed with itself.
        /// </summary>
        public static Vector3f operator *(float k, Vector3f a) => a * k;
        /// <summary>The cross product.</summary>
        public static Vector3f operator *(Vector3f a, Vector3f b) => new Vector3f(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);
        public static explicit operator Vector3d(Vector3f a) => new Vector3d((double)a.x, (double)a.y, (double)a.z);
        /// <summary>
        /// Truncation toward zero, so (1.5f, -1.5f, 2.99f) becomes (1, -1, 2).
        /// </summary>
        public static explicit operator Vector3i(Vector3f a) => new Vector3i((int)a.x, (int)a.y, (int)a.z);
        public static bool operator ==(Vector3f a, Vector3f b) => a.x == b.x && a.y == b.y && a.z == b.z;
        public static bool operator !=(Vector3f a, Vector3f b) => !(a == b);
        public bool Equals(Vector3f other) => this == other;
        public override bool Equals(object obj) => obj is Vector3f other && this == other;
        public override int GetHashCode() => x.GetHashCode() ^ y.GetHashCode() * 31 ^ z.GetHashCode() * 961;
        public override string ToString() => $"({x}, {y}, {z})";
    }

    /// <summary>A vector in 3D, int components.</summary>
    [Serializable]
    public partial struct Vector3i : IEquatable<Vector3i>
    {
        public int x, y, z;
        public Vector3i(int x, int y, int z) { this.x = x; this.y = y; this.z = z; }
        public static readonly Vector3i Zero = new Vector3i();
        public static readonly Vector3i One = new Vector3i(1, 1, 1);
        public int this[int i]
        {
            get { switch (i) { case 0: return x; case 1: return y; case 2: return z; default: throw new IndexOutOfRangeException(); } }
            set { switch (i) { case 0: x = value; break; case 1: y = value; break; case 2: z = value; break; default: throw new IndexOutOfRangeException(); } }
        }
        public static readonly Vector3i Ex = new Vector3i(1, 0, 0);
        public static readonly Vector3i Ey = new Vector3i(0, 1, 0);
        public static readonly Vector3i Ez = new Vector3i(0, 0, 1);
        /// <summary>
        /// Components add with int wrap-around on overflow in an unchecked context, as in Vector2i.
        /// </summary>
        public static Vector3i operator +(Vector3i a, Vector3i b) => new Vector3i(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3i operator -(Vector3i a, Vector3i b) => new Vector3i(a.x - b.x, a.y - b.y, a.z - b.z);
        public static Vector3i operator -(Vector3i a) => new Vector3i(-a.x, -a.y, -a.z);
        public static Vector3i operator *(Vector3i a, int k) => new Vector3i(a.x * k, a.y * k, a.z * k);
        /// <summary>
        /// Forwards to the factor-last overload. The cross product after it multiplies ints, so
        /// components of magnitude 46341 or more can wrap, because 46341 squared passes
        /// int.MaxValue.
        /// </summary>
        public static Vector3i operator *(int k, Vector3i a) => a * k;
        /// <summary>The cross product.</summary>
        public static Vector3i operator *(Vector3i a, Vector3i b) => new Vector3i(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);
        public static explicit operator Vector3d(Vector3i a) => new Vector3d((double)a.x, (double)a.y, (double)a.z);
        /// <summary>
        /// Int to float rounds beyond 2^24; int to double is exact.
        /// </summary>
        public static explicit operator Vector3f(Vector3i a) => new Vector3f((float)a.x, (float)a.y, (float)a.z);
        public static bool operator ==(Vector3i a, Vector3i b) => a.x == b.x && a.y == b.y && a.z == b.z;
        public static bool operator !=(Vector3i a, Vector3i b) => !(a == b);
        public bool Equals(Vector3i other) => this == other;
        public override bool Equals(object obj) => obj is Vector3i other && this == other;
        /// <summary>
        /// Because ints hash to themselves, (1, 2, 3) gives 1 ^ 62 ^ 2883 = 2940, while (3, 2, 1)
        /// gives 3 ^ 62 ^ 961 = 1020.
        /// </summary>
        public override int GetHashCode() => x.GetHashCode() ^ y.GetHashCode() * 31 ^ z.GetHashCode() * 961;
        public override string ToString() => $"({x}, {y}, {z})";
    }

}
