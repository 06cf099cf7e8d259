/*
 * Builds highlight shapes that mark the corner where two segments meet: either edges of an
 * AbstractVoid, whose layer is given to every generated piece, or two separate AbstractData
 * targets. Each constructor stores its inputs and then computes HilightObjects and CrossPoint
 * once, so both are fixed after construction. A highlight is normally a short piece of each
 * segment starting at the shared end point. Lines are cut by distance along their direction, and
 * arcs are cut by the angle that the piece's arc length sweeps. Two vertices are equal when they
 * hold the same pair in either order.
 */
using Renrano.Runtime.Serialization;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Policy;

namespace Renrano.Data.PCB
{
    /// <summary>
    /// Subclasses fill HilightObjects and CrossPoint in their constructors from the two target
    /// vectors. The helpers here read only the abstract properties, so the vectors must be assigned
    /// before they run.
    /// </summary>
    public abstract class Vertex : Interface.IVertex
    {
        #region Properties

        public abstract AbstractVector FirstTargetVector { get; }
        public abstract AbstractVector SecondTargetVector { get; }
        public abstract AbstractData[] HilightObjects { get; }
        public abstract PointL CrossPoint { get; }

        #endregion
        #region Methods

        /// <summary>
        /// Yields the shapes that mark the corner. Subclasses call it once in the constructor and
        /// keep the result as an array.
        /// </summary>
        protected abstract IEnumerable<AbstractData> _get_hilight_objects();

        /// <summary>
        /// Chooses the corner point. It is the first vector's start if that start coincides with
        /// either end of the second vector; otherwise it is the first vector's end, even when that
        /// end touches nothing. Example: first (0,0)-(10,0) and second (10,0)-(10,5) give (10,0).
        /// </summary>
        protected PointL _get_cross_point()
        {
            PointL start = FirstTargetVector.StartPoint(), end = FirstTargetVector.EndPoint();
            if (start.EqualsAny(SecondTargetVector.StartPoint(), SecondTargetVector.EndPoint())) return start;
            return end;
        }
        #endregion
    }

    public class PolygonVertex : Vertex
    {
        #region Field

        private readonly AbstractVector firstTargetVector;
        private readonly AbstractVector secondTargetVector;
        private readonly AbstractData[] hilightObjects;
        private readonly PointL crossPoint;
        /// <summary>
        /// Supplies the layer and layer type passed to every piece built with ToData. Equals also
        /// compares it, by reference.
        /// </summary>
        private readonly AbstractVoid targetPolygon;

        #endregion
        #region Properties

        public override AbstractVector FirstTargetVector => firstTargetVector;
        public override AbstractVector SecondTargetVector => secondTargetVector;
        public override AbstractData[] HilightObjects => hilightObjects;
        public override PointL CrossPoint => crossPoint;
        public AbstractVoid TargetPolygon => targetPolygon;

        #endregion
        #region Constructor

        /// <summary>
        /// The fields are assigned before the highlight and cross point are computed, because both
        /// computations read them through the properties; computing first would read nulls.
        /// </summary>
        public PolygonVertex(AbstractVector first_target, AbstractVector second_target, AbstractVoid polygon)
        {
            firstTargetVector = first_target;
            secondTargetVector = second_target;
            targetPolygon = polygon;

            hilightObjects = _get_hilight_objects().ToArray();
            crossPoint = _get_cross_point();
        }
        #endregion

        #region Methods

        protected override IEnumerable<AbstractData> _get_hilight_objects()
        {
            // The do-while(false) runs exactly once, so break can end the sequence after whichever
            // case applies.
            do
            {
                // Each piece is a third of the shorter segment: lengths 900 and 600 give min(300,
                // 200) = 200. The is var patterns always match and only name the values.
                if (FirstTargetVector.GetLength() / 3 is var hilight_length && SecondTargetVector.GetLength() / 3 is var hilight_length2)
                {
                    hilight_length = System.Math.Min(hilight_length, hilight_length2);

                    // A length above the converted zero gives partial pieces anchored at the
                    // shared end. Otherwise the two whole vectors are converted to data on the
                    // polygon's layer.
                    if (hilight_length > Utility.Converter.UnitConverterD.Mm2Du(0.0d))
                    {
                        if (FirstTargetVector.StartPoint() is var cross_point && FirstTargetVector.EndPoint() is var first_opposite_point && SecondTargetVector.StartPoint() is var second_opposite_point && SecondTargetVector.EndPoint() is var second_opposite_point2)
                        {
                            // Tests start-start, then start-end, then end-start to find where the
                            // segments meet. The last branch falls back to both end points without
                            // checking that they coincide. Each piece is anchored at the matched
                            // point on its own vector.
                            if (cross_point.Equals(second_opposite_point))
                            {
                                yield return CreateHilightObject(FirstTargetVector, hilight_length, cross_point);
                                yield return CreateHilightObject(SecondTargetVector, hilight_length, second_opposite_point);
                            }
                            else if (cross_point.Equals(second_opposite_point2))
                            {
                                yield return CreateHilightObject(FirstTargetVector, hilight_length, cross_point);
                                yield return CreateHilightObject(SecondTargetVector, hilight_length, second_opposite_point2);
                            }
                            else if (first_opposite_point.Equals(second_opposite_point))
                            {
                                yield return CreateHilightObject(FirstTargetVector, hilight_length, first_opposite_point);
                                yield return CreateHilightObject(SecondTargetVector, hilight_length, second_opposite_point);
                            }
                            else
                            {
                                yield return CreateHilightObject(FirstTargetVector, hilight_length, first_opposite_point);
                                yield return CreateHilightObject(SecondTargetVector, hilight_length, second_opposite_point2);
                            }

                            break;
                        }
                    }
                    else
                    {
                        yield return FirstTargetVector.ToData(0, TargetPolygon.SharedLayer, TargetPolygon.SharedLayerType);
                        yield return SecondTargetVector.ToData(0, TargetPolygon.SharedLayer, TargetPolygon.SharedLayerType);
                        break;
                    }
                }

            } while (false);
        }

        /// <summary>
        /// vector.IsLine decides the method: lines are shortened by distance, arcs by swept angle.
        /// </summary>
        private AbstractData CreateHilightObject(AbstractVector vector, long length, PointL point)
        {
            if (vector.IsLine) return CreateLineHilight(vector, length, point);
            return CreateArcHilight(vector, length, point);
        }

        private AbstractData CreateLineHilight(AbstractVector vector, long length, PointL point)
        {
            AbstractData data;
            // The for loop with a break runs its body exactly once. If the line starts at point,
            // its end is moved to length units from point toward the original end. Otherwise the
            // start is moved toward the original start, so the piece keeps the line's original
            // end.
            for (data = vector.ToData(0, TargetPolygon.SharedLayer, TargetPolygon.SharedLayerType); ;)
            {
                if (vector.StartPoint() == point)
                {
                    long angle = Utility.Math.Instance.GetAngleOfRightAngledTriangle(point, vector.EndPoint());
                    data.SetEndPoint(Utility.Math.Instance.GetPointOfRightAngledTriangle(point, length, angle, false));
                }
                else
                {
                    long angle = Utility.Math.Instance.GetAngleOfRightAngledTriangle(point, vector.StartPoint());
                    data.SetStartPoint(Utility.Math.Instance.GetPointOfRightAngledTriangle(point, length, angle, false));
                }
                break;
            }

            return data;
        }

        private AbstractData CreateArcHilight(AbstractVector vector, long length, PointL point)
        {
            AbstractData data = vector.ToData(0, TargetPolygon.SharedLayer, TargetPolygon.SharedLayerType);
            // Arc length divided by radius gives the angle in radians; for example, length 200 on
            // radius 1000 gives 0.2 rad, which is then converted to angle units. The sign is
            // negated for clockwise arcs.
            long sweep = Utility.Converter.UnitConverterD.Radian2Du(length / (double)vector.SharedRadius);
            if (vector.SharedIsClockwise) sweep = -sweep;

            bool isClockwise = vector.SharedIsClockwise;
            // When the piece is anchored at the arc's end, its direction is flipped and the sweep
            // negated, so it runs from point back into the arc.
            if (vector.EndPoint() == point)
            {
                isClockwise = !vector.SharedIsClockwise;
                sweep = -sweep;
            }

            // The end angle is computed from the start angle as it stands after the start point
            // has been moved to point.
            data.SetStartPoint(point);
            data.SharedEndAngle = data.SharedStartAngle + sweep;
            data.SharedIsClockwise = isClockwise;
            return data;
        }

        /// <summary>
        /// XOR is symmetric, so swapping the two vectors gives the same hash. This matches Equals,
        /// which accepts either order.
        /// </summary>
        public override int GetHashCode()
        {
            return FirstTargetVector.GetHashCode() ^ SecondTargetVector.GetHashCode();
        }

        /// <summary>
        /// Equal only to a PolygonVertex with the same two vectors, in either order, on the very
        /// same polygon instance. If the first vectors match, the second vectors must match too;
        /// the swapped order is tried only when the first vectors differ.
        /// </summary>
        public override bool Equals(object obj)
        {
            PolygonVertex other = obj as PolygonVertex;
            if (other == null) return false;

            if (FirstTargetVector.Equals(other.FirstTargetVector))
            {
                if (!SecondTargetVector.Equals(other.SecondTargetVector)) return false;
            }
            else
            {
                if (!FirstTargetVector.Equals(other.SecondTargetVector)) return false;
                if (!SecondTargetVector.Equals(other.FirstTargetVector)) return false;
            }

            if (!ReferenceEquals(TargetPolygon, other.TargetPolygon)) return false;
            return true;
        }

        #endregion
    }

    /// <summary>
    /// Pieces are Clone(false) copies of the data targets rather than vector conversions, and the
    /// piece length is derived from line thickness instead of segment length.
    /// </summary>
    public class NonPolygonVertex : Vertex, Interface.IVertex
    {
        #region Field

        private readonly AbstractVector firstTargetVector;
        private readonly AbstractVector secondTargetVector;
        private readonly AbstractData[] hilightObjects;
        private readonly PointL crossPoint;
        private readonly AbstractData firstTarget;
        private readonly AbstractData secondTarget;

        #endregion
        #region Properties

        public override AbstractVector FirstTargetVector => firstTargetVector;
        public override AbstractVector SecondTargetVector => secondTargetVector;
        public override AbstractData[] HilightObjects => hilightObjects;
        public override PointL CrossPoint => crossPoint;
        public AbstractData FirstTarget => firstTarget;
        public AbstractData SecondTarget => secondTarget;

        #endregion
        #region Constructor

        public NonPolygonVertex(AbstractVector first_target_vector, AbstractVector second_target_vector, AbstractData first_target, AbstractData second_target)
        {
            firstTargetVector = first_target_vector;
            secondTargetVector = second_target_vector;
            firstTarget = first_target;
            secondTarget = second_target;

            hilightObjects = _get_hilight_objects().ToArray();
            crossPoint = _get_cross_point();
        }

        /// <summary>
        /// Takes each vector from its target's center line. A target that does not implement
        /// IGetableCenterLine makes the as cast yield null, and the GetCenterLine call then throws
        /// a NullReferenceException.
        /// </summary>
        public NonPolygonVertex(AbstractData first_target, AbstractData second_target)
        {
            firstTargetVector = (first_target as Interface.IGetableCenterLine).GetCenterLine();
            secondTargetVector = (second_target as Interface.IGetableCenterLine).GetCenterLine();
            firstTarget = first_target;
            secondTarget = second_target;

            hilightObjects = _get_hilight_objects().ToArray();
            crossPoint = _get_cross_point();
        }

        #endregion
        #region Methods

        public override int GetHashCode()
        {
            return FirstTargetVector.GetHashCode() ^ SecondTargetVector.GetHashCode();
        }

        /// <summary>
        /// Compares the pairs by target ID in either order. If the first IDs match, the second IDs
        /// must match as well.
        /// </summary>
        public override bool Equals(object obj)
        {
            NonPolygonVertex other = obj as NonPolygonVertex;
            if (other == null) return false;

            if (FirstTarget.ID == other.FirstTarget.ID)
            {
                if (SecondTarget.ID != other.SecondTarget.ID) return false;
            }
            else
            {
                if (FirstTarget.ID != other.SecondTarget.ID) return false;
                if (SecondTarget.ID != other.FirstTarget.ID) return false;
            }

            return true;
        }

        protected override IEnumerable<AbstractData> _get_hilight_objects()
        {
            // Yields nothing when the first vector or either target is null, which leaves
            // HilightObjects empty.
            if (!(FirstTargetVector == null || SecondTarget == null) && FirstTarget != null && SecondTarget != null)
            {
                // The starting length is twice the thinner line thickness. Example: thicknesses
                // 100 and 150 give 200. If both vectors are at least 200 long, pieces of 200*3/4 =
                // 150 are made; note that the check uses the unscaled 200.
                long length = System.Math.Min(FirstTarget.SharedLineThickness * 2, SecondTarget.SharedLineThickness * 2);
                long firstLength = FirstTargetVector.GetLength();
                long secondLength = SecondTargetVector.GetLength();
                bool hasThickness = FirstTarget.SharedLineThickness > 0 && SecondTarget.SharedLineThickness > 0;
                if (hasThickness)
                {
                    if (IsLongEnough(length, firstLength, secondLength))
                    {
                        length = length * 3 / 4;
                        foreach (AbstractData data in GetPartialHilightObjects(length))
                        {
                            yield return data;
                        }

                        yield break;
                    }

                    // The second attempt halves the length to the thickness itself. With a
                    // 180-long vector, 200 fails but 100 fits, and 100 is used unchanged.
                    length = length / 2;
                    if (IsLongEnough(length, firstLength, secondLength))
                    {
                        foreach (AbstractData data in GetPartialHilightObjects(length))
                        {
                            yield return data;
                        }

                        yield break;
                    }
                }
                else
                {
                    // When either line has no thickness, a single fixed length of 0.4 mm,
                    // converted to design units, is tried.
                    length = Utility.Converter.UnitConverterD.Mm2Du(0.4d);
                    if (IsLongEnough(length, firstLength, secondLength))
                    {
                        foreach (AbstractData data in GetPartialHilightObjects(length))
                        {
                            yield return data;
                        }

                        yield break;
                    }
                }

                // When no length fits, the original target objects themselves are yielded, not
                // clones.
                yield return FirstTarget;
                yield return SecondTarget;
            }
        }

        /// <summary>
        /// The comparison is inclusive, so a length equal to a vector's length still fits.
        /// </summary>
        private static bool IsLongEnough(long length, long firstLength, long secondLength)
        {
            if (firstLength >= length && secondLength >= length) return true;

            return false;
        }

        /// <summary>
        /// 交点からハイライトを一部表示
        /// </summary>
        private IEnumerable<AbstractData> GetPartialHilightObjects(long hilight_length)
        {
            // The end points come from the center-line vectors, but the pieces are built from the
            // targets, whose own end points are then compared with point. Both must agree for the
            // anchored end to be found. The case order and the unchecked end-end fallback are the
            // same as in the polygon version.
            if (FirstTargetVector.StartPoint() is var cross_point && FirstTargetVector.EndPoint() is var first_opposite_point && SecondTargetVector.StartPoint() is var second_opposite_point && SecondTargetVector.EndPoint() is var second_opposite_point2)
            {
                if (cross_point.Equals(second_opposite_point))
                {
                    yield return CreateHilightObject(FirstTarget, hilight_length, cross_point);
                    yield return CreateHilightObject(SecondTarget, hilight_length, second_opposite_point);
                }
                else if (cross_point.Equals(second_opposite_point2))
                {
                    yield return CreateHilightObject(FirstTarget, hilight_length, cross_point);
                    yield return CreateHilightObject(SecondTarget, hilight_length, second_opposite_point2);
                }
                else if (first_opposite_point.Equals(second_opposite_point))
                {
                    yield return CreateHilightObject(FirstTarget, hilight_length, first_opposite_point);
                    yield return CreateHilightObject(SecondTarget, hilight_length, second_opposite_point);
                }
                else
                {
                    yield return CreateHilightObject(FirstTarget, hilight_length, first_opposite_point);
                    yield return CreateHilightObject(SecondTarget, hilight_length, second_opposite_point2);
                }
            }
        }

        /// <summary>
        /// target.IsLineShape chooses between cutting by distance and cutting by swept angle.
        /// </summary>
        private AbstractData CreateHilightObject(AbstractData target, long length, PointL point)
        {
            if (target.IsLineShape) return CreateLineHilight(target, length, point);
            return CreateArcHilight(target, length, point);
        }

        private AbstractData CreateLineHilight(AbstractData target, long length, PointL point)
        {
            AbstractData data;
            // Runs once, like the polygon version, but works on a Clone(false) of the target and
            // on the target's own start and end points.
            for (data = target.Clone(false); ;)
            {
                if (target.GetStartPoint() == point)
                {
                    long angle = Utility.Math.Instance.GetAngleOfRightAngledTriangle(point, target.GetEndPoint());
                    data.SetEndPoint(Utility.Math.Instance.GetPointOfRightAngledTriangle(point, length, angle, false));
                }
                else
                {
                    long angle = Utility.Math.Instance.GetAngleOfRightAngledTriangle(point, target.GetStartPoint());
                    data.SetStartPoint(Utility.Math.Instance.GetPointOfRightAngledTriangle(point, length, angle, false));
                }
                break;
            }

            return data;
        }

        private AbstractData CreateArcHilight(AbstractData target, long length, PointL point)
        {
            // Uses the same angle arithmetic as the polygon version, taking the radius and
            // direction from the target and applying the result to a clone.
            AbstractData data = target.Clone(false);
            long sweep = Utility.Converter.UnitConverterD.Radian2Du(length / (double)target.SharedRadius);
            if (target.SharedIsClockwise) sweep = -sweep;

            bool isClockwise = target.SharedIsClockwise;
            if (target.GetEndPoint() == point)
            {
                isClockwise = !target.SharedIsClockwise;
                sweep = -sweep;
            }

            data.SetStartPoint(point);
            data.SharedEndAngle = data.SharedStartAngle + sweep;
            data.SharedIsClockwise = isClockwise;
            return data;
        }
        #endregion
    }
}
