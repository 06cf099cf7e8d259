/*
 * Represents a circular arc in integer coordinates by its center, radius, start point, end point
 * and direction, and supplies the geometry the vector layer needs: bounding box, splitting at axis
 * points, octagon-based polyline approximation, intersection tests and conversion to drawing or
 * routing data. The Shared* setters write the public fields and set _must_recalc to mark the
 * cached bounding box stale, and _recalc_area clears that flag after it rebuilds the box. Code
 * that writes the fields directly or through IArc leaves the flag as it is. Both _recalc_area and
 * Divid first sort each end point into one of four quadrants around the center, and those
 * quadrants drive the box case table and the split points. ToLines replaces an arc with a path
 * along a circumscribed octagon and uses GetEdgeHit and GetHit45 to find where that path leaves
 * and rejoins the octagon. Angles are long values in which 45° is 45000000000, so they are degrees
 * scaled by 10^9.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.PCB.Helper;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Builder;
using Renrano.Utility.Calc;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;
using static Renrano.Utility.Calc.HiAccuracyCrossTest;
using Calc = Renrano.Utility.Calc;
using Extension = Renrano.Utility.Extension;
using Builder = Renrano.Utility.Builder;
using Converter = Renrano.Utility.Converter;
using Math = Renrano.Utility.Math;

namespace Renrano.Data.PCB
{
    using Extension = Renrano.Utility.Extension;
    /// <summary>
    /// Implements the AbstractVector contract for arcs and exposes the same fields through IArc and
    /// IArctToPointParameter. The interface members at the end of the class read and write the same
    /// storage as the Shared* properties.
    /// </summary>
    public class VectorArc : AbstractVector, IArc, IVectorData, IArctToPointParameter
    {
        /// <summary>
        /// Start point of the arc. Together with the end point and IsClockwise it decides which
        /// part of the circle is covered. Writing this public field directly does not mark the
        /// cached area stale, unlike the SharedStartPointX/Y setters.
        /// </summary>
        public long StartPointX;

        public long StartPointY;

        /// <summary>
        /// End point of the arc. When it equals the start point, IsCircle, ToData and ToLines treat
        /// the arc as a full circle.
        /// </summary>
        public long EndPointX;

        public long EndPointY;

        /// <summary>
        /// Direction of travel from the start point to the end point. Reverse flips it, and the
        /// quadrant tables in _recalc_area and Divid each have one branch per direction.
        /// </summary>
        public bool IsClockwise;

        /// <summary>
        /// Center of the circle. SharedPointX/Y also read and write it.
        /// </summary>
        public long CenterX;

        public long CenterY;

        /// <summary>
        /// Radius in the same integer units as the coordinates. SetStartPoint and SetEndPoint may
        /// flip its sign, and IsCircle requires it to be zero or more.
        /// </summary>
        public long Radius;
        /// <summary>
        /// GetHit switches on this value to pick the intersection routine for the other vector.
        /// </summary>
        public override EnumVectorType VectorType => EnumVectorType.Arc;

        /// <summary>
        /// For an arc the shared point is the center. Each Shared* setter stores the value and then
        /// sets _must_recalc, so the next area request goes through _recalc_area.
        /// </summary>
        public override long SharedPointX
        {
            get
            {
                return CenterX;
            }
            set
            {
                CenterX = value;
                _must_recalc = true;
            }
        }

        public override long SharedPointY
        {
            get
            {
                return CenterY;
            }
            set
            {
                CenterY = value;
                _must_recalc = true;
            }
        }

        /// <summary>
        /// The shared start and end setters move one coordinate only; the center and radius are not
        /// adjusted, so a caller moving an end point must keep it on the circle itself.
        /// </summary>
        public override long SharedStartPointX
        {
            get
            {
                return StartPointX;
            }
            set
            {
                StartPointX = value;
                _must_recalc = true;
            }
        }

        public override long SharedStartPointY
        {
            get
            {
                return StartPointY;
            }
            set
            {
                StartPointY = value;
                _must_recalc = true;
            }
        }

        public override long SharedEndPointX
        {
            get
            {
                return EndPointX;
            }
            set
            {
                EndPointX = value;
                _must_recalc = true;
            }
        }

        public override long SharedEndPointY
        {
            get
            {
                return EndPointY;
            }
            set
            {
                EndPointY = value;
                _must_recalc = true;
            }
        }

        /// <summary>
        /// Changing the radius keeps the center and the angular position of both end points, and
        /// moves the points onto the new circle. Setting the current value does nothing, so the
        /// area is not marked stale in that case.
        /// </summary>
        public override long SharedRadius
        {
            get
            {
                return Radius;
            }
            set
            {
                if (Radius != value)
                {
                    Radius = value;
                    // Both angles depend only on the center and the current point fields, so
                    // reading them after Radius has been assigned still yields the angles of the
                    // old positions.
                    long startAngle = SharedStartAngle;
                    long endAngle = SharedEndAngle;
                    // Each end point is rebuilt from the center, the new radius and its angle,
                    // using the same helper that SharedStartAngle uses in the other direction.
                    var start = Math.Instance.GetPointOfRightAngledTriangle(CenterX, CenterY, value, startAngle, false);
                    var end = Math.Instance.GetPointOfRightAngledTriangle(CenterX, CenterY, value, endAngle, false);
                    StartPointX = start.X;
                    StartPointY = start.Y;
                    EndPointX = end.X;
                    EndPointY = end.Y;
                    _must_recalc = true;
                }

            }
        }

        /// <summary>
        /// Reads and writes Radius directly, without the end-point adjustment that SharedRadius
        /// performs.
        /// </summary>
        public override long SharedBulge
        {
            get
            {
                return Radius;
            }
            set
            {
                Radius = value;
                _must_recalc = true;
            }
        }

        /// <summary>
        /// Flipping the direction alone makes the arc cover the complementary part of the circle,
        /// so the cached box has to be rebuilt.
        /// </summary>
        public override bool SharedIsClockwise
        {
            get
            {
                return IsClockwise;
            }
            set
            {
                IsClockwise = value;
                _must_recalc = true;
            }
        }

        /// <summary>
        /// Recomputed from the center and start point on every read; there is no setter, so the
        /// angle changes only when the points or the center change.
        /// </summary>
        public override long SharedStartAngle
        {
            get
            {
                return Math.Instance.GetAngleOfRightAngledTriangle(CenterX, CenterY, StartPointX, StartPointY);
            }
        }

        public override long SharedEndAngle
        {
            get
            {
                return Math.Instance.GetAngleOfRightAngledTriangle(CenterX, CenterY, EndPointX, EndPointY);
            }
        }

        /// <summary>
        /// When GetArcSharpInfo reports TouchRectLeft, the arc passes the leftmost point of its
        /// circle, and that point is returned. Otherwise the leftmost point is one of the end
        /// points; on equal X the end point is returned.
        /// </summary>
        public override PointL MostLeftPoint
        {
            get
            {
                var sharp = this.GetArcSharpInfo();
                if ((sharp & ArcExtensions.ArcSharpInfo.TouchRectLeft) == 0)
                    if (StartPointX < EndPointX)
                        return StartPoint();
                    else
                        return EndPoint();
                else
                    return new PointL(CenterX - Radius, CenterY);
            }
        }

        /// <summary>
        /// A full circle is recognised only by coincident start and end points. A negative radius,
        /// which SetStartPoint or SetEndPoint can produce, keeps the arc from counting as a circle
        /// even when the points coincide.
        /// </summary>
        public override bool IsCircle
        {
            get
            {
                var sr = SharedRadius;
                if (StartPointX == EndPointX && sr >= 0)
                {
                    return StartPointY == EndPointY;
                }
                else
                    return false;
            }
        }


        /// <summary>
        /// Shared scratch buffer for Divid, which overwrites these five arcs on every call and
        /// returns the array itself. Results must therefore be read before the next Divid call.
        /// Five is the largest count a split can produce: up to four axis-point pieces plus one
        /// tail piece.
        /// </summary>
        private static VectorArc[] _divide_ret = new VectorArc[5]
        {
            new VectorArc(0,0,0,0,0,0,0,false),
            new VectorArc(0,0,0,0,0,0,0,false),
            new VectorArc(0,0,0,0,0,0,0,false),
            new VectorArc(0,0,0,0,0,0,0,false),
            new VectorArc(0,0,0,0,0,0,0,false),
        };

        /// <summary>
        /// Converts the arc to drawing data with a solid line type. A coincident start and end
        /// point with a non-negative radius becomes a Circle, and anything else becomes an Arc that
        /// keeps its points and direction.
        /// </summary>
        public override AbstractData ToData(long thickness, int layer, string layerType)
        {
            if (IsCircle)
            {
                // A Circle carries only center and radius, so the end points and the direction are
                // dropped here.
                return new Circle(CenterX, CenterY, Radius, LineType.Solid, thickness, layer, layerType);
            }
            else
            {
                var arc = new Arc(CenterX, CenterY, Radius, StartPointX, StartPointY, EndPointX, EndPointY, LineType.Solid, thickness, IsClockwise, layer, layerType);
                return arc;
            }
        }

        /// <summary>
        /// Routing output always builds an ArcRoute with the end points and direction, even when
        /// IsCircle holds, unlike ToData.
        /// </summary>
        public override AbstractData ToSignalData(string netName, long thickness, int layer)
        {
            var arc = new ArcRoute(netName, CenterX, CenterY, Radius, StartPointX, StartPointY, EndPointX, EndPointY, thickness, IsClockwise, layer);
            return arc;
        }

        /// <summary>
        /// Sets nothing, so every field keeps its default value until it is assigned.
        /// </summary>
        public VectorArc()
        {
        }
        public VectorArc(PointL center, long radius, PointL start_point, PointL end_point, bool is_clockwise)
            : this(center.X, center.Y, radius, start_point.X, start_point.Y, end_point.X, end_point.Y, is_clockwise)
        {

        }
        /// <summary>
        /// The overloads without an id set ID to 0. Clone uses this overload, so a clone never
        /// carries its source's ID.
        /// </summary>
        public VectorArc(long x, long y, long radius, long startX, long startY, long endX, long endY, bool isClockwise)
        {
            this.ID = 0;
            this.CenterX = x;
            this.CenterY = y;
            this.Radius = radius;
            this.StartPointX = startX;
            this.StartPointY = startY;
            this.EndPointX = endX;
            this.EndPointY = endY;
            this.IsClockwise = isClockwise;
        }
        public VectorArc(int id, PointL center, long radius, PointL start_point, PointL end_point, bool is_clockwise)
            : this(id, center.X, center.Y, radius, start_point.X, start_point.Y, end_point.X, end_point.Y, is_clockwise)
        {

        }
        /// <summary>
        /// Same as the id-less overload, but stores the given ID. No constructor touches
        /// _must_recalc.
        /// </summary>
        public VectorArc(int id, long x, long y, long radius, long startX, long startY, long endX, long endY, bool isClockwise)
        {
            this.ID = id;
            this.CenterX = x;
            this.CenterY = y;
            this.Radius = radius;
            this.StartPointX = startX;
            this.StartPointY = startY;
            this.EndPointX = endX;
            this.EndPointY = endY;
            this.IsClockwise = isClockwise;
        }

        /// <summary>
        /// Rebuilds the axis-aligned bounding box of the arc. The quadrant of each end point and
        /// the direction decide which of the circle's extreme points (CenterX±Radius,
        /// CenterY±Radius) lie on the arc. Those extremes bound the box, and the end points supply
        /// the remaining sides. The box is stored as its lower-left corner plus a positive width
        /// and height.
        /// </summary>
        protected override void _recalc_area()
        {
            // Works on a RectangleL taken from _area and writes the result back to _area at the
            // end.
            var ret = (RectangleL)_area;

            // Quadrant codes: 0 covers angles from 0° up to 90°, 1 from 90°, 2 from 180° and 3
            // from 270°. Each quadrant includes the axis point where it starts.
            int q3, q4;
            if (StartPointX >= CenterX)
            {
                // On the right half with Y at or above the center, a point exactly on the vertical
                // axis (90°) belongs to quadrant 1 rather than 0.
                if (StartPointY >= CenterY)
                    q3 = StartPointX == CenterX ? 1 : 0;
                else
                    q3 = 3;
            }
            else
            {
                // On the left half, a point level with the center (180°) goes to quadrant 2, not
                // 1, which keeps each quadrant half-open.
                if (StartPointY > CenterY)
                    q3 = 1;
                else
                    q3 = 2;
            }

            // The end point uses the same rule. With center (0,0): (5,0)→0, (0,5)→1, (-5,0)→2,
            // (0,-5)→3. A point equal to the center itself lands in 1.
            if (EndPointX >= CenterX)
            {
                if (EndPointY >= CenterY)
                    q4 = EndPointX == CenterX ? 1 : 0;
                else
                    q4 = 3;
            }
            else
            {
                if (EndPointY > CenterY)
                    q4 = 1;
                else
                    q4 = 2;
            }

            // Clockwise travel lowers the angle. An arc leaving quadrant q therefore passes the
            // axis point at the start of q first, then the earlier axis points, until it reaches
            // the end quadrant.
            if (IsClockwise)
            {
                switch (q3)
                {
                    case 0:
                        switch (q4)
                        {
                            case 0:
                                // 同一象限
                                if (StartPointX < EndPointX || (StartPointX == EndPointX && StartPointY > EndPointY))
                                {
                                    // Clockwise inside quadrant 0, X grows and Y falls, so a start
                                    // left of the end marks a short arc whose box spans only the
                                    // two points. Example: center (0,0), R 10, start (6,8), end
                                    // (8,6) gives X 6, Y 6, Width 2, Height 2.
                                    ret.X = StartPointX;
                                    ret.Y = EndPointY;
                                    ret.Width = EndPointX - StartPointX;
                                    ret.Height = StartPointY - EndPointY;
                                }
                                else
                                {
                                    // Otherwise the arc runs out of the quadrant and back in,
                                    // passing all four axis points, so the box is the circle's
                                    // full square.
                                    ret.X = CenterX - Radius;
                                    ret.Y = CenterY - Radius;
                                    ret.Width = Radius << 1;
                                    ret.Height = Radius << 1;
                                }
                                break;
                            case 1:
                                // Clockwise from quadrant 0 to 1 passes 0°, 270° and 180° but not
                                // 90°, so only the top side comes from the higher of the two end
                                // points.
                                var tmpy = StartPointY > EndPointY ? StartPointY : EndPointY;
                                ret.X = CenterX - Radius;
                                ret.Y = CenterY - Radius;
                                ret.Width = Radius << 1;
                                ret.Height = tmpy - (CenterY - Radius);
                                break;
                            case 2:
                                // Clockwise from 0 to 2 passes 0° and 270°. Example: center (0,0),
                                // R 10, start (8,6), end (-6,-8) gives X -6, Y -10, Width 16,
                                // Height 16.
                                ret.X = EndPointX;
                                ret.Y = CenterY - Radius;
                                ret.Width = CenterX + Radius - EndPointX;
                                ret.Height = StartPointY - (CenterY - Radius);
                                break;
                            case 3:
                                // Clockwise from 0 to 3 passes only 0°, so the right side is
                                // CenterX + Radius and the left side is the smaller end-point X.
                                var tmpx = StartPointX < EndPointX ? StartPointX : EndPointX;
                                ret.X = tmpx;
                                ret.Y = EndPointY;
                                ret.Width = CenterX + Radius - tmpx;
                                ret.Height = StartPointY - EndPointY;
                                break;
                        }
                        break;
                    case 1:
                        switch (q4)
                        {
                            case 0:
                                // From quadrant 1 the first axis point passed clockwise is 90°.
                                // Going on to quadrant 0 passes only that top point, so the box
                                // rises from the lower end point to CenterY + Radius.
                                var tmpy = StartPointY < EndPointY ? StartPointY : EndPointY;
                                ret.X = StartPointX;
                                ret.Y = tmpy;
                                ret.Width = EndPointX - StartPointX;
                                ret.Height = CenterY + Radius - tmpy;
                                break;
                            case 1:
                                // Clockwise inside quadrant 1, both X and Y rise toward 90°. A
                                // start left of the end, or on the same X and lower, is therefore
                                // the short arc, and its box has the start point as its lower-left
                                // corner.
                                if (StartPointX < EndPointX || (StartPointX == EndPointX && StartPointY < EndPointY))
                                {
                                    ret.X = StartPointX;
                                    ret.Y = StartPointY;
                                    ret.Width = EndPointX - StartPointX;
                                    ret.Height = EndPointY - StartPointY;
                                }
                                else
                                {
                                    ret.X = CenterX - Radius;
                                    ret.Y = CenterY - Radius;
                                    ret.Width = Radius << 1;
                                    ret.Height = Radius << 1;
                                }
                                break;
                            case 2:
                                // Clockwise from 1 to 2 passes 90°, 0° and 270°, so only the left
                                // side comes from the smaller end-point X.
                                var tmpx = StartPointX < EndPointX ? StartPointX : EndPointX;
                                ret.X = tmpx;
                                ret.Y = CenterY - Radius;
                                ret.Width = CenterX + Radius - tmpx;
                                ret.Height = Radius << 1;
                                break;
                            case 3:
                                ret.X = StartPointX;
                                ret.Y = EndPointY;
                                ret.Width = CenterX + Radius - StartPointX;
                                ret.Height = CenterY + Radius - EndPointY;
                                break;
                        }
                        break;
                    case 2:
                        switch (q4)
                        {
                            case 0:
                                // Clockwise from 2 to 0 passes 180° and 90°. The start supplies
                                // the bottom and the end supplies the right side.
                                ret.X = CenterX - Radius;
                                ret.Y = StartPointY;
                                ret.Width = EndPointX - (CenterX - Radius);
                                ret.Height = CenterY + Radius - StartPointY;
                                break;
                            case 1:
                                var tmpy = StartPointX > EndPointX ? StartPointX : EndPointX;
                                ret.X = CenterX - Radius;
                                ret.Y = StartPointY;
                                ret.Width = tmpy - (CenterX - Radius);
                                ret.Height = EndPointY - StartPointY;
                                break;
                            case 2:
                                // Clockwise inside quadrant 2, X falls and Y rises. The short arc
                                // therefore has the start to the right of the end, and the box
                                // corner is (end X, start Y).
                                if (StartPointX > EndPointX || (StartPointX == EndPointX && StartPointY < EndPointY))
                                {
                                    ret.X = EndPointX;
                                    ret.Y = StartPointY;
                                    ret.Width = StartPointX - EndPointX;
                                    ret.Height = EndPointY - StartPointY;
                                }
                                else
                                {
                                    ret.X = CenterX - Radius;
                                    ret.Y = CenterY - Radius;
                                    ret.Width = Radius << 1;
                                    ret.Height = Radius << 1;
                                }
                                break;
                            case 3:
                                var tmpx = StartPointY < EndPointY ? StartPointY : EndPointY;
                                ret.X = CenterX - Radius;
                                ret.Y = tmpx;
                                ret.Width = Radius << 1;
                                ret.Height = CenterY + Radius - tmpx;
                                break;
                        }
                        break;
                    case 3:
                        switch (q4)
                        {
                            case 0:
                                // Clockwise from 3 to 0 passes 270°, 180° and 90°, leaving only
                                // the right side to the larger end-point X.
                                var tmpx = StartPointX > EndPointX ? StartPointX : EndPointX;
                                ret.X = (CenterX - Radius);
                                ret.Y = (CenterY - Radius);
                                ret.Width = tmpx - (CenterX - Radius);
                                ret.Height = (Radius << 1);
                                break;
                            case 1:
                                ret.X = (CenterX - Radius);
                                ret.Y = (CenterY - Radius);
                                ret.Width = (StartPointX - (CenterX - Radius));
                                ret.Height = (EndPointY - (CenterY - Radius));
                                break;
                            case 2:
                                var tmpy = StartPointY > EndPointY ? StartPointY : EndPointY;
                                ret.X = EndPointX;
                                ret.Y = CenterY - Radius;
                                ret.Width = StartPointX - EndPointX;
                                ret.Height = tmpy - (CenterY - Radius);
                                break;
                            case 3:
                                // Clockwise inside quadrant 3, both X and Y fall. The short arc's
                                // box therefore has its lower-left corner at the end point.
                                if (StartPointX > EndPointX || (StartPointX == EndPointX && StartPointY > EndPointY))
                                {
                                    ret.X = (EndPointX);
                                    ret.Y = EndPointY;
                                    ret.Width = (StartPointX - EndPointX);
                                    ret.Height = (StartPointY - EndPointY);
                                }
                                else
                                {
                                    ret.X = (CenterX - Radius);
                                    ret.Y = (CenterY - Radius);
                                    ret.Width = (Radius << 1);
                                    ret.Height = (Radius << 1);
                                }
                                break;
                        }
                        break;
                }
            }
            else
            {
                // Counterclockwise travel raises the angle. An arc leaving quadrant q passes the
                // axis point at the end of q first, so every case mirrors the clockwise table with
                // the roles of the start and end points swapped.
                switch (q3)
                {
                    case 0:
                        switch (q4)
                        {
                            case 0:
                                // Counterclockwise inside quadrant 0, X falls as the angle rises.
                                // A start right of the end is therefore the short arc, and the box
                                // corner is (end X, start Y).
                                if (StartPointX > EndPointX)
                                {
                                    ret.X = (EndPointX);
                                    ret.Y = (StartPointY);
                                    ret.Width = (StartPointX - EndPointX);
                                    ret.Height = (EndPointY - StartPointY);
                                }
                                else
                                {
                                    ret.X = (CenterX - Radius);
                                    ret.Y = (CenterY - Radius);
                                    ret.Width = (Radius << 1);
                                    ret.Height = (Radius << 1);
                                }
                                break;
                            case 1:
                                // Counterclockwise from 0 to 1 passes only 90°, so the box runs
                                // from the lower end point up to the top of the circle.
                                var tmpy = StartPointY < EndPointY ? StartPointY : EndPointY;
                                ret.X = (EndPointX);
                                ret.Y = (tmpy);
                                ret.Width = (StartPointX - EndPointX);
                                ret.Height = (CenterY + Radius - tmpy);
                                break;
                            case 2:
                                ret.X = (CenterX - Radius);
                                ret.Y = (EndPointY);
                                ret.Width = (StartPointX - (CenterX - Radius));
                                ret.Height = (CenterY + Radius - EndPointY);
                                break;
                            case 3:
                                var tmpx = StartPointX > EndPointX ? StartPointX : EndPointX;
                                ret.X = (CenterX - Radius);
                                ret.Y = (CenterY - Radius);
                                ret.Width = (tmpx - (CenterX - Radius));
                                ret.Height = (Radius << 1);
                                break;
                        }
                        break;
                    case 1:
                        switch (q4)
                        {
                            case 0:
                                var tmpy = StartPointY > EndPointY ? StartPointY : EndPointY;
                                ret.X = (CenterX - Radius);
                                ret.Y = (CenterY - Radius);
                                ret.Width = (Radius << 1);
                                ret.Height = (tmpy - (CenterY - Radius));
                                break;
                            case 1:
                                // Counterclockwise inside quadrant 1, both X and Y fall, so the
                                // short arc has the start to the right and its box corner is the
                                // end point.
                                if (StartPointX > EndPointX)
                                {
                                    ret.X = (EndPointX);
                                    ret.Y = (EndPointY);
                                    ret.Width = (StartPointX - EndPointX);
                                    ret.Height = (StartPointY - EndPointY);
                                }
                                else
                                {
                                    ret.X = (CenterX - Radius);
                                    ret.Y = (CenterY - Radius);
                                    ret.Width = (Radius << 1);
                                    ret.Height = (Radius << 1);
                                }
                                break;
                            case 2:
                                var tmpx = StartPointX > EndPointX ? StartPointX : EndPointX;
                                ret.X = (CenterX - Radius);
                                ret.Y = (EndPointY);
                                ret.Width = (tmpx - (CenterX - Radius));
                                ret.Height = StartPointY - EndPointY;
                                break;
                            case 3:
                                ret.X = (CenterX - Radius);
                                ret.Y = (CenterY - Radius);
                                ret.Width = (EndPointX - (CenterX - Radius));
                                ret.Height = (StartPointY - (CenterY - Radius));
                                break;
                        }
                        break;
                    case 2:
                        switch (q4)
                        {
                            case 0:
                                // Counterclockwise from 2 to 0 passes 270° and 0°. The start
                                // supplies the left side and the end supplies the top.
                                ret.X = (StartPointX);
                                ret.Y = (CenterY - Radius);
                                ret.Width = (CenterX + Radius - StartPointX);
                                ret.Height = (EndPointY - (CenterY - Radius));
                                break;
                            case 1:
                                var tmpx = StartPointX < EndPointX ? StartPointX : EndPointX;
                                ret.X = (tmpx);
                                ret.Y = (CenterY - Radius);
                                ret.Width = (CenterX + Radius - tmpx);
                                ret.Height = (Radius << 1);
                                break;
                            case 2:
                                // Counterclockwise inside quadrant 2, X rises and Y falls, so the
                                // short arc has the start left of the end.
                                if (StartPointX < EndPointX)
                                {
                                    ret.X = (StartPointX);
                                    ret.Y = (EndPointY);
                                    ret.Width = (EndPointX - StartPointX);
                                    ret.Height = (StartPointY - EndPointY);
                                }
                                else
                                {
                                    ret.X = (CenterX - Radius);
                                    ret.Y = (CenterY - Radius);
                                    ret.Width = (Radius << 1);
                                    ret.Height = (Radius << 1);
                                }
                                break;
                            case 3:
                                var tmpy = StartPointY > EndPointY ? StartPointY : EndPointY;
                                ret.X = (StartPointX);
                                ret.Y = (CenterY - Radius);
                                ret.Width = (EndPointX - StartPointX);
                                ret.Height = (tmpy - (CenterY - Radius));
                                break;
                        }
                        break;
                    case 3:
                        switch (q4)
                        {
                            case 0:
                                var tmpx = StartPointX < EndPointX ? StartPointX : EndPointX;
                                // Counterclockwise from 3 to 0 passes only 0°, so the right side
                                // is CenterX + Radius and the other sides come from the end
                                // points.
                                ret.X = (tmpx);
                                ret.Y = (StartPointY);
                                ret.Width = (CenterX + Radius - tmpx);
                                ret.Height = EndPointY - StartPointY;
                                break;
                            case 1:
                                ret.X = (EndPointX);
                                ret.Y = (StartPointY);
                                ret.Width = (CenterX + Radius - EndPointX);
                                ret.Height = (CenterY + Radius - StartPointY);
                                break;
                            case 2:
                                var tmpy = StartPointY < EndPointY ? StartPointY : EndPointY;
                                ret.X = (CenterX - Radius);
                                ret.Y = (tmpy);
                                ret.Width = (Radius << 1);
                                ret.Height = (CenterY + Radius - tmpy);
                                break;
                            case 3:
                                // Counterclockwise inside quadrant 3, both X and Y rise, so the
                                // short arc's box has its lower-left corner at the start point.
                                if (StartPointX < EndPointX)
                                {
                                    ret.X = (StartPointX);
                                    ret.Y = (StartPointY);
                                    ret.Width = (EndPointX - StartPointX);
                                    ret.Height = (EndPointY - StartPointY);
                                }
                                else
                                {
                                    ret.X = (CenterX - Radius);
                                    ret.Y = (CenterY - Radius);
                                    ret.Width = (Radius << 1);
                                    ret.Height = (Radius << 1);
                                }
                                break;
                        }
                        break;
                }
            }

            // Clearing the flag marks the box as current until a Shared* setter, Move or a radius
            // change sets it again.
            _area = (RectangleLClass)ret;
            _must_recalc = false;
        }

        /// <summary>
        /// Swaps the start and end points and flips the direction, so the arc covers the same
        /// points traversed the other way. Because the covered points do not change, the cached
        /// area is left as it is.
        /// </summary>
        public override void Reverse()
        {
            var tmp = StartPointX;
            StartPointX = SharedEndPointX;
            EndPointX = tmp;
            tmp = StartPointY;
            StartPointY = SharedEndPointY;
            EndPointY = tmp;
            IsClockwise = !IsClockwise;
        }

        /// <summary>
        /// Moves the start point through the shared setters, which also mark the area stale.
        /// GetAngleArcPropertys is read before and after the move. When its X or Y no longer
        /// matches by IsSame, the sign of Radius is flipped; otherwise the radius keeps its sign.
        /// </summary>
        public void SetStartPoint(long x,long y)
        {
            var old = GetAngleArcPropertys();
            SharedStartPointX = x;
            SharedStartPointY = y;
            var newSi = GetAngleArcPropertys();

            if (old.X.IsSame(newSi.X) && old.Y.IsSame(newSi.Y))
                return;

            // Only the sign changes here. A negative result stops IsCircle from reporting a
            // circle, and the negative value is passed on as is by ToData, GetHit and CreateHash.
            Radius *= -1;
        }

        /// <summary>
        /// Applies the same sign rule as SetStartPoint, but to the end point.
        /// </summary>
        public void SetEndPoint(long x, long y)
        {
            var old = GetAngleArcPropertys();
            SharedEndPointX = x;
            SharedEndPointY = y;
            var newSi = GetAngleArcPropertys();

            if (old.X.IsSame(newSi.X) && old.Y.IsSame(newSi.Y))
                return;

            Radius *= -1;
        }

        public override string ToString()
        {
            // Coordinates and radius are divided by 1,000,000,000 for display only; the stored
            // values are not changed.
            return string.Format("V-Arc  S:{0},{1} E:{2},{3} C:{4},{5} R:{6} Clock:{7}", StartPointX / 1000000000d, StartPointY / 1000000000d, EndPointX / 1000000000d, EndPointY / 1000000000d, CenterX / 1000000000d, CenterY / 1000000000d, Radius / 1000000000d, IsClockwise);
        }

        /// <summary>
        /// Copies the geometry and direction into a new arc with ID 0 and a fresh stale-area flag
        /// state from the constructor.
        /// </summary>
        public override AbstractVector Clone()
        {
            return new VectorArc(CenterX, CenterY, Radius, StartPointX, StartPointY, EndPointX, EndPointY, IsClockwise);
        }

        /// <summary>
        /// Translates the center and both end points by the same offset, so radius and angles are
        /// unchanged; only the box moves, hence the stale flag.
        /// </summary>
        public override void Move(long moveX, long moveY)
        {
            CenterX += moveX;
            CenterY += moveY;
            StartPointX += moveX;
            StartPointY += moveY;
            EndPointX += moveX;
            EndPointY += moveY;
            _must_recalc = true;
        }

        /// <summary>
        /// Folds every field used by Equals into the hash, so equal arcs always hash alike. Each
        /// long is split into its high and low 32 bits so that both halves contribute. The
        /// unchecked block lets the multiply by 397 wrap instead of throwing.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 0;
                hash = hash * 397 ^ (int)(StartPointX >> 32);
                hash = hash * 397 ^ (int)StartPointX;
                hash = hash * 397 ^ (int)(StartPointY >> 32);
                hash = hash * 397 ^ (int)StartPointY;
                hash = hash * 397 ^ (int)(EndPointX >> 32);
                hash = hash * 397 ^ (int)EndPointX;
                hash = hash * 397 ^ (int)(EndPointY >> 32);
                hash = hash * 397 ^ (int)EndPointY;
                hash = hash * 397 ^ (int)(CenterX >> 32);
                hash = hash * 397 ^ (int)CenterX;
                hash = hash * 397 ^ (int)(CenterY >> 32);
                hash = hash * 397 ^ (int)CenterY;
                hash = hash * 397 ^ (int)(Radius >> 32);
                hash = hash * 397 ^ (int)Radius;
                // The direction is mixed in last as 1 or 0, so two arcs that differ only in
                // direction usually hash differently.
                hash = hash * 397 ^ (IsClockwise ? 1 : 0);
                return hash;
            }
        }

        /// <summary>
        /// Two arcs are equal only when all eight fields match exactly. The same arc stored with
        /// start and end swapped and the direction flipped counts as different, and ID is not
        /// compared.
        /// </summary>
        public override bool Equals(AbstractVector other)
        {
            // A null or non-arc argument fails the type pattern and yields false.
            if (!(other is VectorArc arc))
                return false;
            return StartPointX == arc.StartPointX
                && StartPointY == arc.StartPointY
                && EndPointX == arc.EndPointX
                && EndPointY == arc.EndPointY
                && CenterX == arc.CenterX
                && CenterY == arc.CenterY
                && Radius == arc.Radius
                && IsClockwise == arc.IsClockwise;
        }

        public override bool Equals(object other)
        {
            // The as-cast turns any other type into null, which the typed overload rejects, so
            // both overloads agree.
            return Equals(other as VectorArc);
        }

        /// <summary>
        /// Splits an arc at the axis points it crosses, so that each piece lies within one
        /// quadrant. It returns the shared _divide_ret buffer with arcCount valid entries; entries
        /// past arcCount hold data from earlier calls. Example: center (0,0), R 10, clockwise from
        /// (6,8) to (-8,-6) yields (6,8)→(10,0), (10,0)→(0,-10) and (0,-10)→(-8,-6), with arcCount
        /// 3.
        /// </summary>
        public static IList<VectorArc> Divid(VectorArc current, out int arcCount)
        {
            // arcCount is reset first, so an early return or an empty split never reports a stale
            // count.
            arcCount = 0;
            var ret = _divide_ret;
            long bx, by;

            int q1, q2;
            // Uses the same half-open quadrant codes as _recalc_area: 0 from 0°, 1 from 90°, 2
            // from 180°, 3 from 270°.
            if (current.StartPointX >= current.CenterX)
            {
                if (current.StartPointY >= current.CenterY)
                    q1 = current.StartPointX == current.CenterX ? 1 : 0;
                else
                    q1 = 3;
            }
            else
            {
                if (current.StartPointY > current.CenterY)
                    q1 = 1;
                else
                    q1 = 2;
            }
            if (current.EndPointX >= current.CenterX)
            {
                if (current.EndPointY >= current.CenterY)
                    q2 = current.EndPointX == current.CenterX ? 1 : 0;
                else
                    q2 = 3;
            }
            else
            {
                if (current.EndPointY > current.CenterY)
                    q2 = 1;
                else
                    q2 = 2;
            }

            // 右回り
            if (current.IsClockwise)
            {
                // 1周判定
                if (q1 == q2)
                {
                    switch (q1)
                    {
                        // Clockwise inside quadrant 0 the short arc has the start left of the end,
                        // or on the same X and higher. Such an arc crosses no axis point and needs
                        // no split.
                        case 0:
                            if (current.StartPointX == current.EndPointX)
                            {
                                // 1周してる場合は終了
                                if (current.StartPointY > current.EndPointY)
                                {
                                    arcCount = 1;
                                    // Returns a new one-element array holding current itself
                                    // rather than the shared buffer, so the caller gets the input
                                    // instance back unchanged.
                                    return new VectorArc[] { current };
                                }
                            }
                            else
                            {
                                // 1周してる場合は終了
                                if (current.StartPointX < current.EndPointX)
                                {
                                    arcCount = 1;
                                    return new VectorArc[] { current };
                                }
                            }
                            break;
                        case 1:
                            if (current.StartPointX == current.EndPointX)
                            {
                                // 1周してる場合は終了
                                if (current.StartPointY < current.EndPointY)
                                {
                                    arcCount = 1;
                                    return new VectorArc[] { current };
                                }
                            }
                            else
                            {
                                // 1周してる場合は終了
                                if (current.StartPointX < current.EndPointX)
                                {
                                    arcCount = 1; return new VectorArc[] { current };
                                }
                            }
                            break;
                        case 2:
                            if (current.StartPointX == current.EndPointX)
                            {
                                // 1周してる場合は終了
                                if (current.StartPointY < current.EndPointY)
                                {
                                    arcCount = 1; return new VectorArc[] { current };
                                }
                            }
                            else
                            {
                                // 1周してる場合は終了
                                if (current.StartPointX > current.EndPointX)
                                {
                                    arcCount = 1; return new VectorArc[] { current };
                                }
                            }
                            break;
                        case 3:
                            if (current.StartPointX == current.EndPointX)
                            {
                                // 1周してる場合は終了
                                if (current.StartPointY > current.EndPointY)
                                {
                                    arcCount = 1; return new VectorArc[] { current };
                                }
                            }
                            else
                            {
                                // 1周してる場合は終了
                                if (current.StartPointX > current.EndPointX)
                                {
                                    arcCount = 1; return new VectorArc[] { current };
                                }
                            }
                            break;
                    }
                }
                int len;
                // Counts the axis points crossed going clockwise. Example: quadrant 0 to 2 gives
                // 0-2+4 = 2 (0° and 270°). Quadrant 3 to 1 gives 2, and the same quadrant gives 4,
                // because a long arc passes every axis point.
                if (q1 <= q2)
                    len = q1 - q2 + 4;
                else
                    len = q1 - q2;

                bx = current.StartPointX;
                by = current.StartPointY;

                // Each step emits a piece from the previous cut point (bx, by) to the axis point
                // at the start of quadrant ptr, then moves ptr to the next lower quadrant.
                for (int ptr = q1, cnt = 0; cnt < len; cnt++)
                {
                    long x = 0, y = 0;
                    switch (ptr)
                    {
                        case 0:
                            // Boundary of quadrant 0 is the 0° point. Its X is raised to the
                            // current cut point's X when that lies further right, so the piece
                            // never runs backwards in X.
                            x = current.CenterX + current.Radius;
                            if (x < bx)
                                x = bx;
                            y = current.CenterY;
                            break;
                        case 1:
                            x = current.CenterX;
                            y = current.CenterY + current.Radius;
                            break;
                        case 2:
                            x = current.CenterX - current.Radius;
                            y = current.CenterY;
                            break;
                        case 3:
                            x = current.CenterX;
                            y = current.CenterY - current.Radius;
                            break;
                    }
                    // 開始位置と終了位置が同じ場合出力しない
                    if (!(bx == x && by == y))
                    {
                        // The buffer entry is marked stale before it is overwritten, so its area
                        // is rebuilt for the new geometry.
                        ret[arcCount]._must_recalc = true;
                        ret[arcCount].CenterX = current.CenterX;
                        ret[arcCount].CenterY = current.CenterY;
                        ret[arcCount].Radius = current.Radius;
                        ret[arcCount].StartPointX = bx;
                        ret[arcCount].StartPointY = by;
                        ret[arcCount].EndPointX = x;
                        ret[arcCount].EndPointY = y;
                        // Every axis-point piece in this branch gets IsClockwise set to true.
                        ret[arcCount].IsClockwise = true;
                        arcCount++;
                        bx = x;
                        by = y;
                    }

                    // Stepping down wraps from quadrant 0 to 3, following the clockwise order 0,
                    // 3, 2, 1.
                    if (ptr >= 1)
                        ptr--;
                    else
                        ptr = 3;
                }
            }
            else
            {   // 左回り
                // 1周判定
                if (q1 == q2)
                {
                    switch (q1)
                    {
                        // Counterclockwise in quadrants 0 and 1 X falls, and in quadrants 2 and 3
                        // X rises. Only X is compared to recognise a short arc that needs no
                        // split.
                        case 0:
                            if (current.StartPointX > current.EndPointX)
                            {
                                arcCount = 1;
                                return new VectorArc[] { current };
                            }
                            break;
                        case 1:
                            if (current.StartPointX > current.EndPointX)
                            {
                                arcCount = 1; return new VectorArc[] { current };
                            }
                            break;
                        case 2:
                            if (current.StartPointX < current.EndPointX)
                            {
                                arcCount = 1; return new VectorArc[] { current };
                            }
                            break;
                        case 3:
                            if (current.StartPointX < current.EndPointX)
                            {
                                arcCount = 1; return new VectorArc[] { current };
                            }
                            break;
                    }
                }
                bx = current.StartPointX;
                by = current.StartPointY;
                int len;
                // Counterclockwise counting mirrors the clockwise one. Example: quadrant 0 to 1
                // gives 1 (the 90° point), quadrant 3 to 0 gives 1 (0°), and the same quadrant
                // gives 4.
                if (q2 > q1)
                    len = q2 - q1;
                else
                    len = q2 - q1 + 4;
                // Here ptr selects the axis point at the end of each quadrant: 0→90°, 1→180°,
                // 2→270°, 3→0°. It then steps up with wrap-around.
                for (int ptr = q1, cnt = 0; cnt < len; cnt++)
                {
                    long x = 0, y = 0;
                    switch (ptr)
                    {
                        case 3:
                            // The 0° point reached from quadrant 3 has its X raised to the end
                            // point's X when that lies further right.
                            x = current.CenterX + current.Radius;
                            if (x < current.SharedEndPointX)
                                x = current.SharedEndPointX;
                            y = current.CenterY;
                            break;
                        case 0:
                            x = current.CenterX;
                            y = current.CenterY + current.Radius;
                            break;
                        case 1:
                            x = current.CenterX - current.Radius;
                            y = current.CenterY;
                            break;
                        case 2:
                            x = current.CenterX;
                            y = current.CenterY - current.Radius;
                            break;
                    }
                    // 開始位置と終了位置が同じ場合出力しない
                    if (!(bx == x && by == y))
                    {
                        ret[arcCount]._must_recalc = true;
                        ret[arcCount].CenterX = current.CenterX;
                        ret[arcCount].CenterY = current.CenterY;
                        ret[arcCount].Radius = current.Radius;
                        ret[arcCount].StartPointX = bx;
                        ret[arcCount].StartPointY = by;
                        ret[arcCount].EndPointX = x;
                        ret[arcCount].EndPointY = y;
                        // Every axis-point piece in this branch gets IsClockwise set to false.
                        ret[arcCount].IsClockwise = false;
                        arcCount++;
                        bx = x;
                        by = y;
                    }

                    if (ptr >= 3)
                        ptr = 0;
                    else
                        ptr++;
                }
            }
            // After the last axis point, any remaining stretch up to the real end point still has
            // to be covered.
            if (bx != current.EndPointX || by != current.EndPointY)
            {
                bool isNear = false;
                // The gap counts as near only when it is under 50000 in both X and Y. Example: a
                // remaining gap of 30000 in X and 0 in Y is near.
                if (bx < current.EndPointX)
                    isNear = current.EndPointX - bx < 50000;
                else
                    isNear = bx - current.EndPointX < 50000;
                if (isNear)
                {
                    if (by < current.EndPointY)
                        isNear = current.EndPointY - by < 50000;
                    else
                        isNear = by - current.EndPointY < 50000;
                }
                // A near gap is absorbed by stretching the last piece to the real end, which
                // avoids a tiny sliver arc. Without any previous piece there is nothing to
                // stretch, so a tail piece is added even then.
                if (isNear && arcCount > 0)
                {
                    ret[arcCount - 1].EndPointX = current.EndPointX;
                    ret[arcCount - 1].EndPointY = current.EndPointY;
                }
                else
                {
                    // The tail piece runs from the last cut point to the real end and keeps the
                    // input's direction.
                    ret[arcCount]._must_recalc = true;
                    ret[arcCount].CenterX = current.CenterX;
                    ret[arcCount].CenterY = current.CenterY;
                    ret[arcCount].Radius = current.Radius;
                    ret[arcCount].StartPointX = bx;
                    ret[arcCount].StartPointY = by;
                    ret[arcCount].EndPointX = current.EndPointX;
                    ret[arcCount].EndPointY = current.EndPointY;
                    ret[arcCount].IsClockwise = current.IsClockwise;
                    arcCount++;
                }
            }
            // The whole five-slot buffer is returned; only the first arcCount entries belong to
            // this call.
            return ret;
        }

        /// <summary>
        /// Approximates an arc with straight segments lying on the regular octagon that
        /// circumscribes its circle. The method works counterclockwise: clockwise input is reversed
        /// on a copy first, and the resulting lines are reversed back at the end.
        /// </summary>
        public static List<AbstractVector> ToLines(AbstractVector arcVector)
        {
            List<AbstractVector> ret;
            // The original direction is remembered so the result can be turned back at the end.
            bool nowCW = arcVector.SharedIsClockwise;
            if (arcVector.SharedIsClockwise)
            {
                // Working on a clone keeps the caller's vector untouched while it is reversed to
                // counterclockwise.
                arcVector = arcVector.Clone();
                arcVector.Reverse();
            }

            // dist is the distance from the circle's bounding-square corner to the nearest octagon
            // vertex along each side, R(√2−1)·√2 in floating point. Example: R 1000 gives 414.21 →
            // 414, then 414·1.41421356 = 585 before dist.Floor(), so a vertex sits 415 from the
            // axis.
            long dist = (long)((long)(arcVector.SharedRadius * 1.41421356 - arcVector.SharedRadius) * 1.41421356);
            // 正8角形の座標計算
            dist = dist.Floor();
            // plist2 receives the eight octagon vertices in counterclockwise order, starting with
            // the top edge's right end. plist3 collects the output path.
            List<PointL> plist2 = new List<PointL>();
            List<PointL> plist3 = new List<PointL>();
            plist2.Add(new PointL(arcVector.SharedPointX + arcVector.SharedRadius - dist, arcVector.SharedPointY + arcVector.SharedRadius));
            plist2.Add(new PointL(arcVector.SharedPointX - arcVector.SharedRadius + dist, arcVector.SharedPointY + arcVector.SharedRadius));
            plist2.Add(new PointL(arcVector.SharedPointX - arcVector.SharedRadius, arcVector.SharedPointY + arcVector.SharedRadius - dist));
            plist2.Add(new PointL(arcVector.SharedPointX - arcVector.SharedRadius, arcVector.SharedPointY - arcVector.SharedRadius + dist));
            plist2.Add(new PointL(arcVector.SharedPointX - arcVector.SharedRadius + dist, arcVector.SharedPointY - arcVector.SharedRadius));
            plist2.Add(new PointL(arcVector.SharedPointX + arcVector.SharedRadius - dist, arcVector.SharedPointY - arcVector.SharedRadius));
            plist2.Add(new PointL(arcVector.SharedPointX + arcVector.SharedRadius, arcVector.SharedPointY - arcVector.SharedRadius + dist));
            plist2.Add(new PointL(arcVector.SharedPointX + arcVector.SharedRadius, arcVector.SharedPointY + arcVector.SharedRadius - dist));
            // With coincident end points the arc is a full circle, and the closed octagon is
            // returned unchanged.
            if (arcVector.StartPoint() == arcVector.EndPoint())
            {
                return VectorLine.CreateFromPoints(plist2.ToArray(), true);
            }

            // Every open path starts exactly at the arc's start point.
            plist3.Add(arcVector.StartPoint());

            int start = 0, end = plist2.Count - 1;
            // 開始位置の位置を確認
            int startAngle = (int)(arcVector.SharedStartAngle / 45000000000);
            // Dividing an angle by 45000000000 gives its 45° sector 0 to 7. Example: a start angle
            // of 100000000000 (100°) gives sector 2. That sector number is also used directly as
            // an index into plist2.
            start = startAngle;
            int endAngle = (int)(arcVector.SharedEndAngle / 45000000000);
            end = endAngle;

            // 開始位置から終了位置までの角度を算出
            long distAngle = Calc.ArcMath.GetDistanceAngleStartToEnd(arcVector.SharedStartAngle, arcVector.SharedEndAngle, false);

            // 同じ角度に含まれていて、角度が45度未満の場合のみ最短経路を作成
            if (start == end && distAngle < 45000000000)
            {
                switch (startAngle)
                {
                    // Sectors 0 and 4 get one corner straight above or below the start, from which
                    // a 45° leg runs to the end. Example: start (985,174), end (766,643) gives dx
                    // 219 and the corner (985,424), and the leg (985,424)→(766,643) moves −219 in
                    // X and +219 in Y.
                    case 0:
                    case 4:
                        {
                            long dx = arcVector.SharedStartPointX - arcVector.SharedEndPointX;
                            long doutput = arcVector.SharedEndPointY - dx;
                            plist3.Add(new PointL(arcVector.SharedStartPointX, doutput));
                        }
                        break;
                    // Sectors 2 and 6 get a corner level with the start, offset so that the leg
                    // from the corner to the end has equal X and Y change.
                    case 2:
                    case 6:
                        {
                            // 開始位置と終了位置のX座標を算出 終点のX座標＋始点のy座標-終点のY座標
                            long dyouput;
                            dyouput = arcVector.SharedStartPointY - arcVector.SharedEndPointY;
                            long ddxoutput;
                            ddxoutput = arcVector.SharedEndPointX + dyouput;
                            plist3.Add(new PointL(ddxoutput, arcVector.SharedStartPointY));
                        }
                        break;
                    // Sectors 1 and 5 get a corner level with the end point, so the path finishes
                    // with a horizontal leg.
                    case 1:
                    case 5:
                        {
                            long dyout = arcVector.SharedStartPointY - arcVector.SharedEndPointY;
                            long xout = arcVector.SharedEndPointX - dyout;
                            plist3.Add(new PointL(xout, arcVector.SharedEndPointY));
                        }
                        break;
                    // Sectors 3 and 7 get a corner on the end point's X, so the path finishes with
                    // a vertical leg.
                    case 3:
                    case 7:
                        {
                            long dxout;
                            dxout = arcVector.SharedStartPointX - arcVector.SharedEndPointX;
                            long youtput;
                            youtput = arcVector.SharedEndPointY + dxout;
                            plist3.Add(new PointL(arcVector.SharedEndPointX, youtput));
                        }
                        break;
                }
            }
            else
            {
                // end is moved to the preceding vertex index and prev to the vertex before start,
                // using plist2.Count to wrap the index.
                end = Extension.Int_.GetLoopDec(end, plist2.Count);
                int prev = Extension.Int_.GetLoopDec(start, plist2.Count);

                // rad is the direction of the octagon edge from plist2[prev] to plist2[start]. The
                // start point is projected onto that edge along rad − 45°, giving the point where
                // the path joins the octagon.
                long rad = Math.Instance.GetAngleOfRightAngledTriangle(plist2[prev], plist2[start]);
                var tmp = GetEdgeHit(plist2[prev], plist2[start], arcVector.StartPoint(), Math.Instance.NormalizeAngle(rad - 45000000000), true);
                // When no hit is found, the path joins at the edge's first vertex instead.
                if (tmp != null)
                {
                    plist3.Add(tmp.Value);
                }
                else
                    plist3.Add(plist2[prev]);

                // Walks the octagon vertices from start until the index equals end; that vertex
                // itself is not added here.
                for (int i = start; i != end; i = Extension.Int_.GetLoopInc(i, plist2.Count))
                {
                    plist3.Add(plist2[i]);
                }

                int checkE = end;
                // The integer division and multiplication leave the angle unchanged only for exact
                // multiples of 45°. Example: 90000000000 passes, while 100000000000 becomes
                // 90000000000 and fails. An end exactly on a sector line uses the edge one step
                // further back.
                if (arcVector.SharedEndAngle / 45000000000 * 45000000000 == arcVector.SharedEndAngle)
                {
                    checkE = Extension.Int_.GetLoopDec(checkE, plist2.Count);
                }
                int checkS = Extension.Int_.GetLoopDec(checkE, plist2.Count);

                // The leaving point is found on the edge checkS→checkE by casting from the end
                // point along the edge direction + 45°.
                long rad2 = Math.Instance.GetAngleOfRightAngledTriangle(plist2[checkS], plist2[checkE]);
                var tmp2 = GetEdgeHit(plist2[checkS], plist2[checkE], arcVector.EndPoint(), Math.Instance.NormalizeAngle(rad2 + 45000000000), false);
                if (tmp2 != null)
                {
                    var end2 = arcVector.EndPoint();
                    // 線が垂直
                    if (end2.X == tmp2.Value.X && end2.Y.IsSame(tmp2.Value.Y))
                    {
                        // When the hit shares the end point's X and its Y is within IsSame, the
                        // last octagon vertex is shifted by the Y difference instead of adding a
                        // nearly duplicate point.
                        long dist2 = end2.Y - tmp2.Value.Y;
                        plist3[plist3.Count - 1] = new PointL(plist3[plist3.Count - 1].X, plist3[plist3.Count - 1].Y + dist2);
                    }
                    // 線が水平
                    else if (end2.Y == tmp2.Value.Y && end2.X.IsSame(tmp2.Value.X))
                    {
                        // The same adjustment applies to a hit that shares the end point's Y and
                        // has a close X, this time along X.
                        long dist2 = end2.X - tmp2.Value.X; ;
                        plist3[plist3.Count - 1] = new PointL(plist3[plist3.Count - 1].X + dist2, plist3[plist3.Count - 1].Y);
                    }
                    else
                        plist3.Add(tmp2.Value);
                }
            }

            // Every path ends exactly at the arc's end point, and the points are joined into open
            // line segments.
            plist3.Add(arcVector.EndPoint());
            ret = VectorLine.CreateFromPoints(plist3.ToArray(), false);

            // For clockwise input each segment is reversed and the list order is reversed too, so
            // the lines run from the original start to the original end.
            if (nowCW)
            {
                foreach (var item in ret)
                {
                    item.Reverse();
                }
                ret.Reverse();
            }
            return ret;
        }

        /// <summary>
        /// Finds where a ray from checkPoint meets the line through lineStart and lineEnd. An angle
        /// at an odd multiple of 45° uses the fast diagonal test. Any other angle only selects the
        /// general branch, which recomputes the ray direction from the edge: −45° when isStart is
        /// true, +45° otherwise.
        /// </summary>
        private static PointL? GetEdgeHit(PointL lineStart, PointL lineEnd, PointL checkPoint, long angle, bool isStart)
        {
            // 奇数の場合
            if (Calc.VectorHelper.Instance.Is45Step(angle) && !Calc.VectorHelper.Instance.Is90Step(angle))
            {
                // checkOnLine is passed as false, so the crossing may lie beyond the edge's end
                // points.
                return GetHit45(lineStart, lineEnd, checkPoint, angle, false);
            }

            bool checkDir = false;
            if (isStart)
            {
                checkDir = !checkDir;
            }
            // 角度を求める
            var rad = Math.Instance.GetAngleOfRightAngledTriangle(lineStart, lineEnd);
            var ra = Math.Instance.NormalizeAngle(checkDir ? rad - 45000000000 : rad + 45000000000);

            // The ray is built as a line from checkPoint to a point 1000000000 units away in
            // direction ra. The intersection is taken with checkOnLine false, and the first hit is
            // returned, or null when there is none.
            var tmpTest = Math.Instance.GetPointOfRightAngledTriangle(new PointL(0, 0), 1000000000, ra, false);
            var line = new VectorLine(checkPoint.X, checkPoint.Y, checkPoint.X + tmpTest.X, checkPoint.Y + tmpTest.Y);
            var line2 = new VectorLine(lineStart.X, lineStart.Y, lineEnd.X, lineEnd.Y);
            var tmphit = line.GetHit(line2, false);
            if (tmphit == null)
                return null;
            return tmphit.First();
        }

        /// <summary>
        /// Intersects the line p1→p2 with a ray from checkPoint in one of the nine 45° directions
        /// from 0 to 360°. Each direction is a step of 1000000000 per axis, e.g. 135000000000 gives
        /// (−1000000000, 1000000000). Any other angle leaves the step at (0,0).
        /// </summary>
        public static PointL? GetHit45(PointL p1, PointL p2, PointL checkPoint, long prevAngle, bool checkOnLine)
        {
            long x = 0;
            long y = 0;
            switch (prevAngle)
            {
                case 0:
                    x = 1000000000;
                    break;
                case 45000000000:
                    x = y = 1000000000;
                    break;
                case 90000000000:
                    y = 1000000000;
                    break;
                case 135000000000:
                    x = -1000000000;
                    y = 1000000000;
                    break;
                case 180000000000:
                    x = -1000000000;
                    break;
                case 225000000000:
                    x = y = -1000000000;
                    break;
                case 270000000000:
                    y = -1000000000;
                    break;
                case 315000000000:
                    x = 1000000000;
                    y = -1000000000;
                    break;
                case 360000000000:
                    x = 1000000000;
                    break;
                default:
                    break;
            }
            // The cross test is given the edge and the 45° ray as two segments. If it yields no
            // point, reading Value throws InvalidOperationException.
            var crossPosition = Calc.HiAccuracyCrossTest.GetCrossPointOfVorHLineWith45skewLine(p1.X, p1.Y, p2.X, p2.Y, checkPoint.X, checkPoint.Y, checkPoint.X + x, checkPoint.Y + y);
            var cross = crossPosition.Value;
            // With checkOnLine true, only a crossing that lies on p1→p2 is returned and anything
            // else gives null. With it false, the crossing is returned wherever it lies.
            if (checkOnLine && Calc.CrossTest.Instance.CheckOnLine(p1, p2, cross))
            {
                return cross;
            }
            else if (checkOnLine != false)
                return null;
            else
                return cross;
        }

        /// <summary>
        /// Produces drawing line segments by asking Arc2Segments for the arc between its start and
        /// end angles in degrees, then expanding each returned item against the center and radius.
        /// The clockwise branch passes the end angle first and the start angle second; the rest of
        /// the call is the same in both branches.
        /// </summary>
        public Builder.DrawingObjectBuilder.LineSegment[] GetLineSegments()
        {
            if (SharedIsClockwise)
            {
                List<Builder.DrawingObjectBuilder.LineSegment> ret = new List<Builder.DrawingObjectBuilder.LineSegment>();
                foreach (var item in Builder.DrawingObjectBuilder.Arc2Segments(
                    new PointL(CenterX, CenterY),
                    Radius,
                    Converter.UnitConverterD.Du2Degree(SharedEndAngle),
                    Converter.UnitConverterD.Du2Degree(SharedStartAngle),
                    CircleType.Arc.ToString(),
                    LineType.Solid.ToString(),
                    0
                ).Type2.ToArray())
                {
                    // Each item from Type2 may expand into several segments, and all of them are
                    // appended in order.
                    foreach (var item2 in item.ToLineSegments(SharedPointX, SharedPointY, SharedRadius))
                    {
                        ret.Add(item2);
                    }
                }
                return ret.ToArray();
            }
            else
            {
                List<Builder.DrawingObjectBuilder.LineSegment> ret = new List<Builder.DrawingObjectBuilder.LineSegment>();
                foreach (var item in Builder.DrawingObjectBuilder.Arc2Segments(
                    new PointL(CenterX, CenterY),
                    Radius,
                    Converter.UnitConverterD.Du2Degree(SharedStartAngle),
                    Converter.UnitConverterD.Du2Degree(SharedEndAngle),
                    CircleType.Arc.ToString(),
                    LineType.Solid.ToString(),
                    0
                ).Type2.ToArray())
                {
                    foreach (var item2 in item.ToLineSegments(SharedPointX, SharedPointY, SharedRadius))
                    {
                        ret.Add(item2);
                    }
                }
                return ret.ToArray();
            }
        }

        public override EntityHash CreateHash()
        {
            // The key string lists every geometric field. Arcs that differ in any field, including
            // the sign of the radius or the direction, get different names and sort keys.
            var name = string.Format("vecotrarc:pointX={0},pointY={1},radius={2},startPointX={3},startPointY={4},endPointX={5},endPointY={6},isClockwise={7}", CenterX, CenterY, Radius, StartPointX, StartPointY, EndPointX, EndPointY, IsClockwise);
            EntityHash ret = default(EntityHash);
            ret.Name = name;
            ret.SortKey = name;
            return ret;
        }

        /// <summary>
        /// Applies Long_.CorrectError with argument 0 to the center and both end points. Radius and
        /// direction are left as they are, and _must_recalc is not set.
        /// </summary>
        public override void CorrectPoints()
        {
            StartPointX = Extension.Long_.CorrectError(StartPointX, 0);
            StartPointY = Extension.Long_.CorrectError(StartPointY, 0);
            EndPointX = Extension.Long_.CorrectError(EndPointX, 0);
            EndPointY = Extension.Long_.CorrectError(EndPointY, 0);
            CenterX = Extension.Long_.CorrectError(CenterX, 0);
            CenterY = Extension.Long_.CorrectError(CenterY, 0);
        }

        /// <summary>
        /// Delegates to CheckOnArc with the raw fields, so a point counts only if it lies on the
        /// covered part of the circle in the stored direction.
        /// </summary>
        public override bool IsOnLine(PointL p)
        {
            // IArcはプロパティアクセスのはずだがフィールドを使ってみよう
            return Calc.CrossTest.Instance.CheckOnArc(CenterX, CenterY, StartPointX, StartPointY, EndPointX, EndPointY, Radius, IsClockwise, p.X, p.Y);
        }
        /// <summary>
        /// Returns the intersection points with a line, circle or arc. It returns null, not an
        /// empty list, when there is no hit, when the bounding boxes miss, or when the other vector
        /// is of any other type.
        /// </summary>
        public override System.Collections.Generic.List<System.Drawing.PointL> GetHit(AbstractVector other, bool checkOnLine)
        {
            // The bounding-box prefilter runs only when checkOnLine is true. With it false, every
            // pair goes straight to the exact test.
            if (!checkOnLine || Extension.RectangleLClass_.IsHit(GetArea(), other.GetArea()))
            {
                switch (other.VectorType)
                {
                    case EnumVectorType.Line:
                        var line = other as VectorLine;
                        var list = new List<PointL>();
                        // With checkOnLine true, every end-point flag passed is a NonCheck
                        // variant. With it false, the arc's own ends switch to the Check variants
                        // while the line's ends stay NonCheck.
                        if (Calc.HiAccuracyCrossTest.LineToArc(line.StartPointX, line.StartPointY, line.EndPointX, line.EndPointY, this.CenterX, this.CenterY, this.Radius, this.StartPointX, this.StartPointY, this.EndPointX, this.EndPointY, this.IsClockwise, checkOnLine ? CheckOnLineType.StartNonCheck | CheckOnLineType.EndNonCheck
                        | CheckOnLineType.ArcStartNonCheck | CheckOnLineType.ArcEndNonCheck : CheckOnLineType.StartNonCheck | CheckOnLineType.EndNonCheck
                        | CheckOnLineType.ArcStartCheck | CheckOnLineType.ArcEndCheck, out var a, out var b))
                        { 
                            // The cross test returns X and Y in two parallel arrays, which are
                            // paired index by index into points.
                            for (int i = 0; i < a.Length; i++)
                            {
                                list.Add(new PointL(a[i], b[i]));
                            }
                            return list;
                        }
                        break;
                    case EnumVectorType.Circle:
                        var circle = other as VectorCircle;
                        var list2 = new List<PointL>();
                        // A circle is passed through the same arc-to-arc routine with its own
                        // start, end and direction fields. The flag set mirrors the arc case.
                        if (Calc.HiAccuracyCrossTest.ArcToArc(CenterX, CenterY, Radius, StartPointX, StartPointY, EndPointX, EndPointY, IsClockwise, circle.CenterX, circle.CenterY, circle.Radius, circle.StartPointX, circle.StartPointY, circle.EndPointX, circle.EndPointY, circle.IsClockwise, checkOnLine ?  CheckOnLineType.StartNonCheck | CheckOnLineType.EndNonCheck | CheckOnLineType.ArcStartNonCheck | CheckOnLineType.ArcEndNonCheck
                        : CheckOnLineType.ArcStartNonCheck | CheckOnLineType.ArcEndNonCheck, out var c, out var d))
                        {
                            for (int i2 = 0; i2 < c.Length; i2++)
                            {
                                list2.Add(new PointL(c[i2], d[i2]));
                            }
                            return list2;
                        }
                        break;
                    case EnumVectorType.Arc:
                        var arc2 = other as VectorArc;
                        if (Calc.HiAccuracyCrossTest.ArcToArc(CenterX, CenterY, Radius, StartPointX, StartPointY, EndPointX, EndPointY, IsClockwise, arc2.CenterX, arc2.CenterY, arc2.Radius, arc2.StartPointX, arc2.StartPointY, arc2.EndPointX, arc2.EndPointY, arc2.IsClockwise, checkOnLine ?  CheckOnLineType.StartNonCheck | CheckOnLineType.EndNonCheck | CheckOnLineType.ArcStartNonCheck | CheckOnLineType.ArcEndNonCheck
                        : CheckOnLineType.ArcStartNonCheck | CheckOnLineType.ArcEndNonCheck, out var c3, out var d3))
                        {
                            var list3 = new List<PointL>();
                            for (int i = 0; i < c3.Length; i++)
                            {
                                list3.Add(new PointL(c3[i], d3[i]));
                            }
                            return list3;
                        }
                        break;
                }
            }
            return null;
        }

        /// <summary>
        /// Writes through IArc reach the same fields as the Shared* setters but leave _must_recalc
        /// untouched, so they do not refresh a cached area.
        /// </summary>
        long IArc.CenterX
        {
            get
            {
                return CenterX;
            }

            set
            {
                CenterX = value;
            }
        }

        long IArc.CenterY
        {
            get
            {
                return CenterY;
            }

            set
            {
                CenterY = value;
            }
        }

        long IArc.Radius
        {
            get
            {
                return Radius;
            }

            set
            {
                Radius = value;
            }
        }

        long IArc.StartPointX
        {
            get
            {
                return StartPointX;
            }

            set
            {
                StartPointX = value;
            }
        }

        long IArc.StartPointY
        {
            get
            {
                return StartPointY;
            }

            set
            {
                StartPointY = value;
            }
        }

        long IArc.EndPointX
        {
            get
            {
                return EndPointX;
            }

            set
            {
                EndPointX = value;
            }
        }

        long IArc.EndPointY
        {
            get
            {
                return EndPointY;
            }

            set
            {
                EndPointY = value;
            }
        }

        bool IArc.IsClockwise
        {
            get
            {
                return IsClockwise;
            }

            set
            {
                IsClockwise = value;
            }
        }

        /// <summary>
        /// Center is built as a new PointLClass on every read, and Start and End are cast from
        /// StartPoint() and EndPoint().
        /// </summary>
        PointLClass IArctToPointParameter.Center
        {
            get
            {
                return new PointLClass(CenterX, CenterY);
            }
        }

        PointLClass IArctToPointParameter.Start
        {
            get
            {
                return (PointLClass)StartPoint();
            }
        }

        PointLClass IArctToPointParameter.End
        {
            get
            {
                return (PointLClass)EndPoint();
            }
        }

        bool IArctToPointParameter.IsClockWise
        {
            get
            {
                return IsClockwise;
            }
        }

        /// <summary>
        /// Radius is widened from long to double, which is exact only up to 2^53 in magnitude.
        /// </summary>
        double IArctToPointParameter.Radius
        {
            get
            {
                return Radius;
            }
        }

        /// <summary>
        /// Picks, from the candidates, the one nearest the start point measured as an angle along
        /// the arc's own direction. An empty list gives null, a single item is returned as is, and
        /// ties keep the earlier item because the comparison is strict.
        /// </summary>
        public override PointL? GetNearStartPoint(List<PointL> points)
        {
            if (points.IsEmpty())
                return null;
            var p = points.First();
            if (points.Count > 1)
            {
                var angleC = Math.Instance.GetAngleOfRightAngledTriangle(this.SharedPointX, this.SharedPointY, StartPointX, StartPointY);
                var angleP = Math.Instance.GetAngleOfRightAngledTriangle(this.SharedPointX, this.SharedPointY, p.X, p.Y);

                // The first candidate's distance seeds the search. Comparing it again inside the
                // loop cannot replace it, because the comparison is strict.
                var dist = Calc.ArcMath.GetDistanceAngleStartToEnd(angleC, angleP, SharedIsClockwise);

                foreach (var item in points)
                {
                    var angleP2 = Math.Instance.GetAngleOfRightAngledTriangle(this.SharedPointX, this.SharedPointY, item.X, item.Y);
                    var dist2 = Calc.ArcMath.GetDistanceAngleStartToEnd(angleC, angleP2, SharedIsClockwise);
                    if (dist2 < dist)
                    {
                        p = item;
                        dist = dist2;
                    }
                }
            }
            return p;
        }

        /// <summary>
        /// Mirrors GetNearStartPoint from the end point, with the direction flag inverted so that
        /// distance is measured walking backwards from the end.
        /// </summary>
        public override PointL? GetNearEndPoint(List<PointL> points)
        {
            if (points.IsEmpty())
                return null;
            var p = points.First();
            if (points.Count > 1)
            {
                var angleC = Math.Instance.GetAngleOfRightAngledTriangle(this.SharedPointX, this.SharedPointY, EndPointX, EndPointY);
                var angleP = Math.Instance.GetAngleOfRightAngledTriangle(this.SharedPointX, this.SharedPointY, p.X, p.Y);

                var dist = Calc.ArcMath.GetDistanceAngleStartToEnd(angleC, angleP, !SharedIsClockwise);

                foreach (var item in points)
                {
                    var angleP2 = Math.Instance.GetAngleOfRightAngledTriangle(this.SharedPointX, this.SharedPointY, item.X, item.Y);
                    var dist2 = Calc.ArcMath.GetDistanceAngleStartToEnd(angleC, angleP2, !SharedIsClockwise);
                    if (dist2 < dist)
                    {
                        p = item;
                        dist = dist2;
                    }
                }
            }
            return p;
        }

        /// <summary>
        /// When the other vector is a line, the work is handed to the line's own CorrectConnections
        /// with this arc as its partner. Every other vector type goes through the base
        /// _correct_connections.
        /// </summary>
        public override void CorrectConnections(AbstractVector other, long correct_error_factor)
        {
            var line = other as VectorLine;
            if (line != null)
            {
                line.CorrectConnections(this, correct_error_factor);

                return;
            }
            _correct_connections(other, correct_error_factor);
        }
    }
}
