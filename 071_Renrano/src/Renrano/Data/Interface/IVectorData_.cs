/*
 * Answers intersection, closest-point and crossing questions between pairs of line and arc shapes
 * by dispatching on their runtime types and unpacking coordinates into CrossTest,
 * HiAccuracyCrossTest and ClosestPointsChecker. Every method treats anything that is not an ILine
 * as an IArc via an as-cast. For a line paired with an arc, the line's coordinates are always
 * passed first, whichever operand it is. GetHit returns the raw intersection points, while IsCross
 * adds its own rules on the same tests to tell a true crossing from contact at an endpoint or a
 * tangent point.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Utility;
using Renrano.Utility.Calc;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Math = Renrano.Utility.Math;

namespace Renrano.Data.Interface
{
    public static class IVectorData_
    {
        /// <summary>
        /// Same as passing checkOnLine true, so every pairing uses CheckOnLineType.Both.
        /// </summary>
        public static List<PointL> GetHit(this IVectorData me, IVectorData other)
        {
            return GetHit(me, other, true);
        }

        /// <summary>
        /// Returns the intersection points of the two shapes, or null, not an empty list, when the
        /// chosen test reports no intersection. A false checkOnLine selects OnlyStart in most
        /// pairings.
        /// </summary>
        public static List<PointL> GetHit(this IVectorData me, IVectorData other, bool checkOnLine)
        {
            // A null on either side gives null rather than reaching the tests.
            if (me == null)
                return null;
            if (other == null)
                return null;
            if (me is ILine)
            {
                ILine me_l = me as ILine;
                if (other is ILine)
                {
                    ILine other_l = other as ILine;
                    long x, y;
                    // Line to line goes through CrossTest.Instance, unlike IsCross which calls
                    // HiAccuracyCrossTest directly; a hit yields a single point.
                    if (CrossTest.Instance.LineToLine(me_l.SharedStartPointX, me_l.SharedStartPointY, me_l.SharedEndPointX, me_l.SharedEndPointY,
                    other_l.SharedStartPointX, other_l.SharedStartPointY, other_l.SharedEndPointX, other_l.SharedEndPointY, checkOnLine ? HiAccuracyCrossTest.CheckOnLineType.Both : HiAccuracyCrossTest.CheckOnLineType.OnlyStart, out x, out y))
                        return new List<PointL> { new PointL(x, y) };
                }
                else
                {
                    IArc other_a = other as IArc;
                    long[] xs;
                    long[] ys;
                    if (HiAccuracyCrossTest.LineToArc(me_l.SharedStartPointX, me_l.SharedStartPointY, me_l.SharedEndPointX, me_l.SharedEndPointY, other_a.CenterX, other_a.CenterY, other_a.Radius,
                    other_a.StartPointX, other_a.StartPointY, other_a.EndPointX, other_a.EndPointY, other_a.IsClockwise, checkOnLine ? HiAccuracyCrossTest.CheckOnLineType.Both : HiAccuracyCrossTest.CheckOnLineType.OnlyStart, out xs, out ys))
                    {
                        // The x and y arrays are paired by index into points.
                        List<PointL> ret = new List<PointL>();
                        for (int i = 0; i < xs.Count(); i++)
                            ret.Add(new PointL(xs[i], ys[i]));
                        return ret;
                    }
                }
            }
            else
            {
                IArc me_a = me as IArc;
                if (other is ILine)
                {
                    ILine other_l = other as ILine;
                    long[] xs;
                    long[] ys;
                    // The line is passed first even though it is the other operand, and here a
                    // false checkOnLine maps to OnlyEnd rather than OnlyStart.
                    if (HiAccuracyCrossTest.LineToArc(other_l.SharedStartPointX, other_l.SharedStartPointY, other_l.SharedEndPointX, other_l.SharedEndPointY,
                    me_a.CenterX, me_a.CenterY, me_a.Radius, me_a.StartPointX, me_a.StartPointY, me_a.EndPointX, me_a.EndPointY, me_a.IsClockwise, checkOnLine ? HiAccuracyCrossTest.CheckOnLineType.Both : HiAccuracyCrossTest.CheckOnLineType.OnlyEnd, out xs, out ys))
                    {
                        List<PointL> ret = new List<PointL>();
                        for (int i = 0; i < xs.Count(); i++)
                            ret.Add(new PointL(xs[i], ys[i]));
                        return ret;
                    }
                }
                else
                {
                    IArc other_a = other as IArc;
                    long[] xs;
                    long[] ys;
                    if (HiAccuracyCrossTest.ArcToArc(me_a.CenterX, me_a.CenterY, me_a.Radius, me_a.StartPointX, me_a.StartPointY, me_a.EndPointX, me_a.EndPointY, me_a.IsClockwise,
                        other_a.CenterX, other_a.CenterY, other_a.Radius, other_a.StartPointX, other_a.StartPointY, other_a.EndPointX, other_a.EndPointY, other_a.IsClockwise,
                        checkOnLine ? HiAccuracyCrossTest.CheckOnLineType.Both : HiAccuracyCrossTest.CheckOnLineType.OnlyStart, out xs, out ys))
                    {
                        List<PointL> ret = new List<PointL>();
                        for (int i = 0; i < xs.Count(); i++)
                        {
                            // Each arc-to-arc intersection is also handed to
                            // PCB.PCBTester.AddTestData before it is collected.
                            PCB.PCBTester.AddTestData(new PointL(xs[i], ys[i]));
                            ret.Add(new PointL(xs[i], ys[i]));
                        }
                        return ret;
                    }
                }
            }
            // Reached when the chosen test reports no intersection.
            return null;
        }

        /// <summary>
        /// Returns the pair that ClosestPointsChecker produces for the shape and the point; me must
        /// be an ILine or an IArc.
        /// </summary>
        public static Pair<PointL, PointL> GetClosestPoints(this IVectorData me, PointL p)
        {
            if (me is ILine)
            {
                ILine me_l = me as ILine;
                return ClosestPointsChecker.Instance.LineToPoint(me_l.SharedStartPointX, me_l.SharedStartPointY, me_l.SharedEndPointX, me_l.SharedEndPointY, p.X, p.Y);
            }
            else
            {
                IArc me_a = me as IArc;
                return ClosestPointsChecker.Instance.ArcToPoint(me_a.CenterX, me_a.CenterY, me_a.Radius, me_a.StartPointX, me_a.StartPointY, me_a.EndPointX, me_a.EndPointY, me_a.IsClockwise, p.X, p.Y);
            }
        }

        /// <summary>
        /// Both operands must be an ILine or an IArc. A line-arc pair in either order calls
        /// LineToArc with the line's coordinates first.
        /// </summary>
        public static Pair<PointL, PointL> GetClosestPoints(this IVectorData me, IVectorData other)
        {
            if (me is ILine)
            {
                ILine me_l = me as ILine;
                if (other is ILine)
                {
                    ILine other_l = other as ILine;
                    return ClosestPointsChecker.Instance.LineToLine(me_l.SharedStartPointX, me_l.SharedStartPointY, me_l.SharedEndPointX, me_l.SharedEndPointY,
                                                                    other_l.SharedStartPointX, other_l.SharedStartPointY, other_l.SharedEndPointX, other_l.SharedEndPointY);
                }
                else
                {
                    IArc other_a = other as IArc;
                    return ClosestPointsChecker.Instance.LineToArc(me_l.SharedStartPointX, me_l.SharedStartPointY, me_l.SharedEndPointX, me_l.SharedEndPointY,
                                                                       other_a.CenterX, other_a.CenterY, other_a.Radius, other_a.StartPointX, other_a.StartPointY, other_a.EndPointX, other_a.EndPointY, other_a.IsClockwise);
                }
            }
            else
            {
                IArc me_a = me as IArc;
                if (other is ILine)
                {
                    ILine other_l = other as ILine;
                    return ClosestPointsChecker.Instance.LineToArc(other_l.SharedStartPointX, other_l.SharedStartPointY, other_l.SharedEndPointX, other_l.SharedEndPointY,
                                                                        me_a.CenterX, me_a.CenterY, me_a.Radius, me_a.StartPointX, me_a.StartPointY, me_a.EndPointX, me_a.EndPointY, me_a.IsClockwise);
                }
                else
                {
                    IArc other_a = other as IArc;
                    return ClosestPointsChecker.Instance.ArcToArc(me_a.CenterX, me_a.CenterY, me_a.Radius, me_a.StartPointX, me_a.StartPointY, me_a.EndPointX, me_a.EndPointY, me_a.IsClockwise,
                                                                        other_a.CenterX, other_a.CenterY, other_a.Radius, other_a.StartPointX, other_a.StartPointY, other_a.EndPointX, other_a.EndPointY, other_a.IsClockwise);
                }
            }
        }

        /// <summary>
        /// Decides whether the shapes truly cross. All tests run with CheckOnLineType.Both. If
        /// containsOnline is true, any reported hit is accepted; otherwise contact at endpoints or
        /// tangent points is rejected as each branch describes. Any path without an accepted hit
        /// ends in false.
        /// </summary>
        public static bool IsCross(this IVectorData me, IVectorData other, bool containsOnline = false)
        {
            if (me is ILine)
            {
                ILine me_l = me as ILine;
                if (other is ILine)
                {
                    ILine other_l = other as ILine;
                    if (HiAccuracyCrossTest.LineToLine(me_l.SharedStartPointX, me_l.SharedStartPointY, me_l.SharedEndPointX, me_l.SharedEndPointY,
                                                        other_l.SharedStartPointX, other_l.SharedStartPointY, other_l.SharedEndPointX, other_l.SharedEndPointY, HiAccuracyCrossTest.CheckOnLineType.Both, out long crossX, out long crossY))
                    {
                        // With containsOnline set, the endpoint checks are skipped, so touching
                        // ends count as a crossing.
                        if (containsOnline)
                            return true;
                        // CorrectError adjusts the computed point before it is compared exactly
                        // with the integer endpoints.
                        crossX = crossX.CorrectError();
                        crossY = crossY.CorrectError();
                        // A crossing that coincides with any of the four endpoints is only
                        // touching. For example, a reported crossing at (10, 0) for (0, 0)-(10, 0)
                        // and (10, 0)-(10, 10) matches an endpoint, so the method falls through to
                        // false.
                        if (me_l.SharedStartPointX != crossX || me_l.SharedStartPointY != crossY)
                            if (me_l.SharedEndPointX != crossX || me_l.SharedEndPointY != crossY)
                                if (other_l.SharedStartPointX != crossX || other_l.SharedStartPointY != crossY)
                                    if (other_l.SharedEndPointX != crossX || other_l.SharedEndPointY != crossY)
                                        return true;
                    }
                }
                else
                {
                    IArc other_a = other as IArc;
                    if (HiAccuracyCrossTest.LineToArc(me_l.SharedStartPointX, me_l.SharedStartPointY, me_l.SharedEndPointX, me_l.SharedEndPointY,
                                                      other_a.CenterX, other_a.CenterY, other_a.Radius, other_a.StartPointX, other_a.StartPointY, other_a.EndPointX, other_a.EndPointY, other_a.IsClockwise, HiAccuracyCrossTest.CheckOnLineType.Both, out long[] crossXs, out long[] crossYs))
                    {
                        if (containsOnline)
                            return true;
                        // A single hit is either a tangency or the line passing once through the
                        // arc; two or more hits always count as a crossing.
                        if (crossXs.Length == 1)
                        {
                            crossXs[0] = crossXs[0].CorrectError();
                            crossYs[0] = crossYs[0].CorrectError();
                            // The candidate tangent points lie on the circle at the line's angle
                            // shifted both ways by the fixed offset. A hit equal to either one is
                            // a touch and returns false.
                            long lineAngle = Math.Instance.GetAngleOfRightAngledTriangle(me_l.SharedStartPointX, me_l.SharedStartPointY, me_l.SharedEndPointX, me_l.SharedEndPointY);
                            PointL crossP1 = Math.Instance.GetPointOfRightAngledTriangle(other_a.CenterX, other_a.CenterY, other_a.Radius, lineAngle + 90000000000L);
                            PointL crossP2 = Math.Instance.GetPointOfRightAngledTriangle(other_a.CenterX, other_a.CenterY, other_a.Radius, lineAngle - 90000000000L);
                            if (crossXs[0] == crossP1.X && crossYs[0] == crossP1.Y)
                                return false;
                            if (crossXs[0] == crossP2.X && crossYs[0] == crossP2.Y)
                                return false;
                            return true;
                        }
                        else if (crossXs.Length >= 2)
                            return true;
                    }
                }
            }
            else
            {
                IArc me_a = me as IArc;
                if (other is ILine)
                {
                    ILine other_l = other as ILine;
                    if (HiAccuracyCrossTest.LineToArc(other_l.SharedStartPointX, other_l.SharedStartPointY, other_l.SharedEndPointX, other_l.SharedEndPointY,
                                                      me_a.CenterX, me_a.CenterY, me_a.Radius, me_a.StartPointX, me_a.StartPointY, me_a.EndPointX, me_a.EndPointY, me_a.IsClockwise, HiAccuracyCrossTest.CheckOnLineType.Both, out long[] crossXs, out long[] crossYs))
                    {
                        // Here too a single tangent hit is accepted when containsOnline is true.
                        if (containsOnline)
                            return true;
                        if (crossXs.Length == 1)
                        {
                            crossXs[0] = crossXs[0].CorrectError();
                            crossYs[0] = crossYs[0].CorrectError();
                            // Both the +90° and -90° tangent points are tested, as in the line-first case.
                            long lineAngle = Math.Instance.GetAngleOfRightAngledTriangle(other_l.SharedStartPointX, other_l.SharedStartPointY, other_l.SharedEndPointX, other_l.SharedEndPointY);
                            PointL crossP1 = Math.Instance.GetPointOfRightAngledTriangle(me_a.CenterX, me_a.CenterY, me_a.Radius, lineAngle + 90000000000L);
                            PointL crossP2 = Math.Instance.GetPointOfRightAngledTriangle(me_a.CenterX, me_a.CenterY, me_a.Radius, lineAngle - 90000000000L);
                            if (crossXs[0] == crossP1.X && crossYs[0] == crossP1.Y)
                                return false;
                            if (crossXs[0] == crossP2.X && crossYs[0] == crossP2.Y)
                                return false;
                            return true;
                        }
                        else if (crossXs.Length >= 2)
                            return true;
                    }
                }
                else
                {
                    IArc other_a = other as IArc;
                    if (HiAccuracyCrossTest.ArcToArc(me_a.CenterX, me_a.CenterY, me_a.Radius, me_a.StartPointX, me_a.StartPointY, me_a.EndPointX, me_a.EndPointY, me_a.IsClockwise,
                                                      other_a.CenterX, other_a.CenterY, other_a.Radius, other_a.StartPointX, other_a.StartPointY, other_a.EndPointX, other_a.EndPointY, other_a.IsClockwise, HiAccuracyCrossTest.CheckOnLineType.Both, out long[] crossXs, out long[] crossYs))
                    {
                        if (containsOnline)
                            return true;
                        // For two arcs, a single hit counts only if the centers are closer than
                        // the sum of the radii; at exactly that distance the circles touch from
                        // outside. Example: radii 5 and 5 with centers 10 apart give 10 < 10,
                        // which is false, while centers 8 apart give true.
                        if (crossXs.Length == 1)
                        {
                            if (GetDistance.PointToPoint(me_a.CenterX, me_a.CenterY, other_a.CenterX, other_a.CenterY) < me_a.Radius + other_a.Radius)
                                return true;
                        }
                        else if (crossXs.Length >= 2)
                            return true;
                    }
                }
            }
            return false;
        }
    }
}
