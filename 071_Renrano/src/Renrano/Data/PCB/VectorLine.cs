/*
 * Models a straight PCB segment between two long-coordinate endpoints and implements the base
 * vector contract for it: bounding box, reversal, conversion to drawn Line or routed Route data,
 * intersection with lines, circles and arcs, and value equality. Endpoint writes through the
 * Shared* properties or Move raise _must_recalc, and _recalc_area rebuilds the cached box and
 * clears that flag. CreateFromPoints turns a point sequence into consecutive segments. Three
 * WithRound subclasses copy an existing line, arc or circle with each coordinate passed through
 * Floor(6), and print with a VR prefix.
 */
using Renrano.Data.Interface;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Calc;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Drawing;
using System.Linq;
using Math = System.Math;

namespace Renrano.Data.PCB
{
    using Point = System.Drawing.Point;

    /// <summary>
    /// Stores the endpoints as public fields. The Shared* properties wrap them for base-class code
    /// and mark the cached area stale on every set.
    /// </summary>
    public class VectorLine : AbstractVector, ILine
    {
        public long StartPointX;
        public long StartPointY;
        public long EndPointX;
        public long EndPointY;

        /// <summary>
        /// Builds the box from min corner plus width and height, so endpoint order does not matter.
        /// Example: start (10,5), end (2,8) gives x=2, y=5, width=8, height=3.
        /// </summary>
        protected override void _recalc_area()
        {
            _area = new RectangleLClass(
                Math.Min(StartPointX, EndPointX),
                Math.Min(StartPointY, EndPointY),
                Math.Max(StartPointX, EndPointX) - Math.Min(StartPointX, EndPointX),
                Math.Max(StartPointY, EndPointY) - Math.Min(StartPointY, EndPointY));
            _must_recalc = false;
        }

        /// <summary>
        /// Swaps through the Shared* setters rather than the fields, so the stale flag is raised.
        /// Equals and GetHashCode are direction-sensitive, so a reversed line no longer equals its
        /// former self.
        /// </summary>
        public override void Reverse()
        {
            var tmp = SharedStartPointX;
            SharedStartPointX = SharedEndPointX;
            SharedEndPointX = tmp;

            tmp = SharedStartPointY;
            SharedStartPointY = SharedEndPointY;
            SharedEndPointY = tmp;
        }

        /// <summary>
        /// Converts to a solid Line using the current start and end in order, with the caller's
        /// thickness and layer.
        /// </summary>
        public override AbstractData ToData(long thickness, int layer, string layerType)
        {
            return new Line(SharedStartPointX, SharedStartPointY,
                SharedEndPointX, SharedEndPointY, LineType.Solid, thickness, layer, layerType);
        }

        /// <summary>
        /// Converts to a Route on the given net with circular line caps.
        /// </summary>
        public override AbstractData ToSignalData(string netName, long thickness, int layer)
        {
            return new Route(netName, SharedStartPointX, SharedStartPointY,
                SharedEndPointX, SharedEndPointY, thickness, LineCapType.Circle, layer);
        }

        /// <summary>
        /// Prints coordinates divided by 1e9, the line angle converted to degrees, and the length
        /// converted with "mm".
        /// </summary>
        public override string ToString()
        {
            return $"V-Line S:{StartPointX / 1e9},{StartPointY / 1e9} E:{EndPointX / 1e9},{EndPointY / 1e9} A:{Renrano.Utility.Converter.UnitConverterD.Du2Degree(GetLineAngle())} D:{GetLength().Conversion("mm")}";
        }

        /// <summary>
        /// The copy is built from the four coordinates only; ID and Group are not passed on.
        /// </summary>
        public override AbstractVector Clone()
        {
            return new VectorLine(StartPointX, StartPointY, EndPointX, EndPointY);
        }

        /// <summary>
        /// Writes the fields directly, bypassing the Shared* setters, so the stale flag has to be
        /// set by hand here.
        /// </summary>
        public override void Move(long moveX, long moveY)
        {
            StartPointX += moveX;
            StartPointY += moveY;
            EndPointX += moveX;
            EndPointY += moveY;
            _must_recalc = true;
        }

        /// <summary>
        /// Splits each 64-bit coordinate into its high and low 32 bits and folds all eight halves
        /// in with multiply-by-397 then XOR. The unchecked block lets the multiplication wrap
        /// instead of throwing. It hashes the same four fields that Equals compares, so equal lines
        /// hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var result = 0;
                result = result * 397 ^ (int)(StartPointX >> 32 & 0xFFFFFFFF);
                result = result * 397 ^ (int)(StartPointX & 0xFFFFFFFF);
                result = result * 397 ^ (int)(StartPointY >> 32 & 0xFFFFFFFF);
                result = result * 397 ^ (int)(StartPointY & 0xFFFFFFFF);
                result = result * 397 ^ (int)(EndPointX >> 32 & 0xFFFFFFFF);
                result = result * 397 ^ (int)(EndPointX & 0xFFFFFFFF);
                result = result * 397 ^ (int)(EndPointY >> 32 & 0xFFFFFFFF);
                result = result * 397 ^ (int)(EndPointY & 0xFFFFFFFF);


                return result;
            }
        }

        /// <summary>
        /// Uses an "as" cast, so any VectorLine, including VectorLineWithRound, matches when all
        /// four coordinates are identical; other vector types and null give false.
        /// </summary>
        public override bool Equals(AbstractVector other)
        {
            var o = other as VectorLine;
            if (o == null)
            {
                return false;
            }

            if (StartPointX == o.StartPointX &&
                StartPointY == o.StartPointY &&
                EndPointX == o.EndPointX &&
                EndPointY == o.EndPointY)
                return true;

            return false;
        }

        /// <summary>
        /// Same comparison as the AbstractVector overload, for object-based callers such as hash
        /// collections.
        /// </summary>
        public override bool Equals(object other)
        {
            var o = other as VectorLine;
            if (o == null)
            {
                return false;
            }

            if (StartPointX == o.StartPointX &&
                StartPointY == o.StartPointY &&
                EndPointX == o.EndPointX &&
                EndPointY == o.EndPointY)
                return true;

            return false;
        }

        /// <summary>
        /// Open paths give Length-1 segments; closed paths give Length, the last wrapping back to
        /// ps[0]. Example: three points closed gives 0-1, 1-2 and 2-0. Zero-length pairs are
        /// dropped, so a repeated point yields no segment. An empty open array yields -1 and so no
        /// iterations.
        /// </summary>
        public static List<AbstractVector> CreateFromPoints(PointL[] ps, bool isClose)
        {
            List<AbstractVector> result = new List<AbstractVector>();

            var length = isClose ? ps.Length : ps.Length - 1;

            for (int i = 0; i < length; i++)
            {
                var p1 = ps[i];
                var p2 = ps[i + 1 < ps.Length ? i + 1 : 0];

                if (p1 != p2)
                {
                    result.Add(new VectorLine(p1.X, p1.Y, p2.X, p2.Y));
                }
            }

            return result;
        }

        #region Data Manegement

        /// <summary>
        /// Encodes the four coordinates in one string used as both Name and SortKey, so two lines
        /// share a hash exactly when their coordinates and direction match.
        /// </summary>
        public override EntityHash CreateHash()
        {
            var ret = $"vectorline:startPointX={StartPointX},startPointY={StartPointY},endPointX={EndPointX},endPointY={EndPointY}";
            return new EntityHash { Name = ret, SortKey = ret };
        }

        /// <summary>
        /// Passes each coordinate through CorrectError with 0L, writing the fields directly.
        /// </summary>
        public override void CorrectPoints()
        {
            StartPointX = StartPointX.CorrectError(0L);
            StartPointY = StartPointY.CorrectError(0L);
            EndPointX = EndPointX.CorrectError(0L);
            EndPointY = EndPointY.CorrectError(0L);
        }

        /// <summary>
        /// Leaves all endpoints at zero.
        /// </summary>
        public VectorLine() { }

        public VectorLine(PointL p1, PointL p2) : this(p1.X, p1.Y, p2.X, p2.Y)
        { }

        /// <summary>
        /// Assigns through the Shared* setters so the area is marked for recalculation.
        /// </summary>
        public VectorLine(int id, long startX, long startY, long endX, long endY)
        {
            ID = id;
            SharedStartPointX = startX;
            SharedStartPointY = startY;
            SharedEndPointX = endX;
            SharedEndPointY = endY;

        }
        public VectorLine(long startX, long startY, long endX, long endY)
        {
            SharedStartPointX = startX;
            SharedStartPointY = startY;
            SharedEndPointX = endX;
            SharedEndPointY = endY;
        }

        #endregion

        public override EnumVectorType VectorType => EnumVectorType.Line;

        public override long SharedStartPointX
        {
            get => StartPointX;
            set
            {
                StartPointX = value;
                _must_recalc = true;
            }
        }
        public override long SharedStartPointY
        {
            get => StartPointY;
            set
            {
                StartPointY = value;
                _must_recalc = true;
            }
        }
        public override long SharedEndPointX
        {
            get => EndPointX;
            set
            {
                EndPointX = value;
                _must_recalc = true;
            }
        }
        public override long SharedEndPointY
        {
            get => EndPointY;
            set
            {
                EndPointY = value;
                _must_recalc = true;
            }
        }

        /// <summary>
        /// On equal X the end point is returned.
        /// </summary>
        public override PointL MostLeftPoint => StartPointX < EndPointX ? StartPoint() : EndPoint();
        public override bool IsLine => true;

        /// <summary>
        /// When checkOnLine is true, a bounding-box miss returns null early; when false, the box
        /// test is skipped and the cross tests run in L1 mode instead of Both. Returns null when
        /// nothing is hit or the other type is not handled.
        /// </summary>
        public override List<PointL> GetHit(AbstractVector other, bool checkOnLine)
        {
            if (!GetArea().IsHit(other.GetArea()) && checkOnLine) return null;

            switch (other.VectorType)
            {
                case EnumVectorType.Line:
                    {
                        // A line-to-line test yields at most one crossing point.
                        var n = other as VectorLine;
                        long resx, resy;
                        if (
                            HiAccuracyCrossTest.LineToLine(
                                StartPointX, StartPointY,
                                EndPointX, EndPointY,
                                n.StartPointX, n.StartPointY,
                                n.EndPointX, n.EndPointY,
                                checkOnLine ? HiAccuracyCrossTest.CheckOnLineType.Both : HiAccuracyCrossTest.CheckOnLineType.L1, out resx, out resy))
                            return new List<PointL>() { new PointL(resx, resy) };
                    }
                    break;
                // Circles are passed to the same arc test using their own start, end and clockwise
                // fields.
                case EnumVectorType.Circle:
                    {
                        var n = other as VectorCircle;
                        long[] x, y;
                        if (
                            HiAccuracyCrossTest.LineToArc(
                                StartPointX, StartPointY,
                                EndPointX, EndPointY,
                                n.CenterX, n.CenterY,
                                n.Radius,
                                n.StartPointX, n.StartPointY,
                                n.EndPointX, n.EndPointY,
                                n.IsClockwise,
                                checkOnLine ? HiAccuracyCrossTest.CheckOnLineType.Both : HiAccuracyCrossTest.CheckOnLineType.L1, out x, out y))
                        {
                            // Pairs the parallel x and y arrays index by index into points.
                            var list = new List<PointL>();
                            for (int i = 0; i < x.Length; i++)
                            {
                                list.Add(new PointL(x[i], y[i]));
                            }
                            return list;
                        }
                    }
                    break;
                case EnumVectorType.Arc:
                    {
                        var n = other as VectorArc;
                        if (
                            HiAccuracyCrossTest.LineToArc(
                                StartPointX, StartPointY,
                                EndPointX, EndPointY,
                                n.CenterX, n.CenterY,
                                n.Radius,
                                n.StartPointX, n.StartPointY,
                                n.EndPointX, n.EndPointY,
                                n.IsClockwise,
                                checkOnLine ? HiAccuracyCrossTest.CheckOnLineType.Both : HiAccuracyCrossTest.CheckOnLineType.L1, out var x, out var y))
                        {
                            var list = new List<PointL>();
                            for (int i = 0; i < x.Length; i++)
                            {
                                list.Add(new PointL(x[i], y[i]));
                            }
                            return list;
                        }
                    }
                    break;
            }


            return null;
        }

        /// <summary>
        /// Delegates to the shared CrossTest instance with the segment and the point's coordinates.
        /// </summary>
        public override bool IsOnLine(PointL p) => Renrano.Utility.Calc.CrossTest.Instance.CheckOnLine(StartPointX, StartPointY, EndPointX, EndPointY, p.X, p.Y);

        /// <summary>
        /// Returns null for an empty list, otherwise the point with the smallest Diagonal distance
        /// from the start; OrderBy is stable, so ties keep the earliest in the list.
        /// </summary>
        public override PointL? GetNearStartPoint(List<PointL> points)
        {
            if (points.IsEmpty())
                return null;

            return points.OrderBy(a => Renrano.Utility.Math.Instance.Diagonal(StartPointX, StartPointY, a.X, a.Y, true)).First();
        }
        /// <summary>
        /// Mirrors GetNearStartPoint, measured from the end point.
        /// </summary>
        public override PointL? GetNearEndPoint(List<PointL> points)
        {
            if (points.IsEmpty())
                return null;

            return points.OrderBy(a => Renrano.Utility.Math.Instance.Diagonal(EndPointX, EndPointY, a.X, a.Y, true)).First();
        }
        public override void CorrectConnections(AbstractVector other, long correct_error_factor) => _correct_connections(other, correct_error_factor);
    }

    /// <summary>
    /// Uses the parameterless base constructor, then writes the fields directly with floored
    /// values.
    /// </summary>
    public class VectorLineWithRound : VectorLine
    {
        public VectorLineWithRound(VectorLine self)
        {
            ID = self.ID;
            Group = self.Group;

            // Each coordinate is passed through Floor(6) before being stored.
            StartPointX = self.StartPointX.Floor(6);
            StartPointY = self.StartPointY.Floor(6);
            EndPointX = self.EndPointX.Floor(6);
            EndPointY = self.EndPointY.Floor(6);
        }

        public override string ToString()
        {
            return $"VR-Line S:{StartPointX / 1e9},{StartPointY / 1e9} E:{EndPointX / 1e9},{EndPointY / 1e9} A:{Renrano.Utility.Converter.UnitConverterD.Du2Degree(GetLineAngle())} D:{GetLength().Conversion("mm")}";
        }
    }

    public class VectorArcWithRound : VectorArc
    {
        /// <summary>
        /// Copies ID, Group and IsClockwise unchanged; radius, centre and both endpoints are each
        /// passed through Floor(6).
        /// </summary>
        public VectorArcWithRound(VectorArc self)
        {
            ID = self.ID;
            Group = self.Group;

            StartPointX = self.StartPointX.Floor(6);
            StartPointY = self.StartPointY.Floor(6);
            EndPointX = self.EndPointX.Floor(6);
            EndPointY = self.EndPointY.Floor(6);
            Radius = self.Radius.Floor(6);
            CenterX = self.CenterX.Floor(6);
            CenterY = self.CenterY.Floor(6);
            IsClockwise = self.IsClockwise;
        }

        public override string ToString()
        {
            return $"VR-Arc  S:{StartPointX / 1e9},{StartPointY / 1e9} E:{EndPointX / 1e9},{EndPointY / 1e9} C:{CenterX / 1e9},{CenterY / 1e9} R:{Radius / 1e9} Clock:{IsClockwise}";
        }
    }

    public class VectorCircleWithRound : VectorCircle
    {
        /// <summary>
        /// A circle copy carries only radius and centre, each passed through Floor(6), plus ID and
        /// Group.
        /// </summary>
        public VectorCircleWithRound(VectorCircle self)
        {
            ID = self.ID;
            Group = self.Group;

            Radius = self.Radius.Floor(6);
            CenterX = self.CenterX.Floor(6);
            CenterY = self.CenterY.Floor(6);
        }

        public override string ToString()
        {
            // Prints centre and radius divided by 1e9, with a VR prefix.
            return $"VR-Circ C:{CenterX / 1e9},{CenterY / 1e9} R:{Radius / 1e9}";
        }
    }
}
