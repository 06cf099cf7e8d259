/*
 * Builds polygons from point lists. Exactly three points give a Triangle, and any other count
 * gives the private array-backed Polygon. Polygon computes its normal once, through
 * Misc.CalcPolygonNormal, when it is constructed. It works out edges, bounds and the plane from
 * its vertex array each time they are read.
 */
using Renrano.OccConverter.Occ.Geom;
using Renrano.OccConverter.Occ.Spatial.Entities;
using System.Collections.Generic;

namespace Renrano.OccConverter.Occ.Spatial
{
    /// <summary> формирует объекты Spatial </summary>
	public static class Factory
	{
		/// <summary> создать полигон из точек </summary>
		public static IPolygon CreatePolygon(params Point3d[] points)
		{
			// Three-point input is stored as the Triangle struct, and every other count goes to
			// Polygon. The enumerable overload also ends up here.
			if (points.Length == 3)
			{
				return new Triangle(points[0], points[1], points[2]);
            }
			return new Polygon(points);
		}

        /// <summary> создать полигон из точек </summary>
        public static IPolygon CreatePolygon(IEnumerable<Point3d> points)
        {
            // ToArray makes a new array, so the polygon does not share storage with the sequence
            // the caller passed in.
            return CreatePolygon(System.Linq.Enumerable.ToArray(points));
        }

		class Polygon : IPolygon, IBoundary3d
		{
			readonly Vector3d _normal;
			readonly Point3d[] _vertices;

            public Polygon(Point3d[] points)
                : this(points, Misc.CalcPolygonNormal(points))
            {
			}

            Polygon(Point3d[] points, Vector3d normal)
			{
				// The array is kept by reference, not copied. If a caller passes its own array,
				// later changes to it alter this polygon's vertices, but the normal stays as it
				// was computed.
				_vertices = points;
				_normal = normal;
			}

            public Segment3d GetEdge(int i)
            {
				// The modulo wraps the last edge back to the first vertex. For example, with 4
				// vertices GetEdge(3) joins vertex 3 to vertex 0 and closes the outline.
				return new Segment3d(_vertices[i], _vertices[(i+1) % _vertices.Length]);
			}

            public Point3d GetVertex(int i)
            {
				return _vertices[i];
			}

            public IPolygon Reverse()
            {
				return null;
			}

		    public Box3d BoundingBox
			{
		        get { return GeomUT.GetBoundingBox(_vertices); }
			}

			public Sphere3d BoundingSphere
			{
				get
				{
				    // The radius is the largest distance from this center to any vertex, so every
				    // vertex lies on or inside the sphere.
				    Point3d center = Point3d.Interpolate(_vertices);
				    double maxr = 0.0;
					foreach (Point3d v in _vertices)
					{
						Vector3d dif = v - center;
						double r = dif.Length;
						if (r > maxr)
							maxr = r;
					}
					return new Sphere3d(center, maxr);
				}
			}

			public IEnumerable<Segment3d> Edges
			{
				get
				{
					for (int i = 0; i < _vertices.Length; ++i)
					{
						yield return GetEdge(i);
					}
				}
			}

            public Vector3d Normal
            {
                get { return _normal; }
			}

            public Plane3d Plane
            {
                // The first vertex is used as the point on the plane, so an empty vertex array
                // throws here.
                get { return new Plane3d(_normal, _vertices[0]); }
			}

		    public int VertexCount
		    {
		        get { return _vertices.Length; }
		    }

            public IEnumerable<Point3d> Vertices
            {
                get
                {
                    return _vertices;
                }
		    }
		}
	}
}
