using System;
using System.Collections.Generic;
using System.Linq;
using NetTopologySuite.Geometries;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
using Math = System.Math;

namespace Renrano.Data.PCB
{
    /// <summary>
    /// Closed (or open) path made of line, arc and circle segments (AbstractVector), in path order: the
    /// outline of a shape. Area, containment and hit tests work on the path with its arcs flattened to
    /// short lines (NetTopologySuite geometry); the segments themselves stay exact.
    /// </summary>
    public partial class Vectors : List<AbstractVector>, IVectors
    {
        /// <summary>Number of straight pieces an arc of 360 degrees is flattened to.</summary>
        private const int ArcSegmentsPerTurn = 72;
        private const double AngleUnit = 1000000000d; // angles in Du: 1e9 per degree

        private static readonly GeometryFactory Factory = new GeometryFactory();

        public Vectors()
        {
        }

        public Vectors(IEnumerable<AbstractVector> vectors) : base(vectors)
        {
        }

        /// <summary>
        /// A closed path through the given points: one line from each point to the next, and from the last back to the first.
        /// </summary>
        public Vectors(IList<Coordinate> coordinates)
        {
            for (int i = 0; i < coordinates.Count; i++)
            {
                var s = coordinates[i];
                var e = coordinates[(i + 1) % coordinates.Count];
                if ((long)s.X == (long)e.X && (long)s.Y == (long)e.Y) continue;
                Add(new VectorLine((long)s.X, (long)s.Y, (long)e.X, (long)e.Y));
            }
        }

        /// <summary>
        /// The ring's points without its closing repeat of the first point.
        /// </summary>
        public Vectors(LineString ring) : this(ring == null || ring.IsEmpty ? new Coordinate[0] : ring.Coordinates.Take(ring.IsClosed ? ring.Coordinates.Length - 1 : ring.Coordinates.Length).ToArray())
        {
        }

        public Vectors(long[] xs, long[] ys) : this(Enumerable.Range(0, Math.Min(xs?.Length ?? 0, ys?.Length ?? 0)).Select(i => new Coordinate(xs[i], ys[i])).ToArray())
        {
        }

        #region IVectors

        public int ID { get; set; }

        public Vectors Outlines => this;

        public List<Vectors> Cutouts => new List<Vectors>();

        public IEnumerable<Vectors> EnumAllVectors
        {
            get { yield return this; }
        }

        public RectangleLClass GetArea()
        {
            if (_presetArea != null && _presetAreaCount == Count) return new RectangleLClass(_presetArea.X, _presetArea.Y, _presetArea.Width, _presetArea.Height);
            RectangleLClass area = null;
            foreach (var v in this)
                area = area == null ? v.GetArea() : RectangleLClass.Union(area, v.GetArea());
            return area ?? new RectangleLClass();
        }

        public PointL CenterPoint()
        {
            var area = GetArea();
            return new PointL(area.X + area.Width / 2, area.Y + area.Height / 2);
        }

        public bool Contains(PointL p, bool contains_online) => Contains(p.X, p.Y, contains_online);

        public bool Contains(long x, long y, bool contains_online)
        {
            if (Count == 0) return false;
            var p = new PointL(x, y);
            if (this.Any(v => v.IsOnLine(p))) return contains_online;
            var polygon = ToPolygon();
            return polygon != null && polygon.Contains(Factory.CreatePoint(new Coordinate(x, y)));
        }

        public bool IsEquals(IVectors other)
        {
            if (other == null) return false;
            var others = other.EnumAllVectors.ToList();
            var mine = EnumAllVectors.ToList();
            if (others.Count != mine.Count) return false;
            for (int i = 0; i < mine.Count; i++)
            {
                if (mine[i].Count != others[i].Count) return false;
                var a = mine[i].Select(v => v.CreateHash().SortKey).OrderBy(k => k, System.StringComparer.Ordinal);
                var b = others[i].Select(v => v.CreateHash().SortKey).OrderBy(k => k, System.StringComparer.Ordinal);
                if (!a.SequenceEqual(b)) return false;
            }
            return true;
        }

        public bool IsHit(IVectors other)
        {
            if (other == null) return false;
            foreach (var o in other.EnumAllVectors)
                if (GetHitAny(o) != null) return true;
            return false;
        }

        public Pair<PointL, bool> GetHitOrContainsAny(IVectors other, bool contains_online) => GetHitOrContainsAny(this, other, contains_online);

        public Pair<PointL, PointL> GetClosestPoints(IVectors other) => GetClosestPoints(this, other);

        public PointL? GetHitAny(Vectors other_vectors)
        {
            if (other_vectors == null) return null;
            if (!GetArea().IsHit(other_vectors.GetArea())) return null;
            foreach (var a in this)
                foreach (var b in other_vectors)
                {
                    var hits = a.GetHit(b);
                    if (hits != null && hits.Count > 0) return hits[0];
                }
            return null;
        }

        public List<PointL> GetHit(AbstractVector other, bool must_be_crossed = false)
        {
            var result = new List<PointL>();
            foreach (var v in this)
            {
                var hits = v.GetHit(other, !must_be_crossed);
                if (hits != null) result.AddRange(hits);
            }
            return result;
        }

        public bool ContainsOrOnlineAllVector(AbstractVector vector)
        {
            return Contains(vector.StartPoint(), true) && Contains(vector.EndPoint(), true) && Contains(vector.CenterPoint(), true);
        }

        #endregion

        #region path

        public PointL StartPoint() => this.First().StartPoint();

        public PointL EndPoint() => this.Last().EndPoint();

        public bool IsEmpty() => Count == 0;

        /// <summary>
        /// The path ends where it starts.
        /// </summary>
        public bool IsClosing()
        {
            if (Count == 0) return false;
            if (Count == 1 && this[0].IsCircle) return true;
            return StartPoint() == EndPoint();
        }

        /// <summary>
        /// A path of straight lines only.
        /// </summary>
        public bool IsLine() => this.All(v => v.VectorType == AbstractVector.EnumVectorType.Line);

        public bool IsWithArc() => this.Any(v => v.VectorType != AbstractVector.EnumVectorType.Line);

        public long Length => this.Sum(v => v.GetLength());

        /// <summary>
        /// Angle of the single line this path holds (0 when it is not one line).
        /// </summary>
        public long GetLineAngle() => Count == 1 ? this[0].GetLineAngle() : 0;

        /// <summary>
        /// Clockwise when the signed area of the path (arcs flattened) is negative in y-up coordinates.
        /// </summary>
        public bool IsClockWise() => SignedArea(GetFlattenedPoints()) < 0;

        public int MostLeftPointIndex()
        {
            int index = -1;
            long x = long.MaxValue;
            for (int i = 0; i < Count; i++)
            {
                var p = this[i].MostLeftPoint;
                if (p.X < x) { x = p.X; index = i; }
            }
            return index;
        }

        public PointL MostLeftPoint() => Count == 0 ? new PointL() : this[MostLeftPointIndex()].MostLeftPoint;

        public Vectors Clone() => new Vectors(this.Select(v => v.Clone())) { ID = ID };

        public void Move(long move_x, long move_y)
        {
            foreach (var v in this) v.Move(move_x, move_y);
        }

        /// <summary>
        /// Reverses the direction of the path: the order of the segments and each segment.
        /// </summary>
        public new void Reverse()
        {
            base.Reverse();
            foreach (var v in this) v.Reverse();
        }

        public bool ContainsWithoutOnline(PointL p) => Contains(p, false);

        public bool ContainsOrOnlineAnyVector(AbstractVector vector)
        {
            return Contains(vector.StartPoint(), true) || Contains(vector.EndPoint(), true) || Contains(vector.CenterPoint(), true);
        }

        public bool ContainsCenterPointWithoutOnline(AbstractVector vector) => Contains(vector.CenterPoint(), false);

        /// <summary>
        /// The path as path vertices: a LinePathVertex at the start of each line, an ArcPathVertex for each
        /// arc and circle. With keepEndPoint an open path also gets a last LinePathVertex at its end.
        /// </summary>
        public List<AbstractPathVertex> ToPathVertex(bool keepEndPoint = false)
        {
            var result = new List<AbstractPathVertex>();
            foreach (var v in this)
            {
                switch (v.VectorType)
                {
                    case AbstractVector.EnumVectorType.Line:
                        result.Add(new LinePathVertex(v.SharedStartPointX, v.SharedStartPointY));
                        break;
                    case AbstractVector.EnumVectorType.Arc:
                        result.Add(new ArcPathVertex(v.SharedPointX, v.SharedPointY, v.SharedRadius, v.SharedStartPointX, v.SharedStartPointY, v.SharedEndPointX, v.SharedEndPointY, v.SharedIsClockwise));
                        break;
                    case AbstractVector.EnumVectorType.Circle:
                        var s = new PointL(v.SharedPointX + v.SharedRadius, v.SharedPointY);
                        result.Add(new ArcPathVertex(v.SharedPointX, v.SharedPointY, v.SharedRadius, s.X, s.Y, s.X, s.Y, false));
                        break;
                }
            }
            if (keepEndPoint && Count > 0 && !IsClosing())
                result.Add(new LinePathVertex(EndPoint().X, EndPoint().Y));
            return result;
        }

        #endregion

        #region geometry

        /// <summary>
        /// Points along the path: the start of each segment and the inner points of each arc.
        /// </summary>
        public List<Coordinate> GetFlattenedPoints()
        {
            var points = new List<Coordinate>();
            foreach (var v in this)
            {
                switch (v.VectorType)
                {
                    case AbstractVector.EnumVectorType.Line:
                        points.Add(new Coordinate(v.SharedStartPointX, v.SharedStartPointY));
                        break;
                    case AbstractVector.EnumVectorType.Circle:
                        for (int i = 0; i < ArcSegmentsPerTurn; i++)
                        {
                            double a = 2 * Math.PI * i / ArcSegmentsPerTurn;
                            points.Add(new Coordinate(v.SharedPointX + v.SharedRadius * Math.Cos(a), v.SharedPointY + v.SharedRadius * Math.Sin(a)));
                        }
                        break;
                    default:
                        double cx = v.SharedPointX, cy = v.SharedPointY, r = v.SharedRadius;
                        double sa = Math.Atan2(v.SharedStartPointY - cy, v.SharedStartPointX - cx);
                        double ea = Math.Atan2(v.SharedEndPointY - cy, v.SharedEndPointX - cx);
                        double sweep = ea - sa;
                        if (v.SharedIsClockwise) { while (sweep >= 0) sweep -= 2 * Math.PI; }
                        else { while (sweep <= 0) sweep += 2 * Math.PI; }
                        int n = Math.Max(2, (int)Math.Ceiling(Math.Abs(sweep) / (2 * Math.PI) * ArcSegmentsPerTurn));
                        points.Add(new Coordinate(v.SharedStartPointX, v.SharedStartPointY));
                        for (int i = 1; i < n; i++)
                        {
                            double a = sa + sweep * i / n;
                            points.Add(new Coordinate(cx + r * Math.Cos(a), cy + r * Math.Sin(a)));
                        }
                        break;
                }
            }
            if (Count > 0 && !IsClosing())
                points.Add(new Coordinate(EndPoint().X, EndPoint().Y));
            return points;
        }

        private static double SignedArea(IList<Coordinate> points)
        {
            double sum = 0;
            for (int i = 0; i < points.Count; i++)
            {
                var a = points[i];
                var b = points[(i + 1) % points.Count];
                sum += a.X * b.Y - b.X * a.Y;
            }
            return sum / 2;
        }

        /// <summary>
        /// The closed path as a polygon (null for fewer than three points).
        /// </summary>
        public NetTopologySuite.Geometries.Polygon ToPolygon()
        {
            var points = GetFlattenedPoints();
            if (points.Count < 3) return null;
            points.Add(points[0].Copy());
            var polygon = Factory.CreatePolygon(points.ToArray());
            return polygon.IsValid ? polygon : (polygon.Buffer(0) as NetTopologySuite.Geometries.Polygon ?? polygon);
        }

        /// <summary>
        /// Area enclosed by the path, arcs flattened.
        /// </summary>
        public double GetAreaSize() => Math.Abs(SignedArea(GetFlattenedPoints()));

        private static Geometry ToGeometry(IVectors vectors)
        {
            var shell = vectors.Outlines?.ToPolygon();
            if (shell == null) return null;
            Geometry result = shell;
            foreach (var cut in vectors.Cutouts)
            {
                var hole = cut.ToPolygon();
                if (hole != null) result = result.Difference(hole);
            }
            return result;
        }

        #endregion

        #region static

        /// <summary>
        /// The two nearest points of the outlines of a and b (each point on its own shape).
        /// </summary>
        public static Pair<PointL, PointL> GetClosestPoints(IVectors a, IVectors b)
        {
            Pair<PointL, PointL> best = null;
            double bestDistance = double.MaxValue;
            foreach (var va in a.EnumAllVectors.SelectMany(x => x))
                foreach (var vb in b.EnumAllVectors.SelectMany(x => x))
                {
                    var pair = va.GetClosestPoints(vb);
                    if (pair == null) continue;
                    double d = Distance(pair.Type1, pair.Type2);
                    if (d < bestDistance) { bestDistance = d; best = pair; }
                }
            return best;
        }

        /// <summary>
        /// The nearest point of the outline of a to p, with p.
        /// </summary>
        public static Pair<PointL, PointL> GetClosestPoints(IVectors a, PointL p)
        {
            Pair<PointL, PointL> best = null;
            double bestDistance = double.MaxValue;
            foreach (var va in a.EnumAllVectors.SelectMany(x => x))
            {
                var pair = va.GetClosestPoints(p);
                if (pair == null) continue;
                double d = Distance(pair.Type1, pair.Type2);
                if (d < bestDistance) { bestDistance = d; best = pair; }
            }
            return best;
        }

        /// <summary>
        /// The nearest points of a and b when they are closer than clearance, else null.
        /// </summary>
        public static Pair<PointL, PointL> GetClosestPoints(IVectors a, IVectors b, long clearance)
        {
            var pair = GetClosestPoints(a, b);
            return pair != null && Distance(pair.Type1, pair.Type2) < clearance ? pair : null;
        }

        private static double Distance(PointL a, PointL b)
        {
            double dx = a.X - b.X, dy = a.Y - b.Y;
            return Math.Sqrt(dx * dx + dy * dy);
        }

        /// <summary>
        /// A point where the outlines of a and b meet (Type2 false), or, when they do not meet, a point of
        /// one shape that lies inside the other (Type2 true); null when the shapes are apart.
        /// </summary>
        public static Pair<PointL, bool> GetHitOrContainsAny(IVectors a, IVectors b, bool contains_online)
        {
            foreach (var va in a.EnumAllVectors)
            {
                foreach (var vb in b.EnumAllVectors)
                {
                    var hit = va.GetHitAny(vb);
                    if (hit != null) return new Pair<PointL, bool>(hit.Value, false);
                }
            }
            var pb = b.Outlines?.FirstOrDefault()?.StartPoint();
            if (pb != null && a.Contains(pb.Value, contains_online)) return new Pair<PointL, bool>(pb.Value, true);
            var pa = a.Outlines?.FirstOrDefault()?.StartPoint();
            if (pa != null && b.Contains(pa.Value, contains_online)) return new Pair<PointL, bool>(pa.Value, true);
            return null;
        }

        /// <summary>
        /// Whether the shapes a and b overlap at all (outlines meet or one holds the other).
        /// </summary>
        public static bool GetHitOrContainsAny2(IVectors a, IVectors b) => GetHitOrContainsAny(a, b, true) != null;

        /// <summary>
        /// Drops the second and later copies of paths that are equal (same segments).
        /// </summary>
        public static void RemoveDuplicationVectors(List<Vectors> vectors)
        {
            for (int i = vectors.Count - 1; i > 0; i--)
                for (int j = 0; j < i; j++)
                    if (vectors[i].IsEquals(vectors[j])) { vectors.RemoveAt(i); break; }
        }

        /// <summary>
        /// The same for a list of shapes: the second and later copies of equal paths are dropped.
        /// </summary>
        public static void RemoveDuplicationVectors(List<IVectors> vectors)
        {
            for (int i = vectors.Count - 1; i > 0; i--)
                for (int j = 0; j < i; j++)
                    if (vectors[i] is Vectors a && vectors[j] is Vectors b && a.IsEquals(b)) { vectors.RemoveAt(i); break; }
        }

        /// <summary>
        /// The outline of a geometry (its shell ring) as a path.
        /// </summary>
        public static Vectors CreateGeometoryToVectors(Geometry geometry)
        {
            if (geometry == null || geometry.IsEmpty) return new Vectors();
            return new Vectors(Helper.GeoCalculator.GetShellRing(geometry));
        }

        /// <summary>
        /// Nests closed paths by containment: each path goes inside the smallest path that holds it. The
        /// roots are returned; with containsOnline a path that touches the one around it still counts as inside.
        /// </summary>
        public static List<HierarchalVectors_old> CreateHierarchy(List<Vectors> vectors, bool containsOnline)
        {
            var nodes = vectors.Where(v => v != null && v.Count > 0)
                .Select(v => new HierarchalVectors_old(v))
                .OrderByDescending(n => n.AreaSize)
                .ToList();
            var roots = new List<HierarchalVectors_old>();
            for (int i = 0; i < nodes.Count; i++)
            {
                HierarchalVectors_old parent = null;
                for (int j = i - 1; j >= 0; j--)
                {
                    if (nodes[j].Holds(nodes[i], containsOnline)) { parent = nodes[j]; break; }
                }
                if (parent == null) roots.Add(nodes[i]);
                else parent.Inners.Add(nodes[i]);
            }
            return roots;
        }

        public static List<HierarchalVectors_old> CreateHierarchy(List<Vectors> vectors) => CreateHierarchy(vectors, false);

        /// <summary>
        /// Shapes with holes from nested closed paths: each outer path with the paths directly inside it as
        /// cutouts; a path inside a cutout starts a new shape.
        /// </summary>
        public static List<VectorsSet> CreateVectorsSets(List<Vectors> vectors)
        {
            var result = new List<VectorsSet>();
            foreach (var root in CreateHierarchy(vectors, false))
                CollectSets(root, result);
            return result;
        }

        /// <summary>
        /// As CreateVectorsSets, with a path that touches the one around it counted as inside.
        /// </summary>
        public static List<VectorsSet> CreateVectorsSetsHighPrecision(List<Vectors> vectors)
        {
            var result = new List<VectorsSet>();
            foreach (var root in CreateHierarchy(vectors, true))
                CollectSets(root, result);
            return result;
        }

        private static void CollectSets(HierarchalVectors node, List<VectorsSet> result)
        {
            result.Add(new VectorsSet(node.Vectors, node.Inners.Select(i => i.Vectors).ToList()));
            foreach (var inner in node.Inners)
                foreach (var innerInner in inner.Inners)
                    CollectSets(innerInner, result);
        }

        #endregion

        /// <summary>
        /// A closed path with the closed paths directly inside it.
        /// </summary>
        public class HierarchalVectors
        {
            public HierarchalVectors(Vectors vectors)
            {
                Vectors = vectors;
                AreaSize = vectors.GetAreaSize();
            }

            public Vectors Vectors { get; }

            public double AreaSize { get; }

            public List<HierarchalVectors> Inners { get; } = new List<HierarchalVectors>();

            /// <summary>
            /// The outline as a geometry (polygon without holes).
            /// </summary>
            public Geometry ToOutlineGeometry() => (Geometry)Vectors.ToPolygon() ?? Factory.CreatePolygon();

            internal bool Holds(HierarchalVectors other, bool containsOnline)
            {
                if (other.AreaSize > AreaSize) return false;
                var mine = Vectors.ToPolygon();
                var theirs = other.Vectors.ToPolygon();
                if (mine == null || theirs == null) return false;
                return containsOnline ? mine.Covers(theirs) : mine.Contains(theirs);
            }
        }

        /// <summary>
        /// The hierarchy node that CreateHierarchy returns; Inners holds the same kind of nodes.
        /// </summary>
        public class HierarchalVectors_old : HierarchalVectors
        {
            public HierarchalVectors_old(Vectors vectors) : base(vectors)
            {
            }

            internal new List<HierarchalVectors_old> InnersOld => Inners.OfType<HierarchalVectors_old>().ToList();
        }
    }
}
