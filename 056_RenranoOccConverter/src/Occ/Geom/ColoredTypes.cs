/*
 * Defines two serializable value types that attach a Color4b to a Point3f, the second also
 * carrying a Vector3f normal; each constructor copies its arguments straight into the public
 * fields.
 */
using System;
using System.Drawing;
using Renrano.Occ;

namespace Renrano.OccConverter.Occ.Geom
{
    /// <summary>
    /// Represents a colored point.
    /// </summary>
    [Serializable]
    public struct ColoredPoint3f
    {
        public Color4b Color;

        public Point3f Point;

        public ColoredPoint3f(Color4b color, Point3f point)
        {
            Color = color;
            Point = point;
        }
    }

    /// <summary>
    /// Represents a colored point with a normal.
    /// </summary>
    [Serializable]
    public struct ColoredPointNormal3f
    {
        public Color4b Color;
        /// <summary>
        /// Stored as given; the constructor does not normalize it.
        /// </summary>
        public Vector3f Normal;
        public Point3f Point;

        public ColoredPointNormal3f(Color4b color, Vector3f normal, Point3f point)
        {
            Color = color;
            Normal = normal;
            Point = point;
        }
    }
}
