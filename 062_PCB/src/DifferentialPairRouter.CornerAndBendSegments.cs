/*
 * Builds the extra track segments of a differential pair where the route changes direction, and
 * hands finished segment lists to the temporary data store. RouteDifferentialPairCorner and
 * RouteDifferentialPairBend both read the current command's mode setting, branching on its line
 * broken type and corner shape. They either append new Route or ArcRoute objects to the caller's
 * left and right lists or move the SharedEndPointX/Y of existing segments. Both read the shared
 * RouteDifferentialPairInfo for spacing, net names and thicknesses. Lists filled this way can then
 * be passed to CommitDifferentialPairSegments, which records them on that shared info and in the
 * temporary object list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using UtilityMath = Renrano.Utility.Math;

internal sealed partial class DifferentialPairRouter : DetailCommandBase
{
    /// <summary>
    /// Registers each non-empty list twice: once on the shared pair info (left and right kept
    /// apart) and once, item by item, in the temporary object list. An empty list is skipped
    /// entirely, so neither store sees it.
    /// </summary>
    private void CommitDifferentialPairSegments(IPCBDataCore dataCore, List<AbstractData> leftSegments, List<AbstractData> rightSegments)
    {
        if (leftSegments.Any())
        {
            // The same shared pair-info instance is used again below for the right list and the
            // flag.
            DifferentialPairMultipleInfo pairInfo = dataCore.Environment.TempEnv.RouteDifferentialPairInfo;
            pairInfo.AddSegmentL(leftSegments);
            foreach (AbstractData data in leftSegments)
            {
                dataCore.TempDataManager.Objects.Add(data);
            }
        }

        if (rightSegments.Any())
        {
            dataCore.Environment.TempEnv.RouteDifferentialPairInfo.AddSegmentR(rightSegments);
            foreach (AbstractData data in rightSegments)
            {
                dataCore.TempDataManager.Objects.Add(data);
            }
        }

        // Set even when both lists were empty, so calling this with nothing to commit still marks
        // pair creation as started.
        dataCore.Environment.TempEnv.RouteDifferentialPairInfo.CreationStarted = true;
    }

    /// <summary>
    /// Builds or adjusts the corner geometry for one heading change from angle to nextAngle.
    /// leftPoint and rightPoint are the current track positions, and leftData, centerData and
    /// rightData are the segments being ended here. Results go either into the shared end points of
    /// those segments or into new segments appended to leftSegments or rightSegments. A line broken
    /// type other than the four handled adds nothing, and so does a vertical or horizontal mode
    /// where any of the three data is not a Route.
    /// </summary>
    private void RouteDifferentialPairCorner(IPCBDataCore dataCore, PointL leftPoint, PointL rightPoint, long angle, long nextAngle,
        AbstractData leftData, AbstractData centerData, AbstractData rightData, List<AbstractData> leftSegments,
        List<AbstractData> rightSegments)
    {
        // Angles are long values scaled so these constants stand for 45 and 180 degrees, as their
        // names give.
        long angle45 = 45000000000L;
        long angle180 = 180000000000L;
        AbstractModeSetting modeSetting = dataCore.Environment.GetModeSetting(dataCore.CommandManager.CurrentType);
        DifferentialPairMultipleInfo pairInfo = dataCore.Environment.TempEnv.RouteDifferentialPairInfo;
        // Normalizing the heading difference first keeps the test correct across the wrap-around
        // point. A difference under 180 counts as a left turn; 180 or more counts as a right turn.
        bool isLeftTurn = UtilityMath.Instance.NormalizeAngle(nextAngle - angle) < angle180;
        // Half the axis spacing, truncated by integer division: a Distance of 201 gives 100.
        long distance = pairInfo.AxisRoutes.Distance / 2;
        // The shared-end-point rewrites below need all three tracks to be existing Route segments;
        // otherwise only a straight stub is added on one side.
        bool allRoutes = centerData is Route && leftData is Route && rightData is Route;

        if (modeSetting.SharedLineBrokenType == LineBrokenType.SkewStreet || modeSetting.SharedLineBrokenType == LineBrokenType.StreetSkew)
        {
            if (modeSetting.SharedCornerShapeType == CornerShapeType.Line)
            {
                if (allRoutes)
                {
                    long leftLength = leftData.GetLength();
                    long rightLength = rightData.GetLength();
                    PointL centerEndPoint = centerData.GetEndPoint();
                    // quadrantSide and pairOffsets depend only on the heading and turn direction;
                    // ComputeOffsetPoints uses them to snap each track end onto the offset line.
                    long quadrantSide = this.GetQuadrantSide(angle, isLeftTurn);
                    var pairOffsets = this.GetPairOffsets(pairInfo, isLeftTurn);
                    // The offset line runs at 45 degrees from the current heading, rotated toward
                    // the inside of the turn: minus 45 for a left turn, plus 45 for a right turn.
                    long offsetAngle = isLeftTurn ? UtilityMath.Instance.NormalizeAngle(angle - angle45) : UtilityMath.Instance.NormalizeAngle(angle + angle45);
                    // With the centre line as reference, the two offset points lie on the
                    // 45-degree line through the centre track's end, at Type1 and Type2 multiples
                    // of half the spacing. The left and right tracks are then trimmed to it.
                    if (pairInfo.ReferenceLine == DifferentialPairReferenceLineType.Center)
                    {
                        PointL startPoint = UtilityMath.Instance.GetPointOfRightAngledTriangle(centerEndPoint, pairOffsets.Type1 * distance, offsetAngle, isCorrectError: false);
                        PointL endPoint = UtilityMath.Instance.GetPointOfRightAngledTriangle(centerEndPoint, pairOffsets.Type2 * distance, offsetAngle, isCorrectError: false);
                        var normalEndPoint = this.ComputeOffsetPoints(pairInfo, quadrantSide, angle, leftData.GetEndPoint(), rightData.GetEndPoint(), startPoint, endPoint);
                        leftData.SharedEndPointX = normalEndPoint.Type1.X;
                        leftData.SharedEndPointY = normalEndPoint.Type1.Y;
                        rightData.SharedEndPointX = normalEndPoint.Type2.X;
                        rightData.SharedEndPointY = normalEndPoint.Type2.Y;
                    }
                    else if (pairInfo.ReferenceLine == DifferentialPairReferenceLineType.Left)
                    {
                        // If the right segment is shorter than the diagonal step (half spacing
                        // times the square root of two, about 141 for a distance of 100), the
                        // points are measured backwards from rightPoint. In that case the centre
                        // and left tracks are the ones trimmed. Otherwise the points are measured
                        // forward from leftPoint, and the centre and right tracks are trimmed.
                        if (Math.Sqrt(2.0) * distance > rightLength)
                        {
                            // Integer division truncates toward zero; for example, offsets of -1
                            // and 1 give 1, and 0 and 3 give 1.
                            int halfOffset = (pairOffsets.Type2 - pairOffsets.Type1) / 2;
                            // Subtracting 180 reverses the offset direction so the points are laid
                            // out from the right track back across the pair.
                            PointL startPoint = UtilityMath.Instance.GetPointOfRightAngledTriangle(rightPoint, halfOffset * distance, offsetAngle - angle180, isCorrectError: false);
                            PointL endPoint = UtilityMath.Instance.GetPointOfRightAngledTriangle(rightPoint, pairOffsets.Type2 * distance, offsetAngle - angle180, isCorrectError: false);
                            var normalEndPoint = this.ComputeOffsetPoints(pairInfo, quadrantSide, angle, centerData.GetEndPoint(), leftData.GetEndPoint(), startPoint, endPoint);
                            centerData.SharedEndPointX = normalEndPoint.Type1.X;
                            centerData.SharedEndPointY = normalEndPoint.Type1.Y;
                            leftData.SharedEndPointX = normalEndPoint.Type2.X;
                            leftData.SharedEndPointY = normalEndPoint.Type2.Y;
                        }
                        else
                        {
                            int halfOffset = (pairOffsets.Type2 - pairOffsets.Type1) / 2;
                            PointL startPoint = UtilityMath.Instance.GetPointOfRightAngledTriangle(leftPoint, halfOffset * distance, offsetAngle, isCorrectError: false);
                            PointL endPoint = UtilityMath.Instance.GetPointOfRightAngledTriangle(leftPoint, pairOffsets.Type2 * distance, offsetAngle, isCorrectError: false);
                            var normalEndPoint = this.ComputeOffsetPoints(pairInfo, quadrantSide, angle, centerData.GetEndPoint(), rightData.GetEndPoint(), startPoint, endPoint);
                            centerData.SharedEndPointX = normalEndPoint.Type1.X;
                            centerData.SharedEndPointY = normalEndPoint.Type1.Y;
                            rightData.SharedEndPointX = normalEndPoint.Type2.X;
                            rightData.SharedEndPointY = normalEndPoint.Type2.Y;
                        }
                    }
                    else if (pairInfo.ReferenceLine == DifferentialPairReferenceLineType.Right)
                    {
                        // Mirror of the left-reference case: a left segment shorter than the
                        // diagonal step makes the points start at leftPoint reversed, trimming the
                        // right and centre tracks. Otherwise they start at rightPoint going
                        // forward, trimming the left and centre tracks.
                        if (Math.Sqrt(2.0) * distance > leftLength)
                        {
                            // Midpoint of the two offsets, truncated: 0 and 2 give 1, and -1 and 1
                            // give 0.
                            int middleOffset = (pairOffsets.Type1 + pairOffsets.Type2) / 2;
                            PointL startPoint = UtilityMath.Instance.GetPointOfRightAngledTriangle(leftPoint, pairOffsets.Type1 * distance, offsetAngle - angle180, isCorrectError: false);
                            PointL endPoint = UtilityMath.Instance.GetPointOfRightAngledTriangle(leftPoint, middleOffset * distance, offsetAngle - angle180, isCorrectError: false);
                            var normalEndPoint = this.ComputeOffsetPoints(pairInfo, quadrantSide, angle, rightData.GetEndPoint(), centerData.GetEndPoint(), startPoint, endPoint);
                            rightData.SharedEndPointX = normalEndPoint.Type1.X;
                            rightData.SharedEndPointY = normalEndPoint.Type1.Y;
                            centerData.SharedEndPointX = normalEndPoint.Type2.X;
                            centerData.SharedEndPointY = normalEndPoint.Type2.Y;
                        }
                        else
                        {
                            int middleOffset = (pairOffsets.Type1 + pairOffsets.Type2) / 2;
                            PointL startPoint = UtilityMath.Instance.GetPointOfRightAngledTriangle(rightPoint, pairOffsets.Type1 * distance, offsetAngle, isCorrectError: false);
                            PointL endPoint = UtilityMath.Instance.GetPointOfRightAngledTriangle(rightPoint, middleOffset * distance, offsetAngle, isCorrectError: false);
                            var normalEndPoint = this.ComputeOffsetPoints(pairInfo, quadrantSide, angle, leftData.GetEndPoint(), centerData.GetEndPoint(), startPoint, endPoint);
                            leftData.SharedEndPointX = normalEndPoint.Type1.X;
                            leftData.SharedEndPointY = normalEndPoint.Type1.Y;
                            centerData.SharedEndPointX = normalEndPoint.Type2.X;
                            centerData.SharedEndPointY = normalEndPoint.Type2.Y;
                        }
                    }
                }
                else
                {
                    // Extra length the outer track needs to meet a 45-degree chamfer: a distance
                    // of 100 gives about 41.42.
                    double extension = distance * (Math.Sqrt(2.0) - 1.0);
                    // On a left turn the right track is outer and gets the stub; on a right turn
                    // the left track does.
                    if (isLeftTurn)
                    {
                        // The extension is truncated before doubling, so 41.42 becomes 41 and the
                        // stub is 82 long, laid along the current heading.
                        PointL endPoint = UtilityMath.Instance.GetPointOfRightAngledTriangle(rightPoint, (long)extension * 2L, angle, isCorrectError: true);
                        Route rightRoute = new Route(pairInfo.NetNameR, rightPoint.X, rightPoint.Y, endPoint.X, endPoint.Y,
                            pairInfo.LineThicknessR,
                            LineCapType.Circle, dataCore.Environment.CurrentLayer);
                        rightSegments.Add(rightRoute);
                    }
                    else
                    {
                        PointL endPoint = UtilityMath.Instance.GetPointOfRightAngledTriangle(leftPoint, (long)extension * 2L, angle, isCorrectError: true);
                        Route leftRoute = new Route(pairInfo.NetNameL, leftPoint.X, leftPoint.Y, endPoint.X, endPoint.Y,
                            pairInfo.LineThicknessL,
                            LineCapType.Circle, dataCore.Environment.CurrentLayer);
                        leftSegments.Add(leftRoute);
                    }
                }
            }
            else if (modeSetting.SharedCornerShapeType == CornerShapeType.Arc)
            {
                // For an arc corner, only the inner track (left on a left turn) gets an ArcRoute.
                // Its radius is the full axis spacing, and it runs from that track's point to the
                // other track's point.
                if (isLeftTurn)
                {
                    long arcAngle = UtilityMath.Instance.NormalizeAngle(angle - angle45);
                    // Arc centre is one full spacing from leftPoint along the heading turned 45
                    // degrees to the left; the arc is drawn counter-clockwise.
                    var centerPoint = UtilityMath.Instance.GetPointOfRightAngledTriangle(leftPoint, pairInfo.AxisRoutes.Distance, arcAngle, isCorrectError: false);
                    ArcRoute arc = new ArcRoute(pairInfo.NetNameL,
                        leftPoint.X, leftPoint.Y, pairInfo.AxisRoutes.Distance, rightPoint.X, rightPoint.Y,
                        centerPoint.X, centerPoint.Y,
                        pairInfo.LineThicknessL, isClockwise: false, dataCore.Environment.CurrentLayer);
                    leftSegments.Add(arc);
                }
                else
                {
                    // Right-turn mirror: centre measured from rightPoint at the heading plus 45,
                    // arc from rightPoint to leftPoint drawn clockwise under the right net.
                    long arcAngle = UtilityMath.Instance.NormalizeAngle(angle + angle45);
                    var centerPoint = UtilityMath.Instance.GetPointOfRightAngledTriangle(rightPoint, pairInfo.AxisRoutes.Distance, arcAngle, isCorrectError: false);
                    ArcRoute arc = new ArcRoute(pairInfo.NetNameR,
                        rightPoint.X, rightPoint.Y, pairInfo.AxisRoutes.Distance, leftPoint.X, leftPoint.Y,
                        centerPoint.X, centerPoint.Y,
                        pairInfo.LineThicknessL, isClockwise: true, dataCore.Environment.CurrentLayer);
                    rightSegments.Add(arc);
                }
            }
        }
        else if ((modeSetting.SharedLineBrokenType == LineBrokenType.VerticalHorizontal || modeSetting.SharedLineBrokenType == LineBrokenType.HorizontalVertical) && allRoutes)
        {
            // Orthogonal modes: the outer track runs on past the inner one by the full spacing
            // plus twice the truncated diagonal step. For example, Distance 200 gives distance
            // 100, diagonal 141.42 truncated to 141, so the run is 200 + 282 = 482 along
            // nextAngle.
            double diagonal = distance * Math.Sqrt(2.0);
            if (isLeftTurn)
            {
                // Measured from the right segment's end point, but the new Route starts at its
                // shared end point, as set by any earlier adjustment.
                var point = UtilityMath.Instance.GetPointOfRightAngledTriangle(rightData.GetEndPoint(), pairInfo.AxisRoutes.Distance + (long)diagonal * 2L, nextAngle, isCorrectError: true);
                Route newRoute = new Route(pairInfo.NetNameR, rightData.SharedEndPointX, rightData.SharedEndPointY, point.X, point.Y, pairInfo.LineThicknessR, LineCapType.Circle, dataCore.Environment.CurrentLayer);
                rightSegments.Add(newRoute);
                // The inner left track advances only half the spacing along the new heading.
                var leftEndPoint = UtilityMath.Instance.GetPointOfRightAngledTriangle(leftData.GetEndPoint(), distance, nextAngle, isCorrectError: false);
                Route leftRoute = new Route(pairInfo.NetNameL, leftData.SharedEndPointX, leftData.SharedEndPointY, leftEndPoint.X, leftEndPoint.Y, pairInfo.LineThicknessL, LineCapType.Circle, dataCore.Environment.CurrentLayer);
                leftSegments.Add(leftRoute);
            }
            else
            {
                // Right-turn mirror: the left track is outer and takes the long run, while the
                // right track advances half the spacing.
                var leftEndPoint = UtilityMath.Instance.GetPointOfRightAngledTriangle(leftData.GetEndPoint(), pairInfo.AxisRoutes.Distance + (long)diagonal * 2L, nextAngle, isCorrectError: true);
                Route leftRoute = new Route(pairInfo.NetNameL, leftData.SharedEndPointX, leftData.SharedEndPointY, leftEndPoint.X, leftEndPoint.Y, pairInfo.LineThicknessL, LineCapType.Circle, dataCore.Environment.CurrentLayer);
                leftSegments.Add(leftRoute);
                var rightEndPoint = UtilityMath.Instance.GetPointOfRightAngledTriangle(rightData.GetEndPoint(), distance, nextAngle, isCorrectError: false);
                Route newRoute2 = new Route(pairInfo.NetNameR, rightData.SharedEndPointX, rightData.SharedEndPointY, rightEndPoint.X, rightEndPoint.Y, pairInfo.LineThicknessR, LineCapType.Circle, dataCore.Environment.CurrentLayer);
                rightSegments.Add(newRoute2);
            }
        }
    }

    /// <summary>
    /// Builds the pair's geometry for a bend at the current point. It uses the same mode branches
    /// as RouteDifferentialPairCorner, plus an extra offset that, in the orthogonal line case, is
    /// added to every track shift. leftData, rightData and, in the orthogonal line case, the
    /// segment lists may be null or empty, and fallbacks are chosen below. The arc branches call
    /// Last() on a list, so the list being modified must already hold a segment or Last() throws.
    /// </summary>
    private void RouteDifferentialPairBend(IPCBDataCore dataCore, PointL leftPoint, PointL rightPoint, long angle, long nextAngle,
        AbstractData leftData, AbstractData centerData, AbstractData rightData, long offset,
        List<AbstractData> leftSegments, List<AbstractData> rightSegments)
    {
        long angle45 = 45000000000L;
        long angle180 = 180000000000L;
        AbstractModeSetting modeSetting = dataCore.Environment.GetModeSetting(dataCore.CommandManager.CurrentType);
        DifferentialPairMultipleInfo pairInfo = dataCore.Environment.TempEnv.RouteDifferentialPairInfo;
        // Half spacing, truncated as in the corner method; both values are used below.
        long distance = pairInfo.AxisRoutes.Distance / 2;
        // Same left/right turn test as the corner method: a normalized heading change under 180 is
        // a left turn.
        bool isLeftTurn = UtilityMath.Instance.NormalizeAngle(nextAngle - angle) < angle180;

        // In diagonal modes one track gets a 45-degree chamfer and the other track is routed with
        // a two-leg broken line to stay one spacing away from it.
        if (modeSetting.SharedLineBrokenType == LineBrokenType.SkewStreet || modeSetting.SharedLineBrokenType == LineBrokenType.StreetSkew)
        {
            if (modeSetting.SharedCornerShapeType == CornerShapeType.Line)
            {
                // Chamfer size scales with the left track's thickness: Miter 2 with thickness 100
                // gives 200, whatever the reference line.
                double miter = pairInfo.AxisRoutes.Miter * pairInfo.LineThicknessL;
                // Start of the left track: its data's end if given, else the end of the last left
                // segment, else leftPoint itself.
                PointL leftEnd = leftPoint;
                if (leftData != null)
                {
                    leftEnd = leftData.GetEndPoint();
                }
                else if (leftSegments.Any())
                {
                    leftEnd = leftSegments.Last().GetEndPoint();
                }

                // Same fallback chain for the right track.
                PointL rightEnd = rightPoint;
                if (rightData != null)
                {
                    rightEnd = rightData.GetEndPoint();
                }
                else if (rightSegments.Any())
                {
                    rightEnd = rightSegments.Last().GetEndPoint();
                }

                // turnAngle is passed unnormalized to the point helper; the normalized copy is
                // used only for the diagonal test.
                long turnAngle = (isLeftTurn ? (angle + angle45) : (angle - angle45));
                long normalizedTurnAngle = UtilityMath.Instance.NormalizeAngle(turnAngle);
                // Chamfer run length along the 45-degree heading: 200 gives about 282.84,
                // truncated to 282 when cast.
                double miterLength = miter * Math.Sqrt(2.0);
                // On a left turn the left track leads with the chamfer; on a right turn the right
                // track does, and the other track follows.
                if (isLeftTurn)
                {
                    if (pairInfo.ReferenceLine == DifferentialPairReferenceLineType.Left)
                    {
                        var cornerPoint = UtilityMath.Instance.GetPointOfRightAngledTriangle(leftEnd, (long)miterLength, turnAngle, isCorrectError: true);
                        Route leftRoute = new Route(pairInfo.NetNameL, leftEnd.X, leftEnd.Y, cornerPoint.X, cornerPoint.Y, pairInfo.LineThicknessL, LineCapType.Circle, dataCore.Environment.CurrentLayer);
                        leftSegments.Add(leftRoute);
                        // Picks which leg of the follower's broken line comes first, from whether
                        // the chamfer heading counts as diagonal.
                        LineBrokenType lineBrokenType = RouteMultipleCommand2.GetInstance().IsDiagonalAngle(normalizedTurnAngle) ? LineBrokenType.SkewStreet : LineBrokenType.StreetSkew;
                        // The follower's target lies one full spacing from the chamfer corner
                        // along the original heading, so the tracks stay side by side there.
                        var targetPoint = UtilityMath.Instance.GetPointOfRightAngledTriangle(cornerPoint, pairInfo.AxisRoutes.Distance, angle, isCorrectError: false);
                        // The broken point splits the follower's path into two legs; the enum is
                        // passed by its name string.
                        var brokenPoint = UtilityMath.Instance.GetBrokenPoint(rightEnd.X, rightEnd.Y, targetPoint.X, targetPoint.Y, lineBrokenType.ToString());

                        // Two Route segments are appended in order, end to broken point and then
                        // broken point to target, so the last right segment ends at the target.
                        rightSegments.Add(new Route(pairInfo.NetNameR, rightEnd.X, rightEnd.Y, brokenPoint.X, brokenPoint.Y,
                            pairInfo.LineThicknessR,
                            LineCapType.Circle, dataCore.Environment.CurrentLayer));
                        rightSegments.Add(new Route(pairInfo.NetNameR, brokenPoint.X, brokenPoint.Y, targetPoint.X, targetPoint.Y, pairInfo.LineThicknessR, LineCapType.Circle, dataCore.Environment.CurrentLayer));
                    }
                    else
                    {
                        // Because angle + angle45 equals turnAngle on a left turn, this branch
                        // yields the same geometry as the left-reference branch.
                        var cornerPoint = UtilityMath.Instance.GetPointOfRightAngledTriangle(leftEnd, (long)miterLength, angle + angle45, isCorrectError: true);
                        Route leftRoute = new Route(pairInfo.NetNameL, leftEnd.X, leftEnd.Y, cornerPoint.X, cornerPoint.Y, pairInfo.LineThicknessL, LineCapType.Circle, dataCore.Environment.CurrentLayer);
                        leftSegments.Add(leftRoute);
                        LineBrokenType lineBrokenType = RouteMultipleCommand2.GetInstance().IsDiagonalAngle(normalizedTurnAngle) ? LineBrokenType.SkewStreet : LineBrokenType.StreetSkew;
                        var targetPoint = UtilityMath.Instance.GetPointOfRightAngledTriangle(cornerPoint, pairInfo.AxisRoutes.Distance, angle, isCorrectError: false);
                        var brokenPoint = UtilityMath.Instance.GetBrokenPoint(rightEnd.X, rightEnd.Y, targetPoint.X, targetPoint.Y, lineBrokenType.ToString());
                        rightSegments.Add(new Route(pairInfo.NetNameR, rightEnd.X, rightEnd.Y, brokenPoint.X, brokenPoint.Y,
                            pairInfo.LineThicknessR,
                            LineCapType.Circle, dataCore.Environment.CurrentLayer));
                        rightSegments.Add(new Route(pairInfo.NetNameR, brokenPoint.X, brokenPoint.Y, targetPoint.X, targetPoint.Y, pairInfo.LineThicknessR, LineCapType.Circle, dataCore.Environment.CurrentLayer));
                    }
                }
                else if (pairInfo.ReferenceLine == DifferentialPairReferenceLineType.Right)
                {
                    // Right turn with the right reference line: the right track takes the chamfer
                    // toward the heading minus 45, and the left track follows through a broken
                    // point to one spacing from the corner.
                    var cornerPoint = UtilityMath.Instance.GetPointOfRightAngledTriangle(rightEnd, (long)miterLength, turnAngle, isCorrectError: true);
                    Route rightRoute = new Route(pairInfo.NetNameR, rightEnd.X, rightEnd.Y, cornerPoint.X, cornerPoint.Y, pairInfo.LineThicknessR, LineCapType.Circle, dataCore.Environment.CurrentLayer);
                    rightSegments.Add(rightRoute);
                    LineBrokenType lineBrokenType = RouteMultipleCommand2.GetInstance().IsDiagonalAngle(normalizedTurnAngle) ? LineBrokenType.SkewStreet : LineBrokenType.StreetSkew;
                    var targetPoint = UtilityMath.Instance.GetPointOfRightAngledTriangle(cornerPoint, pairInfo.AxisRoutes.Distance, angle, isCorrectError: false);
                    var brokenPoint = UtilityMath.Instance.GetBrokenPoint(leftEnd.X, leftEnd.Y, targetPoint.X, targetPoint.Y, lineBrokenType.ToString());
                    leftSegments.Add(new Route(pairInfo.NetNameL, leftEnd.X, leftEnd.Y, brokenPoint.X, brokenPoint.Y,
                        pairInfo.LineThicknessL,
                        LineCapType.Circle, dataCore.Environment.CurrentLayer));
                    leftSegments.Add(new Route(pairInfo.NetNameL, brokenPoint.X, brokenPoint.Y, targetPoint.X, targetPoint.Y,
                        pairInfo.LineThicknessL,
                        LineCapType.Circle, dataCore.Environment.CurrentLayer));
                }
                else
                {
                    // On a right turn angle - angle45 equals turnAngle, so this matches the
                    // right-reference branch.
                    var cornerPoint = UtilityMath.Instance.GetPointOfRightAngledTriangle(rightEnd, (long)miterLength, angle - angle45, isCorrectError: true);
                    Route rightRoute = new Route(pairInfo.NetNameR, rightEnd.X, rightEnd.Y, cornerPoint.X, cornerPoint.Y, pairInfo.LineThicknessR, LineCapType.Circle, dataCore.Environment.CurrentLayer);
                    rightSegments.Add(rightRoute);
                    LineBrokenType lineBrokenType = RouteMultipleCommand2.GetInstance().IsDiagonalAngle(normalizedTurnAngle) ? LineBrokenType.SkewStreet : LineBrokenType.StreetSkew;
                    var targetPoint = UtilityMath.Instance.GetPointOfRightAngledTriangle(cornerPoint, pairInfo.AxisRoutes.Distance, angle, isCorrectError: false);
                    var brokenPoint = UtilityMath.Instance.GetBrokenPoint(leftEnd.X, leftEnd.Y, targetPoint.X, targetPoint.Y, lineBrokenType.ToString());
                    leftSegments.Add(new Route(pairInfo.NetNameL, leftEnd.X, leftEnd.Y, brokenPoint.X, brokenPoint.Y,
                        pairInfo.LineThicknessL,
                        LineCapType.Circle, dataCore.Environment.CurrentLayer));
                    leftSegments.Add(new Route(pairInfo.NetNameL, brokenPoint.X, brokenPoint.Y, targetPoint.X, targetPoint.Y,
                        pairInfo.LineThicknessL,
                        LineCapType.Circle, dataCore.Environment.CurrentLayer));
                }
            }
            else if (modeSetting.SharedCornerShapeType == CornerShapeType.Arc)
            {
                // Arc corners are drawn by the corner method, so here only the other track's last
                // segment is re-ended one full spacing ahead of the inner track's point, along the
                // current heading.
                if (isLeftTurn)
                {
                    PointL endPoint = UtilityMath.Instance.GetPointOfRightAngledTriangle(leftPoint, pairInfo.AxisRoutes.Distance, angle, isCorrectError: false);
                    // Throws InvalidOperationException if rightSegments is empty.
                    AbstractData lastRight = rightSegments.Last();
                    lastRight.SharedEndPointX = endPoint.X;
                    lastRight.SharedEndPointY = endPoint.Y;
                }
                else
                {
                    // Right-turn mirror: the last left segment is re-ended one spacing ahead of
                    // rightPoint.
                    PointL endPoint = UtilityMath.Instance.GetPointOfRightAngledTriangle(rightPoint, pairInfo.AxisRoutes.Distance, angle, isCorrectError: false);
                    AbstractData lastLeft = leftSegments.Last();
                    lastLeft.SharedEndPointX = endPoint.X;
                    lastLeft.SharedEndPointY = endPoint.Y;
                }
            }
        }
        else if (modeSetting.SharedLineBrokenType == LineBrokenType.HorizontalVertical || modeSetting.SharedLineBrokenType == LineBrokenType.VerticalHorizontal)
        {
            if (modeSetting.SharedCornerShapeType == CornerShapeType.Line)
            {
                // Stays 0 when leftData is null, which makes the short-segment test below true for
                // any positive spacing.
                long leftLength = 0L;
                if (leftData != null)
                {
                    // Length of the left segment from its start up to the bend point.
                    leftLength = UtilityMath.Instance.Diagonal(leftData.GetStartPoint(), leftPoint);
                }

                var pairOffsets = this.GetPairOffsets(pairInfo, isLeftTurn);
                int middleOffset = (pairOffsets.Type2 + pairOffsets.Type1) / 2;
                // Each track is pushed along the heading by its offset multiple of half the
                // spacing plus the extra offset. For example, offsets 0 and 2, distance 100 and
                // offset 50 give 50, 150 and 250.
                long leftShift = pairOffsets.Type1 * distance + offset;
                long centerShift = middleOffset * distance + offset;
                long rightShift = pairOffsets.Type2 * distance + offset;
                // When the left segment is shorter than the spacing, fixed shifts replace the
                // computed ones and the extra offset is dropped. A left turn gives 0, distance and
                // Distance; a right turn gives Distance, distance and 0. With Distance 200 that is
                // 0, 100, 200 or 200, 100, 0.
                if (pairInfo.AxisRoutes.Distance > leftLength)
                {
                    leftShift = (isLeftTurn ? 0L : pairInfo.AxisRoutes.Distance);
                    centerShift = distance;
                    rightShift = (isLeftTurn ? pairInfo.AxisRoutes.Distance : 0L);
                }

                // The left end is measured from leftPoint. An existing segment is stretched to it;
                // otherwise a new Route from leftPoint is appended.
                var leftEndPoint = UtilityMath.Instance.GetPointOfRightAngledTriangle(leftPoint, leftShift, angle, isCorrectError: false);
                if (leftData != null)
                {
                    leftData.SharedEndPointX = leftEndPoint.X;
                    leftData.SharedEndPointY = leftEndPoint.Y;
                }
                else
                {
                    Route newRoute = new Route(pairInfo.NetNameL, leftPoint.X, leftPoint.Y, leftEndPoint.X, leftEndPoint.Y, pairInfo.LineThicknessL, LineCapType.Circle, dataCore.Environment.CurrentLayer);
                    leftSegments.Add(newRoute);
                }

                // The centre track is measured from its own end point, not from a point argument,
                // and must be non-null here.
                var centerEndPoint = UtilityMath.Instance.GetPointOfRightAngledTriangle(centerData.GetEndPoint(), centerShift, angle, isCorrectError: false);
                centerData.SharedEndPointX = centerEndPoint.X;
                centerData.SharedEndPointY = centerEndPoint.Y;
                // Same handling as the left track: stretch rightData if present, else append a new
                // Route from rightPoint.
                var rightEndPoint = UtilityMath.Instance.GetPointOfRightAngledTriangle(rightPoint, rightShift, angle, isCorrectError: false);
                if (rightData != null)
                {
                    rightData.SharedEndPointX = rightEndPoint.X;
                    rightData.SharedEndPointY = rightEndPoint.Y;
                }
                else
                {
                    Route newRoute2 = new Route(pairInfo.NetNameR, rightPoint.X, rightPoint.Y, rightEndPoint.X, rightEndPoint.Y, pairInfo.LineThicknessR, LineCapType.Circle, dataCore.Environment.CurrentLayer);
                    rightSegments.Add(newRoute2);
                }
            }
            else if (modeSetting.SharedCornerShapeType == CornerShapeType.Arc)
            {
                // In orthogonal modes the arc centre lies straight ahead along the heading, with
                // no 45-degree rotation.
                long arcAngle = UtilityMath.Instance.NormalizeAngle(angle);
                if (isLeftTurn)
                {
                    // Centre is one spacing ahead of leftPoint. The arc runs counter-clockwise
                    // from leftPoint to rightPoint with radius equal to the spacing, under the
                    // right net, and joins the right list.
                    var centerPoint = UtilityMath.Instance.GetPointOfRightAngledTriangle(leftPoint, pairInfo.AxisRoutes.Distance, arcAngle, isCorrectError: false);
                    ArcRoute arc = new ArcRoute(pairInfo.NetNameR,
                        leftPoint.X, leftPoint.Y,
                        pairInfo.AxisRoutes.Distance, rightPoint.X, rightPoint.Y,
                        centerPoint.X,
                        centerPoint.Y,
                        pairInfo.LineThicknessL,
                        isClockwise: false, dataCore.Environment.CurrentLayer);

                    rightSegments.Add(arc);
                }
                else
                {
                    // Right-turn mirror: centre one spacing ahead of rightPoint, arc clockwise
                    // from rightPoint to leftPoint under the left net, appended to the left list.
                    var centerPoint = UtilityMath.Instance.GetPointOfRightAngledTriangle(rightPoint, pairInfo.AxisRoutes.Distance, arcAngle, isCorrectError: false);
                    ArcRoute arc = new ArcRoute(pairInfo.NetNameL, rightPoint.X, rightPoint.Y, pairInfo.AxisRoutes.Distance, leftPoint.X, leftPoint.Y, centerPoint.X, centerPoint.Y, pairInfo.LineThicknessL, isClockwise: true, dataCore.Environment.CurrentLayer);
                    leftSegments.Add(arc);
                }
            }
        }
    }
}
