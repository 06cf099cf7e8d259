/*
 * Computes shortest distances between points, line segments and circular arcs on integer (long)
 * coordinates, returning whole-number results. Each public distance method first asks
 * HiAccuracyCrossTest whether the two shapes touch and returns 0 (or the crossing point) when they
 * do. Otherwise it falls back to simpler cases: perpendicular feet from GetNearPointToLine, the
 * gap between a point and a circle, or endpoint-to-endpoint distances. Arc spans are tested
 * through IsEnableAngle. The fallback paths reuse the small helpers GetDistanceRadiusToPoint,
 * GetDistanceRadiusToPoints and GetDistanceStartsToEnds. Every square root is truncated toward
 * zero when cast to long, so results are rounded down in magnitude.
 */
using System;
using System.Collections.Generic;

namespace Renrano.Utility.Calc
{
    /// <summary>
    /// Static-only class: all distance routines hang off the type, and the private constructor
    /// below stops instances. Inside this namespace the name Math resolves to Utility.Calc.Math,
    /// which is why the standard library is always written out as System.Math.
    /// </summary>
    public class GetDistance
    {
        /// <summary>
        /// Bit flags handed on to HiAccuracyCrossTest by numeric cast, so each value here must
        /// equal the matching member of HiAccuracyCrossTest.CheckOnLineType. LeftBoth is
        /// LeftStartLimit | LeftEndLimit (1 | 2 = 3), RightBoth is RightStartLimit | RightEndLimit
        /// (4 | 8 = 12), and All sets all four bits (15).
        /// </summary>
        public enum CheckOnLineType
        {
            /// <summary>
            /// No bit set, so no segment end is asked to count as touching.
            /// </summary>
            None = 0,
            /// <summary>
            /// 左側の開始を含む
            /// </summary>
            LeftStartLimit = 1,
            /// <summary>
            /// 左側の終了を含む
            /// </summary>
            LeftEndLimit = 2,
            /// <summary>
            /// 左側の両端を含む
            /// </summary>
            LeftBoth = 3,
            /// <summary>
            /// 右側の開始を含む
            /// </summary>
            RightStartLimit = 4,
            /// <summary>
            /// 右側の終了を含む
            /// </summary>
            RightEndLimit = 8,
            /// <summary>
            /// 右側の両端を含む
            /// </summary>
            RightBoth = 12,
            /// <summary>
            /// すべて
            /// </summary>
            All = 15,
        }

        /// <summary>
        /// 距離を計算する際の、最低距離
        /// </summary>
        public static decimal EPS
        {
            // Has no setter or backing field, so every read returns the same decimal literal. The
            // separation test in ArcToArc writes its own literal 0.01 instead of reading this
            // property.
            get
            {
                return 0.01m;
            }
        }

        /// <summary>
        /// 距離を計算する際の、最低距離
        /// </summary>
        public static double EPSDouble
        {
            // Same value as EPS but as a double, for callers that work in floating point.
            get
            {
                return (double)0.01;
            }
        }


        /// <summary>
        /// Private so the class cannot be instantiated; every member is static.
        /// </summary>
        private GetDistance()
        {
        }

        /// <summary>
        /// 点と円弧間の距離を返します。
        /// </summary>
        /// <param name="point_x"></param>
        /// <param name="point_y"></param>
        /// <param name="arc_point"></param>
        /// <param name="arc_start_point"></param>
        /// <param name="arc_end_point"></param>
        /// <param name="arcRadius"></param>
        /// <param name="arcIsClockwise"></param>
        /// <returns></returns>
        public static long PointToArc(long point_x, long point_y, PointL arc_point, PointL arc_start_point, PointL arc_end_point, long arcRadius, bool arcIsClockwise)
        {
            // Treats the point as a zero-length segment whose two ends are the same point and
            // passes All, so LineToArc does the work. A zero-length segment takes the early
            // GetDistanceRadiusToPoint path there.
            return GetDistance.LineToArc(point_x, point_y, point_x, point_y, arc_point.X, arc_point.Y, arcRadius, arc_start_point.X, arc_start_point.Y, arc_end_point.X, arc_end_point.Y, arcIsClockwise, GetDistance.CheckOnLineType.All);
        }

        /// <summary>
        /// 線分と円弧間の最短距離を返します。
        /// </summary>
        /// <param name="lineX1"></param>
        /// <param name="lineY1"></param>
        /// <param name="lineX2"></param>
        /// <param name="lineY2"></param>
        /// <param name="arcX"></param>
        /// <param name="arcY"></param>
        /// <param name="arcRadius"></param>
        /// <param name="arcX1"></param>
        /// <param name="arcY1"></param>
        /// <param name="arcX2"></param>
        /// <param name="arcY2"></param>
        /// <param name="arcIsClockwise"></param>
        /// <returns></returns>
        public static long LineToArc(long lineX1, long lineY1, long lineX2, long lineY2, long arcX, long arcY, long arcRadius, long arcX1, long arcY1, long arcX2, long arcY2, bool arcIsClockwise, GetDistance.CheckOnLineType checkOnLine)
        {
            // Crossing-point arrays filled by the cross test; this method only needs the
            // true/false answer.
            long[] num;
            long[] num2;
            // Any contact reported by the cross test, under the given end-inclusion flags, makes
            // the distance 0 and skips all geometry below.
            if (HiAccuracyCrossTest.LineToArc(lineX1, lineY1, lineX2, lineY2, arcX, arcY, arcRadius, arcX1, arcY1, arcX2, arcY2, arcIsClockwise, (HiAccuracyCrossTest.CheckOnLineType)checkOnLine, out num, out num2))
            {
                return 0L;
            }
            // Directions from the arc center to its start and end points, as returned by
            // Math.Instance.GetAngleOfRightAngledTriangle. These form the angular span checked
            // later by IsEnableAngle.
            long angleOfRightAngledTriangle = Utility.Calc.Math.Instance.GetAngleOfRightAngledTriangle(arcX, arcY, arcX1, arcY1);
            long angleOfRightAngledTriangle2 = Utility.Calc.Math.Instance.GetAngleOfRightAngledTriangle(arcX, arcY, arcX2, arcY2);
            // For a clockwise arc the start and end angles are swapped, so the span reaches
            // GetDistanceRadiusToPoint in the opposite order from the arc's points.
            if (arcIsClockwise)
            {
                long num3 = angleOfRightAngledTriangle;
                angleOfRightAngledTriangle = angleOfRightAngledTriangle2;
                angleOfRightAngledTriangle2 = num3;
            }
            // Inputs are copied into decimal so the square roots and differences below run in
            // DecimalMath rather than double.
            decimal d = lineX1;
            decimal d2 = lineY1;
            decimal d3 = lineX2;
            decimal d4 = lineY2;
            decimal d5 = arcX;
            decimal d6 = arcY;
            decimal d7 = arcRadius;
            decimal d8 = angleOfRightAngledTriangle;
            decimal d9 = angleOfRightAngledTriangle2;
            decimal d10 = d;
            decimal d11 = d2;
            decimal d12 = d3;
            decimal d13 = d4;
            decimal d14 = d7;
            decimal d15 = d13 - d11;
            decimal d16 = d10 - d12;
            decimal value = -(d15 * d10 + d16 * d11);
            decimal d17 = d12 - d10;
            decimal d18 = d13 - d11;
            // A segment whose two ends coincide is handled as a single point. Its distance to the
            // arc comes from the point/arc helper using the first end.
            if (DecimalMath.Sqrt(d17 * d17 + d18 * d18) == 0m)
            {
                return Utility.Calc.GetDistance.GetDistanceRadiusToPoint(arcX, arcY, arcRadius, lineX1, lineY1, angleOfRightAngledTriangle, angleOfRightAngledTriangle2, arcX1, arcY1, arcX2, arcY2);
            }
            // Foot of the perpendicular from the arc center onto the segment, clamped to the
            // segment. d21 is then that point's distance from the center, meaning how close the
            // segment comes to the center.
            PointL nearPointToLine = Utility.Calc.GetDistance.GetNearPointToLine(lineX1, lineY1, lineX2, lineY2, arcX, arcY);
            decimal d19 = nearPointToLine.X;
            decimal d20 = nearPointToLine.Y;
            decimal d21 = DecimalMath.Sqrt((d5 - d19) * (d5 - d19) + (d6 - d20) * (d6 - d20));
            // Tolerance in coordinate units used to snap distances that sit just outside the
            // radius onto the radius.
            int num4 = 10000;
            // If the segment's closest approach is beyond the radius by less than the tolerance,
            // it is treated as exactly on the circle. Example: r = 50000, d21 = 55000 gives 50000
            // < 55000 and 50000 > 45000, so d21 becomes 50000.
            if (d14 < d21 && d14 > d21 - num4)
            {
                d21 = d14;
            }
            // The segment passes entirely outside the circle by more than the tolerance, so the
            // answer is the gap from its nearest point to the arc. Example: r = 50000, d21 = 70000
            // is not snapped, and 60000 < 70000 takes this path. A snapped d21 equals r and never
            // does.
            if (DecimalMath.Abs(d14) + num4 < DecimalMath.Abs(d21))
            {
                return Utility.Calc.GetDistance.GetDistanceRadiusToPoint(arcX, arcY, arcRadius, nearPointToLine.X, nearPointToLine.Y, angleOfRightAngledTriangle, angleOfRightAngledTriangle2, arcX1, arcY1, arcX2, arcY2);
            }
            // Otherwise the segment comes near or inside the circle, so the candidates become the
            // segment points nearest each arc endpoint rather than the center.
            PointL nearPointToLine2 = Utility.Calc.GetDistance.GetNearPointToLine(lineX1, lineY1, lineX2, lineY2, arcX1, arcY1);
            PointL nearPointToLine3 = Utility.Calc.GetDistance.GetNearPointToLine(lineX1, lineY1, lineX2, lineY2, arcX2, arcY2);
            decimal d22 = nearPointToLine2.X;
            decimal d23 = nearPointToLine2.Y;
            decimal d24 = nearPointToLine3.X;
            decimal d25 = nearPointToLine3.Y;
            decimal d26 = DecimalMath.Sqrt((d5 - d22) * (d5 - d22) + (d6 - d23) * (d6 - d23));
            decimal d27 = DecimalMath.Sqrt((d5 - d24) * (d5 - d24) + (d6 - d25) * (d6 - d25));
            // The same tolerance snap is applied to both endpoint-based distances. A snapped value
            // makes its term below exactly 0. A distance under the radius is left as is and gives
            // a negative term.
            if (d14 < d26 && d14 > d26 - num4)
            {
                d26 = d14;
            }
            if (d14 < d27 && d14 > d27 - num4)
            {
                d27 = d14;
            }
            // Both values are distances from the arc center to the segment points nearest each arc
            // end, snapped like d21, less the radius. Each is truncated toward zero before the
            // smaller one is taken.
            return System.Math.Min((long)(d26 - d14), (long)(d27 - d14));
        }

        /// <summary>
        /// 点と点間の距離を返します。
        /// </summary>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        public static long PointToPoint(PointL start, PointL end)
        {
            // Unpacks the two PointL values and defers to the coordinate overload.
            return GetDistance.PointToPoint(start.X, start.Y, end.X, end.Y);
        }

        /// <summary>
        /// 点と点間の距離を返します。
        /// </summary>
        /// <param name="startX"></param>
        /// <param name="startY"></param>
        /// <param name="endX"></param>
        /// <param name="endY"></param>
        /// <returns></returns>
        public static long PointToPoint(long startX, long startY, long endX, long endY)
        {
            // Euclidean distance computed in double and truncated toward zero. Example: (0,0) to
            // (3,4) gives 5, and (0,0) to (1,1) gives 1.414…, truncated to 1.
            return (long)System.Math.Sqrt(System.Math.Pow((double)(endX - startX), 2.0) + System.Math.Pow((double)(endY - startY), 2.0));
        }

        /// <summary>
        /// 線分に対し、最も近い点を求めます。
        /// </summary>
        /// <param name="startX">線分始点X座標</param>
        /// <param name="startY">線分始点Y座標</param>
        /// <param name="endX">線分終点X座標</param>
        /// <param name="endY">線分終点Y座標</param>
        /// <param name="pointX">任意の点のX座標</param>
        /// <param name="pointY">任意の点のY座標</param>
        /// <returns>最も近い点</returns>
        public static PointL GetNearPointToLine(long startX, long startY, long endX, long endY, long pointX, long pointY)
        {
            // Projects the point onto the infinite line through the segment, then clamps the foot
            // to the segment's ends using separate X and Y range checks.
            double num = (double)(endX - startX);
            double num2 = (double)(endY - startY);
            double num3 = System.Math.Sqrt(num * num + num2 * num2);
            bool flag = num3 == 0.0;
            PointL result;
            // A zero-length segment has no direction, so its start point is the only possible
            // answer.
            if (flag)
            {
                result = new PointL(startX, startY);
            }
            else
            {
                // (num5, num6) = (-dy/len, dx/len) is the unit normal of the segment. The foot is
                // reached by moving the point along it.
                double num4 = num / num3;
                double num5 = -(num2 / num3);
                double num6 = num4;
                // Line in the form a·x + b·y + c = 0 with a = dy, b = -dx, and c chosen so the
                // start point satisfies it.
                double num7 = endY - startY;
                double num8 = (double)(startX - endX);
                double num9 = -(num7 * (double)startX + num8 * (double)startY);
                // The denominator a·num5 + b·num6 simplifies to -len, so num10 is the signed
                // perpendicular distance of the point from the line. Example: segment (0,0)-(10,0)
                // and point (5,3) give a = 0, b = -10, c = 0, and num10 = -3.
                double num10 = -((num7 * (double)pointX + num8 * (double)pointY + num9) / (num7 * num5 + num8 * num6));
                // Foot = point + num10·normal. In the example above, (5, 3 + (-3)·1) = (5, 0).
                double num11 = (double)pointX + num10 * num5;
                double num12 = (double)pointY + num10 * num6;
                // When X increases from start to end, a foot left of startX snaps to the start and
                // one right of endX snaps to the end. Example: point (15,3) on segment
                // (0,0)-(10,0) projects to (15,0) and returns (10,0).
                bool flag5 = startX < endX;
                long num13;
                if (flag5)
                {
                    bool flag6 = num11 < (double)startX;
                    if (flag6)
                    {
                        result = new PointL(startX, startY);
                        return result;
                    }
                    bool flag7 = (double)endX < num11;
                    if (flag7)
                    {
                        result = new PointL(endX, endY);
                        return result;
                    }
                }
                else
                {
                    // Mirror test for a segment running toward smaller X. A vertical segment
                    // (startX == endX) skips the X test entirely and relies on the Y test below.
                    bool flag8 = startX > endX;
                    if (flag8)
                    {
                        bool flag9 = num11 > (double)startX;
                        if (flag9)
                        {
                            result = new PointL(startX, startY);
                            return result;
                        }
                        bool flag10 = (double)endX > num11;
                        if (flag10)
                        {
                            result = new PointL(endX, endY);
                            return result;
                        }
                    }
                }
                // Same clamping along Y, which is the only clamp a vertical segment gets. A
                // horizontal segment skips it.
                bool flag11 = startY < endY;
                if (flag11)
                {
                    bool flag12 = num12 < (double)startY;
                    if (flag12)
                    {
                        result = new PointL(startX, startY);
                        return result;
                    }
                    bool flag13 = (double)endY < num12;
                    if (flag13)
                    {
                        result = new PointL(endX, endY);
                        return result;
                    }
                }
                else
                {
                    bool flag14 = startY > endY;
                    if (flag14)
                    {
                        bool flag15 = num12 > (double)startY;
                        if (flag15)
                        {
                            result = new PointL(startX, startY);
                            return result;
                        }
                        bool flag16 = (double)endY > num12;
                        if (flag16)
                        {
                            result = new PointL(endX, endY);
                            return result;
                        }
                    }
                }
                // A foot inside the segment is truncated toward zero on each axis, so 2.7 becomes
                // 2 and -2.7 becomes -2. The returned point can therefore sit up to one unit off
                // the exact foot.
                num13 = (long)num11;
                result = new PointL(num13, (long)num12);
            }
            return result;
        }

        /// <summary>
        /// 点と線分間の最短距離を返します。
        /// </summary>
        /// <param name="pointX"></param>
        /// <param name="pointY"></param>
        /// <param name="lineX1"></param>
        /// <param name="lineY1"></param>
        /// <param name="lineX2"></param>
        /// <param name="lineY2"></param>
        /// <returns></returns>
        public static long LineToPoint(long lineX1, long lineY1, long lineX2, long lineY2, long pointX, long pointY)
        {
            long[] num;
            long[] num2;
            // Presents the point as a zero-radius arc whose center, start and end are all that
            // point, so the segment/arc cross test can report that the point lies on the segment.
            if (HiAccuracyCrossTest.LineToArc(lineX1, lineY1, lineX2, lineY2, pointX, pointY, 0L, pointX, pointY, pointX, pointY, false, HiAccuracyCrossTest.CheckOnLineType.All, out num, out num2))
            {
                return 0L;
            }
            double num3 = (double)(lineY2 - lineY1);
            double num4 = (double)(lineX1 - lineX2);
            double num5 = (double)(lineX2 - lineX1);
            double num6 = (double)(lineY2 - lineY1);
            double num7 = System.Math.Sqrt(num5 * num5 + num6 * num6);
            // The clamped nearest point on the segment, whose distance to the point is the answer.
            PointL nearPointToLine = Utility.Calc.GetDistance.GetNearPointToLine(lineX1, lineY1, lineX2, lineY2, pointX, pointY);
            // A zero-length segment collapses to its first end, matching what GetNearPointToLine
            // itself returns for that case.
            bool flag = num7 == 0.0;
            if (flag)
            {
                nearPointToLine = new PointL((long)lineX1, (long)lineY1);
            }
            num5 = nearPointToLine.X - (double)pointX;
            num6 = nearPointToLine.Y - (double)pointY;
            // Distance computed in double and truncated toward zero.
            return (long)System.Math.Sqrt(num5 * num5 + num6 * num6);
        }

        /// <summary>
        /// 線分と線分間の距離を返します。
        /// </summary>
        /// <param name="line1X1"></param>
        /// <param name="line1Y1"></param>
        /// <param name="line1X2"></param>
        /// <param name="line1Y2"></param>
        /// <param name="line2X1"></param>
        /// <param name="line2Y1"></param>
        /// <param name="line2X2"></param>
        /// <param name="line2Y2"></param>
        /// <returns></returns>
        public static long LineToLine(long line1X1, long line1Y1, long line1X2, long line1Y2, long line2X1, long line2Y1, long line2X2, long line2Y2, GetDistance.CheckOnLineType checkOnLine)
        {
            long num;
            long num2;
            // Crossing segments are at distance 0. The crossing coordinates written to the out
            // values are not used here.
            if (HiAccuracyCrossTest.LineToLine(line1X1, line1Y1, line1X2, line1Y2, line2X1, line2Y1, line2X2, line2Y2, (HiAccuracyCrossTest.CheckOnLineType)checkOnLine, out num, out num2))
            {
                return 0L;
            }
            // long.MaxValue seeds the running minimum so the first candidate always replaces it.
            long num3 = 9223372036854775807L;
            PointL nearPointToLine = Utility.Calc.GetDistance.GetNearPointToLine(line1X1, line1Y1, line1X2, line1Y2, line2X1, line2Y1);
            long num4 = System.Math.Min(num3, (long)System.Math.Sqrt(((double)line2X1 - (double)nearPointToLine.X) * ((double)line2X1 - (double)nearPointToLine.X) + ((double)line2Y1 - (double)nearPointToLine.Y) * ((double)line2Y1 - (double)nearPointToLine.Y)));
            nearPointToLine = Utility.Calc.GetDistance.GetNearPointToLine(line1X1, line1Y1, line1X2, line1Y2, line2X2, line2Y2);
            long num5 = System.Math.Min(num4, (long)System.Math.Sqrt(((double)line2X2 - (double)nearPointToLine.X) * ((double)line2X2 - (double)nearPointToLine.X) + ((double)line2Y2 - (double)nearPointToLine.Y) * ((double)line2Y2 - (double)nearPointToLine.Y)));
            nearPointToLine = Utility.Calc.GetDistance.GetNearPointToLine(line2X1, line2Y1, line2X2, line2Y2, line1X1, line1Y1);
            long num6 = System.Math.Min(num5, (long)System.Math.Sqrt(((double)line1X1 - (double)nearPointToLine.X) * ((double)line1X1 - (double)nearPointToLine.X) + ((double)line1Y1 - (double)nearPointToLine.Y) * ((double)line1Y1 - (double)nearPointToLine.Y)));
            nearPointToLine = Utility.Calc.GetDistance.GetNearPointToLine(line2X1, line2Y1, line2X2, line2Y2, line1X2, line1Y2);
            return System.Math.Min(num6, (long)System.Math.Sqrt(((double)line1X2 - (double)nearPointToLine.X) * ((double)line1X2 - (double)nearPointToLine.X) + ((double)line1Y2 - (double)nearPointToLine.Y) * ((double)line1Y2 - (double)nearPointToLine.Y)));
        }

        /// <summary>
        /// 線分と線分最短距離の線分を返します。
        /// </summary>
        /// <param name="line1X1"></param>
        /// <param name="line1Y1"></param>
        /// <param name="line1X2"></param>
        /// <param name="line1Y2"></param>
        /// <param name="line2X1"></param>
        /// <param name="line2Y1"></param>
        /// <param name="line2X2"></param>
        /// <param name="line2Y2"></param>
        /// <returns></returns>
        public static DistanceL GetDistanceFromLineToLine(long line1X1, long line1Y1, long line1X2, long line1Y2, long line2X1, long line2Y1, long line2X2, long line2Y2, GetDistance.CheckOnLineType checkOnLine)
        {
            DistanceL distanceL = new DistanceL();
            long num;
            long num2;
            // The out values num and num2 hold the crossing X and Y when the segments meet.
            bool flag = HiAccuracyCrossTest.LineToLine(line1X1, line1Y1, line1X2, line1Y2, line2X1, line2Y1, line2X2, line2Y2, (HiAccuracyCrossTest.CheckOnLineType)checkOnLine, out num, out num2);
            bool flag2 = flag;
            DistanceL result;
            if (flag2)
            {
                // On a crossing, the returned DistanceL collapses to that single point, with start
                // and end both at the crossing coordinates.
                distanceL.StartPointX = num;
                distanceL.StartPointY = num2;
                distanceL.EndPointX = num;
                distanceL.EndPointY = num2;
                result = distanceL;
            }
            else
            {
                // start and end keep the best pair found so far. The same distanceL instance is
                // reused as scratch for each candidate.
                long num3 = 9223372036854775807L;
                PointL start = default(PointL);
                PointL end = default(PointL);
                PointL nearPointToLine = Utility.Calc.GetDistance.GetNearPointToLine(line1X1, line1Y1, line1X2, line1Y2, line2X1, line2Y1);
                distanceL.SetStartPoint(line2X1, line2Y1);
                distanceL.SetEndPoint(nearPointToLine);
                // Strict less-than means that on a tie the earlier candidate in the order above is
                // kept.
                bool flag3 = distanceL.Length < num3;
                if (flag3)
                {
                    num3 = distanceL.Length;
                    start = distanceL.GetStartPoint();
                    end = distanceL.GetEndPoint();
                }
                nearPointToLine = Utility.Calc.GetDistance.GetNearPointToLine(line1X1, line1Y1, line1X2, line1Y2, line2X2, line2Y2);
                distanceL.SetStartPoint(line2X2, line2Y2);
                distanceL.SetEndPoint(nearPointToLine);
                bool flag4 = distanceL.Length < num3;
                if (flag4)
                {
                    num3 = distanceL.Length;
                    start = distanceL.GetStartPoint();
                    end = distanceL.GetEndPoint();
                }
                nearPointToLine = Utility.Calc.GetDistance.GetNearPointToLine(line2X1, line2Y1, line2X2, line2Y2, line1X1, line1Y1);
                distanceL.SetStartPoint(line1X1, line1Y1);
                distanceL.SetEndPoint(nearPointToLine);
                bool flag5 = distanceL.Length < num3;
                if (flag5)
                {
                    num3 = distanceL.Length;
                    start = distanceL.GetStartPoint();
                    end = distanceL.GetEndPoint();
                }
                nearPointToLine = Utility.Calc.GetDistance.GetNearPointToLine(line2X1, line2Y1, line2X2, line2Y2, line1X2, line1Y2);
                distanceL.SetStartPoint(line1X2, line1Y2);
                distanceL.SetEndPoint(nearPointToLine);
                bool flag6 = distanceL.Length < num3;
                if (flag6)
                {
                    num3 = distanceL.Length;
                    start = distanceL.GetStartPoint();
                    end = distanceL.GetEndPoint();
                }
                // The scratch object still holds the last candidate, so its ends are reset to the
                // best pair before returning.
                distanceL.SetStartPoint(start);
                distanceL.SetEndPoint(end);
                result = distanceL;
            }
            return result;
        }

        /// <summary>
        /// 円弧円弧間の距離を返します。
        /// </summary>
        public static long ArcToArc(long arc1X, long arc1Y, long arc1Radius, long arc1StartAngle, long arc1EndAngle, long arc2X, long arc2Y, long arc2Radius, long arc2StartAngle, long arc2EndAngle, GetDistance.CheckOnLineType checkOnLine)
        {
            long[] num;
            long[] num2;
            // Any reported contact between the two arcs, under the end-inclusion flags, gives 0.
            if (HiAccuracyCrossTest.ArcToArc(arc1X, arc1Y, arc1Radius, arc1StartAngle, arc1EndAngle, arc2X, arc2Y, arc2Radius, arc2StartAngle, arc2EndAngle, (HiAccuracyCrossTest.CheckOnLineType)checkOnLine, out num, out num2))
            {
                return 0L;
            }
            // A zero radius on either side makes that arc a point, and the result falls back to
            // the distance between the two centers.
            bool flag = arc1Radius == 0L || arc2Radius == 0L;
            long result;
            if (flag)
            {
                long num3 = arc1X - arc2X;
                long num4 = arc1Y - arc2Y;
                result = (long)System.Math.Sqrt((double)(num3 * num3 + num4 * num4));
            }
            else
            {
                // num7 is the distance between the two centers, which drives the case split below.
                double num5 = (double)(arc2X - arc1X);
                double num6 = (double)(arc2Y - arc1Y);
                double num7 = System.Math.Sqrt(num5 * num5 + num6 * num6);
                // Endpoint coordinates of both arcs, computed from each center, radius and start
                // or end angle.
                PointL pointOfRightAngledTriangle = Utility.Calc.Math.Instance.GetPointOfRightAngledTriangle(arc1X, arc1Y, arc1Radius, arc1StartAngle, false);
                PointL pointOfRightAngledTriangle2 = Utility.Calc.Math.Instance.GetPointOfRightAngledTriangle(arc1X, arc1Y, arc1Radius, arc1EndAngle, false);
                PointL pointOfRightAngledTriangle3 = Utility.Calc.Math.Instance.GetPointOfRightAngledTriangle(arc2X, arc2Y, arc2Radius, arc2StartAngle, false);
                PointL pointOfRightAngledTriangle4 = Utility.Calc.Math.Instance.GetPointOfRightAngledTriangle(arc2X, arc2Y, arc2Radius, arc2EndAngle, false);
                // Concentric centers report the difference of the radii.
                bool flag2 = num7 == 0.0;
                if (flag2)
                {
                    result = System.Math.Abs(arc1Radius - arc2Radius);
                }
                else
                {
                    // The full circles are apart by more than r1 + r2 + 0.01, so the two circles
                    // do not meet. What remains is whether the facing parts of the circles belong
                    // to the arcs.
                    bool flag3 = num7 > (double)(arc1Radius + arc2Radius) + 0.01;
                    if (flag3)
                    {
                        // flag4 tells whether arc 1 spans the direction toward center 2, and flag5
                        // whether arc 2 spans the direction toward center 1. Those are the circle
                        // points closest to the other circle.
                        long angleOfRightAngledTriangle = Utility.Calc.Math.Instance.GetAngleOfRightAngledTriangle(arc1X, arc1Y, arc2X, arc2Y);
                        bool flag4 = Utility.Calc.GetDistance.IsEnableAngle(arc1StartAngle, arc1EndAngle, angleOfRightAngledTriangle);
                        long angleOfRightAngledTriangle2 = Utility.Calc.Math.Instance.GetAngleOfRightAngledTriangle(arc2X, arc2Y, arc1X, arc1Y);
                        bool flag5 = Utility.Calc.GetDistance.IsEnableAngle(arc2StartAngle, arc2EndAngle, angleOfRightAngledTriangle2);
                        // Both facing points lie on the arcs, so the gap is d - r1 - r2. Example:
                        // centers (0,0) and (100,0) with radii 30 and 20 give 100 - 50 = 50.
                        if (flag4 && flag5)
                        {
                            result = (long)(num7 - (double)(arc1Radius + arc2Radius));
                            return result;
                        }
                        // Only arc 1 faces the other circle, so each endpoint of arc 2 is measured
                        // to arc 1's full circle and the smaller gap is kept.
                        if (flag4 && !flag5)
                        {
                            result = Utility.Calc.GetDistance.GetDistanceRadiusToPoints(pointOfRightAngledTriangle3.X, pointOfRightAngledTriangle3.Y, pointOfRightAngledTriangle4.X, pointOfRightAngledTriangle4.Y, arc1X, arc1Y, arc1Radius);
                            return result;
                        }
                        if (flag5 && !flag4)
                        {
                            result = Utility.Calc.GetDistance.GetDistanceRadiusToPoints(pointOfRightAngledTriangle.X, pointOfRightAngledTriangle.Y, pointOfRightAngledTriangle2.X, pointOfRightAngledTriangle2.Y, arc2X, arc2Y, arc2Radius);
                            return result;
                        }
                        // Neither arc faces the other circle, so the answer is the smallest of the
                        // four endpoint-to-endpoint distances.
                        result = Utility.Calc.GetDistance.GetDistanceStartsToEnds(pointOfRightAngledTriangle.X, pointOfRightAngledTriangle.Y, pointOfRightAngledTriangle2.X, pointOfRightAngledTriangle2.Y, pointOfRightAngledTriangle3.X, pointOfRightAngledTriangle3.Y, pointOfRightAngledTriangle4.X, pointOfRightAngledTriangle4.Y);
                        return result;
                    }
                    else
                    {
                        // The circles touch, overlap or nest. This branch first tests whether the
                        // smaller circle lies strictly inside the larger one.
                        bool flag6 = arc1Radius <= arc2Radius;
                        if (flag6)
                        {
                            // d + r1 < r2 means circle 1 sits wholly inside circle 2. Example: r1
                            // = 10, r2 = 100, d = 20 gives 30 < 100, and the inner gap would be
                            // 100 - 30 = 70.
                            double num8 = num7 + (double)arc1Radius;
                            bool flag7 = num8 < (double)arc2Radius;
                            if (flag7)
                            {
                                long angleOfRightAngledTriangle3 = Utility.Calc.Math.Instance.GetAngleOfRightAngledTriangle(arc2X, arc2Y, arc1X, arc1Y);
                                bool flag8 = Utility.Calc.GetDistance.IsEnableAngle(arc1StartAngle, arc1EndAngle, angleOfRightAngledTriangle3);
                                bool flag9 = Utility.Calc.GetDistance.IsEnableAngle(arc2StartAngle, arc2EndAngle, angleOfRightAngledTriangle3);
                                if (flag8 && flag9)
                                {
                                    result = (long)((double)arc2Radius - num8);
                                    return result;
                                }
                            }
                        }
                        else
                        {
                            double num9 = num7 + (double)arc2Radius;
                            bool flag10 = num9 < (double)arc1Radius;
                            if (flag10)
                            {
                                long angleOfRightAngledTriangle4 = Utility.Calc.Math.Instance.GetAngleOfRightAngledTriangle(arc1X, arc1Y, arc2X, arc2Y);
                                bool flag11 = Utility.Calc.GetDistance.IsEnableAngle(arc1StartAngle, arc1EndAngle, angleOfRightAngledTriangle4);
                                bool flag12 = Utility.Calc.GetDistance.IsEnableAngle(arc2StartAngle, arc2EndAngle, angleOfRightAngledTriangle4);
                                if (flag11 && flag12)
                                {
                                    result = (long)((double)arc1Radius - num9);
                                    return result;
                                }
                            }
                        }
                        // General fallback, also reached when the nested-case span test fails. Arc
                        // 2's start point is measured to arc 1, and arc 1's start point to arc 2,
                        // and the smaller result is taken. The arcs' end points do not enter this
                        // step.
                        long distanceRadiusToPoint = Utility.Calc.GetDistance.GetDistanceRadiusToPoint(arc1X, arc1Y, arc1Radius, pointOfRightAngledTriangle3.X, pointOfRightAngledTriangle3.Y, arc1StartAngle, arc1EndAngle, pointOfRightAngledTriangle.X, pointOfRightAngledTriangle.Y, pointOfRightAngledTriangle2.X, pointOfRightAngledTriangle2.Y);
                        long distanceRadiusToPoint2 = Utility.Calc.GetDistance.GetDistanceRadiusToPoint(arc2X, arc2Y, arc2Radius, pointOfRightAngledTriangle.X, pointOfRightAngledTriangle.Y, arc2StartAngle, arc2EndAngle, pointOfRightAngledTriangle3.X, pointOfRightAngledTriangle3.Y, pointOfRightAngledTriangle4.X, pointOfRightAngledTriangle4.Y);
                        result = System.Math.Min(System.Math.Min(9223372036854775807L, distanceRadiusToPoint), distanceRadiusToPoint2);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 円弧と円弧最短距離間の距離を返します。
        /// </summary>
        /// <param name="arc1X"></param>
        /// <param name="arc1Y"></param>
        /// <param name="arc1Radius"></param>
        /// <param name="arc1StartPointX"></param>
        /// <param name="arc1StartPointY"></param>
        /// <param name="arc1EndPointX"></param>
        /// <param name="arc1EndPointY"></param>
        /// <param name="arc1IsClockwise"></param>
        /// <param name="arc2X"></param>
        /// <param name="arc2Y"></param>
        /// <param name="arc2Radius"></param>
        /// <param name="arc2StartPointX"></param>
        /// <param name="arc2StartPointY"></param>
        /// <param name="arc2EndPointX"></param>
        /// <param name="arc2EndPointY"></param>
        /// <param name="arc2IsClockwise"></param>
        /// <returns></returns>
        public static long ArcToArc(long arc1X, long arc1Y, long arc1Radius, long arc1StartPointX, long arc1StartPointY, long arc1EndPointX, long arc1EndPointY, bool arc1IsClockwise, long arc2X, long arc2Y, long arc2Radius, long arc2StartPointX, long arc2StartPointY, long arc2EndPointX, long arc2EndPointY, bool arc2IsClockwise, GetDistance.CheckOnLineType checkOnLine)
        {
            long[] num;
            long[] num2;
            // Same early-out as the angle overload, here with arcs given by endpoint coordinates
            // and direction.
            if (HiAccuracyCrossTest.ArcToArc(arc1X, arc1Y, arc1Radius, arc1StartPointX, arc1StartPointY, arc1EndPointX, arc1EndPointY, arc1IsClockwise, arc2X, arc2Y, arc2Radius, arc2StartPointX, arc2StartPointY, arc2EndPointX, arc2EndPointY, arc2IsClockwise, (HiAccuracyCrossTest.CheckOnLineType)checkOnLine, out num, out num2))
            {
                return 0L;
            }
            // A zero-radius arc is treated as its center point, giving the plain distance between
            // centers.
            bool flag = arc1Radius == 0L || arc2Radius == 0L;
            long result;
            if (flag)
            {
                double num3 = (double)(arc1X - arc2X);
                double num4 = (double)(arc1Y - arc2Y);
                result = (long)System.Math.Sqrt(num3 * num3 + num4 * num4);
            }
            else
            {
                bool flag2 = false;
                // The arcs are put into a fixed order, with the smaller center X first and ties
                // broken by smaller Y. Swapping the two inputs then follows the same path. All
                // eight endpoint values and both direction flags move together.
                bool flag3 = arc1X > arc2X;
                if (flag3)
                {
                    flag2 = true;
                }
                else
                {
                    bool flag4 = arc1X == arc2X && arc1Y > arc2Y;
                    if (flag4)
                    {
                        flag2 = true;
                    }
                }
                bool flag5 = flag2;
                if (flag5)
                {
                    long num5 = arc1X;
                    arc1X = arc2X;
                    arc2X = num5;
                    long num6 = arc1Y;
                    arc1Y = arc2Y;
                    arc2Y = num6;
                    long num7 = arc1Radius;
                    arc1Radius = arc2Radius;
                    arc2Radius = num7;
                    long num8 = arc1StartPointX;
                    arc1StartPointX = arc2StartPointX;
                    arc2StartPointX = num8;
                    long num9 = arc1StartPointY;
                    arc1StartPointY = arc2StartPointY;
                    arc2StartPointY = num9;
                    long num10 = arc1EndPointX;
                    arc1EndPointX = arc2EndPointX;
                    arc2EndPointX = num10;
                    long num11 = arc1EndPointY;
                    arc1EndPointY = arc2EndPointY;
                    arc2EndPointY = num11;
                    bool flag6 = arc1IsClockwise;
                    arc1IsClockwise = arc2IsClockwise;
                    arc2IsClockwise = flag6;
                }
                // Endpoint directions measured from each center. They become the spans checked by
                // IsEnableAngle.
                long num12 = Utility.Calc.Math.Instance.GetAngleOfRightAngledTriangle(arc1X, arc1Y, arc1StartPointX, arc1StartPointY);
                long num13 = Utility.Calc.Math.Instance.GetAngleOfRightAngledTriangle(arc1X, arc1Y, arc1EndPointX, arc1EndPointY);
                long num14 = Utility.Calc.Math.Instance.GetAngleOfRightAngledTriangle(arc2X, arc2Y, arc2StartPointX, arc2StartPointY);
                long num15 = Utility.Calc.Math.Instance.GetAngleOfRightAngledTriangle(arc2X, arc2Y, arc2EndPointX, arc2EndPointY);
                // Clockwise arcs have their start and end angles swapped, so both spans are handed
                // to IsEnableAngle in the same argument order.
                bool flag7 = arc1IsClockwise;
                if (flag7)
                {
                    long num16 = num12;
                    num12 = num13;
                    num13 = num16;
                }
                bool flag8 = arc2IsClockwise;
                if (flag8)
                {
                    long num17 = num14;
                    num14 = num15;
                    num15 = num17;
                }
                // num20 is the distance between the (possibly swapped) centers.
                double num18 = (double)(arc2X - arc1X);
                double num19 = (double)(arc2Y - arc1Y);
                double num20 = System.Math.Sqrt(num18 * num18 + num19 * num19);
                // As in the angle overload, this branch handles full circles that are apart by
                // more than r1 + r2 + 0.01. Unlike that overload, concentric centers are not given
                // an early result here.
                bool flag9 = num20 > (double)(arc1Radius + arc2Radius) + 0.01;
                if (flag9)
                {
                    // Facing directions between the centers, checked against each arc's span
                    // exactly as in the angle overload.
                    long angleOfRightAngledTriangle = Utility.Calc.Math.Instance.GetAngleOfRightAngledTriangle(arc1X, arc1Y, arc2X, arc2Y);
                    bool flag10 = Utility.Calc.GetDistance.IsEnableAngle(num12, num13, angleOfRightAngledTriangle);
                    long angleOfRightAngledTriangle2 = Utility.Calc.Math.Instance.GetAngleOfRightAngledTriangle(arc2X, arc2Y, arc1X, arc1Y);
                    bool flag11 = Utility.Calc.GetDistance.IsEnableAngle(num14, num15, angleOfRightAngledTriangle2);
                    // Both arcs contain their facing points, so the gap is the center distance
                    // minus both radii, truncated.
                    if (flag10 && flag11)
                    {
                        result = (long)(num20 - (double)(arc1Radius + arc2Radius));
                        return result;
                    }
                    if (flag10 && !flag11)
                    {
                        result = Utility.Calc.GetDistance.GetDistanceRadiusToPoints(arc2StartPointX, arc2StartPointY, arc2EndPointX, arc2EndPointY, arc1X, arc1Y, arc1Radius);
                        return result;
                    }
                    if (flag11 && !flag10)
                    {
                        result = Utility.Calc.GetDistance.GetDistanceRadiusToPoints(arc1StartPointX, arc1StartPointY, arc1EndPointX, arc1EndPointY, arc2X, arc2Y, arc2Radius);
                        return result;
                    }
                    // Neither arc faces the other, so the answer is the closest pair among the
                    // four given endpoints.
                    result = Utility.Calc.GetDistance.GetDistanceStartsToEnds(arc1StartPointX, arc1StartPointY, arc1EndPointX, arc1EndPointY, arc2StartPointX, arc2StartPointY, arc2EndPointX, arc2EndPointY);
                    return result;
                }
                else
                {
                    // Nested-circle test. The smaller radius goes first, and d + r_small < r_large
                    // means the small circle lies inside the large one.
                    bool flag12 = arc1Radius <= arc2Radius;
                    if (flag12)
                    {
                        double num21 = num20 + (double)arc1Radius;
                        bool flag13 = num21 < (double)arc2Radius;
                        if (flag13)
                        {
                            long angleOfRightAngledTriangle3 = Utility.Calc.Math.Instance.GetAngleOfRightAngledTriangle(arc2X, arc2Y, arc1X, arc1Y);
                            bool flag14 = Utility.Calc.GetDistance.IsEnableAngle(num12, num13, angleOfRightAngledTriangle3);
                            bool flag15 = Utility.Calc.GetDistance.IsEnableAngle(num14, num15, angleOfRightAngledTriangle3);
                            if (flag14 && flag15)
                            {
                                result = (long)((double)arc2Radius - num21);
                                return result;
                            }
                        }
                    }
                    else
                    {
                        double num22 = num20 + (double)arc2Radius;
                        bool flag16 = num22 < (double)arc1Radius;
                        if (flag16)
                        {
                            long angleOfRightAngledTriangle4 = Utility.Calc.Math.Instance.GetAngleOfRightAngledTriangle(arc1X, arc1Y, arc2X, arc2Y);
                            bool flag17 = Utility.Calc.GetDistance.IsEnableAngle(num12, num13, angleOfRightAngledTriangle4);
                            bool flag18 = Utility.Calc.GetDistance.IsEnableAngle(num14, num15, angleOfRightAngledTriangle4);
                            if (flag17 && flag18)
                            {
                                result = (long)((double)arc1Radius - num22);
                                return result;
                            }
                        }
                    }
                    // Fallback pairing each arc with the other arc's start point only, through the
                    // point/arc helper that uses the normalized spans num12–num15.
                    long distanceRadiusToPoint = Utility.Calc.GetDistance.GetDistanceRadiusToPoint(arc1X, arc1Y, arc1Radius, arc2StartPointX, arc2StartPointY, num12, num13, arc1StartPointX, arc1StartPointY, arc1EndPointX, arc1EndPointY);
                    long distanceRadiusToPoint2 = Utility.Calc.GetDistance.GetDistanceRadiusToPoint(arc2X, arc2Y, arc2Radius, arc1StartPointX, arc1StartPointY, num14, num15, arc2StartPointX, arc2StartPointY, arc2EndPointX, arc2EndPointY);
                    result = System.Math.Min(System.Math.Min(9223372036854775807L, distanceRadiusToPoint), distanceRadiusToPoint2);
                }
            }
            return result;
        }

        /// <summary>
        /// 点と円弧終点開始始点間の距離を返します。
        /// </summary>
        /// <param name="arc1X"></param>
        /// <param name="arc1Y"></param>
        /// <param name="arc1Radius"></param>
        /// <param name="PointX"></param>
        /// <param name="PointY"></param>
        /// <param name="arc1StartAngle"></param>
        /// <param name="arc1EndAngle"></param>
        /// <param name="arc1StartPointX"></param>
        /// <param name="arc1StartPointY"></param>
        /// <param name="arc1EndPointX"></param>
        /// <param name="arc1EndPointY"></param>
        /// <returns></returns>
        public static long GetDistanceRadiusToPoint(long arc1X, long arc1Y, long arc1Radius, long PointX, long PointY, long arc1StartAngle, long arc1EndAngle, long arc1StartPointX, long arc1StartPointY, long arc1EndPointX, long arc1EndPointY)
        {
            // The direction from the arc center to the point decides which kind of distance
            // applies.
            long angleOfRightAngledTriangle = Utility.Calc.Math.Instance.GetAngleOfRightAngledTriangle(arc1X, arc1Y, PointX, PointY);
            // When the arc spans that direction, the closest arc point lies on the ray from the
            // center through the point.
            bool flag = Utility.Calc.GetDistance.IsEnableAngle(arc1StartAngle, arc1EndAngle, angleOfRightAngledTriangle);
            bool flag2 = flag;
            long result;
            if (flag2)
            {
                // The gap from the point to the circle is signed, so points inside the circle give
                // a negative result. Example: center (0,0), r = 10, point (30,0) gives 20. Point
                // (4,0) gives -6.
                double num = (double)PointX - (double)arc1X;
                double num2 = (double)PointY - (double)arc1Y;
                result = (long)(System.Math.Sqrt(num * num + num2 * num2) - (double)arc1Radius);
            }
            else
            {
                // Outside the span, the nearest arc point is one of its two ends. The minimum
                // starts at long.MaxValue and is truncated after each comparison.
                List<PointL> list = new List<PointL>();
                long num3 = 9223372036854775807L;
                list.Add(new PointL(arc1StartPointX, arc1StartPointY));
                list.Add(new PointL(arc1EndPointX, arc1EndPointY));
                foreach (PointL pointL in list)
                {
                    double num = (double)PointX - (double)pointL.X;
                    double num2 = (double)PointY - (double)pointL.Y;
                    num3 = (long)System.Math.Min((double)num3, System.Math.Sqrt(num * num + num2 * num2));
                }
                result = num3;
            }
            return result;
        }

        /// <summary>
        /// Equal start and end angles are taken as a full circle, so any angle passes. Otherwise
        /// the span test is left to ArcMath.WithInArc with its flag set to false.
        /// </summary>
        public static bool IsEnableAngle(long arc1StartAngle, long arc1EndAngle, long angle)
        {
            return arc1StartAngle == arc1EndAngle || Utility.Calc.ArcMath.WithInArc(arc1StartAngle, arc1EndAngle, false, angle);
        }

        /// <summary>
        /// For each of two points, takes its distance to the circle (distance from the center minus
        /// the radius) and returns the smaller one. It measures to the whole circle, not just an
        /// arc, and goes negative for a point inside the circle.
        /// </summary>
        public static long GetDistanceRadiusToPoints(long startPointX, long startPointY, long endPointX, long endPointY, long arcX, long arcY, long arcRadius)
        {
            List<PointL> list = new List<PointL>();
            long num = 9223372036854775807L;
            list.Add(new PointL(startPointX, startPointY));
            list.Add(new PointL(endPointX, endPointY));
            foreach (PointL pointL in list)
            {
                double num2 = (double)pointL.X - (double)arcX;
                double num3 = (double)pointL.Y - (double)arcY;
                num = (long)System.Math.Min((double)num, System.Math.Sqrt(num2 * num2 + num3 * num3) - (double)arcRadius);
            }
            return num;
        }
        /// <summary>
        /// Smallest distance across all four pairings of the two objects' start and end points.
        /// Each candidate is truncated to long as it is folded into the running minimum.
        /// </summary>
        public static long GetDistanceStartsToEnds(long obj1StartPointX, long obj1StartPointY, long obj1EndPointX, long obj1EndPointY, long obj2StartPointX, long obj2StartPointY, long obj2EndPointX, long obj2EndPointY)
        {
            List<PointL> list = new List<PointL>();
            List<PointL> list2 = new List<PointL>();
            long num = 9223372036854775807L;
            list.Add(new PointL(obj1StartPointX, obj1StartPointY));
            list.Add(new PointL(obj1EndPointX, obj1EndPointY));
            list2.Add(new PointL(obj2StartPointX, obj2StartPointY));
            list2.Add(new PointL(obj2EndPointX, obj2EndPointY));
            foreach (PointL pointL in list)
            {
                foreach (PointL pointL2 in list2)
                {
                    double num2 = (double)pointL2.X - (double)pointL.X;
                    double num3 = (double)pointL2.Y - (double)pointL.Y;
                    num = (long)System.Math.Min((double)num, System.Math.Sqrt(num2 * num2 + num3 * num3));
                }
            }
            return num;
        }
    }
}
