/*
 * Stores a triangle as three Point3f vertices and a Vector3f unit normal, and converts them back
 * to the double-precision types on every read. The normal is the product of the two edges leaving
 * the first vertex, so the vertex order fixes its direction. Reverse swaps the first and third
 * vertices and negates the stored normal instead of recomputing it. Edges, bounds and the plane
 * are derived from the stored fields on each access, and the indexed accessors accept only 0
 * through 2.
 */
using System;
using System.Collections.Generic;
using Renrano.OccConverter.Occ.Geom;

namespace Renrano.OccConverter.Occ.Spatial
{
	// треугольник
	[Serializable]
	public struct Triangle : IPolygon, IBoundary3d
	{
        Vector3f _normal;
        Point3f _vertex1;
        Point3f _vertex2;
        Point3f _vertex3;

        /// <summary> конструктор из трёх точек </summary>
		public Triangle(Point3d p1, Point3d p2, Point3d p3)
		{
			// The vertices are stored after casting to Point3f, while the normal below is computed
			// from the original Point3d inputs.
			_vertex1 = (Point3f) p1;
			_vertex2 = (Point3f) p2;
			_vertex3 = (Point3f) p3;
            // The order (p2 - p1) then (p3 - p1) ties the normal's direction to the vertex
            // winding. Unlike Misc.CalcPolygonNormal, there is no Ez fallback here.
            Vector3d normal = (p2 - p1)*(p3 - p1);
            _normal = (Vector3f)normal.Normalize();
		}

        /// <summary> первая вершина </summary>
        public Point3d Vertex1  { get { return (Point3d) _vertex1; } }

        /// <summary> вторая вершина </summary>
        public Point3d Vertex2 { get { return (Point3d) _vertex2; } }

        /// <summary> третья вершина </summary>
        public Point3d Vertex3 { get { return (Point3d) _vertex3; } }

        /// <summary> первая сторона </summary>
        public Segment3d Edge1 { get { return new Segment3d((Point3d) _vertex1, (Point3d) _vertex2); } }

        /// <summary> вторая сторона </summary>
        public Segment3d Edge2 { get { return new Segment3d((Point3d) _vertex2, (Point3d) _vertex3); } }

        /// <summary> третья сторона </summary>
        public Segment3d Edge3 { get { return new Segment3d((Point3d) _vertex3, (Point3d) _vertex1); } }

		/// <summary> количество вершин (всегда 3) </summary>
		public int VertexCount { get { return 3; } }

        /// <summary> внешняя нормаль </summary>
		public Vector3d Normal { get { return (Vector3d) _normal; } }

		/// <summary> плоскость, в которой лежит многоугольник </summary>
		public Plane3d Plane { get { return new Plane3d(Normal, Vertex1); } }

        /// <summary> вернуть перевернутый полигон </summary>
		public Triangle Reverse()
		{
            // Every field of the default struct is filled in, so nothing is recomputed. Swapping
            // vertices 1 and 3 reverses the winding, which matches the negated normal.
            Triangle poly = new Triangle();
            poly._vertex1 = _vertex3;
            poly._vertex2 = _vertex2;
            poly._vertex3 = _vertex1;
            poly._normal = -_normal; 
            return poly;
		}

        /// <summary>
        /// The explicit interface version returns the reversed struct boxed as IPolygon.
        /// </summary>
        IPolygon IPolygon.Reverse()
        {
            return Reverse();
        }

        /// <summary> i-ая вершина </summary>
        public Point3d GetVertex(int i)
        {
            switch (i)
            {
                case 0: return Vertex1;
                case 1: return Vertex2;
                case 2: return Vertex3;
                // Only indices 0, 1 and 2 are valid, and any other index throws
                // IndexOutOfRangeException.
                default: throw  new IndexOutOfRangeException();
            }
        }
        
        /// <summary> i-ая сторона </summary>
        public Segment3d GetEdge(int i)
        {
            switch (i)
            {
                // Edge i runs from vertex i to the next vertex, and Edge3 closes the outline back
                // to Vertex1.
                case 0: return Edge1;
                case 1: return Edge2;
                case 2: return Edge3;
                default: throw new IndexOutOfRangeException();
            }
        }
		
        /// <summary> вершины полигона </summary>
		public IEnumerable<Point3d> Vertices
		{
			get
			{
                yield return Vertex1;
                yield return Vertex2;
                yield return Vertex3;
			}
		}

		/// <summary> стороны полигона </summary>
		public IEnumerable<Segment3d> Edges
		{
			get
			{
                yield return Edge1;
                yield return Edge2;
                yield return Edge3;
			}
		}


		public Box3d BoundingBox
		{
			get { return new Box3d(new[]{Vertex1, Vertex2, Vertex3}); }
		}

		public Sphere3d BoundingSphere
		{
			get
			{
                // The center is the centroid. For example, vertices (0,0,0), (3,0,0) and (0,3,0)
                // give (1,1,0), and the radius is the largest vertex distance, sqrt 5 ≈ 2.236,
                // reached from both (3,0,0) and (0,3,0).
                Point3d center = new Point3d((Vertex1.x + Vertex2.x + Vertex3.x)/3,
                                             (Vertex1.y + Vertex2.y + Vertex3.y)/3,
                                             (Vertex1.z + Vertex2.z + Vertex3.z)/3);

                // радиус ограничивающей сферы
                Vector3d v = Vertex1 - center;
                double r1 = v.Length;

                v = Vertex2 - center;
                double r2 = v.Length;

                v = Vertex3 - center;
                double r3 = v.Length;

                return new Sphere3d(center, Math.Max(r1, Math.Max
                    (r2, r3)));
			}
		}
	}
}
