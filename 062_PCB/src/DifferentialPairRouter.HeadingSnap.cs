/*
 * Builds the two offset lines of a differential pair around a shared center axis, using the pair
 * state held in RouteDifferentialPairInfo. ResolveCornerSegments passes the end points of the left
 * and right data to the corner and bend routines. TryCreateCornerRoutes snaps the current heading
 * to the active line-broken step. When the heading changes, it joins the old and new headings with
 * a jog on one line and a joint back to a pivot on the other line. It then extends the left line,
 * the center axis and the right line along the new heading. The new segments and moved start
 * points are written back to the shared state, and CreationStarted and InitialDirection are
 * updated for the next call.
 */
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using System;
using System.Collections.Generic;
using System.Linq;
using Utility = Renrano.Utility.Math;

internal sealed partial class DifferentialPairRouter : DetailCommandBase
{
    /// <summary>
    /// 分離線のパターン制御点を作ったときの処理
    /// </summary>
    private void ResolveCornerSegments(IPCBDataCore p, long angle, long cornerNextAngle, long bendNextAngle, AbstractData leftData, AbstractData centerData, AbstractData rightData, List<AbstractData> leftSegments, List<AbstractData> rightSegments)
    {
        var multipleInfo = p.Environment.TempEnv.RouteDifferentialPairInfo;

        // Both calls below receive these same two points, read once before either call runs.
        var leftPoint = leftData.GetEndPoint();
        var rightPoint = rightData.GetEndPoint();

        // Corner segments are built first, from the end points of leftData and rightData.
        RouteDifferentialPairCorner(p, leftPoint, rightPoint, angle, cornerNextAngle, leftData, centerData, rightData, leftSegments, rightSegments);

        // The bend call takes the right list before the left, the reverse of the corner call, and
        // passes 0L in place of cornerNextAngle.
        RouteDifferentialPairBend(p, leftPoint, rightPoint, angle, bendNextAngle, leftData, centerData, rightData, 0L, rightSegments, leftSegments);
    }

    /// <summary>
    /// 分離線のパターンを作ったときの処理
    /// </summary>
    private bool TryCreateCornerRoutes(IPCBDataCore p, long direction, PointL point)
    {
        // These constants are angle values in the units NormalizeAngle works in: each of the first
        // four is half of the next one, and VerticalC is three times HorizontalVerticalC.
        var SkewStreetC = 22500000000;
        var StreetSkewC = 45000000000;
        var HorizontalVerticalC = 90000000000;
        var VerticalHorizontalC = 180000000000;
        var VerticalC = 270000000000;


        var modeSetting = p.Environment.GetModeSetting(p.CommandManager.CurrentType);
        var multipleInfo = p.Environment.TempEnv.RouteDifferentialPairInfo;
        // Arc corners return false with no state changed; every other path returns true, even when
        // nothing is created.
        if (modeSetting.SharedCornerShapeType == CornerShapeType.Arc) return false;
        var created = false;
        var routeLs = new List<AbstractData>();
        var routeRs = new List<AbstractData>();
        // Before the first segment of a creation, any earlier pair segments are cleared; once
        // segments are added, CreationStarted stops this from happening again.
        if (!multipleInfo.CreationStarted)
        {
            ClearDifferentialPairSegments(p);
        }
        Utility.Instance.Diagonal(multipleInfo.AxisRoutes.StartPoint, point);
        // Half the pair distance places the center start midway between the pivot and the moved
        // line's joint end, while the full distance is used for each line's own offset.
        var distance = multipleInfo.AxisRoutes.Distance / 2;
        if (modeSetting.SharedLineBrokenType == LineBrokenType.SkewStreet||modeSetting.SharedLineBrokenType==LineBrokenType.StreetSkew)
        {
            // This is the heading before snapping, kept so the turn made by the snap can be
            // measured.
            var nowDirection = Utility.Instance.NormalizeAngle(multipleInfo.NowPreDirection);
            // A zero remainder means the heading is already on a StreetSkewC step, so no jog is
            // built and created stays false.
            var nowDifferential = Utility.Instance.NormalizeAngle(multipleInfo.NowPreDirection, StreetSkewC);
            if (nowDifferential != 0)
            {
                var pivotPoint = multipleInfo.RightStartPoint;
                var cd = Utility.Instance.NormalizeAngle(multipleInfo.NowPreDirection, HorizontalVerticalC);
                // cd picks the rounding direction within each HorizontalVerticalC span. For
                // example, 100000000000 gives cd 10000000000 and is rounded down to 90000000000,
                // while 130000000000 gives cd 40000000000 and is rounded up by 5000000000 to
                // 135000000000. When cd equals SkewStreetC or StreetSkewC + SkewStreetC exactly,
                // no branch matches, so the heading and the right-side pivot are kept.
                if (cd < SkewStreetC)
                {
                    multipleInfo.NowPreDirection -= nowDifferential;
                    pivotPoint = multipleInfo.RightStartPoint;
                }
                else if (cd > SkewStreetC && cd < StreetSkewC)
                {
                    multipleInfo.NowPreDirection += StreetSkewC - nowDifferential;
                    pivotPoint = multipleInfo.LeftStartPoint;
                }
                else if (cd > StreetSkewC && cd < StreetSkewC + SkewStreetC)
                {
                    multipleInfo.NowPreDirection -= nowDifferential;
                    pivotPoint = multipleInfo.RightStartPoint;
                }
                else if (cd > StreetSkewC + SkewStreetC && cd < HorizontalVerticalC)
                {
                    multipleInfo.NowPreDirection += StreetSkewC - nowDifferential;
                    pivotPoint = multipleInfo.LeftStartPoint;
                }
                multipleInfo.NowPreDirection = Utility.Instance.NormalizeAngle(multipleInfo.NowPreDirection);

                // The jog length along the old heading is the pair distance times the tangent of
                // half the snap turn, so a larger turn gives a longer jog.
                var turnAngle = Math.Abs(multipleInfo.NowPreDirection - nowDirection);
                var jogLength = (long)(multipleInfo.AxisRoutes.Distance * Math.Abs(Utility.ToTan(turnAngle / 2)));
                // A jog no longer than a hundredth of the left line thickness is dropped, but
                // created is still set, so the straight extension below is still added.
                if (jogLength > multipleInfo.LineThicknessL / 100)
                {
                    // Only one line gets the jog. A normalized turn below VerticalHorizontalC jogs
                    // the right line; any other turn jogs the left line. The other line keeps its
                    // start point.
                    if (Utility.Instance.NormalizeAngle(multipleInfo.NowPreDirection - nowDirection) < VerticalHorizontalC)
                    {
                        var rightJogEnd = Utility.Instance.GetPointOfRightAngledTriangle(multipleInfo.RightStartPoint, jogLength, nowDirection, false);
                        routeRs.Add(new Route(multipleInfo.NetNameR, multipleInfo.RightStartPoint.X, multipleInfo.RightStartPoint.Y, rightJogEnd.X, rightJogEnd.Y,
                            multipleInfo.LineThicknessR, LineCapType.Circle, p.Environment.CurrentLayer));
                        // The joint end lies a full pair distance from the pivot, rotated a
                        // quarter step from the new heading, so the moved line sits at pair
                        // spacing from the pivot line.
                        var jointEnd = Utility.Instance.GetPointOfRightAngledTriangle(pivotPoint, multipleInfo.AxisRoutes.Distance, multipleInfo.NowPreDirection - HorizontalVerticalC, false);
                        routeRs.Add(new Route(multipleInfo.NetNameR, rightJogEnd.X, rightJogEnd.Y, jointEnd.X, jointEnd.Y,
                            multipleInfo.LineThicknessR, LineCapType.Circle, p.Environment.CurrentLayer));
                        multipleInfo.RightStartPoint = jointEnd;
                        // Unlike the horizontal/vertical branch, no center segment is recorded
                        // here; the center start point only moves.
                        multipleInfo.AxisRoutes.StartPoint = Utility.Instance.GetPointOfRightAngledTriangle(pivotPoint, distance, multipleInfo.NowPreDirection - HorizontalVerticalC, false);
                    }
                    else
                    {
                        var leftJogEnd = Utility.Instance.GetPointOfRightAngledTriangle(multipleInfo.LeftStartPoint, jogLength, nowDirection, false);
                        routeLs.Add(new Route(multipleInfo.NetNameL, multipleInfo.LeftStartPoint.X, multipleInfo.LeftStartPoint.Y, leftJogEnd.X, leftJogEnd.Y,
                            multipleInfo.LineThicknessL, LineCapType.Circle, p.Environment.CurrentLayer));
                        var jointEnd = Utility.Instance.GetPointOfRightAngledTriangle(pivotPoint, multipleInfo.AxisRoutes.Distance, multipleInfo.NowPreDirection + HorizontalVerticalC, false);
                        routeLs.Add(new Route(multipleInfo.NetNameL, leftJogEnd.X, leftJogEnd.Y, jointEnd.X, jointEnd.Y,
                            multipleInfo.LineThicknessL, LineCapType.Circle, p.Environment.CurrentLayer));
                        multipleInfo.LeftStartPoint = jointEnd;
                        multipleInfo.AxisRoutes.StartPoint = Utility.Instance.GetPointOfRightAngledTriangle(pivotPoint, distance, multipleInfo.NowPreDirection + HorizontalVerticalC, false);
                    }

                }
                created = true;
            }
            // The line-broken type is set again from the new heading even when no snap happened: a
            // diagonal heading selects SkewStreet, any other selects StreetSkew.
            if (RouteMultipleCommand2.GetInstance().IsDiagonalAngle(multipleInfo.NowPreDirection))
            {
                modeSetting.SharedLineBrokenType = LineBrokenType.SkewStreet;
            }
            else
            {
                modeSetting.SharedLineBrokenType = LineBrokenType.StreetSkew;

            }

        }
        else if (modeSetting.SharedLineBrokenType == LineBrokenType.HorizontalVertical||modeSetting.SharedLineBrokenType==LineBrokenType.VerticalHorizontal)
        {
            // DirectionsStack must hold at least one entry, because Last throws on an empty
            // sequence.
            var nowDirection = Utility.Instance.NormalizeAngle(multipleInfo.DirectionsStack.Last());
            // This value is only consulted when the remainder equals StreetSkewC exactly. In that
            // case the pointer's angle relative to direction picks the turn direction.
            var nowDifferential = Utility.Instance.NormalizeAngle(Utility.Instance.GetAngleOfRightAngledTriangle(multipleInfo.AxisRoutes.BasePoint, point) - direction);
            var nowDifferencialS = Utility.Instance.NormalizeAngle(multipleInfo.NowPreDirection, StreetSkewC);
            var cd = Utility.Instance.NormalizeAngle(multipleInfo.NowPreDirection, HorizontalVerticalC);
            // A zero cd means the heading is already a multiple of HorizontalVerticalC, so nothing
            // is snapped and created stays false.
            if (cd != 0)
            {
                var pivotPoint = multipleInfo.RightStartPoint;


                // Because HorizontalVerticalC is a multiple of StreetSkewC, nowDifferencialS
                // equals cd when cd is below StreetSkewC, and equals cd minus StreetSkewC when cd
                // is above it. The heading is then rounded to the nearest multiple of
                // HorizontalVerticalC. For example, 100000000000 becomes 90000000000 and
                // 160000000000 becomes 180000000000. A tie such as 135000000000 is decided by the
                // pointer angle.
                if (cd < StreetSkewC)
                {
                    multipleInfo.NowPreDirection -= nowDifferencialS;
                    pivotPoint = multipleInfo.RightStartPoint;
                }
                else if (cd > StreetSkewC)
                {
                    multipleInfo.NowPreDirection += (StreetSkewC - nowDifferencialS);
                    pivotPoint = multipleInfo.LeftStartPoint;

                }
                else if (nowDifferential > HorizontalVerticalC && nowDifferential < VerticalC)
                {
                    multipleInfo.NowPreDirection += StreetSkewC;
                    pivotPoint = multipleInfo.LeftStartPoint;
                }
                else
                {
                    multipleInfo.NowPreDirection -= StreetSkewC;
                    pivotPoint = multipleInfo.RightStartPoint;
                }

                multipleInfo.NowPreDirection = Utility.Instance.NormalizeAngle(multipleInfo.NowPreDirection);

                var turnAngle = Math.Abs(multipleInfo.NowPreDirection - nowDirection);
                var jogLength = (long)(multipleInfo.AxisRoutes.Distance * Math.Abs(Utility.ToTan(turnAngle / 2)));
                // Unlike the skew branch, any jog longer than zero is built here.
                if (jogLength > 0)
                {
                    // The old center start is kept so that a center segment from it to the moved
                    // center start can be recorded after the branch.
                    var oldCenterStart = multipleInfo.AxisRoutes.StartPoint;
                    if (Utility.Instance.NormalizeAngle(multipleInfo.NowPreDirection - nowDirection) < VerticalHorizontalC)
                    {
                        //急クランク処理
                        var rightJogEnd = Utility.Instance.GetPointOfRightAngledTriangle(multipleInfo.RightStartPoint, jogLength, nowDirection, false);
                        routeRs.Add(new Route(multipleInfo.NetNameR, multipleInfo.RightStartPoint.X, multipleInfo.RightStartPoint.Y, rightJogEnd.X, rightJogEnd.Y,
                            multipleInfo.LineThicknessR, LineCapType.Circle, p.Environment.CurrentLayer));

                        //緩クランク処理
                        var jointEnd = Utility.Instance.GetPointOfRightAngledTriangle(pivotPoint, multipleInfo.AxisRoutes.Distance, multipleInfo.NowPreDirection - HorizontalVerticalC, false);
                        routeRs.Add(new Route(multipleInfo.NetNameR, rightJogEnd.X, rightJogEnd.Y, jointEnd.X, jointEnd.Y,
                             multipleInfo.LineThicknessR, LineCapType.Circle, p.Environment.CurrentLayer));
                        multipleInfo.RightStartPoint = jointEnd;
                        multipleInfo.AxisRoutes.StartPoint = Utility.Instance.GetPointOfRightAngledTriangle(pivotPoint, distance, multipleInfo.NowPreDirection - HorizontalVerticalC, false);
                    }
                    else
                    {
                        //急クランク処理
                        var leftJogEnd = Utility.Instance.GetPointOfRightAngledTriangle(multipleInfo.LeftStartPoint, jogLength, nowDirection, false);
                        routeLs.Add(new Route(multipleInfo.NetNameL, multipleInfo.LeftStartPoint.X, multipleInfo.LeftStartPoint.Y, leftJogEnd.X, leftJogEnd.Y,
                            multipleInfo.LineThicknessL, LineCapType.Circle, p.Environment.CurrentLayer));
                        //緩クランク処理
                        var jointEnd = Utility.Instance.GetPointOfRightAngledTriangle(pivotPoint, multipleInfo.AxisRoutes.Distance, multipleInfo.NowPreDirection + HorizontalVerticalC, false);
                        routeLs.Add(new Route(multipleInfo.NetNameL, leftJogEnd.X, leftJogEnd.Y, jointEnd.X, jointEnd.Y,
                            multipleInfo.LineThicknessL, LineCapType.Circle, p.Environment.CurrentLayer));
                        multipleInfo.LeftStartPoint = jointEnd;
                        multipleInfo.AxisRoutes.StartPoint = Utility.Instance.GetPointOfRightAngledTriangle(pivotPoint, distance, multipleInfo.NowPreDirection + HorizontalVerticalC, false);
                    }
                    // The center segment has an empty net name and uses the pair distance as its
                    // width. It is added to the last axis node, which must exist.
                    multipleInfo.AxisRoutes.Nodes.Last().EditingSegments.Add(new PCBTempDataManager.RouteSegment(
                        new Route("", oldCenterStart.X, oldCenterStart.Y, multipleInfo.AxisRoutes.StartPoint.X, multipleInfo.AxisRoutes.StartPoint.Y,
                        multipleInfo.AxisRoutes.Distance, LineCapType.Circle, p.Environment.CurrentLayer)));
                }
                created = true;


            }

        }

        // After a snap, the left line, the center axis and the right line are each extended by the
        // full pair distance along the new heading, and each start point moves to the new end.
        if (created)
        {
            var rs = Utility.Instance.GetPointOfRightAngledTriangle(multipleInfo.LeftStartPoint, multipleInfo.AxisRoutes.Distance, multipleInfo.NowPreDirection, false);
            routeLs.Add(new Route(multipleInfo.NetNameL, multipleInfo.LeftStartPoint.X, multipleInfo.LeftStartPoint.Y, rs.X, rs.Y,
                        multipleInfo.LineThicknessL, LineCapType.Circle, p.Environment.CurrentLayer));
            multipleInfo.LeftStartPoint = rs;
            var qs = Utility.Instance.GetPointOfRightAngledTriangle(multipleInfo.AxisRoutes.StartPoint, multipleInfo.AxisRoutes.Distance, multipleInfo.NowPreDirection, false);
            multipleInfo.AxisRoutes.Nodes.Last().EditingSegments.Add(new PCBTempDataManager.RouteSegment(
                new Route("", multipleInfo.AxisRoutes.StartPoint.X, multipleInfo.AxisRoutes.StartPoint.Y, qs.X, qs.Y,
                multipleInfo.AxisRoutes.Distance, LineCapType.Circle, p.Environment.CurrentLayer)));
            multipleInfo.AxisRoutes.StartPoint = qs;
            var qt = Utility.Instance.GetPointOfRightAngledTriangle(multipleInfo.RightStartPoint, multipleInfo.AxisRoutes.Distance, multipleInfo.NowPreDirection, false);
            routeRs.Add(new Route(multipleInfo.NetNameR, multipleInfo.RightStartPoint.X, multipleInfo.RightStartPoint.Y, qt.X, qt.Y,
                        multipleInfo.LineThicknessR, LineCapType.Circle, p.Environment.CurrentLayer));
            multipleInfo.RightStartPoint = qt;



        }
        // Left and right segments are registered with the pair state and shown as temporary
        // objects. Center segments go only to the axis node.
        if (routeLs.Any())
        {
            multipleInfo.AddSegmentL(routeLs);
            foreach (var creationObject in routeLs)
            {
                p.TempDataManager.Objects.Add(creationObject);
            }
            multipleInfo.CreationStarted = true;
        }
        if (routeRs.Any())
        {
            multipleInfo.AddSegmentR(routeRs);

            foreach (var creationObject in routeRs)
            {
                p.TempDataManager.Objects.Add(creationObject);
            }
            multipleInfo.CreationStarted = true;
        }
        // InitialDirection is updated on every non-arc call, even when no segment was created.
        multipleInfo.InitialDirection = multipleInfo.NowPreDirection;
        return true;
    }
}
