/*
 * Builds the two parallel traces of a differential pair from one axis route that is being dragged.
 * The snapped axis target is first checked against the pair's start points: some drags are
 * rejected outright, and others are pulled back onto the line through both start points. The axis
 * is then extended and MoveAxis is run. Each side is rebuilt at half the pair distance from the
 * axis' pre-tail and tail segments, as straight legs with staggered corners when the corner shape
 * is Line, or as concentric arcs otherwise. The resulting left and right lists go through the
 * routing helpers, are stored on the pair info and are added to the temporary objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using static Renrano.Data.PCB.PCBTempDataManager;
using Math = Renrano.Utility.Math;

internal sealed partial class DifferentialPairRouter : DetailCommandBase
{
    /// <summary>
    /// Mutates shared state on the pair info as it goes: AxisRoutes.TargetPoint, the mode's
    /// SharedLineBrokenType, NowDirection, NowPreDirection, LeftStartPoint/RightStartPoint and the
    /// axis tail's editing segments. The early returns happen after the target has been snapped and
    /// the broken-line type has been set, so those two changes remain even though no segment is
    /// built.
    /// </summary>
    private void BuildDifferentialPairRoutes(IPCBDataCore pcbeditor)
    {
        // Angles compared here share the scale of NormalizeAngle's results; these three constants
        // mark a quarter, half and three-quarter turn on that scale.
        const long quarterTurn = 90000000000L;
        const long halfTurn = 180000000000L;
        const long threeQuarterTurn = 270000000000L;

        var modeSetting = pcbeditor.Environment.GetModeSetting(pcbeditor.CommandManager.CurrentType);
        var differentialPairInfo = pcbeditor.Environment.TempEnv.RouteDifferentialPairInfo;
        var leftSegments = new List<AbstractData>();
        var rightSegments = new List<AbstractData>();
        // Each trace sits this far to one side of the axis; for example, a Distance of 200 gives
        // an offset of 100 for each side.
        var offset = differentialPairInfo.AxisRoutes.Distance / 2;
        var yOffset = offset;//半径のオフセット
        // True when the drag direction, measured relative to NowPreDirection, is below a half
        // turn. It selects which start point the checks measure from and which way the corners are
        // staggered.
        var isAxisPre = Math.Instance.NormalizeAngle(Math.Instance.GetAngleOfRightAngledTriangle(differentialPairInfo.AxisRoutes.StartPoint, differentialPairInfo.AxisRoutes.TargetPoint) - differentialPairInfo.NowPreDirection) < halfTurn;
        // The unsnapped target is kept here because the snap below overwrites
        // AxisRoutes.TargetPoint, and the check at the rawDragAngle step still needs the raw drag direction.
        var axisForKeep = differentialPairInfo.AxisRoutes.TargetPoint;
        // Direction across the pair, from the left start to the right start; a pulled-back target
        // is placed on this line.
        var keepDegree = Math.Instance.GetAngleOfRightAngledTriangle(differentialPairInfo.LeftStartPoint, differentialPairInfo.RightStartPoint);

        // Set before ComputeCornerPoint runs. A previous direction of exactly a quarter or
        // three-quarter turn gives VerticalHorizontal; every other direction gives
        // HorizontalVertical.
        if (differentialPairInfo.NowPreDirection == quarterTurn || differentialPairInfo.NowPreDirection == threeQuarterTurn) modeSetting.SharedLineBrokenType = LineBrokenType.VerticalHorizontal;
        else modeSetting.SharedLineBrokenType = LineBrokenType.HorizontalVertical;

        differentialPairInfo.AxisRoutes.TargetPoint = ComputeCornerPoint(pcbeditor, differentialPairInfo.AxisRoutes.TargetPoint, false);//正しい方向へ移動する
        // The checks below measure from the left start when isAxisPre is true and from the right
        // start otherwise.
        var newTarget = isAxisPre ? differentialPairInfo.LeftStartPoint : differentialPairInfo.RightStartPoint;
        var newDiagonal = Math.Instance.Diagonal(newTarget, differentialPairInfo.AxisRoutes.TargetPoint);
        // Relative to InitialDirection, a value strictly between a quarter and three-quarter turn
        // means the snapped target lies behind the reference start.
        var newNowDirection = Math.Instance.NormalizeAngle(Math.Instance.GetAngleOfRightAngledTriangle(newTarget, differentialPairInfo.AxisRoutes.TargetPoint) - differentialPairInfo.InitialDirection);

        if (!differentialPairInfo.HasVia) //ビアがないなら斜めをチェックする
        {
            if (modeSetting.SharedCornerShapeType == CornerShapeType.Line)
            {
                // Worked case: with Distance 200, a target 300 away whose sideways component is
                // 150 falls under 200. If the target also lies behind the start, the method
                // returns before any segment is added.
                if (System.Math.Abs(newDiagonal * Math.ToSin(newNowDirection)) < differentialPairInfo.AxisRoutes.Distance && newNowDirection > quarterTurn && newNowDirection < threeQuarterTurn)
                {
                    return;
                }
            }
            else
            {
                // Same rejection as in the Line branch, applied to the other corner shapes.
                var abs = System.Math.Abs(newDiagonal * Math.ToSin(newNowDirection));
                if (newNowDirection > quarterTurn && newNowDirection < threeQuarterTurn && abs < differentialPairInfo.AxisRoutes.Distance) return;
                // Reuses abs for the component along the initial direction. A magnitude under
                // offset means the target is closer to the start in that direction than half the
                // pair width.
                abs = newDiagonal * Math.ToCos(newNowDirection);
                if (System.Math.Abs(abs) < offset)
                {
                    // Measured against the raw, unsnapped target, so the direction the user
                    // actually dragged decides the shortening below.
                    var rawDragAngle = Math.Instance.NormalizeAngle(Math.Instance.GetAngleOfRightAngledTriangle(newTarget, axisForKeep) - differentialPairInfo.InitialDirection);
                    if (rawDragAngle < quarterTurn || rawDragAngle > threeQuarterTurn)
                    {
                        // For example, with offset 100, a forward drag and a reference line other
                        // than Center, a newDiagonal of 500 becomes 400.
                        if (differentialPairInfo.ReferenceLine != DifferentialPairReferenceLineType.Center) newDiagonal -= offset;
                    }
                    if (isAxisPre)
                    {
                        // keepDegree - halfTurn points from the right start toward the left start.
                        // The target is therefore placed newDiagonal beyond the left start, on the
                        // side away from the right start.
                        differentialPairInfo.AxisRoutes.TargetPoint = Math.Instance.GetPointOfRightAngledTriangle(newTarget, newDiagonal, keepDegree - halfTurn, false);
                    }
                    else
                    {
                        // Mirror case: the target is placed newDiagonal beyond the right start, in
                        // the left-to-right direction.
                        differentialPairInfo.AxisRoutes.TargetPoint = Math.Instance.GetPointOfRightAngledTriangle(newTarget, newDiagonal, keepDegree, false);
                    }
                }
            }
        }

        // Reset before the axis segments are built; the corner branches below may overwrite it
        // again.
        differentialPairInfo.NowDirection = differentialPairInfo.NowPreDirection;
        // A zero-length route at the axis start, drawn with the full pair Distance as its width,
        // followed by the leg to the target.
        differentialPairInfo.AxisRoutes.TailNode.EditingSegments.Add(new RouteSegment(new Route(differentialPairInfo.AxisRoutes.ReferenceNetName, differentialPairInfo.AxisRoutes.StartPoint.X, differentialPairInfo.AxisRoutes.StartPoint.Y, differentialPairInfo.AxisRoutes.StartPoint.X, differentialPairInfo.AxisRoutes.StartPoint.Y, differentialPairInfo.AxisRoutes.Distance, LineCapType.Circle, pcbeditor.Environment.CurrentLayer)));
        differentialPairInfo.AxisRoutes.TailNode.EditingSegments.Add(new RouteSegment(new Route(differentialPairInfo.AxisRoutes.ReferenceNetName, differentialPairInfo.AxisRoutes.StartPoint.X, differentialPairInfo.AxisRoutes.StartPoint.Y, differentialPairInfo.AxisRoutes.TargetPoint.X, differentialPairInfo.AxisRoutes.TargetPoint.Y, differentialPairInfo.AxisRoutes.Distance, LineCapType.Circle, pcbeditor.Environment.CurrentLayer)));
        // The result decides whether RouteSelectedObjects runs at the end; it is called only when
        // this returns false.
        var axisMoved = OptimizeViaStackToCreatingRouteCommand.MoveAxis(pcbeditor, differentialPairInfo.AxisRoutes.TargetPoint, differentialPairInfo.AxisRoutes.TailNode, differentialPairInfo.NowPreDirection, false, pcbeditor.Environment.OldMousePoint.X, pcbeditor.Environment.OldMousePoint.Y);//Axisの移動

        if (modeSetting.SharedCornerShapeType == CornerShapeType.Line)
        {
            // PreTailSegment and TailSegment are collections (Count and Last are used on them),
            // read after MoveAxis has run.
            var segForTarget = differentialPairInfo.AxisRoutes.TailNode.PreTailSegment;
            var targetSegmentAngle = segForTarget.GetLineAngle();
            var segForTail = differentialPairInfo.AxisRoutes.TailNode.TailSegment;
            var tailSegmentAngle = segForTail.GetLineAngle();

            // A single pre-tail element with nonzero length makes NowPreDirection follow that
            // element's own angle, so a diagonal lead-in sets the direction of the corner offsets.
            if (segForTarget.Count == 1)
            {
                var targetSegmentStart = segForTarget.GetStartPoint();
                if (!targetSegmentStart.Equals(segForTarget.GetEndPoint())) differentialPairInfo.NowPreDirection = targetSegmentAngle;//斜めに進むなら斜めの方向へ
            }

            //Axisの終点が分岐点
            var leftCorner = Math.Instance.GetPointOfRightAngledTriangle(segForTarget.GetEndPoint(), offset, differentialPairInfo.NowPreDirection + quarterTurn, false);
            // Mirror of leftCorner: the same pre-tail end point, offset by a quarter turn to the
            // other side.
            var rightCorner = Math.Instance.GetPointOfRightAngledTriangle(segForTarget.GetEndPoint(), offset, differentialPairInfo.NowPreDirection - quarterTurn, false);

            // The single-span case is also taken when newNowDirection is exactly 0 or exactly
            // three quarters of a turn, whatever the tail length.
            if (segForTail.Last().GetLength() < offset || newNowDirection == 0 || newNowDirection == threeQuarterTurn)//分岐点の終点の長さがオフセットより小さいならワンスパンのみ分岐させる
            {
                differentialPairInfo.NowDirection = differentialPairInfo.NowPreDirection;//レールの方向修正

                //値変更Routeの削除
                differentialPairInfo.AxisRoutes.Nodes.Last().EditingSegments.Remove(differentialPairInfo.AxisRoutes.Nodes.Last().EditingSegments.Last());

                // In the single-span case each trace is one straight leg from its start point to
                // its corner, with no second leg after the branch point.
                var leftRoute = new Route(differentialPairInfo.NetNameL, differentialPairInfo.LeftStartPoint.X, differentialPairInfo.LeftStartPoint.Y, leftCorner.X, leftCorner.Y, differentialPairInfo.LineThicknessL, LineCapType.Circle, pcbeditor.Environment.CurrentLayer);
                leftSegments.Add(leftRoute);
                var rightRoute = new Route(differentialPairInfo.NetNameR, differentialPairInfo.RightStartPoint.X, differentialPairInfo.RightStartPoint.Y, rightCorner.X, rightCorner.Y, differentialPairInfo.LineThicknessR, LineCapType.Circle, pcbeditor.Environment.CurrentLayer);
                rightSegments.Add(rightRoute);
            }
            else
            {
                // The ternary yields tailSegmentAngle in both outcomes, so the second legs follow
                // the tail segment's angle.
                differentialPairInfo.NowDirection = tailSegmentAngle != differentialPairInfo.NowDirection ? tailSegmentAngle : differentialPairInfo.NowDirection;

                if (isAxisPre)
                {
                    // Staggers the corners along NowPreDirection: left moves back by yOffset and
                    // right moves forward by yOffset; the else branch swaps them. With offset 100
                    // the two corners end up 200 apart along that direction.
                    leftCorner = Math.Instance.GetPointOfRightAngledTriangle(leftCorner, yOffset, Math.Instance.NormalizeAngle(differentialPairInfo.NowPreDirection + halfTurn), false);//オフセット分を調整する
                    rightCorner = Math.Instance.GetPointOfRightAngledTriangle(rightCorner, yOffset, differentialPairInfo.NowPreDirection, false);
                }
                else
                {//交差再考慮
                    leftCorner = Math.Instance.GetPointOfRightAngledTriangle(leftCorner, yOffset, differentialPairInfo.NowPreDirection, false);
                    rightCorner = Math.Instance.GetPointOfRightAngledTriangle(rightCorner, yOffset, Math.Instance.NormalizeAngle(differentialPairInfo.NowPreDirection + halfTurn), false);
                }

                //分岐点の始点からオフセット分調整した始点までの距離
                var diagonal = Math.Instance.Diagonal(differentialPairInfo.LeftStartPoint, leftCorner);
                //分岐点の始点からオフセット分調整した始点まで斜め分伸ばす
                leftCorner = Math.Instance.GetPointOfRightAngledTriangle(differentialPairInfo.LeftStartPoint, diagonal, differentialPairInfo.NowPreDirection, false);
                //分岐点のオフセット分調整した終点
                var leftTailPoint = Math.Instance.GetPointOfRightAngledTriangle(segForTail.GetEndPoint(), offset, differentialPairInfo.NowDirection + quarterTurn, false);
                // The tail point is re-projected from leftCorner along NowDirection, keeping its
                // distance, so the second leg runs exactly in NowDirection.
                diagonal = Math.Instance.Diagonal(leftCorner, leftTailPoint);
                leftTailPoint = Math.Instance.GetPointOfRightAngledTriangle(leftCorner, diagonal, differentialPairInfo.NowDirection, false);
                //分岐点前リーフ
                var leftFirstRoute = new Route(differentialPairInfo.NetNameL, differentialPairInfo.LeftStartPoint.X, differentialPairInfo.LeftStartPoint.Y, leftCorner.X, leftCorner.Y, differentialPairInfo.LineThicknessL, LineCapType.Circle, pcbeditor.Environment.CurrentLayer);
                //分岐点後リーフ
                var leftSecondRoute = new Route(differentialPairInfo.NetNameL, leftCorner.X, leftCorner.Y, leftTailPoint.X, leftTailPoint.Y, differentialPairInfo.LineThicknessL, LineCapType.Circle, pcbeditor.Environment.CurrentLayer);
                //分岐点リーフの追加
                leftSegments.Add(leftFirstRoute);
                // The first leg is added before the second, so the list keeps the same order as
                // the path.
                leftSegments.Add(leftSecondRoute);
                //右の分岐点前リーフ
                var rightDiagonal = Math.Instance.Diagonal(differentialPairInfo.RightStartPoint, rightCorner);
                // As on the left, the corner is pushed back onto the line from the right start
                // along NowPreDirection, keeping its distance.
                rightCorner = Math.Instance.GetPointOfRightAngledTriangle(differentialPairInfo.RightStartPoint, rightDiagonal, differentialPairInfo.NowPreDirection, false);
                //差点後リーフ
                var rightTailPoint = Math.Instance.GetPointOfRightAngledTriangle(segForTail.GetEndPoint(), offset, differentialPairInfo.NowDirection - quarterTurn, false);
                // Same re-projection as on the left, so the right second leg also runs in
                // NowDirection.
                rightDiagonal = Math.Instance.Diagonal(rightCorner, rightTailPoint);
                rightTailPoint = Math.Instance.GetPointOfRightAngledTriangle(rightCorner, rightDiagonal, differentialPairInfo.NowDirection, false);
                //分岐点前リーフ
                var rightFirstRoute = new Route(differentialPairInfo.NetNameR, differentialPairInfo.RightStartPoint.X, differentialPairInfo.RightStartPoint.Y, rightCorner.X, rightCorner.Y, differentialPairInfo.LineThicknessR, LineCapType.Circle, pcbeditor.Environment.CurrentLayer);
                //分岐点後リーフ
                var rightSecondRoute = new Route(differentialPairInfo.NetNameR, rightCorner.X, rightCorner.Y, rightTailPoint.X, rightTailPoint.Y, differentialPairInfo.LineThicknessR, LineCapType.Circle, pcbeditor.Environment.CurrentLayer);
                //リーフの追加
                rightSegments.Add(rightFirstRoute);
                rightSegments.Add(rightSecondRoute);
            }
        }
        else
        {
            // Non-Line corners: each pre-tail element is turned into a matching pair of elements,
            // one for each side.
            var segForTarget = differentialPairInfo.AxisRoutes.TailNode.PreTailSegment;
            var segForTail = differentialPairInfo.AxisRoutes.TailNode.TailSegment;

            //値変更Arcの処理
            foreach (var element in segForTarget)
            {
                if (element is Route)
                {

                    // The point offset to one side of the element's end is moved onto the line
                    // from LeftStartPoint along NowPreDirection, keeping its distance from that
                    // start. The right side below does the same.
                    var startAngelL = Math.Instance.GetPointOfRightAngledTriangle(element.GetEndPoint(), offset, element.GetLineAngle() + quarterTurn, false);
                    long diagonalL = Math.Instance.Diagonal(differentialPairInfo.LeftStartPoint, startAngelL);
                    startAngelL = Math.Instance.GetPointOfRightAngledTriangle(differentialPairInfo.LeftStartPoint, diagonalL, differentialPairInfo.NowPreDirection, false);
                    var startAngelR = Math.Instance.GetPointOfRightAngledTriangle(element.GetEndPoint(), offset, element.GetLineAngle() - quarterTurn, false);
                    long diagonalR = Math.Instance.Diagonal(differentialPairInfo.RightStartPoint, startAngelR);
                    startAngelR = Math.Instance.GetPointOfRightAngledTriangle(differentialPairInfo.RightStartPoint, diagonalR, differentialPairInfo.NowPreDirection, false);

                    // Zero-length route elements add nothing and leave the start points where they
                    // are.
                    if (Math.Instance.Diagonal(element.GetStartPoint(), element.GetEndPoint()) > 0)
                    {
                        //Axisが分岐点を超えた場合値を変更する
                        var newRL = new Route(differentialPairInfo.NetNameL, differentialPairInfo.LeftStartPoint.X, differentialPairInfo.LeftStartPoint.Y, startAngelL.X, startAngelL.Y, differentialPairInfo.LineThicknessL, LineCapType.Circle, pcbeditor.Environment.CurrentLayer);
                        leftSegments.Add(newRL);
                        // The start points advance to the new ends, so a following arc element
                        // starts from where these routes stop.
                        differentialPairInfo.LeftStartPoint = startAngelL;
                        var newRR = new Route(differentialPairInfo.NetNameR, differentialPairInfo.RightStartPoint.X, differentialPairInfo.RightStartPoint.Y, startAngelR.X, startAngelR.Y, differentialPairInfo.LineThicknessR, LineCapType.Circle, pcbeditor.Environment.CurrentLayer);
                        rightSegments.Add(newRR);
                        differentialPairInfo.RightStartPoint = startAngelR;
                    }
                }
                else if (element is ArcRoute)
                {
                    var segArc = (element as ArcRoute);
                    var arcCenter = segArc.CenterPoint();
                    // The start point farther from the arc centre is on the outer side of the
                    // bend.
                    var isLeftTrial = Math.Instance.Diagonal(differentialPairInfo.LeftStartPoint, arcCenter) > Math.Instance.Diagonal(differentialPairInfo.RightStartPoint, arcCenter);
                    var leftRadius = segArc.SharedRadius;
                    var rightRadius = segArc.SharedRadius;
                    if (isLeftTrial)
                    {
                        // The outer radius grows by offset and the inner radius shrinks by it; for
                        // example, SharedRadius 300 with offset 100 gives 400 and 200.
                        leftRadius += offset;
                        rightRadius -= offset;
                    }
                    else
                    {
                        leftRadius -= offset;
                        rightRadius += offset;
                    }
                    // If either radius is not positive (offset at least SharedRadius), the arc is
                    // skipped and NowDirection keeps its previous value.
                    if (leftRadius > 0 && rightRadius > 0)
                    {
                        // The direction after the arc is NowPreDirection turned by the arc's sweep
                        // (end angle minus start angle), normalized.
                        differentialPairInfo.NowDirection = Math.Instance.NormalizeAngle(differentialPairInfo.NowPreDirection + segArc.SharedEndAngle - segArc.SharedStartAngle);
                        var pointL = Math.Instance.GetPointOfRightAngledTriangle(segArc.GetEndPoint(), offset, differentialPairInfo.NowDirection + quarterTurn, false);
                        var pointR = Math.Instance.GetPointOfRightAngledTriangle(segArc.GetEndPoint(), offset, differentialPairInfo.NowDirection - quarterTurn, false);
                        // Both side arcs share the axis arc's centre and winding and start at the
                        // current start points. The start points are not advanced after an arc.
                        var newLeftArc = new ArcRoute(differentialPairInfo.NetNameL, arcCenter.X, arcCenter.Y, leftRadius, differentialPairInfo.LeftStartPoint.X, differentialPairInfo.LeftStartPoint.Y, pointL.X, pointL.Y, differentialPairInfo.LineThicknessL, segArc.SharedIsClockwise, pcbeditor.Environment.CurrentLayer);
                        leftSegments.Add(newLeftArc);
                        var newRightArc = new ArcRoute(differentialPairInfo.NetNameR, arcCenter.X, arcCenter.Y, rightRadius, differentialPairInfo.RightStartPoint.X, differentialPairInfo.RightStartPoint.Y, pointR.X, pointR.Y, differentialPairInfo.LineThicknessR, segArc.SharedIsClockwise, pcbeditor.Environment.CurrentLayer);
                        rightSegments.Add(newRightArc);
                    }
                }
            }

            // Each side gets one straight route, offset by offset to its side of NowDirection,
            // running between the tail segment's start and end.
            if (Math.Instance.Diagonal(segForTail.GetStartPoint(), segForTail.GetEndPoint()) > 0)//分岐点後
            {
                var leftStart = Math.Instance.GetPointOfRightAngledTriangle(segForTail.GetStartPoint(), offset, differentialPairInfo.NowDirection + quarterTurn, false);
                var rightStart = Math.Instance.GetPointOfRightAngledTriangle(segForTail.GetStartPoint(), offset, differentialPairInfo.NowDirection - quarterTurn, false);
                var leftEnd = Math.Instance.GetPointOfRightAngledTriangle(segForTail.GetEndPoint(), offset, differentialPairInfo.NowDirection + quarterTurn, false);
                var rightEnd = Math.Instance.GetPointOfRightAngledTriangle(segForTail.GetEndPoint(), offset, differentialPairInfo.NowDirection - quarterTurn, false);

                var tsegL = new Route(differentialPairInfo.NetNameL, leftStart.X, leftStart.Y, leftEnd.X, leftEnd.Y, differentialPairInfo.LineThicknessL, LineCapType.Circle, pcbeditor.Environment.CurrentLayer);
                leftSegments.Add(tsegL);
                var tsegR = new Route(differentialPairInfo.NetNameR, rightStart.X, rightStart.Y, rightEnd.X, rightEnd.Y, differentialPairInfo.LineThicknessR, LineCapType.Circle, pcbeditor.Environment.CurrentLayer);
                rightSegments.Add(tsegR);
            }
        }
        // Runs only when MoveAxis returned false.
        if (!axisMoved)
        {
            RouteSelectedObjects(pcbeditor, leftSegments);
            RouteSelectedObjects(pcbeditor, rightSegments);
        }

        // Runs in every case that reaches this point, including when both lists are empty.
        RouteDifferentialPairSegments(pcbeditor, leftSegments, rightSegments);

        // The lists are stored on the pair info only after the routing calls above have received
        // them.
        differentialPairInfo.AddSegmentL(leftSegments);
        differentialPairInfo.AddSegmentR(rightSegments);

        foreach (var item in leftSegments)
        {
            // Each new segment also goes into the temporary object set, left list first and then
            // right.
            pcbeditor.TempDataManager.Objects.Add(item);
        }
        foreach (var item in rightSegments)
        {
            pcbeditor.TempDataManager.Objects.Add(item);
        }
    }
}
