// Missing from the first commit: the geometry library's basic tuples, written from their callers
// in Occ.Geom, Occ.Spatial and Spatial (only the members those files use).
using System;

namespace Renrano.OccConverter.Occ.Geom
{
    /// <summary>An extent in 2D, double components.</summary>
    [Serializable]
    public partial struct Size2d : IEquatable<Size2d>
    {
        /// <summary>
        /// Public mutable fields, so a Size2d is copied on assignment and a change to a copy leaves
        /// the original untouched. Because the struct is [Serializable], runtime serialization
        /// stores these fields by name, so renaming x or y changes the serialized form.
        /// </summary>
        public double x, y;
        public Size2d(double x, double y) { this.x = x; this.y = y; }
        /// <summary>
        /// The default value, with both components zero, so it equals new Size2d(0, 0).
        /// </summary>
        public static readonly Size2d Zero = new Size2d();
        /// <summary>
        /// Maps index 0 to x and 1 to y so loops can walk the components. Any other index, negative
        /// ones included, throws IndexOutOfRangeException from both the getter and the setter.
        /// </summary>
        public double this[int i]
        {
            get { switch (i) { case 0: return x; case 1: return y; default: throw new IndexOutOfRangeException(); } }
            set { switch (i) { case 0: x = value; break; case 1: y = value; break; default: throw new IndexOutOfRangeException(); } }
        }
        /// <summary>
        /// Each component is cast with (int), which truncates toward zero, so (2.7, -2.7) becomes
        /// (2, -2). NaN or values outside the int range give an unspecified result in an unchecked
        /// context.
        /// </summary>
        public static explicit operator Size2i(Size2d a) => new Size2i((int)a.x, (int)a.y);
        /// <summary>
        /// Compares components exactly, with no tolerance, so sizes that differ only by rounding
        /// are unequal. A size holding NaN is not equal even to itself, and both Equals overloads
        /// go through this operator and keep that rule.
        /// </summary>
        public static bool operator ==(Size2d a, Size2d b) => a.x == b.x && a.y == b.y;
        public static bool operator !=(Size2d a, Size2d b) => !(a == b);
        public bool Equals(Size2d other) => this == other;
        public override bool Equals(object obj) => obj is Size2d other && this == other;
        /// <summary>
        /// Multiplication binds tighter than ^, so this computes x ^ (y * 31). Weighting y keeps
        /// swapped components apart, and the product wraps rather than throwing in an unchecked
        /// context.
        /// </summary>
        public override int GetHashCode() => x.GetHashCode() ^ y.GetHashCode() * 31;
        /// <summary>
        /// Interpolation formats with the current culture, so under a culture that uses a comma as
        /// the decimal separator (1.5, 2) prints as (1,5, 2).
        /// </summary>
        public override string ToString() => $"({x}, {y})";
    }

    /// <summary>An extent in 2D, int components.</summary>
    [Serializable]
    public partial struct Size2i : IEquatable<Size2i>
    {
        public int x, y;
        public Size2i(int x, int y) { this.x = x; this.y = y; }
        public static readonly Size2i Zero = new Size2i();
        public int this[int i]
        {
            get { switch (i) { case 0: return x; case 1: return y; default: throw new IndexOutOfRangeException(); } }
            set { switch (i) { case 0: x = value; break; case 1: y = value; break; default: throw new IndexOutOfRangeException(); } }
        }
        /// <summary>
        /// Every int is exactly representable as a double, so this conversion loses nothing, unlike
        /// the truncating cast in the other direction.
        /// </summary>
        public static explicit operator Size2d(Size2i a) => new Size2d((double)a.x, (double)a.y);
        public static bool operator ==(Size2i a, Size2i b) => a.x == b.x && a.y == b.y;
        public static bool operator !=(Size2i a, Size2i b) => !(a == b);
        public bool Equals(Size2i other) => this == other;
        public override bool Equals(object obj) => obj is Size2i other && this == other;
        /// <summary>
        /// int.GetHashCode returns the value itself, so (1, 0) hashes to 1 and (0, 1) to 0 ^ 31 =
        /// 31.
        /// </summary>
        public override int GetHashCode() => x.GetHashCode() ^ y.GetHashCode() * 31;
        public override string ToString() => $"({x}, {y})";
    }

    /// <summary>An extent in 3D, double components.</summary>
    [Serializable]
    public partial struct Size3d : IEquatable<Size3d>
    {
        public double x, y, z;
        public Size3d(double x, double y, double z) { this.x = x; this.y = y; this.z = z; }
        public static readonly Size3d Zero = new Size3d();
        public double this[int i]
        {
            get { switch (i) { case 0: return x; case 1: return y; case 2: return z; default: throw new IndexOutOfRangeException(); } }
            set { switch (i) { case 0: x = value; break; case 1: y = value; break; case 2: z = value; break; default: throw new IndexOutOfRangeException(); } }
        }
        /// <summary>
        /// The float cast rounds each component to the nearest float, so a value such as 0.1 loses
        /// precision, and magnitudes beyond the float range become infinity.
        /// </summary>
        public static explicit operator Size3f(Size3d a) => new Size3f((float)a.x, (float)a.y, (float)a.z);
        public static explicit operator Size3i(Size3d a) => new Size3i((int)a.x, (int)a.y, (int)a.z);
        public static bool operator ==(Size3d a, Size3d b) => a.x == b.x && a.y == b.y && a.z == b.z;
        public static bool operator !=(Size3d a, Size3d b) => !(a == b);
        public bool Equals(Size3d other) => this == other;
        public override bool Equals(object obj) => obj is Size3d other && this == other;
        /// <summary>
        /// Weights x, y and z by 1, 31 and 961 (31 squared), so permuting the components changes
        /// the hash; the ^ operations are applied after the products.
        /// </summary>
        public override int GetHashCode() => x.GetHashCode() ^ y.GetHashCode() * 31 ^ z.GetHashCode() * 961;
        public override string ToString() => $"({x}, {y}, {z})";
    }

    /// <summary>An extent in 3D, float components.</summary>
    [Serializable]
    public partial struct Size3f : IEquatable<Size3f>
    {
        public float x, y, z;
        public Size3f(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static readonly Size3f Zero = new Size3f();
        public float this[int i]
        {
            get { switch (i) { case 0: return x; case 1: return y; case 2: return z; default: throw new IndexOutOfRangeException(); } }
            set { switch (i) { case 0: x = value; break; case 1: y = value; break; case 2: z = value; break; default: throw new IndexOutOfRangeException(); } }
        }
        public static explicit operator Size3d(Size3f a) => new Size3d((double)a.x, (double)a.y, (double)a.z);
        /// <summary>
        /// Truncates toward zero like the other int casts, so (1.9f, -1.9f, 0f) becomes (1, -1, 0).
        /// </summary>
        public static explicit operator Size3i(Size3f a) => new Size3i((int)a.x, (int)a.y, (int)a.z);
        public static bool operator ==(Size3f a, Size3f b) => a.x == b.x && a.y == b.y && a.z == b.z;
        public static bool operator !=(Size3f a, Size3f b) => !(a == b);
        public bool Equals(Size3f other) => this == other;
        public override bool Equals(object obj) => obj is Size3f other && this == other;
        public override int GetHashCode() => x.GetHashCode() ^ y.GetHashCode() * 31 ^ z.GetHashCode() * 961;
        public override string ToString() => $"({x}, {y}, {z})";
    }

    /// <summary>An extent in 3D, int components.</summary>
    [Serializable]
    public partial struct Size3i : IEquatable<Size3i>
    {
        public int x, y, z;
        public Size3i(int x, int y, int z) { this.x = x; this.y = y; this.z = z; }
        public static readonly Size3i Zero = new Size3i();
        public int this[int i]
        {
            get { switch (i) { case 0: return x; case 1: return y; case 2: return z; default: throw new IndexOutOfRangeException(); } }
            set { switch (i) { case 0: x = value; break; case 1: y = value; break; case 2: z = value; break; default: throw new IndexOutOfRangeException(); } }
        }
        public static explicit operator Size3d(Size3i a) => new Size3d((double)a.x, (double)a.y, (double)a.z);
        /// <summary>
        /// A float holds integers exactly only up to 2^24, so 16777217 converts to 16777216; the
        /// Size3d conversion keeps every int exactly.
        /// </summary>
        public static explicit operator Size3f(Size3i a) => new Size3f((float)a.x, (float)a.y, (float)a.z);
        public static bool operator ==(Size3i a, Size3i b) => a.x == b.x && a.y == b.y && a.z == b.z;
        public static bool operator !=(Size3i a, Size3i b) => !(a == b);
        public bool Equals(Size3i other) => this == other;
        public override bool Equals(object obj) => obj is Size3i other && this == other;
        /// <summary>
        /// Because int hash codes equal the values, (1, 2, 3) gives 1 ^ 62 ^ 2883 = 2940.
        /// </summary>
        public override int GetHashCode() => x.GetHashCode() ^ y.GetHashCode() * 31 ^ z.GetHashCode() * 961;
        public override string ToString() => $"({x}, {y}, {z})";
    }

}
