using System;
using System.Collections.Generic;
using Renrano.Utility.Extension;

namespace Renrano.Utility.Calc
{
    /// <summary>
    /// Crossing points of segments and arcs. The left shape is the first one passed and the right
    /// shape the second. A shape whose CheckOnLineType bits (its two Limit bits and its Bounded
    /// bit) are all clear is taken as unbounded (the whole line or circle); otherwise a point must
    /// lie on it, and each end counts only when its Limit bit is set. Segment crossings are solved in decimal, so they are exact up to the
    /// final rounding to whole du.
    /// </summary>
    public static class HiAccuracyCrossTest
    {
        /// <summary>
        /// Which ends count as touching. The numbers equal those of GetDistance.CheckOnLineType.
        /// </summary>
        [Flags]
        public enum CheckOnLineType
        {
            None = 0,
            LeftStartLimit = 1,
            LeftEndLimit = 2,
            LeftBoth = 3,
            RightStartLimit = 4,
            RightEndLimit = 8,
            RightBoth = 12,
            All = 15,
            /// <summary>
            /// The left shape is bounded even with neither end bit: its ends then do not count.
            /// </summary>
            LeftBounded = 16,
            /// <summary>
            /// The right shape is bounded even with neither end bit.
            /// </summary>
            RightBounded = 32,
            // Names the callers use for the same bits: Start/End name the left (first) shape,
            // Arc* and Other* the right one; NonCheck leaves the end out, Check counts it.
            StartNonCheck = LeftBounded,
            EndNonCheck = LeftBounded,
            ArcStartNonCheck = RightBounded,
            ArcEndNonCheck = RightBounded,
            ArcStartCheck = RightStartLimit,
            ArcEndCheck = RightEndLimit,
            OriginPointAndEdgePoint = LeftBoth,
            OtherPointAndEdgePoint = RightBoth,
            Both = All,
            // Only the start (or only the end) of each shape counts, so pieces that share an end touch once.
            OnlyStart = LeftStartLimit | RightStartLimit,
            OnlyEnd = LeftEndLimit | RightEndLimit,
            L1 = LeftBoth,
            // Both shapes unbounded (whole lines and circles); the caller picks among the points.
            Outer = None,
            Double = None,
            HiAccuracy = None,
            // Start/End: the ends of the left (first) shape count; LineToLine: both are whole lines.
            Start = LeftStartLimit,
            End = LeftEndLimit,
            LineToLine = None,
        }

        /// <summary>
        /// Distance in du within which a point counts as lying on a line or as being an end.
        /// </summary>
        public const long EPS = Long_.ErrorRange;

        /// <summary>
        /// EPS for coordinates held as double.
        /// </summary>
        public const double EPS_Double = EPS;

        /// <summary>
        /// The crossing of two segments (or lines, by the bits of checkOnLine). Parallel and
        /// collinear pairs give false and (0, 0).
        /// </summary>
        public static bool LineToLine(long line1X1, long line1Y1, long line1X2, long line1Y2, long line2X1, long line2Y1, long line2X2, long line2Y2, CheckOnLineType checkOnLine, out long crossX, out long crossY)
        {
            crossX = 0;
            crossY = 0;
            decimal d1x = line1X2 - line1X1, d1y = line1Y2 - line1Y1;
            decimal d2x = line2X2 - line2X1, d2y = line2Y2 - line2Y1;
            var denominator = d1x * d2y - d1y * d2x;
            if (denominator == 0) return false;
            decimal ox = line2X1 - line1X1, oy = line2Y1 - line1Y1;
            var t = (ox * d2y - oy * d2x) / denominator;
            var u = (ox * d1y - oy * d1x) / denominator;
            var x = line1X1 + d1x * t;
            var y = line1Y1 + d1y * t;
            if (x < long.MinValue || long.MaxValue < x || y < long.MinValue || long.MaxValue < y) return false;
            crossX = (long)decimal.Round(x, MidpointRounding.AwayFromZero);
            crossY = (long)decimal.Round(y, MidpointRounding.AwayFromZero);
            var p = new PointL(crossX, crossY);
            return OnSegment(t, p, new PointL(line1X1, line1Y1), new PointL(line1X2, line1Y2), checkOnLine, CheckOnLineType.LeftStartLimit, CheckOnLineType.LeftEndLimit)
                && OnSegment(u, p, new PointL(line2X1, line2Y1), new PointL(line2X2, line2Y2), checkOnLine, CheckOnLineType.RightStartLimit, CheckOnLineType.RightEndLimit);
        }

        /// <summary>
        /// The crossings of a segment (left) and an arc (right) given by its center, radius and end
        /// points, running counter-clockwise from start to end unless arcIsClockwise. Equal start
        /// and end points make a full circle, and a zero radius makes the single point of the
        /// center. True when there is at least one crossing.
        /// </summary>
        public static bool LineToArc(long lineX1, long lineY1, long lineX2, long lineY2, long arcX, long arcY, long arcRadius, long arcStartX, long arcStartY, long arcEndX, long arcEndY, bool arcIsClockwise, CheckOnLineType checkOnLine, out long[] crossX, out long[] crossY)
        {
            var start = new PointL(lineX1, lineY1);
            var end = new PointL(lineX2, lineY2);
            var arc = new Arc(arcX, arcY, arcRadius, new PointL(arcStartX, arcStartY), new PointL(arcEndX, arcEndY), arcIsClockwise);
            var found = new List<PointL>();
            foreach (var (p, t) in LineCircle(start, end, arcX, arcY, arcRadius))
            {
                if (OnSegment((decimal)t, p, start, end, checkOnLine, CheckOnLineType.LeftStartLimit, CheckOnLineType.LeftEndLimit)
                    && arc.Contains(p, checkOnLine, CheckOnLineType.RightStartLimit, CheckOnLineType.RightEndLimit))
                {
                    Add(found, p);
                }
            }
            return Result(found, out crossX, out crossY);
        }

        /// <summary>
        /// The crossings of a segment and an arc given by du angles, running counter-clockwise
        /// from arcStartAngle to arcEndAngle (both ends on it). With checkOnLine the crossings must
        /// lie on the segment, ends included; without, on the whole line.
        /// </summary>
        public static bool LineToArc(long lineX1, long lineY1, long lineX2, long lineY2, long arcX, long arcY, long arcRadius, long arcStartAngle, long arcEndAngle, bool checkOnLine, out long[] crossX, out long[] crossY)
        {
            var start = new PointL(lineX1, lineY1);
            var end = new PointL(lineX2, lineY2);
            var check = checkOnLine ? CheckOnLineType.All : CheckOnLineType.RightBoth;
            var arc = new Arc(arcX, arcY, arcRadius, arcStartAngle, arcEndAngle);
            var found = new List<PointL>();
            foreach (var (p, t) in LineCircle(start, end, arcX, arcY, arcRadius))
            {
                if (OnSegment((decimal)t, p, start, end, check, CheckOnLineType.LeftStartLimit, CheckOnLineType.LeftEndLimit)
                    && arc.Contains(p, check, CheckOnLineType.RightStartLimit, CheckOnLineType.RightEndLimit))
                {
                    Add(found, p);
                }
            }
            return Result(found, out crossX, out crossY);
        }

        /// <summary>
        /// The crossings of two arcs given by du angles, each running counter-clockwise from its
        /// start angle to its end angle; equal angles make a full circle.
        /// </summary>
        public static bool ArcToArc(long arc1X, long arc1Y, long arc1Radius, long arc1StartAngle, long arc1EndAngle, long arc2X, long arc2Y, long arc2Radius, long arc2StartAngle, long arc2EndAngle, CheckOnLineType checkOnLine, out long[] crossX, out long[] crossY)
        {
            var arc1 = new Arc(arc1X, arc1Y, arc1Radius, arc1StartAngle, arc1EndAngle);
            var arc2 = new Arc(arc2X, arc2Y, arc2Radius, arc2StartAngle, arc2EndAngle);
            return ArcToArc(arc1, arc2, checkOnLine, out crossX, out crossY);
        }

        /// <summary>
        /// The crossings of two arcs given by center, radius, end points and direction.
        /// </summary>
        public static bool ArcToArc(long arc1X, long arc1Y, long arc1Radius, long arc1StartPointX, long arc1StartPointY, long arc1EndPointX, long arc1EndPointY, bool arc1IsClockwise, long arc2X, long arc2Y, long arc2Radius, long arc2StartPointX, long arc2StartPointY, long arc2EndPointX, long arc2EndPointY, bool arc2IsClockwise, CheckOnLineType checkOnLine, out long[] crossX, out long[] crossY)
        {
            var arc1 = new Arc(arc1X, arc1Y, arc1Radius, new PointL(arc1StartPointX, arc1StartPointY), new PointL(arc1EndPointX, arc1EndPointY), arc1IsClockwise);
            var arc2 = new Arc(arc2X, arc2Y, arc2Radius, new PointL(arc2StartPointX, arc2StartPointY), new PointL(arc2EndPointX, arc2EndPointY), arc2IsClockwise);
            return ArcToArc(arc1, arc2, checkOnLine, out crossX, out crossY);
        }

        /// <summary>
        /// The exact crossing of a vertical or horizontal segment with a 45 degree segment, the
        /// two taken as whole lines; null for any other pair.
        /// </summary>
        public static PointL? GetCrossPointOfVorHLineWith45skewLine(long line1X1, long line1Y1, long line1X2, long line1Y2, long line2X1, long line2Y1, long line2X2, long line2Y2)
        {
            return AxisWith45(line1X1, line1Y1, line1X2, line1Y2, line2X1, line2Y1, line2X2, line2Y2)
                ?? AxisWith45(line2X1, line2Y1, line2X2, line2Y2, line1X1, line1Y1, line1X2, line1Y2);
        }

        static PointL? AxisWith45(long ax1, long ay1, long ax2, long ay2, long sx1, long sy1, long sx2, long sy2)
        {
            long dx = sx2 - sx1, dy = sy2 - sy1;
            if (dx == 0 || System.Math.Abs(dx) != System.Math.Abs(dy)) return null;
            long slope = (dx > 0) == (dy > 0) ? 1 : -1;
            if (ax1 == ax2 && ay1 != ay2) return new PointL(ax1, sy1 + slope * (ax1 - sx1));
            if (ay1 == ay2 && ax1 != ax2) return new PointL(sx1 + slope * (ay1 - sy1), ay1);
            return null;
        }

        static bool ArcToArc(Arc arc1, Arc arc2, CheckOnLineType checkOnLine, out long[] crossX, out long[] crossY)
        {
            var found = new List<PointL>();
            foreach (var p in CircleCircle(arc1, arc2))
            {
                if (arc1.Contains(p, checkOnLine, CheckOnLineType.LeftStartLimit, CheckOnLineType.LeftEndLimit)
                    && arc2.Contains(p, checkOnLine, CheckOnLineType.RightStartLimit, CheckOnLineType.RightEndLimit))
                {
                    Add(found, p);
                }
            }
            return Result(found, out crossX, out crossY);
        }

        /// <summary>
        /// Whether the point at parameter t (0 at start, 1 at end) is on the segment under the two
        /// limit bits. With neither bit the line is unbounded.
        /// </summary>
        static bool OnSegment(decimal t, PointL p, PointL start, PointL end, CheckOnLineType check, CheckOnLineType startBit, CheckOnLineType endBit)
        {
            if ((check & (startBit | endBit | BoundedBit(startBit))) == 0) return true;
            bool atStart = IsNear(p, start), atEnd = IsNear(p, end);
            if (atStart) return (check & startBit) != 0;
            if (atEnd) return (check & endBit) != 0;
            return 0 < t && t < 1;
        }

        static CheckOnLineType BoundedBit(CheckOnLineType startBit) => startBit == CheckOnLineType.LeftStartLimit ? CheckOnLineType.LeftBounded : CheckOnLineType.RightBounded;

        static bool IsNear(PointL a, PointL b) => a.X.Difference(b.X) <= EPS && a.Y.Difference(b.Y) <= EPS;

        static void Add(List<PointL> found, PointL p)
        {
            foreach (var q in found)
            {
                if (IsNear(p, q)) return;
            }
            found.Add(p);
        }

        static bool Result(List<PointL> found, out long[] crossX, out long[] crossY)
        {
            crossX = new long[found.Count];
            crossY = new long[found.Count];
            for (int i = 0; i < found.Count; i++)
            {
                crossX[i] = found[i].X;
                crossY[i] = found[i].Y;
            }
            return found.Count > 0;
        }

        /// <summary>
        /// Points of the line through start and end at radius from (cx, cy), with their line
        /// parameter. A zero radius gives the center when it lies on the line; a tangent gives
        /// one point.
        /// </summary>
        static IEnumerable<(PointL, double)> LineCircle(PointL start, PointL end, long cx, long cy, long radius)
        {
            double dx = end.X - start.X, dy = end.Y - start.Y;
            double fx = start.X - cx, fy = start.Y - cy;
            double a = dx * dx + dy * dy;
            if (a == 0)
            {
                var d = System.Math.Sqrt(fx * fx + fy * fy);
                if (System.Math.Abs(d - radius) <= EPS) yield return (start, 0.0);
                yield break;
            }
            var center = new PointL(cx, cy);
            // Foot of the perpendicular from the center, and the half chord either side of it.
            var tm = -(fx * dx + fy * dy) / a;
            double mx = start.X + dx * tm, my = start.Y + dy * tm;
            double hx = mx - cx, hy = my - cy;
            var h2 = (double)radius * radius - (hx * hx + hy * hy);
            var len = System.Math.Sqrt(a);
            if (h2 < 0)
            {
                // Missed by less than EPS: taken as a tangent.
                if (System.Math.Sqrt(hx * hx + hy * hy) - radius > EPS) yield break;
                h2 = 0;
            }
            var half = System.Math.Sqrt(h2);
            var dt = half / len;
            yield return (Round(mx - dx * dt, my - dy * dt), tm - dt);
            if (half > EPS) yield return (Round(mx + dx * dt, my + dy * dt), tm + dt);
        }

        static IEnumerable<PointL> CircleCircle(Arc arc1, Arc arc2)
        {
            double dx = arc2.X - arc1.X, dy = arc2.Y - arc1.Y;
            var d = System.Math.Sqrt(dx * dx + dy * dy);
            double r1 = arc1.Radius, r2 = arc2.Radius;
            if (d == 0) yield break;
            if (d > r1 + r2 + EPS || d < System.Math.Abs(r1 - r2) - EPS) yield break;
            var a = (r1 * r1 - r2 * r2 + d * d) / (2 * d);
            var h2 = r1 * r1 - a * a;
            var h = h2 > 0 ? System.Math.Sqrt(h2) : 0;
            double mx = arc1.X + dx * a / d, my = arc1.Y + dy * a / d;
            yield return Round(mx - dy * h / d, my + dx * h / d);
            if (h > EPS) yield return Round(mx + dy * h / d, my - dx * h / d);
        }

        static PointL Round(double x, double y) => new PointL((long)System.Math.Round(x), (long)System.Math.Round(y));

        /// <summary>
        /// An arc by center, radius and the du angles of its ends, counter-clockwise from start to
        /// end once normalised. Equal angles make a full circle.
        /// </summary>
        sealed class Arc
        {
            public readonly long X, Y, Radius, StartAngle, EndAngle;
            readonly PointL start, end;
            readonly bool full;

            public Arc(long x, long y, long radius, long startAngle, long endAngle)
            {
                X = x; Y = y; Radius = radius;
                StartAngle = Math.Instance.NormalizeAngle(startAngle);
                EndAngle = Math.Instance.NormalizeAngle(endAngle);
                full = StartAngle == EndAngle;
                start = Math.Instance.GetPointOfRightAngledTriangle(x, y, radius, StartAngle, false);
                end = Math.Instance.GetPointOfRightAngledTriangle(x, y, radius, EndAngle, false);
            }

            public Arc(long x, long y, long radius, PointL startPoint, PointL endPoint, bool clockwise)
            {
                X = x; Y = y; Radius = radius;
                var a1 = Math.Instance.GetAngleOfRightAngledTriangle(x, y, startPoint.X, startPoint.Y);
                var a2 = Math.Instance.GetAngleOfRightAngledTriangle(x, y, endPoint.X, endPoint.Y);
                full = startPoint == endPoint;
                // A clockwise arc covers the same points as the counter-clockwise one from its end
                // to its start.
                StartAngle = clockwise ? a2 : a1;
                EndAngle = clockwise ? a1 : a2;
                start = clockwise ? endPoint : startPoint;
                end = clockwise ? startPoint : endPoint;
                startIsFirst = !clockwise;
            }

            readonly bool startIsFirst = true;

            public bool Contains(PointL p, CheckOnLineType check, CheckOnLineType startBit, CheckOnLineType endBit)
            {
                if (Radius == 0) return IsNear(p, new PointL(X, Y));
                if ((check & (startBit | endBit | BoundedBit(startBit))) == 0 || full) return true;
                // startBit and endBit name the ends as the arc was given, before a clockwise arc
                // was turned round.
                var firstBit = startIsFirst ? startBit : endBit;
                var lastBit = startIsFirst ? endBit : startBit;
                if (IsNear(p, start)) return (check & firstBit) != 0;
                if (IsNear(p, end)) return (check & lastBit) != 0;
                var angle = Math.Instance.GetAngleOfRightAngledTriangle(X, Y, p.X, p.Y);
                return ArcMath.WithInArc(StartAngle, EndAngle, false, angle);
            }
        }
    }
}
