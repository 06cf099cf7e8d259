using System;

namespace Renrano.QualenixKernel.Shared.Geometries
{
    /// <summary>
    /// A plain 2D point (X, Y). Two points are equal when both coordinates are equal, so a ring
    /// whose last point repeats the first is seen as closed.
    /// </summary>
    public struct Point2D : IEquatable<Point2D>
    {
        public Point2D(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X { get; set; }

        public double Y { get; set; }

        public bool Equals(Point2D other) => X.Equals(other.X) && Y.Equals(other.Y);

        public override bool Equals(object obj) => obj is Point2D other && Equals(other);

        public override int GetHashCode() => (X.GetHashCode() * 397) ^ Y.GetHashCode();

        public static bool operator ==(Point2D left, Point2D right) => left.Equals(right);

        public static bool operator !=(Point2D left, Point2D right) => !left.Equals(right);

        public override string ToString() => $"({X}, {Y})";
    }
}
