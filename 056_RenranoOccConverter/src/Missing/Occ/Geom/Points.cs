// Missing from the first commit: the geometry library's basic tuples, written from their callers
// in Occ.Geom, Occ.Spatial and Spatial (only the members those files use).
using System;

namespace Renrano.OccConverter.Occ.Geom
{
    /// <summary>A point in 2D, double components.</summary>
    [Serializable]
    public partial struct Point2d : IEquatable<Point2d>
    {
        /// <summary>
        /// Provides the basic 2D and 3D point types with double, float and int components, all
        /// mutable value types with public fields. Each type supports component access by index,
        /// translation by the matching vector type, and a point difference that yields a vector.
        /// Each also offers a midpoint, explicit conversion to the other component types, exact
        /// component equality and a hash built from the component hashes. Because these are
        /// structs, assignment copies the value, and a change made through a field or the indexer
        /// affects only that copy. The 3D types repeat the 2D logic with an extra z component.
        /// </summary>
        public double x, y;
        public Point2d(double x, double y) { this.x = x; this.y = y; }
        public static readonly Point2d Zero = new Point2d();
        public static readonly Point2d One = new Point2d(1, 1);
        /// <summary>
        /// Index 0 is x and index 1 is y. Any other index, including a negative one, throws
        /// IndexOutOfRangeException on both read and write.
        /// </summary>
        public double this[int i]
        {
            get { switch (i) { case 0: return x; case 1: return y; default: throw new IndexOutOfRangeException(); } }
            set { switch (i) { case 0: x = value; break; case 1: y = value; break; default: throw new IndexOutOfRangeException(); } }
        }
        public static Point2d operator +(Point2d p, Vector2d v) => new Point2d(p.x + v.x, p.y + v.y);
        public static Point2d operator -(Point2d p, Vector2d v) => new Point2d(p.x - v.x, p.y - v.y);
        /// <summary>
        /// Subtracting two points gives the displacement from b to a, so (5,1) - (2,3) = (3,-2).
        /// </summary>
        public static Vector2d operator -(Point2d a, Point2d b) => new Vector2d(a.x - b.x, a.y - b.y);
        /// <summary>The midpoint of the two points.</summary>
        public static Point2d Interpolate(Point2d a, Point2d b) => new Point2d((double)((a.x + b.x) / 2), (double)((a.y + b.y) / 2));
        /// <summary>
        /// Returns true if any component is NaN. Infinities are not NaN, so a point at infinity
        /// passes this test.
        /// </summary>
        public static bool IsNaN(Point2d p) => double.IsNaN(p.x) || double.IsNaN(p.y);
        public static explicit operator Point2f(Point2d a) => new Point2f((float)a.x, (float)a.y);
        /// <summary>
        /// The double-to-int casts truncate toward zero, so (2.7,-2.7) becomes (2,-2). In an
        /// unchecked context, C# leaves the result for NaN or out-of-range values unspecified.
        /// </summary>
        public static explicit operator Point2i(Point2d a) => new Point2i((int)a.x, (int)a.y);
        /// <summary>
        /// Components are compared exactly with no tolerance, so values that differ only by
        /// rounding are unequal. Since NaN never equals NaN, a point holding NaN is not equal to
        /// itself, and both Equals overloads inherit this because they delegate here.
        /// </summary>
        public static bool operator ==(Point2d a, Point2d b) => a.x == b.x && a.y == b.y;
        public static bool operator !=(Point2d a, Point2d b) => !(a == b);
        public bool Equals(Point2d other) => this == other;
        public override bool Equals(object obj) => obj is Point2d other && this == other;
        /// <summary>
        /// Multiplication binds tighter than ^, so this computes the x hash ^ (y hash * 31). The
        /// factor keeps swapped components from hashing alike, and the product wraps in the default
        /// unchecked context.
        /// </summary>
        public override int GetHashCode() => x.GetHashCode() ^ y.GetHashCode() * 31;
        /// <summary>
        /// String interpolation formats the doubles with the current culture, so 1.5 may print with
        /// a comma as the decimal separator.
        /// </summary>
        public override string ToString() => $"({x}, {y})";
    }

    /// <summary>A point in 2D, float components.</summary>
    [Serializable]
    public partial struct Point2f : IEquatable<Point2f>
    {
        public float x, y;
        public Point2f(float x, float y) { this.x = x; this.y = y; }
        public static readonly Point2f Zero = new Point2f();
        public static readonly Point2f One = new Point2f(1, 1);
        public float this[int i]
        {
            get { switch (i) { case 0: return x; case 1: return y; default: throw new IndexOutOfRangeException(); } }
            set { switch (i) { case 0: x = value; break; case 1: y = value; break; default: throw new IndexOutOfRangeException(); } }
        }
        public static Point2f operator +(Point2f p, Vector2f v) => new Point2f(p.x + v.x, p.y + v.y);
        public static Point2f operator -(Point2f p, Vector2f v) => new Point2f(p.x - v.x, p.y - v.y);
        public static Vector2f operator -(Point2f a, Point2f b) => new Vector2f(a.x - b.x, a.y - b.y);
        /// <summary>The midpoint of the two points.</summary>
        public static Point2f Interpolate(Point2f a, Point2f b) => new Point2f((float)((a.x + b.x) / 2), (float)((a.y + b.y) / 2));
        public static bool IsNaN(Point2f p) => float.IsNaN(p.x) || float.IsNaN(p.y);
        /// <summary>
        /// Widening float to double is exact, but the result carries float's rounding, so 0.1f
        /// becomes about 0.100000001.
        /// </summary>
        public static explicit operator Point2d(Point2f a) => new Point2d((double)a.x, (double)a.y);
        /// <summary>
        /// Truncates toward zero, the same way Point2d's conversion to int does.
        /// </summary>
        public static explicit operator Point2i(Point2f a) => new Point2i((int)a.x, (int)a.y);
        public static bool operator ==(Point2f a, Point2f b) => a.x == b.x && a.y == b.y;
        public static bool operator !=(Point2f a, Point2f b) => !(a == b);
        public bool Equals(Point2f other) => this == other;
        public override bool Equals(object obj) => obj is Point2f other && this == other;
        public override int GetHashCode() => x.GetHashCode() ^ y.GetHashCode() * 31;
        public override string ToString() => $"({x}, {y})";
    }

    /// <summary>A point in 2D, int components.</summary>
    [Serializable]
    public partial struct Point2i : IEquatable<Point2i>
    {
        public int x, y;
        public Point2i(int x, int y) { this.x = x; this.y = y; }
        public static readonly Point2i Zero = new Point2i();
        public static readonly Point2i One = new Point2i(1, 1);
        public int this[int i]
        {
            get { switch (i) { case 0: return x; case 1: return y; default: throw new IndexOutOfRangeException(); } }
            set { switch (i) { case 0: x = value; break; case 1: y = value; break; default: throw new IndexOutOfRangeException(); } }
        }
        public static Point2i operator +(Point2i p, Vector2i v) => new Point2i(p.x + v.x, p.y + v.y);
        public static Point2i operator -(Point2i p, Vector2i v) => new Point2i(p.x - v.x, p.y - v.y);
        public static Vector2i operator -(Point2i a, Point2i b) => new Vector2i(a.x - b.x, a.y - b.y);
        /// <summary>The midpoint of the two points.</summary>
        public static Point2i Interpolate(Point2i a, Point2i b) => new Point2i((int)((a.x + b.x) / 2), (int)((a.y + b.y) / 2));
        public static explicit operator Point2d(Point2i a) => new Point2d((double)a.x, (double)a.y);
        /// <summary>
        /// Float holds every integer exactly only up to 2^24 in magnitude, so a component of
        /// 16777217 becomes 16777216.
        /// </summary>
        public static explicit operator Point2f(Point2i a) => new Point2f((float)a.x, (float)a.y);
        public static bool operator ==(Point2i a, Point2i b) => a.x == b.x && a.y == b.y;
        public static bool operator !=(Point2i a, Point2i b) => !(a == b);
        public bool Equals(Point2i other) => this == other;
        public override bool Equals(object obj) => obj is Point2i other && this == other;
        /// <summary>
        /// For int, GetHashCode returns the value itself, so (1,2) hashes to 1 ^ 62 = 63 and (2,1)
        /// hashes to 2 ^ 31 = 29.
        /// </summary>
        public override int GetHashCode() => x.GetHashCode() ^ y.GetHashCode() * 31;
        public override string ToString() => $"({x}, {y})";
    }

    /// <summary>A point in 3D, double components.</summary>
    [Serializable]
    public partial struct Point3d : IEquatable<Point3d>
    {
        public double x, y, z;
        public Point3d(double x, double y, double z) { this.x = x; this.y = y; this.z = z; }
        public static readonly Point3d Zero = new Point3d();
        public static readonly Point3d One = new Point3d(1, 1, 1);
        /// <summary>
        /// Index 2 selects z. Any index outside 0 to 2 throws IndexOutOfRangeException.
        /// </summary>
        public double this[int i]
        {
            get { switch (i) { case 0: return x; case 1: return y; case 2: return z; default: throw new IndexOutOfRangeException(); } }
            set { switch (i) { case 0: x = value; break; case 1: y = value; break; case 2: z = value; break; default: throw new IndexOutOfRangeException(); } }
        }
        public static Point3d operator +(Point3d p, Vector3d v) => new Point3d(p.x + v.x, p.y + v.y, p.z + v.z);
        public static Point3d operator -(Point3d p, Vector3d v) => new Point3d(p.x - v.x, p.y - v.y, p.z - v.z);
        public static Vector3d operator -(Point3d a, Point3d b) => new Vector3d(a.x - b.x, a.y - b.y, a.z - b.z);
        /// <summary>The midpoint of the two points.</summary>
        public static Point3d Interpolate(Point3d a, Point3d b) => new Point3d((double)((a.x + b.x) / 2), (double)((a.y + b.y) / 2), (double)((a.z + b.z) / 2));
        public static bool IsNaN(Point3d p) => double.IsNaN(p.x) || double.IsNaN(p.y) || double.IsNaN(p.z);
        public static explicit operator Point3f(Point3d a) => new Point3f((float)a.x, (float)a.y, (float)a.z);
        public static explicit operator Point3i(Point3d a) => new Point3i((int)a.x, (int)a.y, (int)a.z);
        public static bool operator ==(Point3d a, Point3d b) => a.x == b.x && a.y == b.y && a.z == b.z;
        public static bool operator !=(Point3d a, Point3d b) => !(a == b);
        public bool Equals(Point3d other) => this == other;
        public override bool Equals(object obj) => obj is Point3d other && this == other;
        /// <summary>
        /// Extends the 2D scheme by weighting the z hash with 961, which is 31 squared, so each
        /// axis gets its own multiplier.
        /// </summary>
        public override int GetHashCode() => x.GetHashCode() ^ y.GetHashCode() * 31 ^ z.GetHashCode() * 961;
        public override string ToString() => $"({x}, {y}, {z})";
    }

    /// <summary>A point in 3D, float components.</summary>
    [Serializable]
    public partial struct Point3f : IEquatable<Point3f>
    {
        public float x, y, z;
        public Point3f(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static readonly Point3f Zero = new Point3f();
        public static readonly Point3f One = new Point3f(1, 1, 1);
        public float this[int i]
        {
            get { switch (i) { case 0: return x; case 1: return y; case 2: return z; default: throw new IndexOutOfRangeException(); } }
            set { switch (i) { case 0: x = value; break; case 1: y = value; break; case 2: z = value; break; default: throw new IndexOutOfRangeException(); } }
        }
        public static Point3f operator +(Point3f p, Vector3f v) => new Point3f(p.x + v.x, p.y + v.y, p.z + v.z);
        public static Point3f operator -(Point3f p, Vector3f v) => new Point3f(p.x - v.x, p.y - v.y, p.z - v.z);
        public static Vector3f operator -(Point3f a, Point3f b) => new Vector3f(a.x - b.x, a.y - b.y, a.z - b.z);
        /// <summary>The midpoint of the two points.</summary>
        public static Point3f Interpolate(Point3f a, Point3f b) => new Point3f((float)((a.x + b.x) / 2), (float)((a.y + b.y) / 2), (float)((a.z + b.z) / 2));
        /// <summary>
        /// Returns true if any of x, y or z is NaN. Infinite components do not count.
        /// </summary>
        public static bool IsNaN(Point3f p) => float.IsNaN(p.x) || float.IsNaN(p.y) || float.IsNaN(p.z);
        public static explicit operator Point3d(Point3f a) => new Point3d((double)a.x, (double)a.y, (double)a.z);
        public static explicit operator Point3i(Point3f a) => new Point3i((int)a.x, (int)a.y, (int)a.z);
        /// <summary>
        /// The comparison is exact, as in Point3d, so float values computed by different routes are
        /// often unequal.
        /// </summary>
        public static bool operator ==(Point3f a, Point3f b) => a.x == b.x && a.y == b.y && a.z == b.z;
        public static bool operator !=(Point3f a, Point3f b) => !(a == b);
        public bool Equals(Point3f other) => this == other;
        public override bool Equals(object obj) => obj is Point3f other && this == other;
        public override int GetHashCode() => x.GetHashCode() ^ y.GetHashCode() * 31 ^ z.GetHashCode() * 961;
        public override string ToString() => $"({x}, {y}, {z})";
    }

    /// <summary>A point in 3D, int components.</summary>
    [Serializable]
    public partial struct Point3i : IEquatable<Point3i>
    {
        public int x, y, z;
        public Point3i(int x, int y, int z) { this.x = x; this.y = y; this.z = z; }
        public static readonly Point3i Zero = new Point3i();
        public static readonly Point3i One = new Point3i(1, 1, 1);
        public int this[int i]
        {
            get { switch (i) { case 0: return x; case 1: return y; case 2: return z; default: throw new IndexOutOfRangeException(); } }
            set { switch (i) { case 0: x = value; break; case 1: y = value; break; case 2: z = value; break; default: throw new IndexOutOfRangeException(); } }
        }
        public static Point3i operator +(Point3i p, Vector3i v) => new Point3i(p.x + v.x, p.y + v.y, p.z + v.z);
        public static Point3i operator -(Point3i p, Vector3i v) => new Point3i(p.x - v.x, p.y - v.y, p.z - v.z);
        public static Vector3i operator -(Point3i a, Point3i b) => new Vector3i(a.x - b.x, a.y - b.y, a.z - b.z);
        /// <summary>The midpoint of the two points.</summary>
        public static Point3i Interpolate(Point3i a, Point3i b) => new Point3i((int)((a.x + b.x) / 2), (int)((a.y + b.y) / 2), (int)((a.z + b.z) / 2));
        public static explicit operator Point3d(Point3i a) => new Point3d((double)a.x, (double)a.y, (double)a.z);
        /// <summary>
        /// Components larger than 2^24 in magnitude can round when converted to float.
        /// </summary>
        public static explicit operator Point3f(Point3i a) => new Point3f((float)a.x, (float)a.y, (float)a.z);
        public static bool operator ==(Point3i a, Point3i b) => a.x == b.x && a.y == b.y && a.z == b.z;
        public static bool operator !=(Point3i a, Point3i b) => !(a == b);
        public bool Equals(Point3i other) => this == other;
        public override bool Equals(object obj) => obj is Point3i other && this == other;
        /// <summary>
        /// With int hashes equal to the values, (1,1,1) hashes to 1 ^ 31 ^ 961 = 991.
        /// </summary>
        public override int GetHashCode() => x.GetHashCode() ^ y.GetHashCode() * 31 ^ z.GetHashCode() * 961;
        public override string ToString() => $"({x}, {y}, {z})";
    }

}
