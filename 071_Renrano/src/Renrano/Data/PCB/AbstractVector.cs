/*
 * Defines the shared base for line, arc and circle vectors, and static geometry helpers that build
 * arcs from drawing points and find where two vectors intersect. Subclasses supply coordinates by
 * overriding the Shared* properties. StartPoint, EndPoint, IsValid and the intersection helpers
 * read those properties, so any vector type can be handled without casting. The bounding area is
 * cached: GetArea calls the subclass's _recalc_area while _must_recalc is true, and ClearCache
 * sets the flag again after geometry changes. The intersection helpers run a strict test first and
 * then a looser fallback, either with the start angle in place of the end angle or with the line
 * stretched across the arc's circle. Click points then choose one result when several are found.
 */
using Renrano.Data.Interface;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
using System.Collections.Generic;
using System.Linq;
using Calc = Renrano.Utility.Calc;

namespace Renrano.Data.PCB
{
    /// <summary>
    /// Abstract base for PCB vector segments. Subclasses override the Shared* properties to expose
    /// their geometry, and they implement the abstract hit, clone, move and area members.
    /// </summary>
    public abstract class AbstractVector : IVectorData, IGetArea
    {
        /// <summary>
        /// The kind of vector reported by VectorType.
        /// </summary>
        public enum EnumVectorType
        {
            Line,
            Arc,
            Circle
        }

        /// <summary>
        /// Shape chosen inside CreateAngleArc. Normal builds a corner arc, Degree135 is used when
        /// the turn is exactly 90 degrees for a non-right-angle broken type, and HalfMoon is used
        /// when the turn is beyond 90 degrees, or at least 90 for right-angle types.
        /// </summary>
        private enum ArcPattern
        {
            Normal,
            Degree135,
            HalfMoon
        }

        #region フィールド
        public int ID;
        public int Group;
        /// <summary>
        /// Cached bounding rectangle returned by GetArea. Only the subclass's _recalc_area fills
        /// it.
        /// </summary>
        protected RectangleLClass _area;
        /// <summary>
        /// Starts as true, so the first GetArea call computes the area before returning it.
        /// </summary>
        protected bool _must_recalc = true;
        #endregion

        /// <summary>
        /// Protected, so instances only come from subclasses.
        /// </summary>
        protected AbstractVector()
        {
        }

        #region 抽象メソッド、プロパティ
        /// <summary>
        /// Subclass-specific intersection with another vector. The checkOnLine flag is passed
        /// through unchanged by the overload below.
        /// </summary>
        public abstract List<PointL> GetHit(AbstractVector other, bool checkOnLine);
        /// <summary>
        /// Cheap prefilter: returns null without running the full hit test when IsHit reports that
        /// the two bounding areas do not meet. Otherwise it runs the test with checkOnLine set to
        /// true. The other vector must not be null, because its area is read first.
        /// </summary>
        public List<PointL> GetHit(AbstractVector other)
        {
            if (!GetArea().IsHit(other.GetArea(), -100000L))
                return null;

            return GetHit(other, true);
        }
        public abstract EnumVectorType VectorType { get; }
        public abstract PointL MostLeftPoint { get; }
        /// <summary>
        /// Converts the geometry into a data object with the given thickness and layer. The
        /// conversion itself belongs to each subclass.
        /// </summary>
        public abstract AbstractData ToData(long thickness, int layer, string layer_type);
        public abstract PointL? GetNearStartPoint(List<PointL> points);
        public abstract PointL? GetNearEndPoint(List<PointL> points);
        public abstract AbstractVector Clone();
        public abstract void Move(long move_x, long move_y);
        public abstract EntityHash CreateHash();
        /// <summary>
        /// Implemented by each subclass to adjust its own stored points.
        /// </summary>
        public abstract void CorrectPoints();
        public abstract bool IsOnLine(PointL p);
        #endregion

        #region 型横断的使用が可能なプロパティ
        /// <summary>
        /// Default accessors read 0 and ignore writes. A subclass that does not override one of
        /// them silently drops values assigned to it, and the static helpers see 0 for it.
        /// </summary>
        public virtual long SharedStartPointX { get => 0; set { } }
        public virtual long SharedStartPointY { get => 0; set { } }
        public virtual long SharedEndPointX { get => 0; set { } }
        public virtual long SharedEndPointY { get => 0; set { } }
        public virtual long SharedPointX { get => 0; set { } }
        public virtual long SharedPointY { get => 0; set { } }
        public virtual long SharedRadius { get => 0; set { } }
        public virtual long SharedBulge { get => 0; set { } }
        public virtual bool SharedIsClockwise { get => false; set { } }
        /// <summary>
        /// Angles are read-only. Arc-based intersection tests pass them as the sweep limits.
        /// </summary>
        public virtual long SharedStartAngle => 0;
        public virtual long SharedEndAngle => 0;
        #endregion

        /// <summary>
        /// False by default. IsValid tests the VectorCircle type directly instead of this flag.
        /// </summary>
        public virtual bool IsCircle => false;

        /// <summary>
        /// A vector is invalid when its start and end coincide, meaning zero length. A subclass
        /// that overrides none of the point properties reports (0,0) for both ends and is therefore
        /// invalid.
        /// </summary>
        public bool IsValid
        {
            get
            {
                // A circle has no distinct ends, so it is accepted before the start/end
                // comparison.
                if (this is VectorCircle)
                    return true;

                if (StartPoint() == EndPoint())
                    return false;

                return true;
            }
        }

        /// <summary>
        /// False by default. The intersection helpers treat every vector whose IsLine is false as
        /// an arc.
        /// </summary>
        public virtual bool IsLine => false;

        /// <summary>
        /// The base returns null. Only subclasses that override this produce signal data.
        /// </summary>
        public virtual AbstractData ToSignalData(string net_name, long thickness, int layer) => null;

        /// <summary>
        /// Both overloads hand the work to IVectorData_, passing this vector as the first operand.
        /// </summary>
        public Pair<PointL, PointL> GetClosestPoints(AbstractVector other) => IVectorData_.GetClosestPoints(this, other);
        public Pair<PointL, PointL> GetClosestPoints(PointL p) => IVectorData_.GetClosestPoints(this, p);

        /// <summary>
        /// 始点・終点の入れ替えを行います。
        /// </summary>
        public virtual void Reverse() { }

        /// <summary>
        /// Call this after changing geometry, for example after SetStartPoint or SetEndPoint, which
        /// do not call it. It only raises the flag, and the stale _area stays until the next
        /// GetArea recomputes it.
        /// </summary>
        public void ClearCache() { _must_recalc = true; }

        /// <summary>
        /// Lazily recomputes the area, so repeated calls without ClearCache return the same cached
        /// object.
        /// </summary>
        public virtual RectangleLClass GetArea()
        {
            // _recalc_area runs only while the flag is set.
            if (_must_recalc) _recalc_area();

            return _area;
        }
        /// <summary>
        /// Each subclass must fill _area here from its own geometry.
        /// </summary>
        protected abstract void _recalc_area();

        /// <summary>
        /// Unless overridden, this falls back to object equality, which for reference types means
        /// the same instance.
        /// </summary>
        public virtual bool Equals(AbstractVector other)
            => base.Equals(other);

        /// <summary>
        /// Builds a new PointL from the shared properties on every call, so it reflects the current
        /// coordinates.
        /// </summary>
        public PointL StartPoint() => new PointL(SharedStartPointX, SharedStartPointY);
        public PointL EndPoint() => new PointL(SharedEndPointX, SharedEndPointY);

        /// <summary>
        /// Writes through the virtual setters. On a subclass that does not override them, the point
        /// is discarded.
        /// </summary>
        public void SetStartPoint(PointL p)
        {
            SharedStartPointX = p.X;
            SharedStartPointY = p.Y;
        }
        /// <summary>
        /// Same as SetStartPoint for the end coordinates. The area cache is not cleared.
        /// </summary>
        public void SetEndPoint(PointL p)
        {
            SharedEndPointX = p.X;
            SharedEndPointY = p.Y;
        }

        /// <summary>
        /// ICircle is tested before IArc, so a type implementing both gets the circle properties.
        /// Any other type gets an all-zero property set.
        /// </summary>
        public AngleArcPropertySet GetAngleArcPropertys()
        {
            if (this is ICircle)
            {
                return (this as ICircle).GetAngleArcPropertys();
            }
            else if (this is IArc)
            {
                return (this as IArc).GetAngleArcPropertys();
            }
            else
            {
                // Lines and other non-arc types have no arc properties.
                return new AngleArcPropertySet(0, 0, 0);
            }
        }

        /// <summary>
        /// The base version measures the straight distance between the start and end points through
        /// Diagonal.
        /// </summary>
        public virtual long GetLength()
            => Math.Instance.Diagonal(SharedStartPointX, SharedStartPointY, SharedEndPointX, SharedEndPointY);

        /// <summary>
        /// Direction from the start point to the end point, as computed by
        /// GetAngleOfRightAngledTriangle.
        /// </summary>
        public virtual long GetLineAngle()
            => Math.Instance.GetAngleOfRightAngledTriangle(SharedStartPointX, SharedStartPointY, SharedEndPointX, SharedEndPointY);

        /// <summary>
        /// 始点と終点を結んでできる点を返します。
        /// </summary>
        /// <returns></returns>
        public virtual PointL CenterPoint()
            => new PointL(
                SharedStartPointX + (SharedEndPointX - SharedStartPointX) / 2,
                SharedStartPointY + (SharedEndPointY - SharedStartPointY) / 2);

        /// <summary>
        /// No-op by default. Subclasses can implement it by calling _correct_connections.
        /// </summary>
        public virtual void CorrectConnections(AbstractVector other, long correct_error_factor) { }
        /// <summary>
        /// Returns the nearest point from usedPoints within its tolerance, but only when it differs
        /// from the original. It returns null when nothing is near enough or when the point already
        /// matches exactly, so a null result means "leave this point alone".
        /// </summary>
        protected PointL? _get_corrected_point(PointL original, UsedPointClass usedPoints)
        {
            PointL? most_near = usedPoints.GetMostNearPointWithinEPS(original);
            // The coordinate comparison stops a point from being reported as a correction of
            // itself.
            if (most_near is PointL v && (v.X != original.X || v.Y != original.Y))
                return v;
            else
                return null;
        }

        /// <summary>
        /// Snaps this vector's endpoints onto the other vector's endpoints when they fall within
        /// the tolerance built from correct_error_factor. The start is handled first and the end
        /// second, and each snap is refused if it would land on this vector's opposite endpoint.
        /// That rule keeps the vector from collapsing to zero length, which IsValid would reject.
        /// </summary>
        protected void _correct_connections(AbstractVector other, long correct_error_factor)
        {
            // Only the other vector's two endpoints are candidates, so nothing snaps to its
            // interior.
            UsedPointClass usedPoints = new UsedPointClass(correct_error_factor);
            usedPoints.Add(other.StartPoint());
            usedPoints.Add(other.EndPoint());
            // The end-point comparison uses the current end, so the start cannot be moved onto it.
            if (_get_corrected_point(StartPoint(), usedPoints) is PointL v)
                if (v.X != SharedEndPointX || v.Y != SharedEndPointY)
                    (SharedStartPointX, SharedStartPointY) = (v.X, v.Y);
            // This check runs after the start may have moved and compares against the updated
            // start. Both ends therefore can never be snapped onto the same point.
            if (_get_corrected_point(EndPoint(), usedPoints) is PointL v2
                && (v2.X != SharedStartPointX || v2.Y != SharedStartPointY))
                (SharedEndPointX, SharedEndPointY) = (v2.X, v2.Y);
        }
        /// <summary>
        /// Asks GetCenterPointOfFreeArc for a center and direction from the two points and the
        /// previous direction. On success it builds an arc from origin_point to after_point whose
        /// radius is the distance from origin_point to that center. If the pattern does not match,
        /// a straight line between the points is returned instead.
        /// </summary>
        public static AbstractVector CreateFreeAngleArc(PointL origin_point, PointL after_point, long? prev_angle, bool swap_axis)
        {
            if (Math.Instance.GetCenterPointOfFreeArc(origin_point, after_point, prev_angle, swap_axis) is (PointL v, bool isClockwise))
            {
                long radius = Math.Instance.Diagonal(origin_point, v);

                return new VectorArc(v.X, v.Y, radius, origin_point.X, origin_point.Y, after_point.X, after_point.Y, isClockwise);
            }
            else
                return new VectorLine(origin_point.X, origin_point.Y, after_point.X, after_point.Y);
        }
        ///<param name="swap_axis"><paramref name="prev_angle"/>が<see langword="null"/>であり、それゆえ自由直角を引いている。自由角の時にのみ上下を反転する。</param>
        public static AbstractVector CreateAngleArc(PointL origin_point, PointL after_point, long? prev_angle, LineBrokenType line_broken_type, bool swap_axis)
        {
            // Direction of travel from origin_point to after_point. Angles here are degrees times
            // 1,000,000,000, so 90_000000000L is 90 degrees.
            long d30045_model_angle = Math.Instance.GetAngleOfRightAngledTriangle(origin_point, after_point);

            // Without a previous direction, or with FreeStreet, there is no incoming tangent to
            // respect, so the corner is built only from the two points.
            if (prev_angle == null || line_broken_type == LineBrokenType.FreeStreet) //始点が決まっているかどうか
            {
                //最後の自由角は無条件に下か右にする
                if (d30045_model_angle.AsAngle().Is45Degree())
                {
                    // Chooses the first construction line's direction: 0 degrees when swap_axis is
                    // set, otherwise 90 degrees.
                    long d30046_radian = swap_axis ? 0L : 90_000000000L;
                    // A second point along that direction from origin_point, so the construction
                    // line can be passed to the line-crossing test.
                    PointL d30047_intersection45 = Math.Instance.GetPointOfRightAngledTriangle(origin_point, 1_000000000L, d30046_radian);
                    long d30048_add_angle = 90_000000000L;
                    // The line through after_point is rotated 90 degrees from the first line, so
                    // the two lines cross at right angles.
                    PointL d30049_intersection45 = Math.Instance.GetPointOfRightAngledTriangle(after_point, 1_000000000L, d30046_radian.AsAngle().Add(d30048_add_angle));
                    PointL d30050_point45 = default;

                    // The crossing of the two construction lines becomes the corner.
                    // CreateCornerArc then fits the arc from origin_point through that corner to
                    // after_point.
                    if (Calc.CrossTest.Instance.BisectLineToLineAtRightAngles(origin_point, d30047_intersection45, after_point, d30049_intersection45, out d30050_point45))
                    {
                        // CreateCornerArc can fail. Null is passed on to the caller.
                        var d30051_arc45 = ArcRoute.CreateCornerArc(string.Empty, origin_point, d30050_point45, after_point, 1, 1);
                        if (d30051_arc45 == null)
                            return null;

                        return new VectorArc(d30051_arc45.CenterX, d30051_arc45.CenterY, d30051_arc45.Radius, d30051_arc45.StartPointX, d30051_arc45.StartPointY, d30051_arc45.EndPointX, d30051_arc45.EndPointY, d30051_arc45.IsClockwise);
                    }

                    // Reached when the construction lines do not cross, so no arc is produced.
                    return null;
                }

                // For other directions the corner comes from GetBrokenPoint. The broken type is
                // passed by its enum name, so renaming an enum member changes the string this call
                // receives.
                PointL p = Math.Instance.GetBrokenPoint(origin_point.X, origin_point.Y, after_point.X, after_point.Y, line_broken_type.ToString());

                {
                    // Same corner-arc fit as above, with the broken point as the corner.
                    var t = ArcRoute.CreateCornerArc(string.Empty, origin_point, p, after_point, 1, 1);

                    if (t == null)
                        return null;

                    return new VectorArc(t.CenterX, t.CenterY, t.Radius, t.StartPointX, t.StartPointY, t.EndPointX, t.EndPointY, t.IsClockwise);
                }
            }

            //始点が決まってて、終点の方角も決まっている場合のみ、垂直になるようにする
            ArcPattern angleType = ArcPattern.Normal;
            // Turn from the previous direction to the new one. The classification below depends on
            // it: for a non-right-angle type, a turn of 120 degrees gives HalfMoon, exactly 90
            // gives Degree135, 60 becomes a right-angle corner, and 30 stays Normal with a
            // 45-degree corner.
            long d30052_angle = Calc.ArcMath.GetDistanceAngleStartToEnd(prev_angle.Value, d30045_model_angle);
            // HorizontalVertical and VerticalHorizontal always use a 90-degree corner unless the
            // turn reaches 90 degrees or more, in which case they become HalfMoon.
            bool is_right_angle = line_broken_type == LineBrokenType.HorizontalVertical || line_broken_type == LineBrokenType.VerticalHorizontal;

            if (is_right_angle)
            {
                if (d30052_angle >= 90_000000000L)
                    angleType = ArcPattern.HalfMoon;
            }
            else if (d30052_angle > 90_000000000L)
            {
                angleType = ArcPattern.HalfMoon;
            }
            else if (d30052_angle == 90_000000000L)
            {
                angleType = ArcPattern.Degree135;
            }
            else if (d30052_angle >= 45_000000000L)
            {
                // A turn between 45 and 90 degrees is too sharp for a 45-degree corner, so the
                // 90-degree corner is used.
                is_right_angle = true;
            }

            //一筆目でない場合
            PointL sub_normal = Math.Instance.GetPointOfRightAngledTriangle(origin_point, 1_000000000L, prev_angle.Value);
            // Same turn as d30052_angle. Above 180 degrees the bend goes to the other side, which
            // flips the sign of every offset angle below and the arc direction.
            bool is180higher = Calc.ArcMath.GetDistanceAngleStartToEnd(prev_angle.Value, d30045_model_angle) > 180_000000000L;

            // The 135 case ends at a computed bend point, not at after_point.
            if (angleType == ArcPattern.Degree135) //135度の場合
            {
                // Bisecting direction: 135 degrees past the previous direction, turned the other
                // way when is180higher is true.
                long line135_bisect_angle = is180higher ? prev_angle.Value.AsAngle().Add(-135_000000000L) : prev_angle.Value.AsAngle().Add(135_000000000L);
                PointL normal_135_intersection = Math.Instance.GetPointOfRightAngledTriangle(after_point, 1_000000000L, line135_bisect_angle);
                PointL base_point_135 = default;

                // The base point is where the line along the previous direction meets the
                // bisecting line through after_point.
                if (Calc.CrossTest.Instance.BisectLineToLineAtRightAngles(origin_point, sub_normal, after_point, normal_135_intersection, out base_point_135))
                {
                    // The bend point lies as far from the base point along the bisecting direction
                    // as origin_point lies from the base point. This makes the two legs from the
                    // base point equal.
                    PointL bend_point_135 = Math.Instance.GetPointOfRightAngledTriangle(base_point_135, Math.Instance.Diagonal(origin_point, base_point_135), line135_bisect_angle);

                    // If this fails, or if the lines above do not cross, execution falls through
                    // to the corner-arc code below. That code uses a 45-degree corner, because
                    // is_right_angle is never set on the Degree135 path.
                    if (Math.Instance.GetCenterPointOfFreeArc(origin_point, bend_point_135, prev_angle, false) is (PointL v, bool isClockwise))
                    {
                        long radius = Math.Instance.Diagonal(origin_point, v);

                        return new VectorArc(v.X, v.Y, radius, origin_point.X, origin_point.Y, bend_point_135.X, bend_point_135.Y, isClockwise);
                    }
                }
            }
            else if (angleType == ArcPattern.HalfMoon)
            {
                //         r
                //    /-----------sub_normal
                //   /            |
                //  /             |
                // /start_point   |
                // \_ _ _ _ _ _ _ |(直角)
                //half_moon_point |                     
                //'r'はhalf_moon_pointから始点までの線分
                long r = (long)Math.Instance.LineToPointDistance(origin_point.X, origin_point.Y, sub_normal.X, sub_normal.Y, after_point.X, after_point.Y);
                // r is the distance from after_point to the line along the previous direction, and
                // it becomes the diameter of a semicircle. For example, r = 1000 gives radius 500,
                // an edge point 1000 away from origin_point perpendicular to the previous
                // direction, and a center at their midpoint.
                long radius = r / 2;
                // The perpendicular is rotated 90 degrees from the previous direction, or 270
                // degrees when the turn exceeds 180, so the half moon bulges toward after_point's
                // side.
                long halfmoon_angle = is180higher ? prev_angle.Value.AsAngle().Add270() : prev_angle.Value.AsAngle().Add90();

                // The far end of the semicircle's diameter. The arc ends here, not at after_point.
                PointL halfmoon_edge_point = Math.Instance.GetPointOfRightAngledTriangle(origin_point, r, halfmoon_angle);

                PointL center = halfmoon_edge_point.GetCenter(origin_point);
                // The arc's clockwise flag is taken directly from is180higher.
                return new VectorArc(center.X, center.Y, radius, origin_point.X, origin_point.Y, halfmoon_edge_point.X, halfmoon_edge_point.Y, is180higher);
            }

            // Corner angle for the Normal path: 90 degrees for right-angle types or promoted
            // turns, otherwise 45 degrees.
            long corner_angle = is_right_angle ? 90_000000000L : 45_000000000L;

            // A construction line through after_point is offset from the previous direction by the
            // corner angle, with the sign set by is180higher. Where it meets the line along the
            // previous direction is the corner of the arc.
            PointL cornerIntersection = Math.Instance.GetPointOfRightAngledTriangle(after_point, 1_000000000L, prev_angle.Value.AsAngle().Add(!is180higher ? corner_angle : -corner_angle));
            PointL corner_point = default;
            // Same corner-arc fit as in the free branch. If the two lines do not cross, null is
            // returned.
            if (Calc.CrossTest.Instance.BisectLineToLineAtRightAngles(origin_point, sub_normal, after_point, cornerIntersection, out corner_point))
            {
                var arc = ArcRoute.CreateCornerArc(string.Empty, origin_point, corner_point, after_point, 1, 1);

                if (arc == null)
                    return null;

                return new VectorArc(arc.CenterX, arc.CenterY, arc.Radius, arc.StartPointX, arc.StartPointY, arc.EndPointX, arc.EndPointY, arc.IsClockwise);
            }
            return null;
        }

        /// <summary>
        /// Collects every crossing point of two vectors. It never returns null: null input, an
        /// unhandled type mix, or no crossing all give an empty list.
        /// </summary>
        public static IEnumerable<PointL> GetCrossPointsOrEmpty(AbstractVector first_vector, AbstractVector second_vector)
        {
            List<PointL> cross_points = new List<PointL>();

            if (first_vector is null || second_vector is null)
                return cross_points;

            // Empty defaults, so any path that finds nothing reaches the final check with empty
            // arrays.
            long[] cross_xs = new long[0], cross_ys = new long[0];

            // Line with line: BisectLineToLineAtRightAngles gives at most one point.
            if (first_vector.IsLine && second_vector.IsLine) //直線と直線
            {
                if (Calc.CrossTest.Instance.BisectLineToLineAtRightAngles(
                    first_vector.SharedStartPointX, first_vector.SharedStartPointY, first_vector.SharedEndPointX, first_vector.SharedEndPointY,
                    second_vector.SharedStartPointX, second_vector.SharedStartPointY, second_vector.SharedEndPointX, second_vector.SharedEndPointY,
                    out long newx, out long newy))
                {
                    cross_xs = new long[] { newx };
                    cross_ys = new long[] { newy };
                }
            }
            else if (!first_vector.IsLine && !second_vector.IsLine) //円弧と円弧
            {
                // SS
                if (!Calc.CrossTest.Instance.ArcToArc(
                    first_vector.SharedPointX, first_vector.SharedPointY, first_vector.SharedRadius, first_vector.SharedStartAngle, first_vector.SharedEndAngle, first_vector.SharedIsClockwise,
                    second_vector.SharedPointX, second_vector.SharedPointY, second_vector.SharedRadius, second_vector.SharedStartAngle, second_vector.SharedEndAngle, second_vector.SharedIsClockwise,
                    Calc.HiAccuracyCrossTest.CheckOnLineType.OriginPointAndEdgePoint | Calc.HiAccuracyCrossTest.CheckOnLineType.OtherPointAndEdgePoint,
                    out cross_xs, out cross_ys))
                {
                    // A failed test resets the out arrays, so the emptiness checks below see
                    // nothing found.
                    cross_xs = new long[0];
                    cross_ys = new long[0];
                }

                // Loose retry: the start angle is passed in both angle slots and no direction is
                // given, unlike the strict call above.
                if (cross_xs.IsEmpty() || cross_ys.IsEmpty())
                {
                    // SL
                    if (!Calc.CrossTest.Instance.ArcToArc(
                        first_vector.SharedPointX, first_vector.SharedPointY, first_vector.SharedRadius, first_vector.SharedStartAngle, first_vector.SharedStartAngle,
                        second_vector.SharedPointX, second_vector.SharedPointY, second_vector.SharedRadius, second_vector.SharedStartAngle, second_vector.SharedStartAngle,
                        out cross_xs, out cross_ys))
                    {
                        // Reset on failure, as above.
                        cross_xs = new long[0];
                        cross_ys = new long[0];
                    }
                }
                // Concentric arcs with equal radius lie on the same circle, so the crossing tests
                // give no point. Instead, the ends are checked for touching: first start against
                // second end, and first end against second start. Each difference goes through
                // CorrectError and is compared to zero.
                if ((cross_xs.IsEmpty() || cross_ys.IsEmpty()) && first_vector.SharedPointX == second_vector.SharedPointX && first_vector.SharedPointY == second_vector.SharedPointY && first_vector.SharedRadius == second_vector.SharedRadius)
                {
                    List<long> xs = new List<long>(), ys = new List<long>();
                    long test_map0 = first_vector.SharedStartPointX - second_vector.SharedEndPointX;
                    long test_map1 = first_vector.SharedStartPointY - second_vector.SharedEndPointY;
                    long test_map2 = first_vector.SharedEndPointX - second_vector.SharedStartPointX;
                    long test_map3 = first_vector.SharedEndPointY - second_vector.SharedStartPointY;
                    // For example, if the first arc runs A to B and the second runs B to A, both
                    // checks match and both A and B are returned.
                    if (test_map0.CorrectError() == 0 && test_map1.CorrectError() == 0)
                    {
                        xs.Add(first_vector.SharedStartPointX);
                        ys.Add(first_vector.SharedStartPointY);
                    }
                    if (test_map2.CorrectError() == 0 && test_map3.CorrectError() == 0)
                    {
                        xs.Add(first_vector.SharedEndPointX);
                        ys.Add(first_vector.SharedEndPointY);
                    }
                    cross_xs = xs.ToArray();
                    cross_ys = ys.ToArray();
                }
            }
            //円弧と直線
            else if (first_vector.IsLine != second_vector.IsLine)
            {
                // The mixed case is resolved by IsLine. The as casts yield null when a vector is
                // not exactly a VectorArc or a VectorLine.
                VectorArc arc = (first_vector.IsLine ? second_vector : first_vector) as VectorArc;
                VectorLine line = (first_vector.IsLine ? first_vector : second_vector) as VectorLine;

                // Strict test first, with the arc's end angle and direction.
                if (!CrossArcToLine(arc, line, out cross_xs, out cross_ys))
                {
                    cross_xs = new long[0];
                    cross_ys = new long[0];
                }

                // With no strict hit, the line is stretched across the arc's circle by
                // ExtensionLine and tested again with the start angle in both angle slots. A
                // successful test keeps its points, a failed test empties the arrays, and a null
                // extension leaves them empty.
                if (cross_xs.IsEmpty() || cross_ys.IsEmpty())
                {
                    if (ExtensionLine(line, arc) is AbstractVector extend_line
                        && !Calc.CrossTest.Instance.LineToArc(
                        extend_line.SharedStartPointX, extend_line.SharedStartPointY, extend_line.SharedEndPointX, extend_line.SharedEndPointY,
                        arc.SharedPointX, arc.SharedPointY, arc.SharedRadius, arc.SharedStartAngle, arc.SharedStartAngle, out cross_xs, out cross_ys))
                    {
                        cross_xs = new long[0];
                        cross_ys = new long[0];
                    }
                }
            }

            // Pairs each x with the y at the same position to build the result points.
            if (!cross_xs.IsEmpty() && !cross_ys.IsEmpty())
                foreach (var pair in cross_xs.Zip(cross_ys))
                    cross_points.Add(new PointL(pair.Type1, pair.Type2));

            return cross_points;
        }

        /// <summary>
        /// Chooses a single crossing point for two vectors and returns false when none is found.
        /// When a test gives no point or several, the click points decide which candidate is used,
        /// through GetNearCrossPoint.
        /// </summary>
        public static bool GetCrossPoint(AbstractVector first_vector, AbstractVector second_vector, PointL first_click_point, PointL second_click_point, out long cross_x, out long cross_y)
        {
            // Outputs default to zero, so a false return always leaves (0,0).
            cross_x = cross_y = default;

            long[] cross_xs, cross_ys;

            if (first_vector is null || second_vector is null)
                return false;

            if (first_vector.IsLine && second_vector.IsLine)
            {
                // Line with line has at most one answer, so the click points are not used.
                if (!CrossLineToLine(first_vector, second_vector, out cross_x, out cross_y))
                    return false;
            }
            else if (!first_vector.IsLine && !second_vector.IsLine)
            {
                if (!CrossArcToArc(first_vector, second_vector, out cross_xs, out cross_ys))
                {
                    cross_xs = new long[0];
                    cross_ys = new long[0];
                }

                // No strict arc hit: the loose test gives candidates. For each vector, the
                // candidate nearest to that vector's clicked-side endpoint is taken, and the one
                // with the smaller distance wins. Ties go to the second vector.
                if (System.Math.Min(cross_xs.Length, cross_ys.Length) < 1)
                {
                    if (!CrossArcToArcLoose(first_vector, second_vector, out cross_xs, out cross_ys))
                        return false;

                    long first_diagonal_1 = GetNearCrossPoint(first_vector, first_click_point, cross_xs, cross_ys, false, out long nx1, out long ny1);
                    long second_diagonal_1 = GetNearCrossPoint(second_vector, second_click_point, cross_xs, cross_ys, false, out long nx2, out long ny2);

                    if (first_diagonal_1 < second_diagonal_1)
                    {
                        cross_x = nx1;
                        cross_y = ny1;
                    }
                    else
                    {
                        cross_x = nx2;
                        cross_y = ny2;
                    }
                }
                else if (System.Math.Min(cross_xs.Length, cross_ys.Length) > 1)
                {
                    if (!CrossArcToArcLoose(first_vector, second_vector, out cross_xs, out cross_ys))
                        return false;

                    long first_diagonal_1 = GetNearCrossPoint(first_vector, first_click_point, cross_xs, cross_ys, true, out long nx1, out long ny1);
                    long second_diagonal_1 = GetNearCrossPoint(second_vector, second_click_point, cross_xs, cross_ys, true, out long nx2, out long ny2);

                    if (first_diagonal_1 > second_diagonal_1)
                    {
                        cross_x = nx1;
                        cross_y = ny1;
                    }
                    else
                    {
                        cross_x = nx2;
                        cross_y = ny2;
                    }
                }
                else
                {
                    // Exactly one strict hit is used as is.
                    cross_x = cross_xs.First();
                    cross_y = cross_ys.First();
                }
            }
            else if (first_vector.IsLine != second_vector.IsLine)
            {
                // Sorts the pair into arc and line. arc_click is always the click that belongs to
                // the arc, whichever argument position it came in.
                VectorArc arc = null;
                VectorLine line = null;
                PointL arc_click = default;
                if (first_vector.IsLine && !second_vector.IsLine)
                {
                    line = first_vector as VectorLine;
                    arc = second_vector as VectorArc;
                    arc_click = second_click_point;
                }
                else if (!first_vector.IsLine && second_vector.IsLine)
                {
                    arc = first_vector as VectorArc;
                    line = second_vector as VectorLine;
                    arc_click = first_click_point;
                }

                if (!CrossArcToLine(arc, line, out cross_xs, out cross_ys))
                {
                    cross_xs = new long[0];
                    cross_ys = new long[0];
                }

                // No strict hit: the stretched line is tried, and the candidate nearest to the
                // arc's endpoint on the clicked side is taken.
                if (System.Math.Min(cross_xs.Length, cross_ys.Length) < 1)
                {
                    if (ExtensionLine(line, arc) is AbstractVector extend_line
                        && Calc.CrossTest.Instance.LineToArc(
                        extend_line.SharedStartPointX, extend_line.SharedStartPointY, extend_line.SharedEndPointX, extend_line.SharedEndPointY,
                        arc.SharedPointX, arc.SharedPointY, arc.SharedRadius, arc.SharedStartAngle, arc.SharedStartAngle, out cross_xs, out cross_ys))
                    {
                        // The click on the arc serves as the reference point.
                        PointL c = arc_click;
                        GetNearCrossPoint(arc, c, cross_xs, cross_ys, false, out cross_x, out cross_y);
                    }
                    else
                        return false;
                }
                else if (System.Math.Min(cross_xs.Length, cross_ys.Length) > 1)
                {
                    if (Calc.CrossTest.Instance.LineToArc(
                        line.SharedStartPointX, line.SharedStartPointY, line.SharedEndPointX, line.SharedEndPointY,
                        arc.SharedPointX, arc.SharedPointY, arc.SharedRadius, arc.SharedStartAngle, arc.SharedStartAngle, out cross_xs, out cross_ys))
                        GetNearCrossPoint(arc, arc_click, cross_xs, cross_ys, true, out cross_x, out cross_y);
                    else
                        return false;
                }
                else
                {
                    // Exactly one hit is used directly.
                    cross_x = cross_xs.First();
                    cross_y = cross_ys.First();
                }
                return true;
            }
            else
                return false;

            // Reached after the line-line and arc-arc branches have set the outputs.
            return true;
        }

        /// <summary>
        /// 切り取りの際に使用するために、線の方向を気にしないように、
        /// 第一引数と第二引数のどちらが直線ベクターでも交点を算出できるようにしたメソッドです。
        /// 先に使用していた「clickPoint_1だけを引数に取るのを球があるので、
        /// clickPoint_1とclickPoint_2のうち、遠い方の値を返すようにするのがvector_1で、近いほうがvector_2」になっています。
        /// </summary>
        /// <param name="first_vector"></param>
        /// <param name="second_vector"></param>
        /// <param name="first_click_point"></param>
        /// <param name="second_click_point"></param>
        /// <param name="cross_x"></param>
        /// <param name="cross_y"></param>
        /// <returns></returns>
        public static bool GetCrossPointForTrim(AbstractVector first_vector, AbstractVector second_vector, PointL first_click_point, PointL second_click_point, out long cross_x, out long cross_y)
        {
            // Same flow as GetCrossPoint. The only difference is in the line-arc case with several
            // strict hits, where the nearest candidate is chosen instead of the farthest.
            cross_x = cross_y = default;

            long[] cross_xs, cross_ys;

            if (first_vector is null || second_vector is null)
                return false;

            if (first_vector.IsLine && second_vector.IsLine)
            {
                // Line with line is handled exactly as in GetCrossPoint.
                if (!CrossLineToLine(first_vector, second_vector, out cross_x, out cross_y))
                    return false;
            }
            else if (!first_vector.IsLine && !second_vector.IsLine)
            {
                if (!CrossArcToArc(first_vector, second_vector, out cross_xs, out cross_ys))
                {
                    cross_xs = new long[0];
                    cross_ys = new long[0];
                }

                // Arc with arc follows the same nearest-or-farthest rules as GetCrossPoint.
                if (System.Math.Min(cross_xs.Length, cross_ys.Length) < 1)
                {
                    if (!CrossArcToArcLoose(first_vector, second_vector, out cross_xs, out cross_ys))
                        return false;

                    long first_diagonal_1 = GetNearCrossPoint(first_vector, first_click_point, cross_xs, cross_ys, false, out long nx1, out long ny1);
                    long second_diagonal_1 = GetNearCrossPoint(second_vector, second_click_point, cross_xs, cross_ys, false, out long nx2, out long ny2);

                    if (first_diagonal_1 < second_diagonal_1)
                    {
                        cross_x = nx1;
                        cross_y = ny1;
                    }
                    else
                    {
                        cross_x = nx2;
                        cross_y = ny2;
                    }
                }
                else if (System.Math.Min(cross_xs.Length, cross_ys.Length) > 1)
                {
                    if (!CrossArcToArcLoose(first_vector, second_vector, out cross_xs, out cross_ys))
                        return false;

                    long first_diagonal_1 = GetNearCrossPoint(first_vector, first_click_point, cross_xs, cross_ys, true, out long nx1, out long ny1);
                    long second_diagonal_1 = GetNearCrossPoint(second_vector, second_click_point, cross_xs, cross_ys, true, out long nx2, out long ny2);

                    if (first_diagonal_1 > second_diagonal_1)
                    {
                        cross_x = nx1;
                        cross_y = ny1;
                    }
                    else
                    {
                        cross_x = nx2;
                        cross_y = ny2;
                    }
                }
                else
                {
                    cross_x = cross_xs.First();
                    cross_y = cross_ys.First();
                }
            }
            else if (first_vector.IsLine != second_vector.IsLine)
            {
                VectorArc arc = null;
                VectorLine line = null;
                PointL arc_click = default;
                if (first_vector.IsLine && !second_vector.IsLine)
                {
                    line = first_vector as VectorLine;
                    arc = second_vector as VectorArc;
                    arc_click = second_click_point;
                }
                else if (!first_vector.IsLine && second_vector.IsLine)
                {
                    arc = first_vector as VectorArc;
                    line = second_vector as VectorLine;
                    arc_click = first_click_point;
                }

                // The line-arc case starts with the same strict test and extension fallback as
                // GetCrossPoint.
                if (!CrossArcToLine(arc, line, out cross_xs, out cross_ys))
                {
                    cross_xs = new long[0];
                    cross_ys = new long[0];
                }

                if (System.Math.Min(cross_xs.Length, cross_ys.Length) < 1)
                {
                    if (ExtensionLine(line, arc) is AbstractVector extend_line
                        && Calc.CrossTest.Instance.LineToArc(
                        extend_line.SharedStartPointX, extend_line.SharedStartPointY, extend_line.SharedEndPointX, extend_line.SharedEndPointY,
                        arc.SharedPointX, arc.SharedPointY, arc.SharedRadius, arc.SharedStartAngle, arc.SharedStartAngle, out cross_xs, out cross_ys))
                    {
                        GetNearCrossPoint(arc, arc_click, cross_xs, cross_ys, false, out cross_x, out cross_y);
                    }
                    else
                        return false;
                }
                else if (System.Math.Min(cross_xs.Length, cross_ys.Length) > 1)
                {
                    // Here false is passed, so with several hits the candidate nearest to the
                    // arc's clicked-side endpoint is returned.
                    if (Calc.CrossTest.Instance.LineToArc(
                        line.SharedStartPointX, line.SharedStartPointY, line.SharedEndPointX, line.SharedEndPointY,
                        arc.SharedPointX, arc.SharedPointY, arc.SharedRadius, arc.SharedStartAngle, arc.SharedStartAngle, out cross_xs, out cross_ys))
                        GetNearCrossPoint(arc, arc_click, cross_xs, cross_ys, false, out cross_x, out cross_y);
                    else
                        return false;
                }
                else
                {
                    cross_x = cross_xs.First();
                    cross_y = cross_ys.First();
                }
                return true;
            }
            else
                return false;

            return true;
        }

        /// <summary>
        /// Picks one candidate point for a vector. It first finds which endpoint of the vector is
        /// nearer the click (ties go to the end point). It then returns the candidate nearest to
        /// that endpoint, or the farthest when is_2_cross_point is true. The return value is that
        /// distance, and callers compare it between vectors. For example, with start (0,0), end
        /// (100,0), click (10,0), candidates (30,0) and (80,0), and Diagonal as the distance:
        /// nearest mode gives (30,0) and returns 30, and farthest mode gives (80,0) and returns 80.
        /// </summary>
        public static long GetNearCrossPoint(AbstractVector vector, PointL click_point, long[] cross_xs, long[] cross_ys, bool is_2_cross_point, out long cross_x, out long cross_y)
        {
            long start_click_dist = Math.Instance.Diagonal(vector.SharedStartPointX, vector.SharedStartPointY, click_point.X, click_point.Y);
            long end_click_dist = Math.Instance.Diagonal(vector.SharedEndPointX, vector.SharedEndPointY, click_point.X, click_point.Y);

            cross_x = cross_y = 0;

            // The sentinels mark "nothing chosen yet". A loop that keeps a sentinel means the
            // arrays were empty.
            long _max_new_x = long.MinValue;
            long _min_new_x = long.MaxValue;

            if (start_click_dist < end_click_dist)
            {
                if (is_2_cross_point)
                {
                    _max_new_x = long.MinValue;
                    // Only indexes present in both arrays are read, so arrays of unequal length
                    // are cut to the shorter one.
                    for (int i = 0; i < System.Math.Min(cross_xs.Length, cross_ys.Length); i++)
                    {
                        long diagonal = Math.Instance.Diagonal(vector.SharedStartPointX, vector.SharedStartPointY, cross_xs[i], cross_ys[i]);
                        if (diagonal > _max_new_x)
                        {
                            cross_x = cross_xs[i];
                            cross_y = cross_ys[i];
                            _max_new_x = diagonal;
                        }
                    }
                    // With at least one candidate, the distance has replaced the sentinel and the
                    // method returns here.
                    if (_max_new_x > long.MinValue)
                        return _max_new_x;
                }
                else
                {
                    _min_new_x = long.MaxValue;
                    for (int i = 0; i < System.Math.Min(cross_xs.Length, cross_ys.Length); i++)
                    {
                        long diagonal = Math.Instance.Diagonal(vector.SharedStartPointX, vector.SharedStartPointY, cross_xs[i], cross_ys[i]);
                        if (diagonal < _min_new_x)
                        {
                            cross_x = cross_xs[i];
                            cross_y = cross_ys[i];
                            _min_new_x = diagonal;
                        }
                    }
                    if (_min_new_x < long.MaxValue)
                        return _min_new_x;
                }
            }
            else
            {
                if (is_2_cross_point)
                {
                    _max_new_x = long.MinValue;
                    for (int i = 0; i < System.Math.Min(cross_xs.Length, cross_ys.Length); i++)
                    {
                        // Same search measured from the end point, used when the click is not
                        // nearer the start.
                        long diagonal = Math.Instance.Diagonal(vector.SharedEndPointX, vector.SharedEndPointY, cross_xs[i], cross_ys[i]);
                        if (diagonal > _max_new_x)
                        {
                            cross_x = cross_xs[i];
                            cross_y = cross_ys[i];
                            _max_new_x = diagonal;
                        }
                    }
                    if (_max_new_x > long.MinValue)
                        return _max_new_x;
                }
                else
                {
                    _min_new_x = long.MaxValue;
                    for (int i = 0; i < System.Math.Min(cross_xs.Length, cross_ys.Length); i++)
                    {
                        long diagonal = Math.Instance.Diagonal(vector.SharedEndPointX, vector.SharedEndPointY, cross_xs[i], cross_ys[i]);
                        if (diagonal < _min_new_x)
                        {
                            cross_x = cross_xs[i];
                            cross_y = cross_ys[i];
                            _min_new_x = diagonal;
                        }
                    }
                    if (_min_new_x < long.MaxValue)
                        return _min_new_x;
                }
            }

            // Reached only when the searches above chose nothing. With empty arrays this loop also
            // finds nothing, and the method returns long.MaxValue with (0,0).
            cross_x = cross_y = 0;
            long _min = long.MaxValue;
            for (int i = 0; i < System.Math.Min(cross_xs.Length, cross_ys.Length); i++)
            {
                long diagonal = Math.Instance.Diagonal(click_point.X, click_point.Y, cross_xs[i], cross_ys[i]);
                if (diagonal < _min)
                {
                    cross_x = cross_xs[i];
                    cross_y = cross_ys[i];
                    _min = diagonal;
                }
            }
            return _min;
        }

        /// <summary>
        /// Builds a version of the line that reaches across the arc's whole circle, so the crossing
        /// test can find points beyond the drawn line. The line's direction is kept. Null input
        /// gives null.
        /// </summary>
        public static AbstractVector ExtensionLine(VectorLine line_vector, VectorArc arc_vector)
        {
            if (line_vector is null || arc_vector is null)
                return null;

            //円弧の4地点
            long x1, x2, y3, y4;

            //直線の2つの座標
            long x5, y5, x6, y6;

            x5 = line_vector.SharedStartPointX;
            y5 = line_vector.SharedStartPointY;
            x6 = line_vector.SharedEndPointX;
            y6 = line_vector.SharedEndPointY;

            // Extremes of the arc's full circle: center plus or minus the radius on each axis.
            x1 = arc_vector.SharedPointX + arc_vector.SharedRadius;
            x2 = arc_vector.SharedPointX - arc_vector.SharedRadius;
            y3 = arc_vector.SharedPointY + arc_vector.SharedRadius;
            y4 = arc_vector.SharedPointY - arc_vector.SharedRadius;

            // All changes are made on the object returned by Clone.
            AbstractVector buff_line = line_vector.Clone();

            //直線が垂直なとき
            if (x5 == x6)
            {
                // For a vertical line, the y ends are replaced by the circle's top and bottom in
                // the line's own direction. This can also shorten a line that reached beyond the
                // circle.
                if (buff_line.SharedStartPointY > buff_line.SharedEndPointY)
                {
                    buff_line.SharedStartPointY = y3;
                    buff_line.SharedEndPointY = y4;
                }
                else
                {
                    buff_line.SharedStartPointY = y4;
                    buff_line.SharedEndPointY = y3;
                }
            }
            //直線が横向きの時
            else if (y5 == y6)
            {
                // A horizontal line is treated the same way with the circle's left and right.
                if (buff_line.SharedStartPointX > buff_line.SharedEndPointX)
                {
                    buff_line.SharedStartPointX = x1;
                    buff_line.SharedEndPointX = x2;
                }
                else
                {
                    buff_line.SharedStartPointX = x2;
                    buff_line.SharedEndPointX = x1;
                }
            }
            else
            {
                // For a sloped line, the dominant axis is stretched with Max and Min, so the line
                // only grows. The other coordinate is then recomputed on the same line through its
                // midpoint.
                long run = buff_line.SharedEndPointX - buff_line.SharedStartPointX,
                    rise = buff_line.SharedEndPointY - buff_line.SharedStartPointY,
                    slide_x = (buff_line.SharedStartPointX + buff_line.SharedEndPointX) / 2,
                    slide_y = (buff_line.SharedStartPointY + buff_line.SharedEndPointY) / 2;

                // For example, a line (0,0)-(10,20) against a circle of radius 50 at (0,0): y runs
                // from -50 to 50, the midpoint is (5,10), and x becomes 5 + 5*(-60/10) = -25 and 5
                // + 5*(40/10) = 25. This keeps the slope y = 2x.
                if (System.Math.Abs(rise) >= System.Math.Abs(run))
                {
                    //直線がy方向の延長だった場合
                    if (buff_line.SharedStartPointY > buff_line.SharedEndPointY)
                    {
                        buff_line.SharedStartPointY = System.Math.Max(y3, buff_line.SharedStartPointY);
                        buff_line.SharedEndPointY = System.Math.Min(y4, buff_line.SharedEndPointY);
                    }
                    else
                    {
                        buff_line.SharedStartPointY = System.Math.Min(y4, buff_line.SharedStartPointY);
                        buff_line.SharedEndPointY = System.Math.Max(y3, buff_line.SharedEndPointY);
                    }
                    //x成分は面積比率計算で出す
                    buff_line.SharedStartPointX = (long)(slide_x + (run / 2.0 * ((buff_line.SharedStartPointY - slide_y) / (rise / 2.0))));
                    // Floating-point division avoids losing the slope in integer division, and the
                    // result is truncated back to long.
                    buff_line.SharedEndPointX = (long)(slide_x + (run / 2.0 * ((buff_line.SharedEndPointY - slide_y) / (rise / 2.0))));
                }
                else
                {
                    //直線がx方向の延長だった場合
                    if (buff_line.SharedStartPointX > buff_line.SharedEndPointX)
                    {
                        // Mirror of the y case for lines that run more along x than along y.
                        buff_line.SharedStartPointX = System.Math.Max(x1, buff_line.SharedStartPointX);
                        buff_line.SharedEndPointX = System.Math.Min(x2, buff_line.SharedEndPointX);
                    }
                    else
                    {
                        buff_line.SharedStartPointX = System.Math.Min(x2, buff_line.SharedStartPointX);
                        buff_line.SharedEndPointX = System.Math.Max(x1, buff_line.SharedEndPointX);
                    }
                    //y成分は面積比率計算で出す
                    buff_line.SharedStartPointY = (long)(slide_y + rise / 2.0 * ((buff_line.SharedStartPointX - slide_x) / (run / 2.0)));
                    // y is recomputed from the stretched x in the same way as x was above.
                    buff_line.SharedEndPointY = (long)(slide_y + rise / 2.0 * ((buff_line.SharedEndPointX - slide_x) / (run / 2.0)));
                }
            }

            return buff_line;
        }


        /// <summary>
        /// Strict line-arc test using the arc's full sweep (start and end angle plus direction) and
        /// a true flag.
        /// </summary>
        private static bool CrossArcToLine(VectorArc a, VectorLine b, out long[] c, out long[] d)
            => Calc.CrossTest.Instance.LineToArc(
                    b.SharedStartPointX, b.SharedStartPointY, b.SharedEndPointX, b.SharedEndPointY,
                    a.SharedPointX, a.SharedPointY, a.SharedRadius, a.SharedStartAngle, a.SharedEndAngle, a.IsClockwise, true, out c, out d);
        /// <summary>
        /// Loose variant: the start angle is passed in both angle slots and no direction is given.
        /// The helpers call it as the fallback after the strict test.
        /// </summary>
        private static bool CrossArcToArcLoose(AbstractVector a, AbstractVector b, out long[] c, out long[] d)
            => Calc.CrossTest.Instance.ArcToArc(
                    a.SharedPointX, a.SharedPointY, a.SharedRadius, a.SharedStartAngle, a.SharedStartAngle,
                    b.SharedPointX, b.SharedPointY, b.SharedRadius, b.SharedStartAngle, b.SharedStartAngle,
                    out c, out d);
        /// <summary>
        /// Strict arc-arc test with each arc's sweep and direction, using both CheckOnLineType
        /// flags.
        /// </summary>
        private static bool CrossArcToArc(AbstractVector a, AbstractVector b, out long[] c, out long[] d)
            => Calc.CrossTest.Instance.ArcToArc(
                    a.SharedPointX, a.SharedPointY, a.SharedRadius, a.SharedStartAngle, a.SharedEndAngle, a.SharedIsClockwise,
                    b.SharedPointX, b.SharedPointY, b.SharedRadius, b.SharedStartAngle, b.SharedEndAngle, b.SharedIsClockwise,
                    Calc.HiAccuracyCrossTest.CheckOnLineType.OriginPointAndEdgePoint | Calc.HiAccuracyCrossTest.CheckOnLineType.OtherPointAndEdgePoint,
                    out c, out d);
        /// <summary>
        /// Crossing of the two lines through their start and end points, giving a single point on
        /// success.
        /// </summary>
        private static bool CrossLineToLine(AbstractVector a, AbstractVector b, out long c, out long d)
            => Calc.CrossTest.Instance.BisectLineToLineAtRightAngles(
                    a.SharedStartPointX, a.SharedStartPointY, a.SharedEndPointX, a.SharedEndPointY,
                    b.SharedStartPointX, b.SharedStartPointY, b.SharedEndPointX, b.SharedEndPointY, out c, out d);
    }
}
