using System;

namespace Renrano.QualenixKernel.Shared.Geometries
{
    /// <summary>
    /// A plain 3D point (X, Y, Z). Two points are equal when all coordinates are equal, so a ring
    /// whose last point repeats the first is seen as closed.
    /// </summary>
    public struct Point3D : IEquatable<Point3D>
    {
        public Point3D(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; set; }

        public double Y { get; set; }

        public double Z { get; set; }

        public bool Equals(Point3D other) => X.Equals(other.X) && Y.Equals(other.Y) && Z.Equals(other.Z);

        public override bool Equals(object obj) => obj is Point3D other && Equals(other);

        public override int GetHashCode() => (((X.GetHashCode() * 397) ^ Y.GetHashCode()) * 397) ^ Z.GetHashCode();

        public static bool operator ==(Point3D left, Point3D right) => left.Equals(right);

        public static bool operator !=(Point3D left, Point3D right) => !left.Equals(right);

        public override string ToString() => $"({X}, {Y}, {Z})";
    }
}
