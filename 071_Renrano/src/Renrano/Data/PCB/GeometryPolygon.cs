/*
 * Wraps a NetTopologySuite geometry for PCB hit testing and bounds queries. Create decides the
 * concrete type: it wraps a polygon or multipolygon directly and returns an EmptyGeometryPolygon
 * for anything else. Hit and cover tests run a cheap bounding-envelope check first and run the
 * exact geometric predicate only when that check passes. Results are converted from double
 * coordinates to long.
 */
using NetTopologySuite.Geometries;
using Renrano.Data.PCB.Helper;
using System.Drawing;

namespace Renrano.Data.PCB
{
    public class GeometryPolygon
    {
        private Geometry _shape;

        /// <summary>
        /// A null geometry is neither type, so null also yields an EmptyGeometryPolygon.
        /// </summary>
        internal static GeometryPolygon Create(Geometry geometry)
        {
            if (geometry is NetTopologySuite.Geometries.Polygon || geometry is MultiPolygon)
                return new GeometryPolygon(geometry);
            return new EmptyGeometryPolygon();
        }

        protected GeometryPolygon(Geometry shape)
        {
            _shape = shape;
            // A null shape is replaced with an empty geometry, so the envelope-based members below
            // still have an object to query.
            if (_shape == null)
                _shape = GeoCalculator.Factory.CreateEmpty(Dimension.Point);
        }

        internal virtual Geometry GetShape() => _shape;

        public virtual RectangleL GetArea()
        {
            Envelope area = _shape.EnvelopeInternal;
            // The casts to long truncate, so an envelope with MinX 1.7 gives a rectangle starting
            // at 1.
            return new RectangleL((long)area.MinX, (long)area.MinY, (long)area.Width, (long)area.Height);
        }

        public virtual PointL GetCenterPoint()
        {
            Envelope area = _shape.EnvelopeInternal;
            return new PointL((long)area.Centre.X, (long)area.Centre.Y);
        }

        /// <summary>
        /// This is the area of the bounding envelope, not the polygon: a right triangle with legs
        /// 10 gives 100, not 50.
        /// </summary>
        public long GetAreaNum() => (long)_shape.EnvelopeInternal.Area;

        public virtual double Perimeter => _shape.Length;

        public virtual bool Contains(GeometryPolygon other)
        {
            // Also true when the shapes only partly overlap, not just when this shape covers the
            // other.
            if (_shape.Covers(other._shape) || _shape.Overlaps(other._shape))
                return true;
            return false;
        }

        public virtual bool Covers(GeometryPolygon other)
        {
            if (CoversByArea(other))
                if (_shape.Covers(other._shape))
                    return true;
            return false;
        }

        public virtual bool CoversByArea(GeometryPolygon other)
        {
            if (_shape.EnvelopeInternal.Covers(other._shape.EnvelopeInternal))
                return true;
            return false;
        }

        public virtual bool IsHit(GeometryPolygon other)
        {
            if (IsHitByArea(other))
                if (_shape.Intersects(other._shape))
                    return true;
            return false;
        }

        public virtual bool IsHitByArea(GeometryPolygon other)
        {
            if (_shape.EnvelopeInternal.Intersects(other._shape.EnvelopeInternal))
                return true;
            return false;
        }
    }
}
