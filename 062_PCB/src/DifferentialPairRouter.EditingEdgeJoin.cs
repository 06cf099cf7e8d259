/*
 * Joins the traces of a differential pair to the segments being edited and derives offset points
 * for each trace from the pair spacing. RouteDifferentialPairSegments reads the shared
 * DifferentialPairMultipleInfo from the data core's temporary environment. It then either moves
 * shared end points onto a crossing or offset point, or appends broken-route segments or arcs to
 * the caller's left and right lists. CalcDiffPairEndPoint and ComputeCornerPoint place a trace
 * point relative to the reference line using NowPreDirection and AxisRoutes.Distance.
 * GetPairOffsets and GetQuadrantSide map the reference line or a direction to small integer
 * multipliers. Angles throughout are longs with 1000000000 units per degree.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility;
using drawing = System.Drawing;
using Renrano.Utility.Calc;
using System.Collections.Concurrent;
using Math = Renrano.Utility.Math;

/// <summary>
/// RouteDifferential
/// </summary>
internal sealed partial class DifferentialPairRouter : DetailCommandBase
{
    /// <summary>
    /// Connects the last segment of each trace list to the first segment of the last editing group
    /// of the matching node, per trace, and may mutate shared points or append segments to
    /// leftSegments and rightSegments. The Line corner shape handles the join with points or broken
    /// routes and always returns inside its block. Other corner shapes reach the arc step at the
    /// end.
    /// </summary>
    private void RouteDifferentialPairSegments(Renrano.Interface.Manager.IPCBDataCore dataCore, List<AbstractData> leftSegments, List<AbstractData> rightSegments)
    {
        // With 1000000000 units per degree, deg45 is 45 * 10^9 and deg180 is 180 * 10^9; both are
        // compared with NormalizeAngle results.
        long deg45 = 45000000000;//45deg
        long deg180 = 180000000000;//180deg

        DifferentialPairMultipleInfo pairInfo = dataCore.Environment.TempEnv.RouteDifferentialPairInfo;
        AbstractModeSetting modeSetting = dataCore.Environment.GetModeSetting(dataCore.CommandManager.CurrentType);

        // Runs only when the last left node and the last right node each hold exactly two editing
        // groups; any other count leaves both lists untouched.
        if (pairInfo.NodesL.Last().EditingSegments.Count != 2 ||
            pairInfo.NodesR.Last().EditingSegments.Count != 2)
        {
            return;
        }

        // The edge is the first segment of the last editing group, and its start point is where
        // the late segment or a broken route must end.
        AbstractData leftEdge = pairInfo.NodesL.Last().EditingSegments.Last().First();
        PointL leftInitial = leftEdge.GetStartPoint();
        AbstractData rightEdge = pairInfo.NodesR.Last().EditingSegments.Last().First();
        PointL rightInitial = rightEdge.GetStartPoint();

        if (modeSetting.SharedCornerShapeType == CornerShapeType.Line)
        {
            // Both edges already run along NowDirection, so only the late segments' shared end
            // points move onto the edge starts; the edges themselves keep their start points.
            if (leftEdge.GetLineAngle() == pairInfo.NowDirection && rightEdge.GetLineAngle() == pairInfo.NowDirection)
            {
                AbstractData leftLate = leftSegments.Last();
                leftLate.SharedEndPointX = leftInitial.X;
                leftLate.SharedEndPointY = leftInitial.Y;

                AbstractData rightLate = rightSegments.Last();
                rightLate.SharedEndPointX = rightInitial.X;
                rightLate.SharedEndPointY = rightInitial.Y;
                return;
            }
            else if (leftEdge.GetLineAngle() != pairInfo.NowDirection && rightEdge.GetLineAngle() != pairInfo.NowDirection)
            {
                AbstractData leftLate = leftSegments.Last();
                AbstractData rightLate = rightSegments.Last();

                // Uses only the left trace, from the late segment's end to the edge's end, but the
                // result decides the side for both traces. Example: NowDirection 0 and that angle
                // 90 degrees gives 90 * 10^9 < deg180, so true; 270 degrees gives false.
                bool checkBreakLimit = Math.Instance.NormalizeAngle(Math.Instance.GetAngleOfRightAngledTriangle(leftLate.GetEndPoint(), leftEdge.GetEndPoint()) - pairInfo.NowDirection) < deg180;

                long crossX, crossY;

                if (modeSetting.SharedLineBrokenType == LineBrokenType.VerticalHorizontal || modeSetting.SharedLineBrokenType == LineBrokenType.HorizontalVertical)
                {
                    // If the late line and the edge line cross, the cross point becomes the shared
                    // corner for both segments; crossX and crossY are reused for the right trace
                    // afterwards.
                    bool leftCrossed = CrossTest.Instance.LineToLine(leftLate.GetStartPoint().X, leftLate.GetStartPoint().Y, leftLate.GetEndPoint().X, leftLate.GetEndPoint().Y,
                        leftEdge.GetStartPoint().X, leftEdge.GetStartPoint().Y, leftEdge.GetEndPoint().X, leftEdge.GetEndPoint().Y,
                        default(HiAccuracyCrossTest.CheckOnLineType), out crossX, out crossY);

                    LineBrokenType brokenType = modeSetting.SharedLineBrokenType;

                    // When the previous direction differs from the current one, the configured
                    // order is swapped, for example HorizontalVertical becomes VerticalHorizontal,
                    // for any broken segments added below.
                    if (pairInfo.NowPreDirection != pairInfo.NowDirection)
                    {
                        brokenType = (modeSetting.SharedLineBrokenType == LineBrokenType.HorizontalVertical) ?
                                LineBrokenType.VerticalHorizontal :
                                LineBrokenType.HorizontalVertical;
                    }

                    if (leftCrossed)
                    {
                        leftLate.SharedEndPointX = crossX;
                        leftLate.SharedEndPointY = crossY;
                        leftEdge.SharedStartPointX = crossX;
                        leftEdge.SharedStartPointY = crossY;
                    }
                    else
                    {
                        // With no crossing, a broken route from the late end to the edge start is
                        // added using the left net name and thickness; the right trace is still
                        // processed afterwards.
                        this.AddBrokenRouteSegments(dataCore, leftLate.GetEndPoint(), leftInitial, pairInfo.NetNameL, pairInfo.LineThicknessL, brokenType.ToString(), leftSegments);
                    }

                    // The right trace is joined the same way, independently of the left outcome,
                    // and every path here returns.
                    if (CrossTest.Instance.LineToLine(rightLate.GetStartPoint().X, rightLate.GetStartPoint().Y, rightLate.GetEndPoint().X, rightLate.GetEndPoint().Y,
                        rightEdge.GetStartPoint().X, rightEdge.GetStartPoint().Y, rightEdge.GetEndPoint().X, rightEdge.GetEndPoint().Y,
                        default(HiAccuracyCrossTest.CheckOnLineType), out crossX, out crossY))
                    {
                        rightLate.SharedEndPointX = crossX;
                        rightLate.SharedEndPointY = crossY;
                        rightEdge.SharedStartPointX = crossX;
                        rightEdge.SharedStartPointY = crossY;
                        return;
                    }

                    this.AddBrokenRouteSegments(dataCore, rightLate.GetEndPoint(), rightInitial, pairInfo.NetNameR, pairInfo.LineThicknessR, brokenType.ToString(), rightSegments);
                    return;
                }

                // For the skew types, offset points from ComputeOffsetPoints are used when an edge
                // sits exactly 45 degrees from NowDirection.
                if (modeSetting.SharedLineBrokenType == LineBrokenType.SkewStreet || modeSetting.SharedLineBrokenType == LineBrokenType.StreetSkew)
                {
                    // The side comes from GetQuadrantSide, which returns one of -2, -1, 0 or 1
                    // depending on NowDirection and checkBreakLimit.
                    long side = this.GetQuadrantSide(pairInfo.NowDirection, checkBreakLimit);
                    Pair<PointL, PointL> offsets = this.ComputeOffsetPoints(pairInfo, side, pairInfo.NowDirection, leftLate.GetEndPoint(), rightLate.GetEndPoint(), leftInitial, rightInitial);

                    // Broken routes start with the street leg unless NowDirection is diagonal, in
                    // which case the skew leg comes first.
                    LineBrokenType brokenType = LineBrokenType.StreetSkew;
                    if (RouteMultipleCommand2.GetInstance().IsDiagonalAngle(pairInfo.NowDirection)) { brokenType = LineBrokenType.SkewStreet; }

                    // Exactly 45 degrees relative to NowDirection after normalising; the left
                    // trace takes offsets.Type1 and the right trace takes offsets.Type2.
                    if (Math.Instance.NormalizeAngle(leftEdge.GetLineAngle() - pairInfo.NowDirection) == deg45)
                    {
                        leftLate.SharedEndPointX = offsets.Type1.X;
                        leftLate.SharedEndPointY = offsets.Type1.Y;
                        leftEdge.SharedStartPointX = offsets.Type1.X;
                        leftEdge.SharedStartPointY = offsets.Type1.Y;
                    }
                    else if (CrossTest.Instance.LineToLine(leftLate.GetStartPoint().X, leftLate.GetStartPoint().Y, leftLate.GetEndPoint().X, leftLate.GetEndPoint().Y,
                        leftEdge.GetStartPoint().X, leftEdge.GetStartPoint().Y, leftEdge.GetEndPoint().X, leftEdge.GetEndPoint().Y,
                        default(HiAccuracyCrossTest.CheckOnLineType), out crossX, out crossY))
                    {
                        leftLate.SharedEndPointX = crossX;
                        leftLate.SharedEndPointY = crossY;
                        leftEdge.SharedStartPointX = crossX;
                        leftEdge.SharedStartPointY = crossY;
                    }
                    else
                    {
                        this.AddBrokenRouteSegments(dataCore, leftLate.GetEndPoint(), leftInitial, pairInfo.NetNameL, pairInfo.LineThicknessL, brokenType.ToString(), leftSegments);
                    }

                    if (Math.Instance.NormalizeAngle(rightEdge.GetLineAngle() - pairInfo.NowDirection) == deg45)
                    {
                        rightLate.SharedEndPointX = offsets.Type2.X;
                        rightLate.SharedEndPointY = offsets.Type2.Y;
                        rightEdge.SharedStartPointX = offsets.Type2.X;
                        rightEdge.SharedStartPointY = offsets.Type2.Y;
                        return;
                    }

                    if (CrossTest.Instance.LineToLine(rightLate.GetStartPoint().X, rightLate.GetStartPoint().Y, rightLate.GetEndPoint().X, rightLate.GetEndPoint().Y,
                        rightEdge.GetStartPoint().X, rightEdge.GetStartPoint().Y, rightEdge.GetEndPoint().X, rightEdge.GetEndPoint().Y,
                        default(HiAccuracyCrossTest.CheckOnLineType), out crossX, out crossY))
                    {
                        rightLate.SharedEndPointX = crossX;
                        rightLate.SharedEndPointY = crossY;
                        rightEdge.SharedStartPointX = crossX;
                        rightEdge.SharedStartPointY = crossY;
                        return;
                    }

                    this.AddBrokenRouteSegments(dataCore, rightLate.GetEndPoint(), rightInitial, pairInfo.NetNameR, pairInfo.LineThicknessR, brokenType.ToString(), rightSegments);
                    return;
                }

                // For any other broken-line type, only the late ends move onto the edge starts, as
                // in the straight case.
                leftLate.SharedEndPointX = leftInitial.X;
                leftLate.SharedEndPointY = leftInitial.Y;
                rightLate.SharedEndPointX = rightInitial.X;
                rightLate.SharedEndPointY = rightInitial.Y;
                return;
            }
            else
            {
                // Exactly one edge runs along NowDirection. The edge that turns snaps to its
                // offset point, and the edge that runs straight gets a broken route.
                AbstractData leftLate = leftSegments.Last();
                AbstractData rightLate = rightSegments.Last();

                bool checkBreakLimit = Math.Instance.NormalizeAngle(Math.Instance.GetAngleOfRightAngledTriangle(leftLate.GetEndPoint(), leftEdge.GetEndPoint()) - pairInfo.NowDirection) < deg180;
                long side = this.GetQuadrantSide(pairInfo.NowDirection, checkBreakLimit);
                Pair<PointL, PointL> offsets = this.ComputeOffsetPoints(pairInfo, side, pairInfo.NowDirection, leftLate.GetEndPoint(), rightLate.GetEndPoint(), leftInitial, rightInitial);

                LineBrokenType brokenType = LineBrokenType.StreetSkew;
                if (RouteMultipleCommand2.GetInstance().IsDiagonalAngle(pairInfo.NowDirection)) { brokenType = LineBrokenType.SkewStreet; }

                // The left trace uses offsets.Type1, the same point for both the late end and the
                // edge start, so the two meet.
                if (leftEdge.GetLineAngle() != pairInfo.NowDirection)
                {
                    leftLate.SharedEndPointX = offsets.Type1.X;
                    leftLate.SharedEndPointY = offsets.Type1.Y;
                    leftEdge.SharedStartPointX = offsets.Type1.X;
                    leftEdge.SharedStartPointY = offsets.Type1.Y;
                }
                else
                {
                    this.AddBrokenRouteSegments(dataCore, leftLate.GetEndPoint(), leftInitial, pairInfo.NetNameL, pairInfo.LineThicknessL, brokenType.ToString(), leftSegments);
                }

                if (rightEdge.GetLineAngle() != pairInfo.NowDirection)
                {
                    rightLate.SharedEndPointX = offsets.Type2.X;
                    rightLate.SharedEndPointY = offsets.Type2.Y;
                    rightEdge.SharedStartPointX = offsets.Type2.X;
                    rightEdge.SharedStartPointY = offsets.Type2.Y;
                    return;
                }

                // Reached only when the right edge runs along NowDirection.
                this.AddBrokenRouteSegments(dataCore, rightLate.GetEndPoint(), rightInitial, pairInfo.NetNameR, pairInfo.LineThicknessR, brokenType.ToString(), rightSegments);
                return;
            }
        }

        // Only non-Line corner shapes get here, and arcs are added only for the VerticalHorizontal
        // and HorizontalVertical types; for other types nothing changes.
        if (modeSetting.SharedLineBrokenType == LineBrokenType.VerticalHorizontal || modeSetting.SharedLineBrokenType == LineBrokenType.HorizontalVertical)
        {
            AbstractData leftLast = leftSegments.Last();
            AbstractData rightLast = rightSegments.Last();

            // An arc is added only when the gap between the edge start and the last end exceeds
            // the trace thickness; shorter gaps are left as they are.
            if (Math.Instance.Diagonal(leftEdge.GetStartPoint(), leftLast.GetEndPoint()) > pairInfo.LineThicknessL)
            {
                // The left arc is centred on the right trace's end with radius equal to the pair
                // distance. Each arc is appended to its own trace's segment list, and the right
                // check still runs after the left arc is added.
                ArcRoute leftArc = new ArcRoute(pairInfo.NetNameL, rightLast.SharedEndPointX, rightLast.SharedEndPointY, pairInfo.AxisRoutes.Distance,
                    leftLast.SharedEndPointX, leftLast.SharedEndPointY, leftEdge.SharedStartPointX, leftEdge.SharedStartPointY,
                    pairInfo.LineThicknessL, true, dataCore.Environment.CurrentLayer);
                leftSegments.Add(leftArc);
            }

            if (Math.Instance.Diagonal(rightEdge.GetStartPoint(), rightLast.GetEndPoint()) > pairInfo.LineThicknessR)
            {
                // Mirror of the left arc: centred on the left trace's end, with the direction flag
                // false.
                ArcRoute rightArc = new ArcRoute(pairInfo.NetNameR, leftLast.SharedEndPointX, leftLast.SharedEndPointY, pairInfo.AxisRoutes.Distance,
                    rightLast.SharedEndPointX, rightLast.SharedEndPointY, rightEdge.SharedStartPointX, rightEdge.SharedStartPointY,
                    pairInfo.LineThicknessR, false, dataCore.Environment.CurrentLayer);
                rightSegments.Add(rightArc);
            }
        }
    }

    /// <summary>
    /// Returns an end point for the left or right trace, relative to AxisRoutes.TargetPoint, and
    /// depends on which line is the reference.
    /// </summary>
    private PointL CalcDiffPairEndPoint(Renrano.Interface.Manager.IPCBDataCore dataCore, bool isLeft, bool isReference, long offsetAngle)
    {
        DifferentialPairMultipleInfo pairInfo = dataCore.Environment.TempEnv.RouteDifferentialPairInfo;
        // Integer halving truncates: a Distance of 201 gives 100, and the full-spacing branch
        // below then uses 200.
        long halfDistance = pairInfo.AxisRoutes.Distance / 2;

        long angle;
        if (isLeft == true)
        {
            // The left trace adds offsetAngle and the right trace subtracts it. Example:
            // NowPreDirection 90 degrees and offsetAngle 90 degrees give 180 degrees for the left
            // trace and 0 for the right trace after normalising.
            angle = Math.Instance.NormalizeAngle(pairInfo.NowPreDirection + offsetAngle);
        }
        else
        {
            angle = Math.Instance.NormalizeAngle(pairInfo.NowPreDirection - offsetAngle);
        }

        // True when the requested trace is itself the reference line; with a Center reference it
        // is false for both traces.
        bool referenceSide = isLeft && pairInfo.ReferenceLine == DifferentialPairReferenceLineType.Left ||
            !isLeft && pairInfo.ReferenceLine == DifferentialPairReferenceLineType.Right;

        // TargetPoint is returned unchanged when isReference matches referenceSide. This covers
        // the reference trace asked as reference and, with a Center reference, any trace asked as
        // non-reference.
        if (isReference == referenceSide)
        {
            return pairInfo.AxisRoutes.TargetPoint;
        }
        else if (pairInfo.ReferenceLine == DifferentialPairReferenceLineType.Center)
        {
            // With a Center reference and isReference true, the point is taken at half the spacing
            // along the side's angle.
            return Math.Instance.GetPointOfRightAngledTriangle(
                pairInfo.AxisRoutes.TargetPoint, halfDistance, angle, false);
        }

        // Left or Right reference, trace not matching: the point is taken at the full spacing from
        // TargetPoint along the side's angle.
        return Math.Instance.GetPointOfRightAngledTriangle(
               pairInfo.AxisRoutes.TargetPoint, halfDistance * 2, angle, false);
    }

    /// <summary>
    /// Moves a reference-line point by half the pair spacing so the pair's geometry is centred,
    /// choosing the angle from the broken-line type, corner shape, isFirst and the bearing of point
    /// from the reference trace's start. Angles are passed to GetPointOfRightAngledTriangle as
    /// computed, without normalising.
    /// </summary>
    private PointL ComputeCornerPoint(Renrano.Interface.Manager.IPCBDataCore dataCore, PointL point, bool isFirst)
    {
        long deg1 = 1000000000;//1deg
        long deg45 = 45000000000;//45deg
        long deg90 = 90000000000;//90deg
        long deg135 = 135000000000;//135deg
        long deg180 = 180000000000;//180deg
        long deg270 = 270000000000;//270deg
        long deg315 = 315000000000;//315deg
        long deg359 = 359000000000;//359deg

        DifferentialPairMultipleInfo pairInfo = dataCore.Environment.TempEnv.RouteDifferentialPairInfo;
        AbstractModeSetting modeSetting = dataCore.Environment.GetModeSetting(dataCore.CommandManager.CurrentType);

        // A Center reference already lies on the centre line, so the point is returned unchanged.
        if (pairInfo.ReferenceLine == DifferentialPairReferenceLineType.Center)
        {
            return point;
        }
        else if (modeSetting.SharedLineBrokenType == LineBrokenType.SkewStreet ||
             modeSetting.SharedLineBrokenType == LineBrokenType.StreetSkew)
        {
            if (pairInfo.ReferenceLine == DifferentialPairReferenceLineType.Left)
            {
                // relative is the bearing of point from the left start, normalised against
                // NowPreDirection into 0..360 degrees, so 0 means straight ahead.
                long distance = Math.Instance.Diagonal(pairInfo.LeftStartPoint, point);
                long angle = Math.Instance.GetAngleOfRightAngledTriangle(pairInfo.LeftStartPoint, point);
                long relative = Math.Instance.NormalizeAngle(angle - pairInfo.NowPreDirection);

                // Closer to the start than one pair spacing, the point is moved sideways at
                // NowPreDirection - 90 degrees, the same as the straight-ahead case.
                if (distance < pairInfo.AxisRoutes.Distance)
                {
                    return Math.Instance.GetPointOfRightAngledTriangle(
                        point, pairInfo.AxisRoutes.Distance / 2, pairInfo.NowPreDirection - deg90, false);
                }
                else if (relative == 0)
                {
                    return Math.Instance.GetPointOfRightAngledTriangle(
                        point, pairInfo.AxisRoutes.Distance / 2, pairInfo.NowPreDirection - deg90, false);
                }
                else if (relative < deg180)
                {
                    if (modeSetting.SharedCornerShapeType == CornerShapeType.Line)
                    {
                        if (isFirst == true)
                        {
                            return Math.Instance.GetPointOfRightAngledTriangle(
                            point, pairInfo.AxisRoutes.Distance / 2, pairInfo.NowPreDirection, false);

                        }

                        return Math.Instance.GetPointOfRightAngledTriangle(
                                point, pairInfo.AxisRoutes.Distance / 2, pairInfo.NowPreDirection - deg45, false);
                    }
                    else
                    {
                        // Arc corners shift at +90 degrees on the first call; later calls use -45
                        // degrees below 45 degrees relative and NowPreDirection otherwise.
                        if (isFirst == true)
                        {
                            return Math.Instance.GetPointOfRightAngledTriangle(
                                point, pairInfo.AxisRoutes.Distance / 2, pairInfo.NowPreDirection + deg90, false);
                        }
                        else if (relative < deg45)
                        {
                            return Math.Instance.GetPointOfRightAngledTriangle(
                                point, pairInfo.AxisRoutes.Distance / 2, pairInfo.NowPreDirection - deg45, false);
                        }

                        return Math.Instance.GetPointOfRightAngledTriangle(
                            point, pairInfo.AxisRoutes.Distance / 2, pairInfo.NowPreDirection, false);
                    }
                }
                else if (modeSetting.SharedCornerShapeType == CornerShapeType.Line)
                {
                    if (isFirst == true)
                    {
                        return Math.Instance.GetPointOfRightAngledTriangle(
                            point, pairInfo.AxisRoutes.Distance / 2, pairInfo.NowPreDirection - deg180, false);
                    }

                    return Math.Instance.GetPointOfRightAngledTriangle(
                        point, pairInfo.AxisRoutes.Distance / 2, pairInfo.NowPreDirection - deg135, false);
                }
                else
                {
                    // Arc corners on this side: +90 degrees on the first call, -135 degrees when
                    // relative exceeds 315 degrees, otherwise -180 degrees.
                    if (isFirst == true)
                    {
                        return Math.Instance.GetPointOfRightAngledTriangle(
                            point, pairInfo.AxisRoutes.Distance / 2, pairInfo.NowPreDirection + deg90, false);
                    }
                    else if (relative > deg315)
                    {
                        return Math.Instance.GetPointOfRightAngledTriangle(
                                point, pairInfo.AxisRoutes.Distance / 2, pairInfo.NowPreDirection - deg135, false);
                    }
                    return Math.Instance.GetPointOfRightAngledTriangle(
                        point, pairInfo.AxisRoutes.Distance / 2, pairInfo.NowPreDirection - deg180, false);
                }
            }
            else if (pairInfo.ReferenceLine == DifferentialPairReferenceLineType.Right)
            {
                // Same selection for the right reference, measured from RightStartPoint; close or
                // straight-ahead points move at +90 degrees instead of -90 degrees.
                long distance = Math.Instance.Diagonal(pairInfo.RightStartPoint, point);
                long angle = Math.Instance.GetAngleOfRightAngledTriangle(pairInfo.RightStartPoint, point);
                long relative = Math.Instance.NormalizeAngle(angle - pairInfo.NowPreDirection);

                if (distance < pairInfo.AxisRoutes.Distance)
                {
                    return Math.Instance.GetPointOfRightAngledTriangle(
                        point, pairInfo.AxisRoutes.Distance / 2, pairInfo.NowPreDirection + deg90, false);
                }
                else if (relative == 0)
                {
                    return Math.Instance.GetPointOfRightAngledTriangle(
                        point, pairInfo.AxisRoutes.Distance / 2, pairInfo.NowPreDirection + deg90, false);
                }
                else if (relative < deg180)
                {
                    // Line corners with relative below 180 degrees: +180 degrees on the first
                    // call, +135 degrees afterwards.
                    if (modeSetting.SharedCornerShapeType == CornerShapeType.Line)
                    {
                        if (isFirst == true)
                        {
                            return Math.Instance.GetPointOfRightAngledTriangle(
                            point, pairInfo.AxisRoutes.Distance / 2, pairInfo.NowPreDirection + deg180, false);

                        }

                        return Math.Instance.GetPointOfRightAngledTriangle(
                                point, pairInfo.AxisRoutes.Distance / 2, pairInfo.NowPreDirection + deg135, false);
                    }
                    else
                    {
                        // Arc corners: -90 degrees on the first call, +135 degrees below 45
                        // degrees relative, otherwise -180 degrees.
                        if (isFirst == true)
                        {
                            return Math.Instance.GetPointOfRightAngledTriangle(
                                point, pairInfo.AxisRoutes.Distance / 2, pairInfo.NowPreDirection - deg90, false);
                        }
                        else if (relative < deg45)
                        {
                            return Math.Instance.GetPointOfRightAngledTriangle(
                                point, pairInfo.AxisRoutes.Distance / 2, pairInfo.NowPreDirection + deg135, false);
                        }

                        return Math.Instance.GetPointOfRightAngledTriangle(
                            point, pairInfo.AxisRoutes.Distance / 2, pairInfo.NowPreDirection - deg180, false);
                    }
                }
                else if (modeSetting.SharedCornerShapeType == CornerShapeType.Line)
                {
                    if (isFirst == true)
                    {
                        return Math.Instance.GetPointOfRightAngledTriangle(
                            point, pairInfo.AxisRoutes.Distance / 2, pairInfo.NowPreDirection, false);
                    }

                    return Math.Instance.GetPointOfRightAngledTriangle(
                        point, pairInfo.AxisRoutes.Distance / 2, pairInfo.NowPreDirection + deg45, false);
                }
                else
                {
                    // Arc corners: -90 degrees on the first call, +45 degrees above 315 degrees
                    // relative, otherwise NowPreDirection.
                    if (isFirst == true)
                    {
                        return Math.Instance.GetPointOfRightAngledTriangle(
                            point, pairInfo.AxisRoutes.Distance / 2, pairInfo.NowPreDirection - deg90, false);
                    }
                    else if (relative > deg315)
                    {
                        return Math.Instance.GetPointOfRightAngledTriangle(
                                point, pairInfo.AxisRoutes.Distance / 2, pairInfo.NowPreDirection + deg45, false);
                    }

                    return Math.Instance.GetPointOfRightAngledTriangle(
                            point, pairInfo.AxisRoutes.Distance / 2, pairInfo.NowPreDirection, false);
                }
            }
        }
        else if (modeSetting.SharedLineBrokenType == LineBrokenType.VerticalHorizontal ||
             modeSetting.SharedLineBrokenType == LineBrokenType.HorizontalVertical)
        {
            if (pairInfo.ReferenceLine == DifferentialPairReferenceLineType.Left)
            {
                long angle = Math.Instance.GetAngleOfRightAngledTriangle(pairInfo.LeftStartPoint, point);
                long relative = Math.Instance.NormalizeAngle(angle - pairInfo.NowPreDirection);

                // A tolerance of 1 degree either side of straight ahead: relative 0.5 degree, that
                // is 500000000, counts as straight and shifts at -90 degrees.
                if (relative < deg1 || relative > deg359)
                {
                    return Math.Instance.GetPointOfRightAngledTriangle(
                        point, pairInfo.AxisRoutes.Distance / 2, pairInfo.NowPreDirection - deg90, false);
                }
                else if (relative < deg180)
                {
                    // Example with Distance 200 and relative 30 degrees: below deg90, so the point
                    // moves 100 along NowPreDirection.
                    if (relative < deg90)
                    {
                        return Math.Instance.GetPointOfRightAngledTriangle(
                            point, pairInfo.AxisRoutes.Distance / 2, pairInfo.NowPreDirection, false);

                    }

                    return Math.Instance.GetPointOfRightAngledTriangle(
                        point, pairInfo.AxisRoutes.Distance / 2, pairInfo.NowPreDirection + deg90, false);
                }
                else if (relative > deg270)
                {
                    return Math.Instance.GetPointOfRightAngledTriangle(
                        point, pairInfo.AxisRoutes.Distance / 2, pairInfo.NowPreDirection - deg180, false);
                }

                return Math.Instance.GetPointOfRightAngledTriangle(
                    point, pairInfo.AxisRoutes.Distance / 2, pairInfo.NowPreDirection + deg90, false);
            }
            else if (pairInfo.ReferenceLine == DifferentialPairReferenceLineType.Right)
            {
                long angle = Math.Instance.GetAngleOfRightAngledTriangle(pairInfo.RightStartPoint, point);
                long relative = Math.Instance.NormalizeAngle(angle - pairInfo.NowPreDirection);

                // Right reference mirrors the straight-ahead case with +90 degrees.
                if (relative < deg1 || relative > deg359)
                {
                    return Math.Instance.GetPointOfRightAngledTriangle(
                        point, pairInfo.AxisRoutes.Distance / 2, pairInfo.NowPreDirection + deg90, false);
                }
                else if (relative < deg180)
                {
                    // The bounds here are inclusive: exactly 90 degrees takes -180 degrees, and
                    // exactly 270 degrees takes NowPreDirection. In the left branch, 90 degrees
                    // and 270 degrees both go to +90 degrees.
                    if (relative <= deg90)
                    {
                        return Math.Instance.GetPointOfRightAngledTriangle(
                            point, pairInfo.AxisRoutes.Distance / 2, pairInfo.NowPreDirection - deg180, false);

                    }

                    return Math.Instance.GetPointOfRightAngledTriangle(
                        point, pairInfo.AxisRoutes.Distance / 2, pairInfo.NowPreDirection - deg90, false);
                }
                else if (relative >= deg270)
                {
                    return Math.Instance.GetPointOfRightAngledTriangle(
                        point, pairInfo.AxisRoutes.Distance / 2, pairInfo.NowPreDirection, false);
                }

                // Covers relative from 180 degrees up to, but not including, 270 degrees.
                return Math.Instance.GetPointOfRightAngledTriangle(
                    point, pairInfo.AxisRoutes.Distance / 2, pairInfo.NowPreDirection - deg90, false);
            }

        }

        // Other broken types offset perpendicular to the actual bearing from the start rather than
        // to NowPreDirection: -90 degrees for Left, +90 degrees for Right.
        if (pairInfo.ReferenceLine == DifferentialPairReferenceLineType.Left)
        {
            long angle = Math.Instance.GetAngleOfRightAngledTriangle(pairInfo.LeftStartPoint, point);

            return Math.Instance.GetPointOfRightAngledTriangle(
                point, pairInfo.AxisRoutes.Distance / 2, angle - deg90, false);
        }
        else if (pairInfo.ReferenceLine == DifferentialPairReferenceLineType.Right)
        {
            long angle = Math.Instance.GetAngleOfRightAngledTriangle(pairInfo.RightStartPoint, point);

            return Math.Instance.GetPointOfRightAngledTriangle(
            point, pairInfo.AxisRoutes.Distance / 2, angle + deg90, false);
        }

        // Reached only when the reference line is none of Center, Left or Right.
        return point;
    }

    /// <summary>
    /// Returns a pair of multipliers for the given trace. In every case the left and right pairs
    /// sum to (0, 0), and each pair's second value is the first plus 2 for the left trace or minus
    /// 2 for the right trace. The reference trace has a 0 in one slot, and a Center or unmatched
    /// reference splits as ±1.
    /// </summary>
    private Pair<int, int> GetPairOffsets(DifferentialPairMultipleInfo pairInfo, bool isLeft)
    {
        if (isLeft)
        {
            if (pairInfo.ReferenceLine == DifferentialPairReferenceLineType.Left)
            {
                return new Pair<int, int>(0, 2);
            }
            else if (pairInfo.ReferenceLine == DifferentialPairReferenceLineType.Right)
            {
                return new Pair<int, int>(-2, 0);
            }

            // Any reference other than Left or Right, including Center, gets the symmetric (-1,
            // 1).
            return new Pair<int, int>(-1, 1);
        }

        if (pairInfo.ReferenceLine == DifferentialPairReferenceLineType.Left)
        {
            return new Pair<int, int>(0, -2);
        }
        else if (pairInfo.ReferenceLine == DifferentialPairReferenceLineType.Right)
        {
            return new Pair<int, int>(2, 0);
        }

        return new Pair<int, int>(1, -1);
    }

    /// <summary>
    /// Maps a direction that is a multiple of 45 degrees to a side value from -2 to 1, with
    /// opposite directions giving the same result. For example, both 0 and 180 degrees give 1 when
    /// withinHalfTurn is true and -1 otherwise. Any other direction gives 0.
    /// </summary>
    private long GetQuadrantSide(long direction, bool withinHalfTurn)
    {
        if (direction == 0)
        {
            if (withinHalfTurn == true)
            {
                return 1;
            }
            return -1;
        }
        else if (direction == 45000000000)
        {
            if (withinHalfTurn == true)
            {
                return -2;
            }
            return 0;
        }
        else if (direction == 90000000000)
        {
            if (withinHalfTurn == true)
            {
                return -1;
            }
            return 1;
        }
        else if (direction == 135000000000)
        {
            if (withinHalfTurn == true)
            {
                return 0;
            }
            return -2;
        }
        else if (direction == 180000000000)
        {
            if (withinHalfTurn == true)
            {
                return 1;
            }
            return -1;
        }
        else if (direction == 225000000000)
        {
            if (withinHalfTurn == true)
            {
                return -2;
            }
            return 0;
        }
        else if (direction == 270000000000)
        {
            if (withinHalfTurn == true)
            {
                return -1;
            }
            return 1;
        }
        else if (direction == 315000000000)
        {
            if (withinHalfTurn == true)
            {
                return 0;
            }
            return -2;
        }

        // Directions that are not exact multiples of 45 degrees, including unnormalised values
        // such as 360 degrees, end here.
        return 0;
    }
}
