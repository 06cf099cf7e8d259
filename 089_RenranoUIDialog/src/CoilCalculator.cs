/*
 * Builds coil paths for four shapes (rectangle with fixed-radius corners, rectangle with
 * concentric corners, circle, square-cornered rectangle) as chains of line and arc segments, and
 * reports their length, turn count and outside size. Each shape's GetInfiniteSegments lazily
 * yields an endless series of quarter turns. Each quarter ends where the next begins, and the path
 * moves out by one trace thickness plus clearance per turn. Calc passes that series, and when
 * asked a second one with the direction flipped, to CoilSegments. CoilSegments walks quarters
 * until a requested turn count or route length is used up, and shortens the last segment to fit.
 * CalculatedResult then derives totals and the outside size from the kept segments; values travel
 * in small value-object wrappers that compare by content and convert implicitly to and from
 * decimal or double.
 */
using System.Collections.Generic;
using System.Linq;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Container for the shape calculators, segment types and value wrappers; all of them are
    /// nested types of this class.
    /// </summary>
    public class CoilCalculator
    {

        /// <summary>
        /// Code here calls these as CoilCalculator.Math, so the name does not clash with
        /// System.Math. The decimal overloads convert to double, call System.Math and convert back,
        /// so their precision is that of double, and a NaN or infinite result (for example Sqrt of
        /// a negative) throws OverflowException on the way back to decimal.
        /// </summary>
        public static class Math
        {
            public static decimal Cos(decimal d) => (decimal)System.Math.Cos((double)d);
            public static double Cos(double d) => System.Math.Cos(d);

            public static decimal Sin(decimal d) => (decimal)System.Math.Sin((double)d);
            public static double Sin(double d) => System.Math.Sin(d);

            public static decimal Sqrt(decimal d) => (decimal)System.Math.Sqrt((double)d);
            public static double Sqrt(double d) => System.Math.Sqrt(d);

            public static decimal Atan2(decimal y, decimal x) => (decimal)System.Math.Atan2((double)y, (double)x);
            public static double Atan2(double y, double x) => System.Math.Atan2(y, x);

            /// <summary>
            /// Abs also goes through double, so a decimal with more digits than a double can hold
            /// comes back rounded.
            /// </summary>
            public static decimal Abs(decimal d) => (decimal)System.Math.Abs((double)d);
            public static double Abs(double d) => System.Math.Abs(d);


            /// <summary>
            /// Wraps value into the half-open range [min, max). It shifts so that min is zero,
            /// takes the remainder by the span, and adds the span while the result is below min,
            /// because C# % keeps the dividend's sign. Example: value -1, max 2π, min 0 gives -1 %
            /// 6.2832 = -1, then -1 + 6.2832 = 5.2832. When max equals min the span is zero and min
            /// is returned, which avoids a remainder by zero.
            /// </summary>
            public static decimal _normalize(decimal value, decimal max, decimal min = default)
            {
                value -= min;
                max -= min;
                if (max == 0) return min;
                value %= max;
                for (value += min; value < min;) { value += max; }
                return value;
            }

            /// <summary>
            /// Same wrapping as the decimal overload, carried out on doubles.
            /// </summary>
            public static double _normalize(double value, double max, double min = default)
            {
                value -= min;
                max -= min;
                if (max == 0) return min;
                value %= max;
                for (value += min; value < min;) { value += max; }
                return value;
            }


            /// <summary>
            /// π to 14 decimal places as a decimal; ArcSegment uses twice this as the span for
            /// angle wrapping.
            /// </summary>
            public static readonly decimal PI = 3.14159265358979M;

            /// <summary>
            /// Every overload unwraps or converts its input and ends in the double overload, which
            /// hands the value to UnitConverterD.Mm2Du.
            /// </summary>
            public static long Mm2Du(DecimalValueObject obj)
            {
                return Mm2Du(obj.Value);
            }
            public static long Mm2Du(DoubleValueObject obj)
            {
                return Mm2Du(obj.Value);
            }
            public static long Mm2Du(decimal mm)
            {
                return Mm2Du((double)mm);
            }
            public static long Mm2Du(double mm)
            {
                return Renrano.Utility.Converter.UnitConverterD.Mm2Du(mm);
            }

            /// <summary>
            /// Decimals count as equal when they match after each is rounded to 7 decimal places.
            /// Example: 1.00000004 and 0.99999996 both round to 1.0000000 and match, while
            /// 1.00000004 and 1.00000006 differ by less but round to different values and do not.
            /// </summary>
            public static bool TestEq(decimal test1, decimal test2)
            {
                return System.Math.Round(test1, 7) == System.Math.Round(test2, 7);
            }
            /// <summary>
            /// The double overload compares exactly, with no tolerance.
            /// </summary>
            public static bool TestEq(double test1, double test2)
            {
                return test1 == test2;
            }

            /// <summary>
            /// The decimal overload is exact three-way equality; the double overload first passes
            /// each value through Double_.CorrectError and then compares the results exactly.
            /// </summary>
            public static bool Near(decimal p1, decimal p2, decimal p3) { return p1 == p2 && p2 == p3; }
            public static bool Near(double p1, double p2, double p3)
            {
                double c1 = Renrano.Utility.Extension.Double_.CorrectError(p1);
                double c2 = Renrano.Utility.Extension.Double_.CorrectError(p2);
                double c3 = Renrano.Utility.Extension.Double_.CorrectError(p3);
                return c1 == c2 && c2 == c3;
            }
        }


        /// <summary>
        /// Rectangular coil whose corner arcs all use the radius given: each turn moves the arc
        /// centres outward with the sides, so the straight runs lengthen while every arc keeps
        /// radius IR.
        /// </summary>
        public class RectangleCornerFixedRound
        {
            /// <summary>
            /// Builds the endless quarter-turn series and lets CoilSegments cut it at the requested
            /// route length; with NeedNegative set, a second series in the opposite direction is
            /// cut at the same length. Nothing is enumerated until CoilSegments consumes the
            /// series, and Calc does not call ValidateErrors itself.
            /// </summary>
            public static Result Calc(RequiredParameter arg, typeInsideWidth width, typeInsideHeight height, typeRadius corner_radius, typeRouteLength length)
            {
                var infinite_segments = GetInfiniteSegments(arg, width, height, corner_radius);
                IEnumerable<QuarterOfTurnSegments> infinite_negative_segments = null;
                if (arg.NeedNegative) infinite_negative_segments = GetInfiniteSegments(arg.NegativeClockwise(), width, height, corner_radius);
                var coil = new CoilSegments(infinite_segments, infinite_negative_segments, length);
                return new Result(arg, width, height, corner_radius, coil);
            }
            /// <summary>
            /// Same as the other Calc, but CoilSegments stops after the requested number of turns.
            /// </summary>
            public static Result Calc(RequiredParameter arg, typeInsideWidth width, typeInsideHeight height, typeRadius corner_radius, typeTurns turnN)
            {
                var infinite_segments = GetInfiniteSegments(arg, width, height, corner_radius);
                IEnumerable<QuarterOfTurnSegments> infinite_negative_segments = null;
                if (arg.NeedNegative) infinite_negative_segments = GetInfiniteSegments(arg.NegativeClockwise(), width, height, corner_radius);
                var coil = new CoilSegments(infinite_segments, infinite_negative_segments, turnN);
                return new Result(arg, width, height, corner_radius, coil);
            }

            /// <summary>
            /// Iterator with no end of its own: each pass yields four quarter turns (line, corner
            /// arc, line) around the current rectangle, then widens the inner size by one pitch
            /// (thickness plus clearance) on each side. Callers must stop enumerating, as
            /// CoilSegments does; ToList or Count on the result would never return.
            /// </summary>
            public static IEnumerable<QuarterOfTurnSegments> GetInfiniteSegments(RequiredParameter arg, typeInsideWidth width, typeInsideHeight height, typeRadius corner_radius)
            {
                decimal route_thickness = arg.RouteThickness.Value;
                decimal route_clearance = arg.RouteClearance.Value;
                decimal IW = width.Value;
                decimal IH = height.Value;
                decimal IR = corner_radius.Value;
                // Every X is multiplied by this sign, so the path for the other direction is the
                // same path mirrored across the Y axis.
                int sign_clockwise = arg.Clockwise ? 1 : -1;

                while (true)
                {
                    // X and Y are half-extents of the trace centreline: half the inner size plus
                    // half a trace, so the trace's inner edge lies on the inner size. Example: IW
                    // 10, IH 6, thickness 1 gives X 5.5 and Y 3.5.
                    decimal X = IW / 2 + route_thickness / 2;
                    decimal Y = IH / 2 + route_thickness / 2;

                    // n stays 0, so p0, p1, p2, p3 and p4 lie on the axes at the middle of each
                    // side.
                    int n = 0;
                    // With sign +1, the first quarter runs from p0 on the negative Y axis toward
                    // negative X to p10, arcs about p11 to p12, and rises to p1 on the negative X
                    // axis; the later quarters cover the positive Y side and then the positive X
                    // side. Example with IW 10, IH 6, thickness 1, IR 2: p0 (0,-3.5), p10
                    // (-3.5,-3.5), p11 (-3.5,-1.5), p12 (-5.5,-1.5), p1 (-5.5,0), giving lengths
                    // 3.5, π and 1.5.
                    var p0 = new typeLocation(sign_clockwise * n, -(Y - 0));
                    var p10 = new typeLocation(sign_clockwise * -(X - IR), -(Y - 0));
                    var p11 = new typeLocation(sign_clockwise * -(X - IR), -(Y - IR));
                    var p12 = new typeLocation(sign_clockwise * -(X - 0), -(Y - IR));
                    var p1 = new typeLocation(sign_clockwise * -(X - 0), -n);
                    var p20 = new typeLocation(sign_clockwise * -(X - 0), Y - IR);
                    var p21 = new typeLocation(sign_clockwise * -(X - IR), Y - IR);
                    var p22 = new typeLocation(sign_clockwise * -(X - IR), Y - 0);
                    var p2 = new typeLocation(sign_clockwise * n, Y - 0);
                    var p30 = new typeLocation(sign_clockwise * (X - IR), Y - 0);
                    var p31 = new typeLocation(sign_clockwise * (X - IR), Y - IR);
                    var p32 = new typeLocation(sign_clockwise * (X - 0), Y - IR);
                    var p3 = new typeLocation(sign_clockwise * (X - 0), n);
                    // The fourth quarter drops by one pitch on the positive X side. Its corner and
                    // its end p4 sit at -(Y + pitch), which equals the next pass's p0 because the
                    // next Y is larger by exactly that pitch, so consecutive turns join end to
                    // start. Example: thickness 1 and clearance 1 take Y from 3.5 to 5.5, and p4
                    // is (0,-5.5).
                    var p40 = new typeLocation(sign_clockwise * (X - 0), -(Y - IR + route_thickness + route_clearance));
                    var p41 = new typeLocation(sign_clockwise * (X - IR), -(Y - IR + route_thickness + route_clearance));
                    var p42 = new typeLocation(sign_clockwise * (X - IR), -(Y - 0 + route_thickness + route_clearance));
                    var p4 = new typeLocation(sign_clockwise * n, -(Y - 0 + route_thickness + route_clearance));
                    // The arc centres are the inner corner points, so each arc runs at distance IR
                    // from its centre.
                    var po1 = p11;
                    var po2 = p21;
                    var po3 = p31;
                    var po4 = p41;
                    // ArcSegment receives arg.Clockwise so that its sweep direction matches the
                    // mirroring applied to the points; with sign -1 the points are reflected and
                    // the arc turns the other way.
                    yield return new QuarterOfTurnSegments(new Segment[] {
                        new LineSegment(p0, p10), new ArcSegment(po1, p10, p12, arg.Clockwise), new LineSegment(p12, p1) });
                    yield return new QuarterOfTurnSegments(new Segment[] {
                        new LineSegment(p1, p20), new ArcSegment(po2, p20, p22, arg.Clockwise), new LineSegment(p22, p2) });
                    yield return new QuarterOfTurnSegments(new Segment[] {
                        new LineSegment(p2, p30), new ArcSegment(po3, p30, p32, arg.Clockwise), new LineSegment(p32, p3) });
                    yield return new QuarterOfTurnSegments(new Segment[] {
                        new LineSegment(p3, p40), new ArcSegment(po4, p40, p42, arg.Clockwise), new LineSegment(p42, p4) });

                    // Adding two pitches to each inner size moves every side out by one pitch for
                    // the next turn; IR is left alone, so the corner radius stays fixed.
                    IW += (route_thickness + route_clearance) * 2;
                    IH += (route_thickness + route_clearance) * 2;
                }
            }

            /// <summary>
            /// Yields one message when either inner side is shorter than twice the corner radius; a
            /// side exactly twice the radius passes. As an iterator, the check runs only when the
            /// returned sequence is enumerated.
            /// </summary>
            public static IEnumerable<string> ValidateErrors(RequiredParameter arg, typeInsideWidth width, typeInsideHeight height, typeRadius corner_radius, typeRouteLength length)
            {
                if (width < corner_radius.Value * 2 || height < corner_radius.Value * 2)
                {
                    yield return System.Renrano_.Message(System.LM.Message.CoilSizeLessThanTwiceRadius);
                }
            }
            /// <summary>
            /// Same check as the route-length overload.
            /// </summary>
            public static IEnumerable<string> ValidateErrors(RequiredParameter arg, typeInsideWidth width, typeInsideHeight height, typeRadius corner_radius, typeTurns turnN)
            {
                if (width < corner_radius.Value * 2 || height < corner_radius.Value * 2)
                {
                    yield return System.Renrano_.Message(System.LM.Message.CoilSizeLessThanTwiceRadius);
                }
            }

            /// <summary>
            /// Keeps the inner size and corner radius alongside what CalculatedResult derives from
            /// the segments.
            /// </summary>
            public class Result : CalculatedResult
            {
                public typeInsideWidth InsideWidth { get; set; }
                public typeInsideHeight InsideHeight { get; set; }
                public typeRadius CornerR { get; }

                public Result(RequiredParameter arg, typeInsideWidth width, typeInsideHeight height, typeRadius corner_radius, CoilSegments coil) : base(arg, coil)
                {
                    InsideWidth = width;
                    InsideHeight = height;
                    CornerR = corner_radius;
                }
            }
        }


        /// <summary>
        /// Rectangular coil in which every turn's corner arcs share the same four centres, so each
        /// turn's arcs are concentric with the first and their radius grows by one pitch per turn.
        /// </summary>
        public class RectangleCornerParalleledRound
        {

            public static Result Calc(RequiredParameter arg, typeInsideWidth width, typeInsideHeight height, typeRadius corner_radius, typeRouteLength length)
            {
                var infinite_segments = GetInfiniteSegments(arg, width, height, corner_radius);
                IEnumerable<QuarterOfTurnSegments> infinite_negative_segments = null;
                if (arg.NeedNegative) infinite_negative_segments = GetInfiniteSegments(arg.NegativeClockwise(), width, height, corner_radius);
                var coil = new CoilSegments(infinite_segments, infinite_negative_segments, length);
                return new Result(arg, width, height, corner_radius, coil);
            }
            public static Result Calc(RequiredParameter arg, typeInsideWidth width, typeInsideHeight height, typeRadius corner_radius, typeTurns turnN)
            {
                var infinite_segments = GetInfiniteSegments(arg, width, height, corner_radius);
                IEnumerable<QuarterOfTurnSegments> infinite_negative_segments = null;
                if (arg.NeedNegative) infinite_negative_segments = GetInfiniteSegments(arg.NegativeClockwise(), width, height, corner_radius);
                var coil = new CoilSegments(infinite_segments, infinite_negative_segments, turnN);
                return new Result(arg, width, height, corner_radius, coil);
            }

            /// <summary>
            /// Unlike the fixed-radius version, the centres pc1 to pc4 are computed once, before
            /// the loop, from the first turn's size, and later turns reuse them. Example: IW 10, IH
            /// 6, thickness 1, clearance 1, IR 2 gives pc1 (-3.5,-1.5). The first turn's p10 is
            /// (-3.5,-3.5), radius 2, and the second turn's p10 is (-3.5,-5.5), radius 4.
            /// </summary>
            public static IEnumerable<QuarterOfTurnSegments> GetInfiniteSegments(RequiredParameter arg, typeInsideWidth width, typeInsideHeight height, typeRadius corner_radius)
            {
                decimal route_thickness = arg.RouteThickness.Value;
                decimal route_clearance = arg.RouteClearance.Value;
                decimal IW = width.Value;
                decimal IH = height.Value;
                decimal IR = corner_radius.Value;
                int sign_clockwise = arg.Clockwise ? 1 : -1;

                typeLocation pc1;
                typeLocation pc2;
                typeLocation pc3;
                typeLocation pc4;

                decimal X = IW / 2 + route_thickness / 2;
                decimal Y = IH / 2 + route_thickness / 2;

                pc1 = new typeLocation(sign_clockwise * -(X - IR), -(Y - IR));
                pc2 = new typeLocation(sign_clockwise * -(X - IR), Y - IR);
                pc3 = new typeLocation(sign_clockwise * (X - IR), Y - IR);
                // pc4 is one pitch lower than the mirrored pc1, like p40 in the fixed-radius
                // shape, so the fourth arc ends one pitch further out and the turn joins the next
                // one.
                pc4 = new typeLocation(sign_clockwise * (X - IR), -(Y - IR + route_thickness + route_clearance));

                while (true)
                {
                    // Recomputed on each pass from the widened IW and IH, while the centres above
                    // stay where they were.
                    X = IW / 2 + route_thickness / 2;
                    Y = IH / 2 + route_thickness / 2;

                    int n = 0;
                    var p0 = new typeLocation(sign_clockwise * n, -(Y - 0));
                    // p10 lies straight along Y from pc1 and p11 straight along X from it; here
                    // p11 is an arc end point, not a centre. Their distances are Y minus the first
                    // turn's Y - IR, and X minus the first turn's X - IR. Both sides grow by the
                    // same pitch per turn, so the two distances stay equal and each arc is a true
                    // quarter circle.
                    var p10 = new typeLocation(pc1.X, -(Y - 0));
                    var p11 = new typeLocation(sign_clockwise * -(X - 0), pc1.Y);
                    var p1 = new typeLocation(sign_clockwise * -(X - 0), -n);
                    var p20 = new typeLocation(sign_clockwise * -(X - 0), pc2.Y);
                    var p21 = new typeLocation(pc2.X, Y - 0);
                    var p2 = new typeLocation(sign_clockwise * n, Y - 0);
                    var p30 = new typeLocation(pc3.X, Y - 0);
                    var p31 = new typeLocation(sign_clockwise * (X - 0), pc3.Y);
                    var p3 = new typeLocation(sign_clockwise * (X - 0), n);
                    var p40 = new typeLocation(sign_clockwise * (X - 0), pc4.Y);
                    var p41 = new typeLocation(pc4.X, -(Y - 0 + route_thickness + route_clearance));
                    var p4 = new typeLocation(sign_clockwise * n, -(Y - 0 + route_thickness + route_clearance));
                    var po1 = pc1;
                    var po2 = pc2;
                    var po3 = pc3;
                    var po4 = pc4;
                    yield return new QuarterOfTurnSegments(new Segment[] {
                        new LineSegment(p0, p10), new ArcSegment(po1, p10, p11, arg.Clockwise), new LineSegment(p11, p1) });
                    yield return new QuarterOfTurnSegments(new Segment[] {
                        new LineSegment(p1, p20), new ArcSegment(po2, p20, p21, arg.Clockwise), new LineSegment(p21, p2) });
                    yield return new QuarterOfTurnSegments(new Segment[] {
                        new LineSegment(p2, p30), new ArcSegment(po3, p30, p31, arg.Clockwise), new LineSegment(p31, p3) });
                    yield return new QuarterOfTurnSegments(new Segment[] {
                        new LineSegment(p3, p40), new ArcSegment(po4, p40, p41, arg.Clockwise), new LineSegment(p41, p4) });

                    // Only the side positions move out; IR and the centres stay unchanged.
                    IW += (route_thickness + route_clearance) * 2;
                    IH += (route_thickness + route_clearance) * 2;
                }
            }

            /// <summary>
            /// Same radius check as in the fixed-radius shape, evaluated lazily when the sequence
            /// is enumerated.
            /// </summary>
            public static IEnumerable<string> ValidateErrors(RequiredParameter arg, typeInsideWidth width, typeInsideHeight height, typeRadius corner_radius, typeRouteLength length)
            {
                if (width < corner_radius.Value * 2 || height < corner_radius.Value * 2)
                {
                    yield return System.Renrano_.Message(System.LM.Message.CoilSizeLessThanTwiceRadius);
                }
            }
            /// <summary>
            /// Same check as the route-length overload.
            /// </summary>
            public static IEnumerable<string> ValidateErrors(RequiredParameter arg, typeInsideWidth width, typeInsideHeight height, typeRadius corner_radius, typeTurns turnN)
            {
                if (width < corner_radius.Value * 2 || height < corner_radius.Value * 2)
                {
                    yield return System.Renrano_.Message(System.LM.Message.CoilSizeLessThanTwiceRadius);
                }
            }

            public class Result : CalculatedResult
            {
                public typeInsideWidth InsideWidth { get; set; }
                public typeInsideHeight InsideHeight { get; set; }
                public typeRadius CornerR { get; }

                public Result(RequiredParameter arg, typeInsideWidth width, typeInsideHeight height, typeRadius corner_radius, CoilSegments coil) : base(arg, coil)
                {
                    InsideWidth = width;
                    InsideHeight = height;
                    CornerR = corner_radius;
                }
            }
        }


        /// <summary>
        /// Spiral built only from quarter arcs: each arc's centre is offset by a quarter pitch from
        /// the previous one, so the radius grows by a quarter pitch every quarter turn.
        /// </summary>
        public class Circle
        {
            public static Result Calc(RequiredParameter arg, typeRadius radius, typeRouteLength length)
            {
                var infinite_segments = GetInfiniteSegments(arg, radius);
                IEnumerable<QuarterOfTurnSegments> infinite_negative_segments = null;
                if (arg.NeedNegative) infinite_negative_segments = GetInfiniteSegments(arg.NegativeClockwise(), radius);
                var coil = new CoilSegments(infinite_segments, infinite_negative_segments, length);
                return new Result(arg, radius, coil);
            }
            public static Result Calc(RequiredParameter arg, typeRadius radius, typeTurns turnN)
            {
                var infinite_segments = GetInfiniteSegments(arg, radius);
                IEnumerable<QuarterOfTurnSegments> infinite_negative_segments = null;
                if (arg.NeedNegative) infinite_negative_segments = GetInfiniteSegments(arg.NegativeClockwise(), radius);
                var coil = new CoilSegments(infinite_segments, infinite_negative_segments, turnN);
                return new Result(arg, radius, coil);
            }


            /// <summary>
            /// Endless iterator: each pass yields four quarter arcs whose centres p0 to p3 are the
            /// corners of a square of side _4, a quarter of the pitch. Arc k has radius R + k·_4
            /// for k = 0 to 3, and each arc ends where the next starts. Example: R 5, thickness 1,
            /// clearance 1 gives _4 0.5 and radii 5, 5.5, 6, 6.5; p7 lands at (0,-7), and the next
            /// pass starts from ps (0,-7) with R 7.
            /// </summary>
            public static IEnumerable<QuarterOfTurnSegments> GetInfiniteSegments(RequiredParameter arg, typeRadius radius)
            {
                decimal route_thickness = arg.RouteThickness.Value;
                decimal route_clearance = arg.RouteClearance.Value;
                decimal R = radius.Value;
                decimal _4 = (route_thickness + route_clearance) / 4;

                int sign_clockwise = arg.Clockwise ? 1 : -1;

                while (true)
                {
                    // The four centres are rebuilt on every pass, but with the same values each
                    // time.
                    var p0 = new typeLocation() { X = 0, Y = 0 };
                    var p1 = new typeLocation() { X = sign_clockwise * _4, Y = 0 };
                    var p2 = new typeLocation() { X = sign_clockwise * _4, Y = -_4 };
                    var p3 = new typeLocation() { X = 0, Y = -_4 };
                    // ps starts the first arc straight below p0 at distance R; because R grows by
                    // one pitch per pass, it equals the previous pass's p7.
                    var ps = new typeLocation(0, -R);
                    // Each end point lies on the line through the current and next centres, so the
                    // next arc starts at equal distance from its own centre: p4 is level with p0
                    // and p1, p5 in line with p1 and p2, p6 level with p2 and p3, and p7 in line
                    // with p3 and p0.
                    var p4 = new typeLocation(sign_clockwise * -(R + _4 * 0) + p0.X, 0 + p0.Y);
                    var p5 = new typeLocation(sign_clockwise * (0) + p1.X, R + _4 * 1 + p1.Y);
                    var p6 = new typeLocation(sign_clockwise * (R + _4 * 2) + p2.X, 0 + p2.Y);
                    var p7 = new typeLocation(sign_clockwise * (0) + p3.X, -(R + _4 * 3) + p3.Y);

                    yield return new QuarterOfTurnSegments(new Segment[] { new ArcSegment(p0, ps, p4, arg.Clockwise) });
                    yield return new QuarterOfTurnSegments(new Segment[] { new ArcSegment(p1, p4, p5, arg.Clockwise) });
                    yield return new QuarterOfTurnSegments(new Segment[] { new ArcSegment(p2, p5, p6, arg.Clockwise) });
                    yield return new QuarterOfTurnSegments(new Segment[] { new ArcSegment(p3, p6, p7, arg.Clockwise) });

                    // Adds one full pitch, the sum of the four quarter-pitch increases within the
                    // pass.
                    R += route_thickness + route_clearance;
                }
            }

            /// <summary>
            /// Always yields an empty sequence, so any radius passes.
            /// </summary>
            public static IEnumerable<string> ValidateErrors(RequiredParameter arg, typeRadius radius, typeRouteLength length)
            {
                yield break;
            }
            public static IEnumerable<string> ValidateErrors(RequiredParameter arg, typeRadius radius, typeTurns turnN)
            {
                yield break;
            }

            /// <summary>
            /// Keeps the radius given alongside what CalculatedResult derives.
            /// </summary>
            public class Result : CalculatedResult
            {
                public typeRadius R { get; set; }
                public Result(RequiredParameter arg, typeRadius radius, CoilSegments coil) : base(arg, coil)
                {
                    R = radius;
                }
            }
        }


        /// <summary>
        /// Rectangular coil with sharp corners: each quarter is two straight lines meeting at a
        /// corner, and the path has no arcs.
        /// </summary>
        public class RectangleCornerSquared
        {
            public static Result Calc(RequiredParameter arg, typeInsideWidth width, typeInsideHeight height, typeRouteLength length)
            {
                var infinite_segments = GetInfiniteSegments(arg, width, height);
                IEnumerable<QuarterOfTurnSegments> infinite_negative_segments = null;
                if (arg.NeedNegative) infinite_negative_segments = GetInfiniteSegments(arg.NegativeClockwise(), width, height);
                var coil = new CoilSegments(infinite_segments, infinite_negative_segments, length);
                return new Result(arg, width, height, coil);
            }
            public static Result Calc(RequiredParameter arg, typeInsideWidth width, typeInsideHeight height, typeTurns turnN)
            {
                var infinite_segments = GetInfiniteSegments(arg, width, height);
                IEnumerable<QuarterOfTurnSegments> infinite_negative_segments = null;
                if (arg.NeedNegative) infinite_negative_segments = GetInfiniteSegments(arg.NegativeClockwise(), width, height);
                var coil = new CoilSegments(infinite_segments, infinite_negative_segments, turnN);
                return new Result(arg, width, height, coil);
            }


            /// <summary>
            /// Endless iterator: each pass yields four quarters through the side middles and
            /// corners of the current rectangle, then widens it by two pitches. The fourth
            /// quarter's corner p022 and end p023 are one pitch beyond -Y, which is the next pass's
            /// starting height, so turns join. Example: IW 10, IH 6, thickness 1, clearance 1 gives
            /// X 5.5 and Y 3.5; the first quarter runs (0,-3.5), (-5.5,-3.5), (-5.5,0), and the
            /// pass ends at (0,-5.5).
            /// </summary>
            public static IEnumerable<QuarterOfTurnSegments> GetInfiniteSegments(RequiredParameter arg, typeInsideWidth width, typeInsideHeight height)
            {
                decimal route_thickness = arg.RouteThickness.Value;
                decimal route_clearance = arg.RouteClearance.Value;
                decimal IW = width.Value;
                decimal IH = height.Value;
                int sign_clockwise = arg.Clockwise ? 1 : -1;

                while (true)
                {
                    decimal X = IW / 2 + route_thickness / 2;
                    decimal Y = IH / 2 + route_thickness / 2;

                    typeLocation p010 = new typeLocation(0, -Y);
                    typeLocation p011 = new typeLocation(sign_clockwise * -X, -Y);
                    typeLocation p012 = new typeLocation(sign_clockwise * -X, 0);
                    typeLocation p013 = new typeLocation(sign_clockwise * -X, Y);
                    typeLocation p014 = new typeLocation(0, Y);
                    typeLocation p020 = new typeLocation(sign_clockwise * X, Y);
                    typeLocation p021 = new typeLocation(sign_clockwise * X, 0);
                    typeLocation p022 = new typeLocation(sign_clockwise * X, -Y - route_thickness - route_clearance);
                    typeLocation p023 = new typeLocation(0, -Y - route_thickness - route_clearance);
                    yield return new QuarterOfTurnSegments(new Segment[] {
                        new LineSegment(p010, p011),
                        new LineSegment(p011, p012) });
                    yield return new QuarterOfTurnSegments(new Segment[] {
                        new LineSegment(p012, p013),
                        new LineSegment(p013, p014) });
                    yield return new QuarterOfTurnSegments(new Segment[] {
                        new LineSegment(p014, p020),
                        new LineSegment(p020, p021) });
                    yield return new QuarterOfTurnSegments(new Segment[] {
                        new LineSegment(p021, p022),
                        new LineSegment(p022, p023) });

                    IW += (route_thickness + route_clearance) * 2;
                    IH += (route_thickness + route_clearance) * 2;
                }
            }

            /// <summary>
            /// No condition is checked; the sequence is always empty.
            /// </summary>
            public static IEnumerable<string> ValidateErrors(RequiredParameter arg, typeInsideWidth width, typeInsideHeight height, typeRouteLength length)
            {
                yield break;
            }
            public static IEnumerable<string> ValidateErrors(RequiredParameter arg, typeInsideWidth width, typeInsideHeight height, typeTurns turnN)
            {
                yield break;
            }

            /// <summary>
            /// Keeps the inner size alongside what CalculatedResult derives.
            /// </summary>
            public class Result : CalculatedResult
            {
                public typeInsideWidth InsideWidth { get; set; }
                public typeInsideHeight InsideHeight { get; set; }

                public Result(RequiredParameter arg, typeInsideWidth width, typeInsideHeight height, CoilSegments coil) : base(arg, coil)
                {
                    InsideWidth = width;
                    InsideHeight = height;
                }
            }
        }



        /// <summary>
        /// Wraps a bool with value equality; the implicit conversion to bool reads Value, so a null
        /// reference throws NullReferenceException.
        /// </summary>
        public abstract class BoolValueObject : ValueObject
        {
            public bool Value { get; protected set; }

            protected override IEnumerable<object> GetEqualityComponents()
            {
                yield return Value;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            public static implicit operator bool(BoolValueObject self) => self.Value;

        }

        /// <summary>
        /// Wraps a double with value equality; converting a null reference to double throws
        /// NullReferenceException.
        /// </summary>
        public abstract class DoubleValueObject : ValueObject
        {
            public double Value { get; protected set; }

            protected override IEnumerable<object> GetEqualityComponents()
            {
                yield return Value;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            public static implicit operator double(DoubleValueObject self) => self.Value;

        }

        /// <summary>
        /// Offers implicit conversion to both decimal and double, and the double one may round.
        /// Equality boxes Value and compares it by decimal value, so 1.0 and 1.00 compare equal.
        /// </summary>
        public abstract class DecimalValueObject : ValueObject
        {
            public decimal Value { get; protected set; }

            protected override IEnumerable<object> GetEqualityComponents()
            {
                yield return Value;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            public static implicit operator decimal(DecimalValueObject self) => self.Value;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            public static implicit operator double(DecimalValueObject self) => (double)self.Value;

        }

        /// <summary>
        /// Base for types compared by content. Two objects are equal only when their runtime types
        /// match and their component sequences are equal in order, so a typeTurns and a
        /// typeRouteLength holding the same number are not equal.
        /// </summary>
        public abstract class ValueObject
        {
            protected abstract IEnumerable<object> GetEqualityComponents();

            public override bool Equals(object obj)
            {
                if (obj == null || GetType() != obj.GetType())
                {
                    return false;
                }

                var other = (ValueObject)obj;
                return GetEqualityComponents().SequenceEqual(other.GetEqualityComponents());
            }

            /// <summary>
            /// Folds the component hashes as h = h · 23 + component hash, starting from 1 and using
            /// 0 for a null component; equal component sequences give equal hashes. In the default
            /// unchecked context, int overflow simply wraps.
            /// </summary>
            public override int GetHashCode()
            {
                return GetEqualityComponents()
                    .Aggregate(1, (current, obj) => current * 23 + (obj?.GetHashCode() ?? 0));
            }

            /// <summary>
            /// True when both operands are null and false when exactly one is (the XOR); otherwise
            /// Equals decides. This keeps a null left operand from calling Equals.
            /// </summary>
            public static bool operator ==(ValueObject a, ValueObject b)
            {
                if (ReferenceEquals(a, null) ^ ReferenceEquals(b, null))
                {
                    return false;
                }
                return ReferenceEquals(a, null) || a.Equals(b);
            }

            public static bool operator !=(ValueObject a, ValueObject b)
            {
                return !(a == b);
            }

        }


        /// <summary>
        /// Built from bool by implicit conversion; RequiredParameter.NegativeClockwise relies on
        /// this together with the base class's conversion to bool.
        /// </summary>
        public class typeClockwise : BoolValueObject
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            public static implicit operator typeClockwise(bool other) => new typeClockwise() { Value = other };
        }
        /// <summary>
        /// This wrapper and the ones below only add implicit conversions from double and decimal.
        /// The double-to-decimal cast throws OverflowException for NaN, infinity or a magnitude
        /// beyond decimal's range.
        /// </summary>
        public class typeRouteThickness : DecimalValueObject
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            public static implicit operator typeRouteThickness(double other) => new typeRouteThickness() { Value = (decimal)other };
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            public static implicit operator typeRouteThickness(decimal other) => new typeRouteThickness() { Value = other };
        }
        public class typeRouteClearance : DecimalValueObject
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            public static implicit operator typeRouteClearance(double other) => new typeRouteClearance() { Value = (decimal)other };
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            public static implicit operator typeRouteClearance(decimal other) => new typeRouteClearance() { Value = other };
        }
        /// <summary>
        /// Used both for segment lengths and for the target length that CoilSegments cuts the path
        /// to.
        /// </summary>
        public class typeRouteLength : DecimalValueObject
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            public static implicit operator typeRouteLength(double other) => new typeRouteLength() { Value = (decimal)other };
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            public static implicit operator typeRouteLength(decimal other) => new typeRouteLength() { Value = other };
        }
        /// <summary>
        /// Turn counts are decimal, so quarter-turn steps such as 0.25 are exact and sums of them
        /// carry no rounding.
        /// </summary>
        public class typeTurns : DecimalValueObject
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            public static implicit operator typeTurns(double other) => new typeTurns() { Value = (decimal)other };
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            public static implicit operator typeTurns(decimal other) => new typeTurns() { Value = other };
        }
        public class typeOutsideWidth : DecimalValueObject
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            public static implicit operator typeOutsideWidth(double other) => new typeOutsideWidth() { Value = (decimal)other };
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            public static implicit operator typeOutsideWidth(decimal other) => new typeOutsideWidth() { Value = other };
        }
        public class typeOutsideHeight : DecimalValueObject
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            public static implicit operator typeOutsideHeight(double other) => new typeOutsideHeight() { Value = (decimal)other };
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            public static implicit operator typeOutsideHeight(decimal other) => new typeOutsideHeight() { Value = other };
        }
        public class typeInsideWidth : DecimalValueObject
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            public static implicit operator typeInsideWidth(double other) => new typeInsideWidth() { Value = (decimal)other };
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            public static implicit operator typeInsideWidth(decimal other) => new typeInsideWidth() { Value = other };
        }
        public class typeInsideHeight : DecimalValueObject
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            public static implicit operator typeInsideHeight(double other) => new typeInsideHeight() { Value = (decimal)other };
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            public static implicit operator typeInsideHeight(decimal other) => new typeInsideHeight() { Value = other };
        }
        public class typeRadius : DecimalValueObject
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            public static implicit operator typeRadius(double other) => new typeRadius() { Value = (decimal)other };
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            public static implicit operator typeRadius(decimal other) => new typeRadius() { Value = other };
        }

        /// <summary>
        /// Mutable point whose equality compares X, then Y, exactly as decimals.
        /// </summary>
        public class typeLocation : ValueObject
        {

            public decimal X { get; set; }
            public decimal Y { get; set; }

            protected override IEnumerable<object> GetEqualityComponents()
            {
                yield return X;
                yield return Y;
            }

            public typeLocation() { }
            public typeLocation(decimal x, decimal y)
            {
                X = x;
                Y = y;
            }

            /// <summary>
            /// Euclidean distance to other, computed through the double Sqrt in
            /// CoilCalculator.Math, so it carries double rounding; example: (0,0) to (3,4) gives 5.
            /// </summary>
            public typeRouteLength Deference(typeLocation other) => (typeRouteLength)CoilCalculator.Math.Sqrt((this.X - other.X) * (this.X - other.X) + (this.Y - other.Y) * (this.Y - other.Y));

            /// <summary>
            /// Converts to a WPF Point for bounding-box work, turning each coordinate into a
            /// double.
            /// </summary>
            public System.Windows.Point CreatePoint() => new System.Windows.Point((double)X, (double)Y);

        }

        /// <summary>
        /// Degree is a separate property and not one of the equality components, which yield only
        /// Value, so two angles that differ only in Degree compare equal.
        /// </summary>
        public class typeAngle : DecimalValueObject
        {
            public decimal Degree { get; set; }
        }


        /// <summary>
        /// Base for path pieces: subclasses set StartPos, EndPos and Length in their constructors,
        /// and both SetLength overrides move only EndPos, so a segment's start, and its joint with
        /// the previous segment, stays fixed.
        /// </summary>
        public abstract class Segment
        {
            public typeRouteLength Length { get; protected set; }

            public typeLocation StartPos { get; protected set; }
            public typeLocation EndPos { get; protected set; }


            public abstract void SetLength(typeRouteLength length);
            /// <summary>
            /// Both subclasses return the rectangle spanned by the start and end points.
            /// </summary>
            public abstract System.Windows.Rect GetArea();

        }

        /// <summary>
        /// Pairs a segment with the fraction of a turn it covers, as computed by CoilSegments.
        /// </summary>
        public class Segment_withTurn
        {
            private readonly Segment segment;
            private readonly typeTurns turn;

            public Segment Segment { get { return segment; } }
            public typeTurns Turn { get { return turn; } }

            public Segment_withTurn(Segment segment, typeTurns turn)
            {
                this.segment = segment;
                this.turn = turn;
            }

        }

        public class LineSegment : Segment
        {
            public LineSegment(typeLocation start, typeLocation end)
            {
                StartPos = start;
                EndPos = end;
                Length = start.Deference(end);
            }

            /// <summary>
            /// Keeps the start and the start-to-end direction and places the new end length units
            /// along it. It returns early when the value objects already match, which leaves the
            /// end exactly as it was instead of recomputing it through double trigonometry.
            /// Example: start (0,0), end (3,4), length 2.5 give theta atan2(4,3) and an end of
            /// about (1.5,2). A zero-length segment has Atan2(0,0) = 0, so it is extended along +X.
            /// </summary>
            public override void SetLength(typeRouteLength length)
            {
                if (Length == length) return;

                typeLocation start = StartPos;
                typeLocation end = EndPos;
                decimal theta = CoilCalculator.Math.Atan2(end.Y - start.Y, end.X - start.X);

                decimal offsetX = CoilCalculator.Math.Cos(theta) * length;
                decimal offsetY = CoilCalculator.Math.Sin(theta) * length;
                EndPos = new typeLocation(start.X + offsetX, start.Y + offsetY);
                Length = length;
            }

            /// <summary>
            /// A Rect built from two points is the smallest box that contains both, whatever their
            /// order.
            /// </summary>
            public override System.Windows.Rect GetArea() => new System.Windows.Rect(StartPos.CreatePoint(), EndPos.CreatePoint());

        }
        /// <summary>
        /// Circular arc given by centre, start, end and direction; the radius comes from the
        /// centre-to-start distance, and the end point supplies only its angle.
        /// </summary>
        public class ArcSegment : Segment
        {
            private readonly typeLocation centerPos;
            private readonly typeClockwise cw;
            private readonly typeRadius r;

            public typeLocation CenterPos { get { return centerPos; } }
            public typeClockwise Clockwise { get { return cw; } }
            public typeRadius R { get { return r; } }

            public ArcSegment(typeLocation center, typeLocation start, typeLocation end, bool clockwise)
            {
                centerPos = center;
                StartPos = start;
                EndPos = end;
                this.cw = clockwise;
                // Only the start's distance sets the radius; an end point at another distance
                // still just fixes the end angle.
                r = (typeRadius)center.Deference(start).Value;

                var radius = this.R.Value;
                var thetaStart = CoilCalculator.Math.Atan2(start.Y - center.Y, start.X - center.X);
                var thetaEnd = CoilCalculator.Math.Atan2(end.Y - center.Y, end.X - center.X);
                // Length is radius times the sweep angle, with the sweep in [0, 2π): the end angle
                // is wrapped into [startN, startN + 2π) and the difference is the sweep. For a
                // clockwise arc the two angles swap roles, because sweeping clockwise from start
                // to end covers the same angle as sweeping counterclockwise from end to start.
                // Example: centre (-3.5,-1.5), start (-3.5,-3.5), end (-5.5,-1.5), clockwise:
                // angles -π/2 and π give startN π, endN 3π/2 and length (π/2)·2 = π. Equal start
                // and end give length 0.
                if (Clockwise)
                {
                    decimal thetaStartN = CoilCalculator.Math._normalize(thetaEnd, CoilCalculator.Math.PI * 2);
                    decimal thetaEndN = CoilCalculator.Math._normalize(thetaStart, CoilCalculator.Math.PI * 2 + thetaStartN, thetaStartN);
                    this.Length = (typeRouteLength)((thetaEndN - thetaStartN) * radius);
                }
                else
                {
                    decimal thetaStartN = CoilCalculator.Math._normalize(thetaStart, CoilCalculator.Math.PI * 2);
                    decimal thetaEndN = CoilCalculator.Math._normalize(thetaEnd, CoilCalculator.Math.PI * 2 + thetaStartN, thetaStartN);
                    this.Length = (typeRouteLength)((thetaEndN - thetaStartN) * radius);
                }
            }

            /// <summary>
            /// Keeps the centre and start, rotates from the start angle by length / radius radians
            /// (negative for clockwise), and puts the end on the circle. Abs means the sign of
            /// length never changes the direction, and the wrap into [startN - 2π, startN + 2π)
            /// leaves cos and sin unchanged. Example: centre (0,0), start (2,0), counterclockwise,
            /// length π gives a rotation of π/2 and an end near (0,2). A zero radius makes the
            /// decimal division throw DivideByZeroException.
            /// </summary>
            public override void SetLength(typeRouteLength length)
            {
                if (Length == length) return;

                typeLocation center = CenterPos;
                typeLocation start = StartPos;

                decimal raduis = center.Deference(start).Value;
                decimal thetaStart = CoilCalculator.Math.Atan2(start.Y - center.Y, start.X - center.X);
                decimal thetaRotate = CoilCalculator.Math.Abs(length / raduis);
                decimal theta = thetaStart + (Clockwise ? -thetaRotate : thetaRotate);

                decimal thetaStartN = CoilCalculator.Math._normalize(thetaStart, CoilCalculator.Math.PI * 2);
                decimal thetaN = CoilCalculator.Math._normalize(theta, CoilCalculator.Math.PI * 2 + thetaStartN, -CoilCalculator.Math.PI * 2 + thetaStartN);
                decimal offsetX = CoilCalculator.Math.Cos(thetaN) * raduis;
                decimal offsetY = CoilCalculator.Math.Sin(thetaN) * raduis;
                EndPos = new typeLocation(center.X + offsetX, center.Y + offsetY);
                Length = length;
            }
            public override System.Windows.Rect GetArea() => new System.Windows.Rect(StartPos.CreatePoint(), EndPos.CreatePoint());

        }

        /// <summary>
        /// Holds one quarter turn's segments in path order; the array reference is kept and exposed
        /// as is, so SetLength calls made through it change these same segment objects.
        /// </summary>
        public class QuarterOfTurnSegments
        {
            private readonly Segment[] segments;

            public Segment[] Segments => segments;

            public QuarterOfTurnSegments(Segment[] segments)
            {
                this.segments = segments;
            }
        }

        /// <summary>
        /// Cuts an endless quarter-turn series down to a finite path, either by turn count or by
        /// route length, and keeps the result as arrays. The optional second series is cut with the
        /// same limit into NegativeSegments, which stays null when no second series is given.
        /// </summary>
        public class CoilSegments
        {
            private readonly Segment[] segments;
            private readonly Segment[] negativeSegments;
            private readonly typeTurns turnN;
            private readonly typeRouteLength length;

            public Segment[] Segments => segments;
            public Segment[] NegativeSegments => negativeSegments;
            public typeTurns TurnN => turnN;
            public typeRouteLength Length => length;


            public CoilSegments(IEnumerable<QuarterOfTurnSegments> infinite_segments, IEnumerable<QuarterOfTurnSegments> infinite_negative_segments, typeTurns turnN)
            {
                // ToArray runs the cut once; the sums below read the same segment objects,
                // including the shortened last one.
                var s = _getSegments(infinite_segments, turnN).ToArray();
                segments = s.Select(o => o.Segment).ToArray();
                this.turnN = s.Sum(o => o.Turn.Value);
                length = s.Sum(o => o.Segment.Length.Value);
                // The requested count replaces the summed fractions, so TurnN is exactly the
                // input, while Length stays the summed length of the cut path.
                this.turnN = turnN;
                // The second series gets the same turn limit; its per-segment turn fractions are
                // dropped.
                if (infinite_negative_segments != null) negativeSegments = _getSegments(infinite_negative_segments, turnN).Select(o => o.Segment).ToArray();
            }

            public CoilSegments(IEnumerable<QuarterOfTurnSegments> infinite_segments, IEnumerable<QuarterOfTurnSegments> infinite_negative_segments, typeRouteLength length)
            {
                // ToArray runs the cut once, so the sums below see the shortened last segment.
                var s = _getSegments(infinite_segments, length).ToArray();
                segments = s.Select(o => o.Segment).ToArray();
                this.turnN = s.Sum(o => o.Turn.Value);
                this.length = s.Sum(o => o.Segment.Length.Value);
                // The requested length replaces the summed one, so Length is exactly the input
                // while TurnN is the sum of the per-segment fractions; for example 1.25 for a cut
                // that ends exactly at the end of the fifth quarter.
                this.length = length;
                if (infinite_negative_segments != null) negativeSegments = _getSegments(infinite_negative_segments, length).Select(o => o.Segment).ToArray();
            }


            /// <summary>
            /// Counts each quarter as 0.25 turn. While turns remain after subtracting 0.25, the
            /// whole quarter is emitted; otherwise only the share 4 · (0.25 + turnsRest) of the
            /// quarter's length is emitted and the walk stops. A segment's turn fraction is its
            /// length divided by the quarter length, divided by 4, so a whole quarter adds up to
            /// 0.25. Example: turnN 1.1 emits four full quarters; turnsRest then becomes -0.15, and
            /// 40% of the fifth quarter's length is emitted.
            /// </summary>
            private static IEnumerable<Segment_withTurn> _getSegments(IEnumerable<QuarterOfTurnSegments> infinite_segments, typeTurns turnN)
            {

                decimal turnsRest = turnN.Value;
                decimal turnStep = ((typeTurns)0.25).Value;
                decimal turnMax = ((typeTurns)4d).Value;

                foreach (var qSegment in infinite_segments)
                {
                    // The quarter length is taken before any SetLength below, so a shortened last
                    // segment's fraction is measured against the full quarter.
                    decimal turnQuaterSegment = qSegment.Segments.Sum(o => o.Length.Value);
                    turnsRest -= turnStep;
                    // A remainder of exactly zero falls to the else branch: with turnN 1, the
                    // fourth quarter gets routeRest equal to its full length, and its last segment
                    // is cut by zero, which SetLength treats as no change.
                    if (decimal.Zero < turnsRest)
                    {
                        foreach (var s in qSegment.Segments)
                        {
                            yield return new Segment_withTurn(s, (typeTurns)((decimal)s.Length / turnQuaterSegment / turnMax));
                        }
                    }
                    else
                    {
                        // turnStep - -turnsRest is 0.25 + turnsRest, the turn still owed within
                        // this quarter, at most 0.25; multiplying by 4 turns it into a share of
                        // the quarter. turnN 0 gives 0 here and yields nothing, and a negative
                        // turnN gives a negative value and also yields nothing.
                        decimal routeRest = qSegment.Segments.Sum(o => o.Length.Value) * (turnStep - -turnsRest) * 4;
                        if (decimal.Zero < routeRest)
                        {
                            foreach (var s in qSegment.Segments)
                            {
                                // Each segment's length is subtracted in turn; the segment that
                                // brings the remainder to zero or below is shortened and ends the
                                // sequence.
                                routeRest -= s.Length;
                                if (decimal.Zero < routeRest)
                                {
                                    yield return new Segment_withTurn(s, (typeTurns)((decimal)s.Length / turnQuaterSegment / turnMax));
                                }
                                else
                                {
                                    // routeRest is zero or negative here, so s is cut to the part
                                    // still owed; s is the object the shape's iterator created,
                                    // changed in place.
                                    s.SetLength((typeRouteLength)((decimal)s.Length + routeRest));
                                    yield return new Segment_withTurn(s, (typeTurns)((decimal)s.Length / turnQuaterSegment / turnMax));
                                    yield break;
                                }
                            }
                        }
                        // Stops after the partial quarter so the endless source is not enumerated
                        // further.
                        yield break;
                    }
                }
            }
            /// <summary>
            /// Walks segments across quarters and subtracts each length from the remaining route;
            /// the segment that brings it to zero or below is shortened by the overshoot and ends
            /// the walk. Example with the fixed-radius rectangle (IW 10, IH 6, thickness 1,
            /// clearance 1, IR 2) and length 10: 3.5, π and 1.5 leave 1.8584; the next line of 1.5
            /// leaves 0.3584; the next arc of π overshoots, so it is cut to 0.3584.
            /// </summary>
            private static IEnumerable<Segment_withTurn> _getSegments(IEnumerable<QuarterOfTurnSegments> infinite_segments, typeRouteLength length)
            {

                decimal lengthRest = length.Value;
                decimal turnMax = ((typeTurns)4d).Value;

                foreach (var qSegment in infinite_segments)
                {
                    // Taken before any shortening, so the last segment's turn fraction is measured
                    // against the full quarter.
                    decimal turnQuaterSegment = qSegment.Segments.Sum(o => o.Length.Value);
                    foreach (var s in qSegment.Segments)
                    {
                        lengthRest -= s.Length;
                        if (decimal.Zero < lengthRest)
                        {
                            yield return new Segment_withTurn(s, (typeTurns)((decimal)s.Length / turnQuaterSegment / turnMax));
                        }
                        else
                        {
                            // lengthRest is zero or negative, so the new length is the part of s
                            // still needed; an exact fit adds zero and SetLength returns early. A
                            // length of 0 cuts the very first segment to zero length.
                            s.SetLength((typeRouteLength)((decimal)s.Length + lengthRest));
                            yield return new Segment_withTurn(s, (typeTurns)((decimal)s.Length / turnQuaterSegment / turnMax));
                            yield break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Immutable settings shared by every shape: direction, trace thickness, clearance between
        /// traces, and whether a path in the opposite direction is also built.
        /// </summary>
        public class RequiredParameter
        {
            private readonly typeClockwise cw;
            private readonly typeRouteThickness t;
            private readonly typeRouteClearance c;
            private readonly bool need;

            public typeClockwise Clockwise { get { return cw; } }
            public typeRouteThickness RouteThickness { get { return t; } }
            public typeRouteClearance RouteClearance { get { return c; } }

            public bool NeedNegative => need;

            public RequiredParameter(typeClockwise clock, typeRouteThickness thickness, typeRouteClearance clearance, bool need_negative)
            {
                cw = clock;
                t = thickness;
                c = clearance;
                need = need_negative;
            }
            /// <summary>
            /// Copy with the direction flipped. Thickness, clearance and NeedNegative are carried
            /// over unchanged; GetInfiniteSegments does not read NeedNegative, so the copy's flag
            /// has no effect there.
            /// </summary>
            public RequiredParameter NegativeClockwise() => new RequiredParameter((typeClockwise)!Clockwise, RouteThickness, RouteClearance, NeedNegative);
        }


        /// <summary>
        /// Base for each shape's Result: it stores the arguments and the cut path, and derives
        /// totals and outside size from them once, at construction.
        /// </summary>
        public abstract class CalculatedResult
        {
            private readonly RequiredParameter requiredarg;
            private readonly typeRouteLength length;
            private readonly typeTurns turn;
            private readonly typeOutsideWidth width;
            private readonly typeOutsideHeight height;
            private CoilSegments coil;

            public RequiredParameter RequiredArgs { get { return requiredarg; } }
            public typeRouteLength TotalLength { get { return length; } }
            public typeTurns Turns { get { return turn; } }
            public typeOutsideWidth OutsideWidth { get { return width; } }
            public typeOutsideHeight OutsideHeight { get { return height; } }

            public CoilSegments GetSegment()
            {
                return coil;
            }


            /// <summary>
            /// The outside size is the bounding box of the segment end points, plus one trace
            /// width, which is half a width on each side. Arc bulges between end points are not
            /// included in the box. With no segments, the box is a zero-size box at the origin.
            /// </summary>
            public CalculatedResult(RequiredParameter arg, CoilSegments segments)
            {
                this.requiredarg = arg;
                this.coil = segments;
                // TurnN and Length come from CoilSegments, so depending on which Calc was used,
                // one of them is the requested value and the other is derived.
                this.turn = segments.TurnN;
                this.length = segments.Length;

                // Starts from the first segment's box instead of a default Rect, which is a
                // zero-size box at the origin and would pull the origin into the union; the loop
                // then adds the first box again, which changes nothing.
                var rect = segments.Segments.FirstOrDefault()?.GetArea() ?? new System.Windows.Rect();
                foreach (var s in segments.Segments)
                {
                    rect.Union(s.GetArea());
                }

                // The decimal thickness is converted to double and added to the centreline box.
                // Example: the square-cornered rectangle with IW 10, IH 6, thickness 1, clearance
                // 1 and one turn spans X -5.5 to 5.5 and Y -5.5 to 3.5, giving outside width 12
                // and height 10.
                this.width = (typeOutsideWidth)(rect.Width + (double)this.RequiredArgs.RouteThickness);
                this.height = (typeOutsideHeight)(rect.Height + (double)this.RequiredArgs.RouteThickness);
            }
        }

    }
}
