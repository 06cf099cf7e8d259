/*
 * Short-named helpers for the geometry types: copies of common angles, points and unit vectors,
 * factory shortcuts (P, V, Box, Range), NaN checks, conversions from System.Drawing values and
 * between float and double types, 2D/3D conversion through a CodSys3d, sums and centroids, and
 * enumeration of integer grid points. Nearly every member forwards to a constructor, cast,
 * operator or static method of the geometry type, so behaviour on empty or odd input is set there.
 * The sequence-returning members are lazy LINQ queries: nothing is converted until the result is
 * enumerated, and each enumeration repeats the work.
 */
using Renrano.OccConverter.Occ.Geom;
using System;
using System.Linq;

namespace Renrano.OccConverter.Occ
{
    public static partial class GeomUT
    {
        /// <summary>
        /// Copies of the types' own static values, set once when GeomUT is first initialised; being
        /// readonly they cannot be reassigned.
        /// </summary>
        public static readonly Angle Angle000 = Angle.Deg000;
        public static readonly Angle Angle045 = Angle.Deg045;
        public static readonly Angle Angle090 = Angle.Deg090;
        public static readonly Angle Angle180 = Angle.Deg180;
        public static readonly Point2d P00 = Point2d.Zero;
        public static readonly Point3d P000 = Point3d.Zero;
        public static readonly Vector2d V00 = Vector2d.Zero;
        public static readonly Vector3d V000 = Vector3d.Zero;
        /// <summary>
        /// The digits in each name give the components in order, so V001 is Vector3d.Ez, V10 is
        /// Vector2d.Ex and V11 is Vector2d.One.
        /// </summary>
        public static readonly Vector3d V001 = Vector3d.Ez;
        public static readonly Vector2d V01 = Vector2d.Ey;
        public static readonly Vector3d V010 = Vector3d.Ey;
        public static readonly Vector2d V10 = Vector2d.Ex;
        public static readonly Vector3d V100 = Vector3d.Ex;
        public static readonly Vector2d V11 = Vector2d.One;
        public static readonly Vector3d V111 = Vector3d.One;

        /// <summary>
        /// Each overload forwards to the static IsNaN of its own type, so what counts as NaN is
        /// decided by that type.
        /// </summary>
        public static bool IsNaN(Angular a) { return Angular.IsNaN(a); }
        public static bool IsNaN(Point2d p) { return Point2d.IsNaN(p); }
        public static bool IsNaN(Point2f p) { return Point2f.IsNaN(p); }
        public static bool IsNaN(Point3d p) { return Point3d.IsNaN(p); }
        public static bool IsNaN(Point3f p) { return Point3f.IsNaN(p); }
        public static bool IsNaN(Vector2d v) { return Vector2d.IsNaN(v); }
        public static bool IsNaN(Vector2f v) { return Vector2f.IsNaN(v); }
        public static bool IsNaN(Vector3d v) { return Vector3d.IsNaN(v); }
        public static bool IsNaN(Vector3f v) { return Vector3f.IsNaN(v); }

        /// <summary>
        /// The overload is picked by argument type: P(1, 2) gives a Point2i, P(1.0, 2) a Point2d,
        /// and P(1f, 2f) a Point2f.
        /// </summary>
        public static Point2d P(double x, double y) { return new Point2d(x, y); }
        public static Point2i P(int x, int y) { return new Point2i(x, y); }
        public static Point2f P(float x, float y) { return new Point2f(x, y); }
        public static Point3d P(double x, double y, double z) { return new Point3d(x, y, z); }
        public static Point3i P(int x, int y, int z) { return new Point3i(x, y, z); }
        public static Point3f P(float x, float y, float z) { return new Point3f(x, y, z); }

        /// <summary>
        /// Same overload rules as P; GetVectors below relies on V(int, int) and V(int, int, int)
        /// returning the integer vector types.
        /// </summary>
        public static Vector2d V(double x, double y) { return new Vector2d(x, y); }
        public static Vector2i V(int x, int y) { return new Vector2i(x, y); }
        public static Vector2f V(float x, float y) { return new Vector2f(x, y); }
        public static Vector3d V(double x, double y, double z) { return new Vector3d(x, y, z); }
        public static Vector3i V(int x, int y, int z) { return new Vector3i(x, y, z); }
        public static Vector3f V(float x, float y, float z) { return new Vector3f(x, y, z); }

        /// <summary>
        /// Forwards to the vector type's static Dot; the float overloads return float.
        /// </summary>
        public static double Dot(Vector2d v1, Vector2d v2) { return Vector2d.Dot(v1, v2); }
        public static float Dot(Vector2f v1, Vector2f v2) { return Vector2f.Dot(v1, v2); }
        public static double Dot(Vector3d v1, Vector3d v2) { return Vector3d.Dot(v1, v2); }
        public static float Dot(Vector3f v1, Vector3f v2) { return Vector3f.Dot(v1, v2); }

        /// <summary>
        /// The params array goes straight to the box constructor, so Box() with no points passes an
        /// empty array and the result is whatever that constructor makes of it.
        /// </summary>
        public static Box2d Box(params Point2d[] items) { return new Box2d(items); }
        public static Box2i Box(params Point2i[] items) { return new Box2i(items); }
        public static Box3i Box(params Point3i[] items) { return new Box3i(items); }
        public static Box3d Box(params Point3d[] items) { return new Box3d(items); }
        public static Box3f Box(params Point3f[] items) { return new Box3f(items); }

        /// <summary>
        /// Each overload hands the whole array to the range constructor; the Angle overload below
        /// instead takes its two bounds directly.
        /// </summary>
        public static Rangef Range(params float[] items) { return new Rangef(items); }
        public static Range Range(params double[] items) { return new Range(items); }
        public static AngularRange Range(params Angular[] items) { return new AngularRange(items); }
        public static AngularRange Range(Angle lower, Angle upper) { return new AngularRange(lower, upper); }

        /// <summary>
        /// Sequence forms of Range, usable on any IEnumerable such as a LINQ query.
        /// </summary>
        public static Range GetRange(this System.Collections.Generic.IEnumerable<double> src) { return new Range(src); }
        public static AngularRange GetRange(this System.Collections.Generic.IEnumerable<Angular> src) { return new AngularRange(src); }

        public static Box2d GetBoundingRect(this System.Collections.Generic.IEnumerable<Point2d> src) { return new Box2d(src); }
        /// <summary>
        /// Folds the boxes with the | operator of Box2d, starting from Box2d.Null; an empty
        /// sequence returns Box2d.Null itself, and a single box returns Box2d.Null | box.
        /// </summary>
        public static Box2d GetBoundingRect(this System.Collections.Generic.IEnumerable<Box2d> src) { return src.Aggregate(Box2d.Null, (Box2d box1, Box2d box2) => { return box1 | box2; }); }

        /// <summary>
        /// The cast is needed: without it the call would bind again to this params overload,
        /// because a Point3d[] argument matches it exactly, and the method would recurse until the
        /// stack overflows.
        /// </summary>
        public static Box3d GetBoundingBox(params Point3d[] src) { return GetBoundingBox((System.Collections.Generic.IEnumerable<Point3d>)src); }
        public static Box3d GetBoundingBox(this System.Collections.Generic.IEnumerable<Point3d> src) { return new Box3d(src); }
        /// <summary>
        /// Same fold as the Box2d overload, seeded with Box3d.Null, so an empty sequence yields
        /// Box3d.Null.
        /// </summary>
        public static Box3d GetBoundingBox(this System.Collections.Generic.IEnumerable<Box3d> src) { return src.Aggregate(Box3d.Null, (box1, box2) => { return box1 | box2; }); }
        /// <summary>
        /// Same cast as the Point3d overload, to reach the sequence overload instead of calling
        /// itself.
        /// </summary>
        public static Box3f GetBoundingBox(params Point3f[] src) { return GetBoundingBox((System.Collections.Generic.IEnumerable<Point3f>)src); }
        public static Box3f GetBoundingBox(this System.Collections.Generic.IEnumerable<Point3f> src) { return new Box3f(src); }
        public static Box3f GetBoundingBox(this System.Collections.Generic.IEnumerable<Box3f> src) { return src.Aggregate(Box3f.Null, (box1, box2) => { return box1 | box2; }); }

        /// <summary>
        /// The 2D points go to GetBoundingRect, so GetBoundingBox and GetBoundingRect give the same
        /// Box2d for the same points.
        /// </summary>
        public static Box2d GetBoundingBox(params Point2d[] src) { return GetBoundingRect((System.Collections.Generic.IEnumerable<Point2d>)src); }

        /// <summary>
        /// Each conversion from System.Drawing is a constructor call on the target type, which
        /// decides how fields such as alpha are carried over.
        /// </summary>
        public static Box2i ToBox2i(this System.Drawing.Rectangle rect) { return new Box2i(rect); }
        public static Color3b ToColor3b(this System.Drawing.Color color) { return new Color3b(color); }
        public static Color3f ToColor3f(this System.Drawing.Color color) { return new Color3f(color); }
        public static Color4b ToColor4b(this System.Drawing.Color color) { return new Color4b(color); }
        public static Color4f ToColor4f(this System.Drawing.Color color) { return new Color4f(color); }
        /// <summary>
        /// Lazy Select: each Direction is read only when the result is enumerated.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<Direction3d> ToDirection(this System.Collections.Generic.IEnumerable<Vector3d> src) { return src.Select(v => { return v.Direction; }); }
        /// <summary>
        /// Points and vectors both become homogeneous coordinates through the HmCod constructors;
        /// the point and vector overloads call different constructors, so they can give different
        /// values for the same components.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<HmCod2d> ToHmCod2d(this System.Collections.Generic.IEnumerable<Point2d> src) { return src.Select(p => { return new HmCod2d(p); }); }
        public static System.Collections.Generic.IEnumerable<HmCod2d> ToHmCod2d(this System.Collections.Generic.IEnumerable<Vector2d> src) { return src.Select(v => { return new HmCod2d(v); }); }
        public static System.Collections.Generic.IEnumerable<HmCod2f> ToHmCod2f(this System.Collections.Generic.IEnumerable<Point2f> src) { return src.Select(p => { return new HmCod2f(p); }); }
        public static System.Collections.Generic.IEnumerable<HmCod2f> ToHmCod2f(this System.Collections.Generic.IEnumerable<Vector2f> src) { return src.Select(v => { return new HmCod2f(v); }); }
        public static System.Collections.Generic.IEnumerable<HmCod3d> ToHmCod3d(this System.Collections.Generic.IEnumerable<Point3d> src) { return src.Select(p => { return new HmCod3d(p); }); }
        public static System.Collections.Generic.IEnumerable<HmCod3d> ToHmCod3d(this System.Collections.Generic.IEnumerable<Vector3d> src) { return src.Select(v => { return new HmCod3d(v); }); }
        public static System.Collections.Generic.IEnumerable<HmCod3f> ToHmCod3f(this System.Collections.Generic.IEnumerable<Point3f> src) { return src.Select(p => { return new HmCod3f(p); }); }
        public static System.Collections.Generic.IEnumerable<HmCod3f> ToHmCod3f(this System.Collections.Generic.IEnumerable<Vector3f> src) { return src.Select(v => { return new HmCod3f(v); }); }
        public static Point2i ToPoint2i(this System.Drawing.Point p) { return new Point2i(p); }
        /// <summary>
        /// The casts between Point3d and Point3f, and between Vector3d and Vector3f below, are
        /// explicit; going to float can lose precision.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<Point3d> ToPoint3d(this System.Collections.Generic.IEnumerable<Point3f> src) { return src.Select(p => { return (Point3d)p; }); }
        public static System.Collections.Generic.IEnumerable<Point3f> ToPoint3f(this System.Collections.Generic.IEnumerable<Point3d> src) { return src.Select(p => { return (Point3f)p; }); }
        public static Size2i ToSize2i(this System.Drawing.Size s) { return new Size2i(s); }
        public static System.Collections.Generic.IEnumerable<Vector3d> ToVector(this System.Collections.Generic.IEnumerable<Direction3d> src) { return src.Select(d => { return d.ToVector(); }); }
        public static System.Collections.Generic.IEnumerable<Vector3d> ToVector3d(this System.Collections.Generic.IEnumerable<Vector3f> src) { return src.Select(v => { return (Vector3d)v; }); }
        public static System.Collections.Generic.IEnumerable<Vector3f> ToVector3f(this System.Collections.Generic.IEnumerable<Vector3d> src) { return src.Select(v => { return (Vector3f)v; }); }

        /// <summary>
        /// AngularFactor sets Factor through an object initializer, while the degree and radian
        /// forms go through the type's From methods.
        /// </summary>
        public static Angular AngularDegree(this double deg) { return Angular.FromDegree(deg); }
        public static Angular AngularFactor(this double factor) { return new Angular { Factor = factor }; }
        public static Angular AngularRadian(this double rad) { return Angular.FromRadian(rad); }
        public static Angle Degree(this double deg) { return Angle.FromDegree(deg); }
        /// <summary>
        /// Wraps the value in a new Clamp; any limits are applied by Clamp itself.
        /// </summary>
        public static Clamp Clamp(this double value) { return new Clamp(value); }
        public static Angle Radian(this double rad) { return Angle.FromRadian(rad); }

        /// <summary>
        /// Each point is turned into a homogeneous coordinate, the values are added by Sum below,
        /// and Project turns the total back into a point; no count is taken here. An empty sequence
        /// sums to default(HmCod2d), so the result is whatever Project returns for that value.
        /// </summary>
        public static Point2d GetCentroid(this System.Collections.Generic.IEnumerable<Point2d> src) { return src.ToHmCod2d().Sum().Project(); }
        public static Point2f GetCentroid(this System.Collections.Generic.IEnumerable<Point2f> src) { return src.ToHmCod2f().Sum().Project(); }
        public static Point3d GetCentroid(this System.Collections.Generic.IEnumerable<Point3d> src) { return src.ToHmCod3d().Sum().Project(); }
        public static Point3f GetCentroid(this System.Collections.Generic.IEnumerable<Point3f> src) { return src.ToHmCod3f().Sum().Project(); }

        /// <summary>
        /// The homogeneous sums start from default(T), in which every field is zero, while the
        /// matrix and vector sums start from the types' Zero values; an empty sequence returns that
        /// starting value.
        /// </summary>
        public static HmCod2d Sum(this System.Collections.Generic.IEnumerable<HmCod2d> src) { return src.Aggregate(default(HmCod2d), (cod1, cod2) => { return cod1 + cod2; }); }
        public static HmCod2f Sum(this System.Collections.Generic.IEnumerable<HmCod2f> src) { return src.Aggregate(default(HmCod2f), (cod1, cod2) => { return cod1 + cod2; }); }
        public static HmCod3d Sum(this System.Collections.Generic.IEnumerable<HmCod3d> src) { return src.Aggregate(default(HmCod3d), (cod1, cod2) => { return cod1 + cod2; }); }
        public static HmCod3f Sum(this System.Collections.Generic.IEnumerable<HmCod3f> src) { return src.Aggregate(default(HmCod3f), (cod1, cod2) => { return cod1 + cod2; }); }
        public static Matrix3d Sum(this System.Collections.Generic.IEnumerable<Matrix3d> src) { return src.Aggregate(Matrix3d.Zero, (m1, m2) => { return m1 + m2; }); }
        public static Vector2d Sum(this System.Collections.Generic.IEnumerable<Vector2d> src) { return src.Aggregate(Vector2d.Zero, (v1, v2) => { return v1 + v2; }); }
        public static Vector2f Sum(this System.Collections.Generic.IEnumerable<Vector2f> src) { return src.Aggregate(Vector2f.Zero, (v1, v2) => { return v1 + v2; }); }
        public static Vector3d Sum(this System.Collections.Generic.IEnumerable<Vector3d> src) { return src.Aggregate(Vector3d.Zero, (v1, v2) => { return v1 + v2; }); }
        public static Vector3f Sum(this System.Collections.Generic.IEnumerable<Vector3f> src) { return src.Aggregate(Vector3f.Zero, (v1, v2) => { return v1 + v2; }); }

        /// <summary>
        /// Drops to 2D through each value's own To2d, in the global frame.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<Point2d> To2d(this System.Collections.Generic.IEnumerable<Point3d> src) { return src.Select(p => { return p.To2d(); }); }
        public static System.Collections.Generic.IEnumerable<Vector2d> To2d(this System.Collections.Generic.IEnumerable<Vector3d> src) { return src.Select(v => { return v.To2d(); }); }
        /// <summary>
        /// Each value is first localized into codsys and only then flattened, so the 2D result is
        /// in the frame of codsys; the plain overload above ignores any frame.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<Point2d> To2d(this System.Collections.Generic.IEnumerable<Point3d> src, CodSys3d codsys) { return src.Select(p => { return codsys.Localize(p); }).To2d(); }
        public static System.Collections.Generic.IEnumerable<Vector2d> To2d(this System.Collections.Generic.IEnumerable<Vector3d> src, CodSys3d codsys) { return src.Select(v => { return codsys.Localize(v); }).To2d(); }

        public static System.Collections.Generic.IEnumerable<Point3d> To3d(this System.Collections.Generic.IEnumerable<Point2d> src) { return src.Select(p => { return p.To3d(); }); }
        public static System.Collections.Generic.IEnumerable<Vector3d> To3d(this System.Collections.Generic.IEnumerable<Vector2d> src) { return src.Select(v => { return v.To3d(); }); }
        /// <summary>
        /// Unlike the localizing overloads, Globalize takes the 2D value itself, with no separate
        /// To3d step before it.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<Point3d> To3d(this System.Collections.Generic.IEnumerable<Point2d> src, CodSys3d codsys) { return src.Select(p => { return codsys.Globalize(p); }); }
        public static System.Collections.Generic.IEnumerable<Vector3d> To3d(this System.Collections.Generic.IEnumerable<Vector2d> src, CodSys3d codsys) { return src.Select(v => { return codsys.Globalize(v); }); }

        /// <summary>
        /// Adds each offset from the box size to Lower. With Lower (2, 3) and size (2, 1) the
        /// points are (2, 3) and (3, 3), so the upper edge is not included.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<Point2i> GetPoints(this Box2i box)
        {
            return box.Size.GetVectors().Select(v => { return box.Lower + v; });
        }

        public static System.Collections.Generic.IEnumerable<Vector2i> GetVectors(this Size2i size)
        {
            // x is the outer loop and y varies fastest: size (2, 2) gives (0,0), (0,1), (1,0),
            // (1,1). A zero component yields nothing, and a negative one makes Enumerable.Range
            // throw ArgumentOutOfRangeException.
            return from vx in System.Linq.Enumerable.Range(0, size.x) from vy in System.Linq.Enumerable.Range(0, size.y) select GeomUT.V(vx, vy);
        }

        public static System.Collections.Generic.IEnumerable<Point3i> GetPoints(this Box3i box)
        {
            // Same as the 2D form: Lower plus every offset in the size, upper faces excluded.
            return box.Size.GetVectors().Select(v => { return box.Lower + v; });
        }

        public static System.Collections.Generic.IEnumerable<Vector3i> GetVectors(this Size3i size)
        {
            // z varies fastest, then y, then x, giving size.x * size.y * size.z vectors; zero and
            // negative components behave as in the 2D form.
            return from vx in System.Linq.Enumerable.Range(0, size.x)
                   from vy in System.Linq.Enumerable.Range(0, size.y)
                   from vz in System.Linq.Enumerable.Range(0, size.z)
                   select GeomUT.V(vx, vy, vz);
        }
    }
}
