using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Renrano.Data.Interface;
using Renrano.Data.PCB;

namespace Renrano.Drawing.Ex.CSharp
{
    /// <summary>The shapes of board objects in the forms the engines draw them from.</summary>
    internal static class DataExtensions
    {
        /// <summary>The X coordinates of the copper's outline rings (holes joined), one polyline per piece.</summary>
        public static long[][] GetLineSegmentXs(this StaticCopper copper)
        {
            return copper.GetPolygonSegments().Select(ring => ring.PointX).ToArray();
        }

        /// <summary>The Y coordinates matching GetLineSegmentXs.</summary>
        public static long[][] GetLineSegmentYs(this StaticCopper copper)
        {
            return copper.GetPolygonSegments().Select(ring => ring.PointY).ToArray();
        }

        /// <summary>The outline points of an imitation pad (the pad it imitates, grown by its additional size).</summary>
        public static IEnumerable<PointL> GetLineSegments(this ImitationPad pad)
        {
            return pad.GetClearanceVectors().ToPoints();
        }

        /// <summary>The outline of an imitation pad as one path with its inner objects cut out (as a rectangle pad's ToOnePath).</summary>
        public static List<AbstractPathVertex> ToOnePath(this ImitationPad pad)
        {
            return AbstractVoid.ToOnePath(pad.GetClearanceVectors(), pad.SharedInnerObjects);
        }

        /// <summary>The bounding rectangle of a ring of points (empty for no points).</summary>
        public static RectangleL GetArea(this IPoints points)
        {
            var xs = points.PointX;
            var ys = points.PointY;
            if (xs == null || xs.Length == 0)
                return new RectangleL(0, 0, 0, 0);
            long left = xs.Min(), right = xs.Max(), bottom = ys.Min(), top = ys.Max();
            return new RectangleL(left, bottom, right - left, top - bottom);
        }
    }
}
