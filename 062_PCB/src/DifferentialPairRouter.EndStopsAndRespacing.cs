/*
 * Builds and reshapes the temporary geometry of a differential pair during interactive routing: a
 * left track, a right track and an axis line, all held in the RouteDifferentialPairInfo of the
 * current temp environment. CreatePairSegments advances the left, right and axis start points by
 * one step. It first adds a straight or arc jog that changes the pair spacing, then registers the
 * new segments with routeInfo and the temp data manager. TryStopPairAtPoint decides from a target
 * point whether creation should halt, and pulls the three tail segments back to match.
 * AdjustPairEndRoutes runs each side's link through StopAtFirstObstacle and shifts both segment
 * lists by how far the end reference moved. The remaining helpers add broken-line or arc segments
 * to a list and derive a clearance between two pads of one footprint.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.PCB;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using static Renrano.Data.PCB.PCBTempDataManager;
using UtilityMath = Renrano.Utility.Math;

internal sealed partial class DifferentialPairRouter : DetailCommandBase
{
    #region Old Method

    /// <summary>
    /// Runs the same pass twice: first for the left net against allEndRoute, then for the right net
    /// against allStartRoute. Each pass builds a two-segment path from that side's start point to
    /// the reference object's shared point and passes it to RouteLogic.StopAtFirstObstacle with the
    /// reference as tail via. It then compares the reference's shared point after that call with
    /// the center taken before it, and shifts every segment of both lists by the gap.
    /// </summary>
    private void AdjustPairEndRoutes(IPCBDataCore p, AbstractData allEndRoute, List<AbstractData> firstSegments, AbstractData allStartRoute, List<AbstractData> lastSegments)
    {
        // limitDistance is passed as the direction argument for every Y shift, while 0 is passed
        // for every X shift, so the X and Y differences are applied as two separate moves.
        long limitDistance = 90000000000L;
        var math = UtilityMath.Instance;

        AbstractModeSetting modeSetting = p.Environment.GetModeSetting(p.CommandManager.CurrentType);
        var routeInfo = p.Environment.TempEnv.RouteDifferentialPairInfo;
        PointL firstPoint = allEndRoute.CenterPoint();
        // difference is the corner of the two-segment path, chosen by the mode's
        // SharedLineBrokenType, which is passed by its name string.
        PointL difference = math.GetBrokenPoint(routeInfo.LeftStartPoint.X, routeInfo.LeftStartPoint.Y, allEndRoute.SharedPointX, allEndRoute.SharedPointY, modeSetting.SharedLineBrokenType.ToString());

        RouteSegment firstseg = new(new Route(routeInfo.NetNameL, routeInfo.LeftStartPoint.X, routeInfo.LeftStartPoint.Y,
            difference.X, difference.Y, routeInfo.LineThicknessL, LineCapType.Circle, p.Environment.CurrentLayer));
        RouteSegment seg = new(new Route(routeInfo.NetNameL, difference.X, difference.Y, allEndRoute.SharedPointX, allEndRoute.SharedPointY,
            routeInfo.LineThicknessL, LineCapType.Circle, p.Environment.CurrentLayer));
        RouteNode node = new(p.Environment.CurrentLayer);
        node.EditingSegments.Add(firstseg);
        node.EditingSegments.Add(seg);
        node.TailVia = allEndRoute;
        // The stored OldMousePoint is handed to the obstacle check, not a newly read mouse
        // position.
        RouteLogic.StopAtFirstObstacle(p, node, p.Environment.OldMousePoint.X, p.Environment.OldMousePoint.Y);

        // If the shared point still equals the center, both differences are zero and nothing
        // moves. For example, center (100,200) and shared point (130,200) give defX 30 and defY 0,
        // so only the X moves run.
        long defX = allEndRoute.SharedPointX - firstPoint.X;
        long defY = allEndRoute.SharedPointY - firstPoint.Y;
        if (defX != 0 || defY != 0)
        {
            // Both lists shift together so the two tracks keep their spacing. Start and end points
            // always move, an arc's center moves as well, and a straight route's shared point is
            // left untouched.
            foreach (var item in firstSegments.Concat(lastSegments))
            {
                var start = item.GetStartPoint();
                if (defX != 0)
                {
                    start = math.GetPointOfRightAngledTriangle(start, defX, 0, false);
                }
                if (defY != 0)
                {
                    start = math.GetPointOfRightAngledTriangle(start, defY, limitDistance, false);
                }
                item.SharedStartPointX = start.X;
                item.SharedStartPointY = start.Y;
                var end = item.GetEndPoint();
                if (defX != 0)
                {
                    end = math.GetPointOfRightAngledTriangle(end, defX, 0, false);
                }
                if (defY != 0)
                {
                    end = math.GetPointOfRightAngledTriangle(end, defY, limitDistance, false);
                }
                item.SharedEndPointX = end.X;
                item.SharedEndPointY = end.Y;
                if (item is ArcRoute)
                {
                    var center = item.CenterPoint();
                    if (defX != 0)
                    {
                        center = math.GetPointOfRightAngledTriangle(center, defX, 0, false);
                    }
                    if (defY != 0)
                    {
                        center = math.GetPointOfRightAngledTriangle(center, defY, limitDistance, false);
                    }
                    item.SharedPointX = center.X;
                    item.SharedPointY = center.Y;
                }
            }
            // The axis target point takes the same moves so it stays in step with the shifted
            // tracks.
            if (defX != 0)
            {
                routeInfo.AxisRoutes.TargetPoint = math.GetPointOfRightAngledTriangle(routeInfo.AxisRoutes.TargetPoint, defX, 0, false);
            }
            if (defY != 0)
            {
                routeInfo.AxisRoutes.TargetPoint = math.GetPointOfRightAngledTriangle(routeInfo.AxisRoutes.TargetPoint, defY, limitDistance, false);
            }
        }

        // Re-anchors the right-side reference to the end of the last right segment, so the second
        // pass starts from the already shifted geometry. lastSegments must not be empty, because
        // Last() throws on an empty list.
        var lastEnd = lastSegments.Last().GetEndPoint();
        allStartRoute.SharedPointX = lastEnd.X;
        allStartRoute.SharedPointY = lastEnd.Y;
        firstPoint = allStartRoute.CenterPoint();
        difference = math.GetBrokenPoint(routeInfo.RightStartPoint.X, routeInfo.RightStartPoint.Y, allStartRoute.SharedPointX, allStartRoute.SharedPointY, modeSetting.SharedLineBrokenType.ToString());

        firstseg = new(new Route(routeInfo.NetNameR, routeInfo.RightStartPoint.X, routeInfo.RightStartPoint.Y,
            difference.X, difference.Y, routeInfo.LineThicknessR, LineCapType.Circle, p.Environment.CurrentLayer));
        seg = new(new Route(routeInfo.NetNameR, difference.X, difference.Y, allStartRoute.SharedPointX, allStartRoute.SharedPointY,
            routeInfo.LineThicknessR, LineCapType.Circle, p.Environment.CurrentLayer));
        node = new(p.Environment.CurrentLayer);
        node.EditingSegments.Add(firstseg);
        node.EditingSegments.Add(seg);
        node.TailVia = allStartRoute;
        RouteLogic.StopAtFirstObstacle(p, node, p.Environment.OldMousePoint.X, p.Environment.OldMousePoint.Y);

        defX = allStartRoute.SharedPointX - firstPoint.X;
        defY = allStartRoute.SharedPointY - firstPoint.Y;
        if (defX != 0 || defY != 0)
        {
            // This second shift is applied to both lists again, so the left track can move twice
            // in one call.
            foreach (var item in firstSegments.Concat(lastSegments))
            {
                var start = item.GetStartPoint();
                if (defX != 0)
                {
                    start = math.GetPointOfRightAngledTriangle(start, defX, 0, false);
                }
                if (defY != 0)
                {
                    start = math.GetPointOfRightAngledTriangle(start, defY, limitDistance, false);
                }
                item.SharedStartPointX = start.X;
                item.SharedStartPointY = start.Y;
                var end = item.GetEndPoint();
                if (defX != 0)
                {
                    end = math.GetPointOfRightAngledTriangle(end, defX, 0, false);
                }
                if (defY != 0)
                {
                    end = math.GetPointOfRightAngledTriangle(end, defY, limitDistance, false);
                }
                item.SharedEndPointX = end.X;
                item.SharedEndPointY = end.Y;
                if (item is ArcRoute)
                {
                    var center = item.CenterPoint();
                    if (defX != 0)
                    {
                        center = math.GetPointOfRightAngledTriangle(center, defX, 0, false);
                    }
                    if (defY != 0)
                    {
                        center = math.GetPointOfRightAngledTriangle(center, defY, limitDistance, false);
                    }
                    item.SharedPointX = center.X;
                    item.SharedPointY = center.Y;
                }
            }
            if (defX != 0)
            {
                routeInfo.AxisRoutes.TargetPoint = math.GetPointOfRightAngledTriangle(routeInfo.AxisRoutes.TargetPoint, defX, 0, false);
            }
            if (defY != 0)
            {
                routeInfo.AxisRoutes.TargetPoint = math.GetPointOfRightAngledTriangle(routeInfo.AxisRoutes.TargetPoint, defY, limitDistance, false);
            }
        }

        // Re-anchors allEndRoute to the left list's last end so that it includes the second shift.
        // firstSegments must not be empty.
        var firstEnd = firstSegments.Last().GetEndPoint();
        allEndRoute.SharedPointX = firstEnd.X;
        allEndRoute.SharedPointY = firstEnd.Y;
    }

    /// <summary>
    /// Each call continues from the start points that the previous call wrote back into routeInfo,
    /// and stores its own moved points there for the next call. pairOffset's magnitude sets how far
    /// the sides jog, and its sign chooses which side takes which direction offset.
    /// </summary>
    private void CreatePairSegments(IPCBDataCore p, long leftThickness, long rightThickness, long pairOffset)
    {
        long limitDistance = 90000000000L;
        long degLimit = 45000000000L;
        var math = UtilityMath.Instance;
        AbstractModeSetting modeSetting = p.Environment.GetModeSetting(p.CommandManager.CurrentType);
        var routeInfo = p.Environment.TempEnv.RouteDifferentialPairInfo;
        // Old pair segments are cleared only before the first step. CreationStarted is set at the
        // end so that later steps keep what earlier ones added.
        if (!routeInfo.CreationStarted)
        {
            ClearDifferentialPairSegments(p);
        }

        List<AbstractData> firstSegments = new();
        List<AbstractData> lastSegments = new();

        // Each jog uses the smaller of the routeInfo thickness and the passed thickness. For
        // example, LineThicknessL 120 and leftThickness 100 give 100. The straight run added after
        // the jog still uses the routeInfo thickness.
        long first = routeInfo.LineThicknessL > leftThickness ? leftThickness : routeInfo.LineThicknessL;
        long last = routeInfo.LineThicknessR > rightThickness ? rightThickness : routeInfo.LineThicknessR;
        // lastPoint and newLast keep the start points from before the move, because each jog
        // segment runs from them to the moved point.
        var lastPoint = routeInfo.LeftStartPoint;
        var newLast = routeInfo.RightStartPoint;
        if (modeSetting.SharedCornerShapeType == CornerShapeType.Line)
        {
            // For VerticalHorizontal and HorizontalVertical, each side moves by half of
            // pairOffset, with opposite direction offsets: +limitDistance on the left and
            // -limitDistance on the right. The axis start point is not moved in this branch.
            if (modeSetting.SharedLineBrokenType == LineBrokenType.VerticalHorizontal
                || modeSetting.SharedLineBrokenType == LineBrokenType.HorizontalVertical)
            {
                routeInfo.LeftStartPoint = math.GetPointOfRightAngledTriangle(routeInfo.LeftStartPoint, pairOffset / 2,
                    routeInfo.NowPreDirection + limitDistance, false);
                Route lTemp = new(routeInfo.NetNameL, lastPoint.X, lastPoint.Y,
                    routeInfo.LeftStartPoint.X, routeInfo.LeftStartPoint.Y, first, LineCapType.Circle, p.Environment.CurrentLayer);
                firstSegments.Add(lTemp);

                routeInfo.RightStartPoint = math.GetPointOfRightAngledTriangle(routeInfo.RightStartPoint, pairOffset / 2,
                    routeInfo.NowPreDirection - limitDistance, false);
                Route rTemp = new(routeInfo.NetNameR, newLast.X, newLast.Y,
                    routeInfo.RightStartPoint.X, routeInfo.RightStartPoint.Y, last, LineCapType.Circle, p.Environment.CurrentLayer);
                lastSegments.Add(rTemp);
            }
            else
            {
                // dif is half the absolute offset and length is dif times the square root of two,
                // truncated. For example, pairOffset -200 gives dif 100 and length 141. The axis
                // start uses dif along the current direction, each side uses length with a
                // degLimit offset, and pairOffset's sign picks which side takes +degLimit.
                long dif = Math.Abs(pairOffset) / 2;
                long length = (long)(Math.Sqrt(2) * dif);

                routeInfo.AxisRoutes.StartPoint = math.GetPointOfRightAngledTriangle(routeInfo.AxisRoutes.StartPoint, dif, routeInfo.NowPreDirection, false);

                routeInfo.LeftStartPoint = math.GetPointOfRightAngledTriangle(routeInfo.LeftStartPoint, length,
                    pairOffset > 0 ? routeInfo.NowPreDirection + degLimit : routeInfo.NowPreDirection - degLimit, true);
                Route lTemp = new(routeInfo.NetNameL, lastPoint.X, lastPoint.Y, routeInfo.LeftStartPoint.X, routeInfo.LeftStartPoint.Y, first, LineCapType.Circle, p.Environment.CurrentLayer);
                firstSegments.Add(lTemp);

                routeInfo.RightStartPoint = math.GetPointOfRightAngledTriangle(routeInfo.RightStartPoint, length,
                    pairOffset > 0 ? routeInfo.NowPreDirection - degLimit : routeInfo.NowPreDirection + degLimit, true);
                Route rTemp = new(routeInfo.NetNameR, newLast.X, newLast.Y, routeInfo.RightStartPoint.X, routeInfo.RightStartPoint.Y, last, LineCapType.Circle, p.Environment.CurrentLayer);
                lastSegments.Add(rTemp);
            }
        }
        else
        {
            // Non-line corners use the same dif and length. tmp, taken with dif from the side's
            // unmoved start point, later serves as the arc center; its direction gets the
            // limitDistance offset only when pairOffset is positive.
            long dif = Math.Abs(pairOffset) / 2;
            long length = (long)(Math.Sqrt(2) * dif);

            routeInfo.AxisRoutes.StartPoint = math.GetPointOfRightAngledTriangle(routeInfo.AxisRoutes.StartPoint, dif, routeInfo.NowPreDirection, false);

            var tmp = math.GetPointOfRightAngledTriangle(routeInfo.LeftStartPoint, dif,
                pairOffset > 0 ? routeInfo.NowPreDirection + limitDistance : routeInfo.NowPreDirection, false);
            routeInfo.LeftStartPoint = math.GetPointOfRightAngledTriangle(routeInfo.LeftStartPoint, length,
                pairOffset > 0 ? routeInfo.NowPreDirection + degLimit : routeInfo.NowPreDirection - degLimit, true);
            // An arc is added only when the distance from tmp to the moved start point is at least
            // the jog thickness; below that, a straight segment from the old start point is used.
            if (math.Diagonal(tmp, routeInfo.LeftStartPoint) < first)
            {
                Route lTemp = new(routeInfo.NetNameL, lastPoint.X, lastPoint.Y,
                    routeInfo.LeftStartPoint.X, routeInfo.LeftStartPoint.Y, first, LineCapType.Circle, p.Environment.CurrentLayer);
                firstSegments.Add(lTemp);
            }
            else
            {
                AddPairArcRoute(p, tmp, lastPoint, routeInfo.LeftStartPoint, routeInfo.NetNameL, first, false, firstSegments);
            }

            tmp = math.GetPointOfRightAngledTriangle(routeInfo.RightStartPoint, dif,
                pairOffset > 0 ? routeInfo.NowPreDirection - limitDistance : routeInfo.NowPreDirection, false);
            routeInfo.RightStartPoint = math.GetPointOfRightAngledTriangle(routeInfo.RightStartPoint, length,
                pairOffset > 0 ? routeInfo.NowPreDirection - degLimit : routeInfo.NowPreDirection + degLimit, true);
            // The right side follows the same rule, with isRight set to true for its arc.
            if (math.Diagonal(tmp, routeInfo.RightStartPoint) < last)
            {
                Route lTemp = new(routeInfo.NetNameR, newLast.X, newLast.Y,
                    routeInfo.RightStartPoint.X, routeInfo.RightStartPoint.Y, last, LineCapType.Circle, p.Environment.CurrentLayer);
                lastSegments.Add(lTemp);
            }
            else
            {
                AddPairArcRoute(p, tmp, newLast, routeInfo.RightStartPoint, routeInfo.NetNameR, last, true, lastSegments);
            }
        }

        // After the jog, the left, axis and right points each advance by AxisRoutes.Distance along
        // NowPreDirection.
        var newLeftStart = math.GetPointOfRightAngledTriangle(routeInfo.LeftStartPoint, routeInfo.AxisRoutes.Distance, routeInfo.NowPreDirection, false);
        firstSegments.Add(new Route(routeInfo.NetNameL, routeInfo.LeftStartPoint.X, routeInfo.LeftStartPoint.Y,
            newLeftStart.X, newLeftStart.Y, routeInfo.LineThicknessL, LineCapType.Circle, p.Environment.CurrentLayer));
        routeInfo.LeftStartPoint = newLeftStart;

        var newAxisStart = math.GetPointOfRightAngledTriangle(routeInfo.AxisRoutes.StartPoint, routeInfo.AxisRoutes.Distance, routeInfo.NowPreDirection, false);
        // The axis step goes into the last axis node's EditingSegments, not into either list, with
        // an empty net name and Distance as its thickness. AxisRoutes.Nodes must not be empty.
        routeInfo.AxisRoutes.Nodes.Last().EditingSegments.Add(
            new RouteSegment(new Route("", routeInfo.AxisRoutes.StartPoint.X, routeInfo.AxisRoutes.StartPoint.Y,
            newAxisStart.X, newAxisStart.Y, routeInfo.AxisRoutes.Distance, LineCapType.Circle, p.Environment.CurrentLayer)));
        routeInfo.AxisRoutes.StartPoint = newAxisStart;

        var newRightStart = math.GetPointOfRightAngledTriangle(routeInfo.RightStartPoint, routeInfo.AxisRoutes.Distance, routeInfo.NowPreDirection, false);
        lastSegments.Add(new Route(routeInfo.NetNameR, routeInfo.RightStartPoint.X, routeInfo.RightStartPoint.Y,
            newRightStart.X, newRightStart.Y, routeInfo.LineThicknessR, LineCapType.Circle, p.Environment.CurrentLayer));
        routeInfo.RightStartPoint = newRightStart;

        // Each side's new segments are registered both in routeInfo's per-side store and in the
        // temp data manager's object list.
        routeInfo.AddSegmentL(firstSegments);
        p.TempDataManager.Objects.AddRange(firstSegments);
        routeInfo.AddSegmentR(lastSegments);
        p.TempDataManager.Objects.AddRange(lastSegments);
        routeInfo.CreationStarted = true;
    }

    /// <summary>
    /// Returns true and sets StopCreation when plus calls for a stop; otherwise nothing changes.
    /// The angle to plus from each side's start point is taken relative to NowPreDirection and
    /// normalized, and defDeg splits those angles into two ranges.
    /// </summary>
    private bool TryStopPairAtPoint(IPCBDataCore p, PointL plus)
    {
        var math = UtilityMath.Instance;
        var routeInfo = p.Environment.TempEnv.RouteDifferentialPairInfo;
        // miter scales AxisRoutes.Miter by the left thickness. For example, Miter 3 and thickness
        // 100 give 300.
        long miter = (long)routeInfo.AxisRoutes.Miter * routeInfo.LineThicknessL;
        long defDeg = 180000000000L;
        var axisEnd = routeInfo.AxisRoutes.TailSegment;
        var leftEnd = routeInfo.LeftTailSegment;
        var rightEnd = routeInfo.RightTailSegment;
        // Tails are pulled back only when all three are straight Route objects. Otherwise the stop
        // flag is still set and true is returned, but no geometry moves. canN, the shorter of the
        // left and right tail lengths, bounds the pull-back and is 0 when canDivide is false.
        bool canDivide = axisEnd != null && axisEnd is Route && leftEnd != null && leftEnd is Route && rightEnd != null && rightEnd is Route;
        long canN = canDivide ? Math.Min(leftEnd.GetLength(), rightEnd.GetLength()) : 0;

        PointL leftStart = routeInfo.LeftStartPoint;
        long leftDeg = math.NormalizeAngle(math.GetAngleOfRightAngledTriangle(leftStart, plus) - routeInfo.NowPreDirection);
        PointL rightStart = routeInfo.RightStartPoint;
        long rightDeg = math.NormalizeAngle(math.GetAngleOfRightAngledTriangle(rightStart, plus) - routeInfo.NowPreDirection);

        long target = 0;
        long realMove = 0;
        bool shouldStop = false;

        // When the two relative angles fall on different sides of defDeg, creation always stops,
        // measured from the left start point.
        if ((leftDeg > defDeg && rightDeg < defDeg) || (leftDeg < defDeg && rightDeg > defDeg))
        {
            target = math.Diagonal(leftStart, plus);
            realMove = leftDeg;
            shouldStop = true;
        }
        else if (leftDeg <= defDeg && rightDeg < defDeg)
        {
            target = math.Diagonal(leftStart, plus);
            realMove = leftDeg;
            shouldStop = Math.Abs(target * UtilityMath.ToSin(leftDeg)) < miter;
        }
        else if (leftDeg > defDeg && rightDeg >= defDeg)
        {
            target = math.Diagonal(rightStart, plus);
            realMove = rightDeg;
            shouldStop = Math.Abs(target * UtilityMath.ToSin(rightDeg)) < miter;
        }
        if (shouldStop)
        {
            routeInfo.StopCreation = true;
            // minusValue is the component of the distance along the current direction, as ToCos
            // gives it. Only negative values beyond canN are clamped: -500 with canN 300 becomes
            // -300, and positive values pass unchanged.
            double minusValue = target * UtilityMath.ToCos(realMove);
            if (-minusValue > canN)
            {
                minusValue = -canN;
            }
            // The three tail ends move by the same amount and become the new start points, so the
            // next CreatePairSegments continues from the trimmed ends.
            if (canDivide)
            {
                var newLeftEnd = math.GetPointOfRightAngledTriangle(leftEnd.GetEndPoint(), (long)minusValue, routeInfo.NowPreDirection, false);
                leftEnd.SharedEndPointX = newLeftEnd.X;
                leftEnd.SharedEndPointY = newLeftEnd.Y;
                routeInfo.LeftStartPoint = newLeftEnd;

                var newAxisEnd = math.GetPointOfRightAngledTriangle(axisEnd.GetEndPoint(), (long)minusValue, routeInfo.NowPreDirection, false);
                axisEnd.SharedEndPointX = newAxisEnd.X;
                axisEnd.SharedEndPointY = newAxisEnd.Y;
                routeInfo.AxisRoutes.StartPoint = newAxisEnd;

                var newRightEnd = math.GetPointOfRightAngledTriangle(rightEnd.GetEndPoint(), (long)minusValue, routeInfo.NowPreDirection, false);
                rightEnd.SharedEndPointX = newRightEnd.X;
                rightEnd.SharedEndPointY = newRightEnd.Y;
                routeInfo.RightStartPoint = newRightEnd;
            }
            return true;
        }
        return false;
    }

    /// <summary>
    /// Builds a two-segment path from startPoint to endPoint through the corner chosen by the broken-line mode
    /// named in brokenType.
    /// </summary>
    private void AddBrokenRouteSegments(IPCBDataCore p, PointL startPoint, PointL endPoint, string net, long thick, string brokenType, List<AbstractData> segments)
    {
        PointL brokenPoint = UtilityMath.Instance.GetBrokenPoint(startPoint.X, startPoint.Y, endPoint.X, endPoint.Y, brokenType);

        Route firstRoute = new(net, startPoint.X, startPoint.Y, brokenPoint.X, brokenPoint.Y, thick, LineCapType.Circle, p.Environment.CurrentLayer);
        Route secondRoute = new(net, brokenPoint.X, brokenPoint.Y, endPoint.X, endPoint.Y, thick, LineCapType.Circle, p.Environment.CurrentLayer);
        segments.Add(firstRoute);
        segments.Add(secondRoute);
    }

    /// <summary>
    /// The radius is the distance from arcStart to center. The arc runs from arcStart to arcEnd around
    /// center.
    /// </summary>
    private void AddPairArcRoute(IPCBDataCore p, PointL center, PointL arcStart, PointL arcEnd, string net, long thick, bool isRight, List<AbstractData> segments)
    {
        long radius = UtilityMath.Instance.Diagonal(arcStart.X, arcStart.Y, center.X, center.Y, true);
        ArcRoute routeArc = new(net, center.X, center.Y, radius, arcStart.X, arcStart.Y, arcEnd.X, arcEnd.Y, thick, isRight, p.Environment.CurrentLayer);
        segments.Add(routeArc);
    }

    /// <summary>
    /// Returns 0 unless both tracks are PadStacks whose parent is the same FootPrint object.
    /// </summary>
    private long GetPadStackClearance(AbstractData lastTrack, AbstractData startTrack)
    {
        PadStack lastPad = lastTrack as PadStack;
        PadStack startPad = startTrack as PadStack;

        if (lastPad != null && startPad != null)
        {
            if (lastPad.ParentData != null && lastPad.ParentData is FootPrint
                && startPad.ParentData != null && startPad.ParentData is FootPrint
                && lastPad.ParentData == startPad.ParentData)
            {
                // The largest of lastPadArea's height when it is taller than wide, startPadArea's height and startPadArea's
                // width is found, and 3/4 of it is returned. For example, lastPadArea 40 wide by 60 high
                // and startPadArea 50 wide by 30 high give 60 * 3 / 4 = 45.
                var lastPadArea = lastPad.GetArea();
                var startPadArea = startPad.GetArea();
                long largestSize = 0;
                if (lastPadArea.Height > lastPadArea.Width)
                {
                    largestSize = lastPadArea.Height;
                }
                if (startPadArea.Height > largestSize)
                {
                    largestSize = startPadArea.Height;
                }
                if (startPadArea.Width > largestSize)
                {
                    largestSize = startPadArea.Width;
                }
                // Integer division truncates. For example, a largest size of 61 gives 183 / 4 =
                // 45.
                return largestSize * 3 / 4;
            }
        }
        return 0;
    }

    #endregion Old Method
}
