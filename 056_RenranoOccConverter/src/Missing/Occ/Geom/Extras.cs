// Missing from the first commit: further members of the geometry tuples, written from their
// callers in GeomUT, Geom-2701, Occ.Spatial and Boundary3d.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.OccConverter.Occ.Geom
{
    partial struct Point2d
    {
        public Point3d To3d() => new Point3d(x, y, 0);
    }

    partial struct Vector2d
    {
        public Vector3d To3d() => new Vector3d(x, y, 0);
    }

    partial struct Point3d
    {
        /// <summary>Drops z.</summary>
        public Point2d To2d() => new Point2d(x, y);

        /// <summary>The average of the points.</summary>
        public static Point3d Interpolate(IEnumerable<Point3d> points) => points.GetCentroid();
    }

    partial struct Vector3d
    {
        public Vector2d To2d() => new Vector2d(x, y);

        public Direction3d Direction => Direction3d.FromVector(this);

        /// <summary>A vector with a NaN or infinite component (a normalized zero vector, say).</summary>
        public static bool IsInvalid(Vector3d v) =>
            double.IsNaN(v.x) || double.IsNaN(v.y) || double.IsNaN(v.z) ||
            double.IsInfinity(v.x) || double.IsInfinity(v.y) || double.IsInfinity(v.z);
    }

    partial struct Vector2i
    {
        public double Length => Math.Sqrt((double)x * x + (double)y * y);
    }

    partial struct Vector3i
    {
        public double Length => Math.Sqrt((double)x * x + (double)y * y + (double)z * z);
    }

    partial struct Point2i
    {
        public Point2i(System.Drawing.Point p) : this(p.X, p.Y) { }

        public static explicit operator System.Drawing.Point(Point2i p) => new System.Drawing.Point(p.x, p.y);
    }

    partial struct Size2i
    {
        public Size2i(System.Drawing.Size s) : this(s.Width, s.Height) { }

        public static explicit operator System.Drawing.Size(Size2i s) => new System.Drawing.Size(s.x, s.y);
    }

    partial struct Rangei
    {
        /// <summary>Every integer from Lower to Upper; a Null range yields none.</summary>
        public IEnumerator<int> GetEnumerator()
        {
            for (long i = _lower; i <= _upper; i++)
                yield return (int)i;
        }
    }

    partial struct Sphere3d
    {
        /// <summary>The box that holds the sphere; a Null sphere gives the Null box.</summary>
        public Box3d BoundingBox => IsNull
            ? Box3d.Null
            : new Box3d(Center - Radius * Vector3d.One, Center + Radius * Vector3d.One);
    }

    partial struct Clamp
    {
        public static double operator *(Clamp t, double x) => t._value * x;
        public static Angle operator *(Clamp t, Angle a) => Angle.FromRadian(t._value * a.Radian);
        public static Angular operator *(Clamp t, Angular a) => Angular.FromRadian(t._value * a.Radian);
    }
}
