/*
 * Represents a geometry that is not a Polygon or MultiPolygon, as produced by
 * GeometryPolygon.Create, so that every hit, contains and cover test answers false and its
 * perimeter is zero.
 */
using NetTopologySuite.Geometries;

namespace Renrano.Data.PCB
{
    public class EmptyGeometryPolygon : GeometryPolygon
    {
        public EmptyGeometryPolygon() : base(null) { }

        /// <summary>
        /// Returns null, not the empty point geometry that the base constructor stores in _shape,
        /// so callers of GetShape must handle null.
        /// </summary>
        internal override Geometry GetShape() => null;

        public override RectangleL GetArea() => new RectangleL();

        public override double Perimeter => 0;

        public override bool IsHit(GeometryPolygon other) => false;

        public override bool IsHitByArea(GeometryPolygon other) => false;

        public override bool Contains(GeometryPolygon other) => false;

        public override bool Covers(GeometryPolygon other) => false;

        public override bool CoversByArea(GeometryPolygon other) => false;
    }
}
