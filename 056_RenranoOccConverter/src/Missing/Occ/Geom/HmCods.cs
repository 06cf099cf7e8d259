// Missing from the first commit: homogeneous coordinates as GeomUT sums them (a point weighs 1, a
// vector 0; Project divides by the total weight), written from GeomUT's calls.
using System;

namespace Renrano.OccConverter.Occ.Geom
{
    /// <summary>
    /// Stores points and vectors in homogeneous form so they can be summed. A point enters with
    /// weight w = 1 and a vector with w = 0. The + operator adds every component, including w, and
    /// Project divides x, y and z by w. For example, the points (0,0) and (2,4) sum to (2,4, w 2),
    /// which projects to the midpoint (1,2). Adding the vector (1,0) to the point (2,4) gives (3,4,
    /// w 1), the translated point. The four structs repeat this for 2D and 3D in double and float.
    /// </summary>
    [Serializable]
    public struct HmCod2d
    {
        public double x, y, w;
        public HmCod2d(Point2d p) { x = p.x; y = p.y; w = 1; }
        public HmCod2d(Vector2d v) { x = v.x; y = v.y; w = 0; }
        public static HmCod2d operator +(HmCod2d a, HmCod2d b) => new HmCod2d { x = a.x + b.x, y = a.y + b.y, w = a.w + b.w };
        /// <summary>
        /// If w is 0, as after summing only vectors or in a default instance, the floating-point
        /// division yields infinity or NaN instead of throwing.
        /// </summary>
        public Point2d Project() => new Point2d(x / w, y / w);
    }

    [Serializable]
    public struct HmCod2f
    {
        public float x, y, w;
        public HmCod2f(Point2f p) { x = p.x; y = p.y; w = 1; }
        public HmCod2f(Vector2f v) { x = v.x; y = v.y; w = 0; }
        public static HmCod2f operator +(HmCod2f a, HmCod2f b) => new HmCod2f { x = a.x + b.x, y = a.y + b.y, w = a.w + b.w };
        public Point2f Project() => new Point2f(x / w, y / w);
    }

    [Serializable]
    public struct HmCod3d
    {
        public double x, y, z, w;
        public HmCod3d(Point3d p) { x = p.x; y = p.y; z = p.z; w = 1; }
        public HmCod3d(Vector3d v) { x = v.x; y = v.y; z = v.z; w = 0; }
        /// <summary>
        /// The weights add up with the coordinates, so summing n points gives w = n, and Project
        /// returns their centroid.
        /// </summary>
        public static HmCod3d operator +(HmCod3d a, HmCod3d b) => new HmCod3d { x = a.x + b.x, y = a.y + b.y, z = a.z + b.z, w = a.w + b.w };
        public Point3d Project() => new Point3d(x / w, y / w, z / w);
    }

    [Serializable]
    public struct HmCod3f
    {
        public float x, y, z, w;
        public HmCod3f(Point3f p) { x = p.x; y = p.y; z = p.z; w = 1; }
        public HmCod3f(Vector3f v) { x = v.x; y = v.y; z = v.z; w = 0; }
        public static HmCod3f operator +(HmCod3f a, HmCod3f b) => new HmCod3f { x = a.x + b.x, y = a.y + b.y, z = a.z + b.z, w = a.w + b.w };
        public Point3f Project() => new Point3f(x / w, y / w, z / w);
    }
}
