/*
 * Builds the left and right trace segments that run from a snapped pad and its partner pad out to
 * a differential pair's routing axis, then stores them as temporary editing segments.
 * RouteDifferentialPair2 finds the partner pad and orders the two pads so their nets match
 * NetNameL and NetNameR. It then adds clearance stubs, plus jogs or chamfers that bring the pad
 * spacing to the axis distance, and hands the two outer ends to one of three bend helpers chosen
 * by the mode's line-broken type. AddSkewSegments snaps the exit direction to a 45° multiple and
 * AddOrthogonalSegments to a 90° multiple; each adds segments to the outer trace only and rewrites
 * AxisRoutes.TargetPoint. All shared state lives in
 * p.Environment.TempEnv.RouteDifferentialPairInfo, whose TargetPoint is written before the helpers
 * run, read by one of them, and written again at the end. Angles are integers at 1,000,000,000
 * units per degree.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.PCB;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Extension;

internal sealed partial class DifferentialPairRouter : DetailCommandBase
{
    /// <summary>
    /// Returns false when the snapped pad is already in AllPadStackIDs, when no partner pad is
    /// found, or when the ordered pads do not carry NetNameL and NetNameR. It returns true
    /// otherwise, including the early exits that add nothing. On the full path it adds the segments
    /// to the last left and right nodes and to p.TempDataManager.Objects, then sets
    /// CreationStarted.
    /// </summary>
    private bool RouteDifferentialPair2(IPCBDataCore p)
    {
        // At 1,000,000,000 units per degree, 45000000000 is 45° and 270000000000 is 270°.
        long angle45 = 45000000000L;
        long angle90 = 90000000000L;
        long angle180 = 180000000000L;
        long angle270 = 270000000000L;
        AbstractModeSetting modeSetting = p.Environment.GetModeSetting(p.CommandManager.CurrentType);
        DifferentialPairMultipleInfo routeDifferentialPairInfo = p.Environment.TempEnv.RouteDifferentialPairInfo;
        // CustomSnap must be a CreateRouteSnap here; with any other snap type the as-cast yields
        // null and reading SnappingID throws.
        AbstractData snappedObject = p.DataManager.Objects[(p.Environment.CustomSnap as CreateRouteSnap).SnappingID];
        System.Drawing.PointL snappedPoint = snappedObject.CenterPoint();
        // A snapped trace rather than a pad gives nothing to build, so the call reports true with
        // no segments added.
        if (snappedObject is Route || snappedObject is ArcRoute)
        {
            return true;
        }
        // Once the last axis node ends in a via, no pad entry is built and the call reports true.
        if ((from x in routeDifferentialPairInfo.AxisRoutes.Nodes
             select x).Last().TailVia != null)
        {
            return true;
        }
        if (routeDifferentialPairInfo.AllPadStackIDs.Contains((p.Environment.CustomSnap as CreateRouteSnap).SnappingID))
        {
            return false;
        }
        // Only the first candidate net is searched for a partner. An empty candidate list ends the
        // call with true.
        string[] candidateNetNames = p.Environment.DesignRule.GetDifferentialPairCandidateNetNames(snappedObject.SharedNetName).ToArray();
        if (candidateNetNames.IsEmpty())
        {
            return true;
        }
        Pair<AbstractData, System.Drawing.PointL> pair = RouteLogicThuningInfo.FindPairObjectWithinPitch(p, snappedObject, p.Environment.CurrentLayer, snappedPoint, candidateNetNames.First<string>(), false);
        if (pair == null)
        {
            return false;
        }
        AbstractData partnerObject = pair.Type1;
        System.Drawing.PointL partnerPoint = partnerObject.CenterPoint();
        // For a trace partner, the end nearer the current axis target replaces its centre. On
        // equal distances the end point is chosen.
        if (partnerObject is Route || partnerObject is ArcRoute)
        {
            if (Renrano.Utility.Math.Instance.Diagonal(routeDifferentialPairInfo.AxisRoutes.TargetPoint.X, routeDifferentialPairInfo.AxisRoutes.TargetPoint.Y, partnerObject.SharedStartPointX, partnerObject.SharedStartPointY, true) < Renrano.Utility.Math.Instance.Diagonal(routeDifferentialPairInfo.AxisRoutes.TargetPoint.X, routeDifferentialPairInfo.AxisRoutes.TargetPoint.Y, partnerObject.SharedEndPointX, partnerObject.SharedEndPointY, true))
            {
                partnerPoint = partnerObject.GetStartPoint();
            }
            else
            {
                partnerPoint = partnerObject.GetEndPoint();
            }
        }
        System.Drawing.PointL lineCenterPoint = Renrano.Utility.Math.Instance.GetLineCenterPoint(snappedPoint.X, snappedPoint.Y, partnerPoint.X, partnerPoint.Y);
        // padAxisAngle and padDistance describe the line between the two pad points. padAxisAngle
        // is turned by 180° if the pads swap, so later steps move the right end along it and the
        // left end against it.
        long padAxisAngle = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(partnerPoint, snappedPoint);
        long padDistance = Renrano.Utility.Math.Instance.Diagonal(snappedPoint, partnerPoint);
        System.Drawing.PointL leftPadPoint = snappedPoint;
        System.Drawing.PointL rightPadPoint = partnerPoint;
        string leftNetName = snappedObject.SharedNetName;
        string rightNetName = partnerObject.SharedNetName;
        // startSideAngle is the direction of the axis start point, seen from the pad midpoint, measured
        // against the perpendicular of the pad-to-pad line. Outside the 90° to 270° band the start
        // lies on the other side, so the pads and net names swap and the axis direction turns by
        // 180°. This keeps leftPadPoint on the left net.
        long startSideAngle = Renrano.Utility.Math.Instance.NormalizeAngle(Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(lineCenterPoint, routeDifferentialPairInfo.AxisRoutes.StartPoint) - (padAxisAngle - angle90));
        if (startSideAngle < angle90 || startSideAngle > angle270)
        {
            leftPadPoint = partnerPoint;
            rightPadPoint = snappedPoint;
            leftNetName = partnerObject.SharedNetName;
            rightNetName = snappedObject.SharedNetName;
            padAxisAngle = Renrano.Utility.Math.Instance.NormalizeAngle(padAxisAngle + angle180);
        }
        // After ordering, the left pad must be on NetNameL and the right pad on NetNameR. A
        // reversed or unrelated pair returns false before any segment is created.
        if (leftNetName != routeDifferentialPairInfo.NetNameL || rightNetName != routeDifferentialPairInfo.NetNameR)
        {
            return false;
        }
        List<AbstractData> leftSegments = new List<AbstractData>();
        List<AbstractData> rightSegments = new List<AbstractData>();
        // exitAngle points perpendicular to the pad-to-pad axis, away from the pads, and is the
        // direction the traces leave in.
        long exitAngle = Renrano.Utility.Math.Instance.NormalizeAngle(padAxisAngle + angle90);
        System.Drawing.PointL pairCenterPoint = lineCenterPoint;
        long clearance = this.GetPadStackClearance(snappedObject, partnerObject);
        // A nonzero clearance pushes both pads and the midpoint out along exitAngle. A short stub from
        // each pad to its shifted point is added so the trace still connects to the pad.
        if (clearance != 0L)
        {
            System.Drawing.PointL unshiftedLeftPoint = leftPadPoint;
            System.Drawing.PointL unshiftedRightPoint = rightPadPoint;
            leftPadPoint = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(leftPadPoint, clearance, Renrano.Utility.Math.Instance.NormalizeAngle(padAxisAngle + angle90), false);
            rightPadPoint = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(rightPadPoint, clearance, Renrano.Utility.Math.Instance.NormalizeAngle(padAxisAngle + angle90), false);
            pairCenterPoint = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(pairCenterPoint, clearance, Renrano.Utility.Math.Instance.NormalizeAngle(padAxisAngle + angle90), false);
            // Every Route in this file takes the new outer point first and the point it grows from
            // second, so its start point is the outer end; each ArcRoute gets its two points in
            // the same order. Code after the bend helpers relies on this when it reads the last
            // segment's start point.
            leftSegments.Add(new Route(routeDifferentialPairInfo.NetNameL, leftPadPoint.X, leftPadPoint.Y, unshiftedLeftPoint.X, unshiftedLeftPoint.Y, routeDifferentialPairInfo.LineThicknessL, LineCapType.Circle, p.Environment.CurrentLayer));
            rightSegments.Add(new Route(routeDifferentialPairInfo.NetNameR, rightPadPoint.X, rightPadPoint.Y, unshiftedRightPoint.X, unshiftedRightPoint.Y, routeDifferentialPairInfo.LineThicknessR, LineCapType.Circle, p.Environment.CurrentLayer));
        }
        // leftEnd and rightEnd track where each trace currently ends. When pad distance equals
        // axis distance outside the orthogonal straight-corner mode, no jog is added and they stay
        // at the pad points.
        System.Drawing.PointL leftEnd = leftPadPoint;
        System.Drawing.PointL rightEnd = rightPadPoint;
        // jog is half the spacing difference; for example, pads 1000 apart with an axis distance
        // of 600 give 200 per side. It is negative when the pads are closer than the axis spacing.
        // The narrower-pads branch recomputes it as a positive value, while the orthogonal
        // straight-corner branch uses it as it is.
        long jog = (padDistance - routeDifferentialPairInfo.AxisRoutes.Distance) / 2L;
        // In straight-corner orthogonal mode each end shifts by jog straight along the pad axis,
        // with no chamfer, whichever of the two spacings is larger.
        if (modeSetting.SharedCornerShapeType == CornerShapeType.Line && (modeSetting.SharedLineBrokenType == LineBrokenType.VerticalHorizontal || modeSetting.SharedLineBrokenType == LineBrokenType.HorizontalVertical))
        {
            leftEnd = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(leftPadPoint, jog, padAxisAngle - angle180, false);
            leftSegments.Add(new Route(routeDifferentialPairInfo.NetNameL, leftEnd.X, leftEnd.Y, leftPadPoint.X, leftPadPoint.Y, routeDifferentialPairInfo.LineThicknessL, LineCapType.Circle, p.Environment.CurrentLayer));
            rightEnd = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(rightPadPoint, jog, padAxisAngle, false);
            rightSegments.Add(new Route(routeDifferentialPairInfo.NetNameR, rightEnd.X, rightEnd.Y, rightPadPoint.X, rightPadPoint.Y, routeDifferentialPairInfo.LineThicknessR, LineCapType.Circle, p.Environment.CurrentLayer));
        }
        else if (padDistance > routeDifferentialPairInfo.AxisRoutes.Distance)
        {
            // The same chamfer leg, derived from Miter and the left thickness only, is used for
            // both traces and capped at jog. Example: Miter 3 and thickness 100 give 300; with jog
            // 200 it is capped to 200, so straightJog is 0 and the single-chamfer branch runs.
            long chamferLeg = (long)routeDifferentialPairInfo.AxisRoutes.Miter * routeDifferentialPairInfo.LineThicknessL;
            if (chamferLeg > jog)
            {
                chamferLeg = jog;
            }
            long straightJog = jog - chamferLeg;
            // This is the diagonal length of a 45° chamfer with leg chamferLeg. Example: a leg of 100
            // gives 141.
            long chamferDiagonal = (long)((double)chamferLeg * System.Math.Sqrt(2.0));
            // When the whole jog fits in the chamfer, one 45° segment per trace is added whatever
            // the corner shape, Arc included. Its component along the pad axis, chamferLeg, equals
            // jog, so the ends close to the axis spacing while also moving chamferLeg out along
            // exitAngle.
            if (straightJog <= 0L)
            {
                leftEnd = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(leftPadPoint, chamferDiagonal, exitAngle + angle45, true);
                leftSegments.Add(new Route(routeDifferentialPairInfo.NetNameL, leftEnd.X, leftEnd.Y, leftPadPoint.X, leftPadPoint.Y, routeDifferentialPairInfo.LineThicknessL, LineCapType.Circle, p.Environment.CurrentLayer));
                rightEnd = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(rightPadPoint, chamferDiagonal, exitAngle - angle45, true);
                rightSegments.Add(new Route(routeDifferentialPairInfo.NetNameR, rightEnd.X, rightEnd.Y, rightPadPoint.X, rightPadPoint.Y, routeDifferentialPairInfo.LineThicknessR, LineCapType.Circle, p.Environment.CurrentLayer));
            }
            else
            {
                // Otherwise a straight piece of straightJog runs along the pad axis first, and the
                // chamfer covers the remaining chamferLeg, so the shift along the axis totals jog.
                // Example: jog 500 and leg 200 give 300 straight, then a 282-long diagonal.
                System.Drawing.PointL leftJogPoint = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(leftPadPoint, straightJog, padAxisAngle - angle180, false);
                leftSegments.Add(new Route(routeDifferentialPairInfo.NetNameL, leftJogPoint.X, leftJogPoint.Y, leftPadPoint.X, leftPadPoint.Y, routeDifferentialPairInfo.LineThicknessL, LineCapType.Circle, p.Environment.CurrentLayer));
                leftEnd = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(leftJogPoint, chamferDiagonal, exitAngle + angle45, true);
                System.Drawing.PointL rightJogPoint = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(rightPadPoint, straightJog, padAxisAngle, false);
                rightSegments.Add(new Route(routeDifferentialPairInfo.NetNameR, rightJogPoint.X, rightJogPoint.Y, rightPadPoint.X, rightPadPoint.Y, routeDifferentialPairInfo.LineThicknessR, LineCapType.Circle, p.Environment.CurrentLayer));
                rightEnd = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(rightJogPoint, chamferDiagonal, exitAngle - angle45, true);
                // leftEnd and rightEnd are already the chamfer ends for every corner shape. Only
                // Line and Arc add the corner piece itself; any other shape leaves just the
                // straight jog piece.
                if (modeSetting.SharedCornerShapeType == CornerShapeType.Line)
                {
                    leftSegments.Add(new Route(routeDifferentialPairInfo.NetNameL, leftEnd.X, leftEnd.Y, leftJogPoint.X, leftJogPoint.Y, routeDifferentialPairInfo.LineThicknessL, LineCapType.Circle, p.Environment.CurrentLayer));
                    rightSegments.Add(new Route(routeDifferentialPairInfo.NetNameR, rightEnd.X, rightEnd.Y, rightJogPoint.X, rightJogPoint.Y, routeDifferentialPairInfo.LineThicknessR, LineCapType.Circle, p.Environment.CurrentLayer));
                }
                else if (modeSetting.SharedCornerShapeType == CornerShapeType.Arc)
                {
                    // The arc centre lies one leg length from the corner along exitAngle. The last flag
                    // differs between left and right because the two bends turn opposite ways.
                    System.Drawing.PointL leftArcCenter = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(leftJogPoint, chamferLeg, exitAngle, false);
                    leftSegments.Add(new ArcRoute(routeDifferentialPairInfo.NetNameL, leftArcCenter.X, leftArcCenter.Y, chamferLeg, leftEnd.X, leftEnd.Y, leftJogPoint.X, leftJogPoint.Y, routeDifferentialPairInfo.LineThicknessL, false, p.Environment.CurrentLayer));
                    System.Drawing.PointL rightArcCenter = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(rightJogPoint, chamferLeg, exitAngle, false);
                    rightSegments.Add(new ArcRoute(routeDifferentialPairInfo.NetNameR, rightArcCenter.X, rightArcCenter.Y, chamferLeg, rightEnd.X, rightEnd.Y, rightJogPoint.X, rightJogPoint.Y, routeDifferentialPairInfo.LineThicknessR, true, p.Environment.CurrentLayer));
                }
            }
        }
        else if (padDistance < routeDifferentialPairInfo.AxisRoutes.Distance)
        {
            // Narrower pads use the same structure with the straight jogs and chamfer angles
            // mirrored, so the ends move apart instead. Example: pads 400 apart with an axis
            // distance of 600 give a jog of 100 per side.
            jog = (routeDifferentialPairInfo.AxisRoutes.Distance - padDistance) / 2L;
            long chamferLeg = (long)routeDifferentialPairInfo.AxisRoutes.Miter * routeDifferentialPairInfo.LineThicknessL;
            if (chamferLeg > jog)
            {
                chamferLeg = jog;
            }
            long straightJog = jog - chamferLeg;
            long chamferDiagonal = (long)((double)chamferLeg * System.Math.Sqrt(2.0));
            if (straightJog <= 0L)
            {
                leftEnd = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(leftPadPoint, chamferDiagonal, exitAngle - angle45, true);
                leftSegments.Add(new Route(routeDifferentialPairInfo.NetNameL, leftEnd.X, leftEnd.Y, leftPadPoint.X, leftPadPoint.Y, routeDifferentialPairInfo.LineThicknessL, LineCapType.Circle, p.Environment.CurrentLayer));
                rightEnd = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(rightPadPoint, chamferDiagonal, exitAngle + angle45, true);
                rightSegments.Add(new Route(routeDifferentialPairInfo.NetNameR, rightEnd.X, rightEnd.Y, rightPadPoint.X, rightPadPoint.Y, routeDifferentialPairInfo.LineThicknessR, LineCapType.Circle, p.Environment.CurrentLayer));
            }
            else
            {
                System.Drawing.PointL leftJogPoint = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(leftPadPoint, straightJog, padAxisAngle, false);
                leftSegments.Add(new Route(routeDifferentialPairInfo.NetNameL, leftJogPoint.X, leftJogPoint.Y, leftPadPoint.X, leftPadPoint.Y, routeDifferentialPairInfo.LineThicknessL, LineCapType.Circle, p.Environment.CurrentLayer));
                leftEnd = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(leftJogPoint, chamferDiagonal, exitAngle - angle45, true);
                System.Drawing.PointL rightJogPoint = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(rightPadPoint, straightJog, padAxisAngle - angle180, false);
                rightSegments.Add(new Route(routeDifferentialPairInfo.NetNameR, rightJogPoint.X, rightJogPoint.Y, rightPadPoint.X, rightPadPoint.Y, routeDifferentialPairInfo.LineThicknessR, LineCapType.Circle, p.Environment.CurrentLayer));
                rightEnd = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(rightJogPoint, chamferDiagonal, exitAngle + angle45, true);
                if (modeSetting.SharedCornerShapeType == CornerShapeType.Line)
                {
                    leftSegments.Add(new Route(routeDifferentialPairInfo.NetNameL, leftEnd.X, leftEnd.Y, leftJogPoint.X, leftJogPoint.Y, routeDifferentialPairInfo.LineThicknessL, LineCapType.Circle, p.Environment.CurrentLayer));
                    rightSegments.Add(new Route(routeDifferentialPairInfo.NetNameR, rightEnd.X, rightEnd.Y, rightJogPoint.X, rightJogPoint.Y, routeDifferentialPairInfo.LineThicknessR, LineCapType.Circle, p.Environment.CurrentLayer));
                }
                else if (modeSetting.SharedCornerShapeType == CornerShapeType.Arc)
                {
                    System.Drawing.PointL leftArcCenter = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(leftJogPoint, chamferLeg, exitAngle, false);
                    leftSegments.Add(new ArcRoute(routeDifferentialPairInfo.NetNameL, leftArcCenter.X, leftArcCenter.Y, chamferLeg, leftEnd.X, leftEnd.Y, leftJogPoint.X, leftJogPoint.Y, routeDifferentialPairInfo.LineThicknessL, false, p.Environment.CurrentLayer));
                    System.Drawing.PointL rightArcCenter = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(rightJogPoint, chamferLeg, exitAngle, false);
                    rightSegments.Add(new ArcRoute(routeDifferentialPairInfo.NetNameR, rightArcCenter.X, rightArcCenter.Y, chamferLeg, rightEnd.X, rightEnd.Y, rightJogPoint.X, rightJogPoint.Y, routeDifferentialPairInfo.LineThicknessR, true, p.Environment.CurrentLayer));
                }
            }
        }
        // This provisional target lies half the axis distance from rightEnd along padAxisAngle. It
        // must be set before the helpers run, because AddOrthogonalSegments reads it to break its
        // 45° tie. The helpers may replace it, and the reference-line step below writes it again.
        routeDifferentialPairInfo.AxisRoutes.TargetPoint = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(rightEnd, routeDifferentialPairInfo.AxisRoutes.Distance / 2L, padAxisAngle, false);
        // Only the skew and orthogonal types have helpers here; every other line-broken type goes
        // to RouteDifferentialPairBend. Each helper appends to the same two lists.
        if (modeSetting.SharedLineBrokenType == LineBrokenType.VerticalHorizontal || modeSetting.SharedLineBrokenType == LineBrokenType.HorizontalVertical)
        {
            this.AddOrthogonalSegments(p, leftEnd, rightEnd, exitAngle, leftSegments, rightSegments);
        }
        else if (modeSetting.SharedLineBrokenType == LineBrokenType.SkewStreet || modeSetting.SharedLineBrokenType == LineBrokenType.StreetSkew)
        {
            this.AddSkewSegments(p, leftEnd, rightEnd, exitAngle, leftSegments, rightSegments);
        }
        else
        {
            this.RouteDifferentialPairBend(p, leftEnd, rightEnd, exitAngle, leftSegments, rightSegments);
        }
        // Because each segment's start is its outer point, the last entry's start is where that
        // trace now ends. An empty list keeps the earlier end.
        leftEnd = leftSegments.Count > 0 ? leftSegments.Last<AbstractData>().GetStartPoint() : leftEnd;
        rightEnd = rightSegments.Count > 0 ? rightSegments.Last<AbstractData>().GetStartPoint() : rightEnd;
        // The final run direction is recomputed as perpendicular to the line between the two
        // current ends, so a bend added by a helper turns the run with it. Both runs are exactly
        // the axis distance long.
        exitAngle = Renrano.Utility.Math.Instance.NormalizeAngle(Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(leftEnd, rightEnd) - angle90);
        System.Drawing.PointL leftRunEnd = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(leftEnd, routeDifferentialPairInfo.AxisRoutes.Distance, exitAngle, false);
        leftSegments.Add(new Route(routeDifferentialPairInfo.NetNameL, leftRunEnd.X, leftRunEnd.Y, leftEnd.X, leftEnd.Y, routeDifferentialPairInfo.LineThicknessL, LineCapType.Circle, p.Environment.CurrentLayer));
        System.Drawing.PointL rightRunEnd = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(rightEnd, routeDifferentialPairInfo.AxisRoutes.Distance, exitAngle, false);
        rightSegments.Add(new Route(routeDifferentialPairInfo.NetNameR, rightRunEnd.X, rightRunEnd.Y, rightEnd.X, rightEnd.Y, routeDifferentialPairInfo.LineThicknessR, LineCapType.Circle, p.Environment.CurrentLayer));
        // ClearDifferentialPairSegments runs only while CreationStarted is false, that is, before
        // this method has stored a set and set the flag at its end.
        if (!routeDifferentialPairInfo.CreationStarted)
        {
            this.ClearDifferentialPairSegments(p);
        }
        // Reversing puts the outermost segment first in each list, so its start point (the run
        // end) is what First() returns when the target is chosen below.
        leftSegments.Reverse();
        PCBTempDataManager.RouteSegment leftRouteSegment = new PCBTempDataManager.RouteSegment(leftSegments);
        (from x in routeDifferentialPairInfo.NodesL
         select x).Last<PCBTempDataManager.RouteNode>().EditingSegments.Add(leftRouteSegment);
        rightSegments.Reverse();
        PCBTempDataManager.RouteSegment rightRouteSegment = new PCBTempDataManager.RouteSegment(rightSegments);
        (from x in routeDifferentialPairInfo.NodesR
         select x).Last<PCBTempDataManager.RouteNode>().EditingSegments.Add(rightRouteSegment);
        // The same segment objects are referenced both by the node's editing segment and by the
        // temporary object list.
        p.TempDataManager.Objects.AddRange(leftSegments);
        p.TempDataManager.Objects.AddRange(rightSegments);
        // With the Left reference line the target becomes the left run end, and with Right it
        // becomes the right run end. Any other value puts it half the axis distance from
        // rightRunEnd along padAxisAngle.
        if (routeDifferentialPairInfo.ReferenceLine == DifferentialPairReferenceLineType.Left)
        {
            routeDifferentialPairInfo.AxisRoutes.TargetPoint = leftSegments.First<AbstractData>().GetStartPoint();
        }
        else if (routeDifferentialPairInfo.ReferenceLine != DifferentialPairReferenceLineType.Right)
        {
            routeDifferentialPairInfo.AxisRoutes.TargetPoint = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(rightRunEnd, routeDifferentialPairInfo.AxisRoutes.Distance / 2L, padAxisAngle, false);
        }
        else
        {
            routeDifferentialPairInfo.AxisRoutes.TargetPoint = rightSegments.First<AbstractData>().GetStartPoint();
        }
        // Set only after the segments are stored, so the clear step above is skipped on later
        // calls until something resets the flag.
        routeDifferentialPairInfo.CreationStarted = true;
        return true;
    }

    /// <summary>
    /// Snaps basicAngle to the nearest 45° multiple around a pivot trace. It appends an extension
    /// and a joint to the outer trace only and moves TargetPoint to the midpoint between the pivot
    /// and the new outer end. If basicAngle is already a 45° multiple it adds nothing and leaves
    /// TargetPoint alone.
    /// </summary>
    private void AddSkewSegments(IPCBDataCore p, System.Drawing.PointL routeL, System.Drawing.PointL routeR, long basicAngle, List<AbstractData> insertedL, List<AbstractData> insertedR)
    {
        // 22.5° is half a 45° step and splits each step into a round-down half and a round-up
        // half.
        long halfStepAngle = 22500000000L;
        long angle45 = 45000000000L;
        long angle90 = 90000000000L;
        long angle180 = 180000000000L;
        AbstractModeSetting modeSetting = p.Environment.GetModeSetting(p.CommandManager.CurrentType);
        DifferentialPairMultipleInfo routeDifferentialPairInfo = p.Environment.TempEnv.RouteDifferentialPairInfo;
        long halfDistance = routeDifferentialPairInfo.AxisRoutes.Distance / 2L;
        // Unlike the other methods here, thickness comes from the mode's GetThickness at
        // SelectPoint and PairPoint rather than from LineThicknessL and LineThicknessR.
        long leftThickness = modeSetting.GetThickness(p, routeDifferentialPairInfo.NetNameL, routeDifferentialPairInfo.AxisRoutes.SelectPoint, p.Environment.CurrentLayer);
        long rightThickness = modeSetting.GetThickness(p, routeDifferentialPairInfo.NetNameR, routeDifferentialPairInfo.AxisRoutes.PairPoint, p.Environment.CurrentLayer);
        // These are used as the offsets of basicAngle within its 45° and 90° steps. Example: 100°
        // gives 10° for both; 80° gives 80° and 35°.
        long remainder45 = Renrano.Utility.Math.Instance.NormalizeAngle(basicAngle, angle45);
        long remainder90 = Renrano.Utility.Math.Instance.NormalizeAngle(basicAngle, angle90);
        if (remainder45 != 0L)
        {
            long originalAngle = basicAngle;
            System.Drawing.PointL pivotPoint = routeR;
            // Offsets in a lower half round down with the left trace as pivot, and offsets in an
            // upper half round up with the right trace as pivot. Example: 100° becomes 90° with
            // pivot left, 80° becomes 90° with pivot right, and 50° becomes 45° with pivot left.
            // Offsets of exactly 22.5° or 67.5° match no branch, so basicAngle is kept and the
            // pivot stays routeR.
            if (remainder90 < halfStepAngle)
            {
                basicAngle -= remainder45;
                pivotPoint = routeL;
            }
            else if (remainder90 > halfStepAngle && remainder90 < angle45)
            {
                basicAngle += angle45 - remainder45;
                pivotPoint = routeR;
            }
            else if (remainder90 > angle45 && remainder90 < angle45 + halfStepAngle)
            {
                basicAngle -= remainder45;
                pivotPoint = routeL;
            }
            else if (remainder90 > angle45 + halfStepAngle && remainder90 < angle90)
            {
                basicAngle += angle45 - remainder45;
                pivotPoint = routeR;
            }
            basicAngle = Renrano.Utility.Math.Instance.NormalizeAngle(basicAngle);
            // If normalising wraps the angle across 0°, this difference comes out as 360° minus
            // the real turn. Taking Abs of the tangent of its half still gives the same value: a
            // 355° difference halves to 177.5°, whose tangent has the same magnitude as that of
            // 2.5°.
            long turnAngle = System.Math.Abs(basicAngle - originalAngle);
            // The outer trace runs this much further in the old direction before turning, so the
            // pair keeps its spacing around the bend. Example: distance 200 and a 10° turn give
            // 200 × tan 5°, about 17.
            long outerExtension = (long)(routeDifferentialPairInfo.AxisRoutes.Distance * System.Math.Abs(Renrano.Utility.Math.ToTan(turnAngle / 2L)));
            // Rounding down makes the normalised difference exceed 180°, so the right trace is
            // outer while the left is the pivot; rounding up does the reverse. The pivot trace
            // gets no segment. The outer trace's joint ends one axis distance from the pivot,
            // perpendicular to the new angle, and that is what turns the caller's recomputed run
            // direction to basicAngle.
            if (Renrano.Utility.Math.Instance.NormalizeAngle(basicAngle - originalAngle) > angle180)
            {
                System.Drawing.PointL outerCornerPoint = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(routeR, outerExtension, originalAngle, false);
                Route extensionRoute = new Route(routeDifferentialPairInfo.NetNameR, outerCornerPoint.X, outerCornerPoint.Y, routeR.X, routeR.Y, rightThickness, LineCapType.Circle, p.Environment.CurrentLayer);
                insertedR.Add(extensionRoute);
                System.Drawing.PointL outerEndPoint = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(pivotPoint, routeDifferentialPairInfo.AxisRoutes.Distance, basicAngle + angle90, false);
                Route jointRoute = new Route(routeDifferentialPairInfo.NetNameR, outerEndPoint.X, outerEndPoint.Y, outerCornerPoint.X, outerCornerPoint.Y, rightThickness, LineCapType.Circle, p.Environment.CurrentLayer);
                insertedR.Add(jointRoute);
                routeDifferentialPairInfo.AxisRoutes.TargetPoint = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(pivotPoint, halfDistance, basicAngle + angle90, false);
            }
            else
            {
                System.Drawing.PointL outerCornerPoint = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(routeL, outerExtension, originalAngle, false);
                Route extensionRoute = new Route(routeDifferentialPairInfo.NetNameL, outerCornerPoint.X, outerCornerPoint.Y, routeL.X, routeL.Y, leftThickness, LineCapType.Circle, p.Environment.CurrentLayer);
                insertedL.Add(extensionRoute);
                System.Drawing.PointL outerEndPoint = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(pivotPoint, routeDifferentialPairInfo.AxisRoutes.Distance, basicAngle - angle90, false);
                Route jointRoute = new Route(routeDifferentialPairInfo.NetNameL, outerEndPoint.X, outerEndPoint.Y, outerCornerPoint.X, outerCornerPoint.Y, leftThickness, LineCapType.Circle, p.Environment.CurrentLayer);
                insertedL.Add(jointRoute);
                routeDifferentialPairInfo.AxisRoutes.TargetPoint = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(pivotPoint, halfDistance, basicAngle - angle90, false);
            }
        }
    }

    /// <summary>
    /// Snaps basicAngle to the nearest 90° multiple around a pivot trace. Like the skew helper, it
    /// adds an extension and a joint to the outer trace only and moves TargetPoint to the midpoint
    /// between the pivot and the outer end. If basicAngle is already a 90° multiple nothing is
    /// added.
    /// </summary>
    private void AddOrthogonalSegments(IPCBDataCore p, System.Drawing.PointL routeL, System.Drawing.PointL routeR, long basicAngle, List<AbstractData> insertedL, List<AbstractData> insertedR)
    {
        long angle45 = 45000000000L;
        long angle90 = 90000000000L;
        long angle180 = 180000000000L;
        AbstractModeSetting modeSetting = p.Environment.GetModeSetting(p.CommandManager.CurrentType);
        DifferentialPairMultipleInfo routeDifferentialPairInfo = p.Environment.TempEnv.RouteDifferentialPairInfo;
        long halfDistance = routeDifferentialPairInfo.AxisRoutes.Distance / 2L;
        // TargetPoint here is the value the caller set just before this call, and it is used only
        // to break the 45° tie.
        long targetToStartAngle = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(routeDifferentialPairInfo.AxisRoutes.TargetPoint, routeDifferentialPairInfo.AxisRoutes.StartPoint);
        long remainder90 = Renrano.Utility.Math.Instance.NormalizeAngle(basicAngle, angle90);
        long remainder45 = Renrano.Utility.Math.Instance.NormalizeAngle(basicAngle, angle45);
        // This is computed exactly as remainder90; the code uses it for picking the rounding
        // direction.
        long quadrantAngle = Renrano.Utility.Math.Instance.NormalizeAngle(basicAngle, angle90);
        if (remainder90 != 0L)
        {
            long originalAngle = basicAngle;
            System.Drawing.PointL pivotPoint = routeR;
            // Below 45° the offset equals remainder45, so subtracting it rounds down; above 45°,
            // remainder45 is the offset minus 45°, so the addition rounds up by 90° minus the
            // offset. Example: 30° becomes 0° with pivot left, and 60° becomes 90° with pivot
            // right.
            if (quadrantAngle < angle45)
            {
                basicAngle -= remainder45;
                pivotPoint = routeL;
            }
            else if (quadrantAngle > angle45)
            {
                basicAngle += angle45 - remainder45;
                pivotPoint = routeR;
            }
            else if (Renrano.Utility.Math.Instance.NormalizeAngle(targetToStartAngle - basicAngle) > angle90)
            {
                basicAngle -= angle45;
                pivotPoint = routeL;
            }
            else
            {
                basicAngle += angle45;
                pivotPoint = routeR;
            }
            basicAngle = Renrano.Utility.Math.Instance.NormalizeAngle(basicAngle);
            long turnAngle = System.Math.Abs(basicAngle - originalAngle);
            // The turn is at most 45°, so the extension is at most about 0.414 times the distance.
            // Example: distance 200 with a 45° turn gives about 82.
            long outerExtension = (long)(routeDifferentialPairInfo.AxisRoutes.Distance * System.Math.Abs(Renrano.Utility.Math.ToTan(turnAngle / 2L)));
            // The test is the mirror of the skew helper's: a turn that normalises below 180° is a
            // round-up, which makes the left trace outer and the right trace the pivot.
            if (Renrano.Utility.Math.Instance.NormalizeAngle(basicAngle - originalAngle) < angle180)
            {
                System.Drawing.PointL outerCornerPoint = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(routeL, outerExtension, originalAngle, false);
                Route extensionRoute = new Route(routeDifferentialPairInfo.NetNameL, outerCornerPoint.X, outerCornerPoint.Y, routeL.X, routeL.Y, routeDifferentialPairInfo.LineThicknessL, LineCapType.Circle, p.Environment.CurrentLayer);
                insertedL.Add(extensionRoute);
                System.Drawing.PointL outerEndPoint = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(pivotPoint, routeDifferentialPairInfo.AxisRoutes.Distance, basicAngle - angle90, false);
                Route jointRoute = new Route(routeDifferentialPairInfo.NetNameL, outerEndPoint.X, outerEndPoint.Y, outerCornerPoint.X, outerCornerPoint.Y, routeDifferentialPairInfo.LineThicknessL, LineCapType.Circle, p.Environment.CurrentLayer);
                insertedL.Add(jointRoute);
                routeDifferentialPairInfo.AxisRoutes.TargetPoint = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(pivotPoint, halfDistance, basicAngle - angle90, false);
            }
            else
            {
                System.Drawing.PointL outerCornerPoint = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(routeR, outerExtension, originalAngle, false);
                Route extensionRoute = new Route(routeDifferentialPairInfo.NetNameR, outerCornerPoint.X, outerCornerPoint.Y, routeR.X, routeR.Y, routeDifferentialPairInfo.LineThicknessR, LineCapType.Circle, p.Environment.CurrentLayer);
                insertedR.Add(extensionRoute);
                System.Drawing.PointL outerEndPoint = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(pivotPoint, routeDifferentialPairInfo.AxisRoutes.Distance, basicAngle + angle90, false);
                Route jointRoute = new Route(routeDifferentialPairInfo.NetNameR, outerEndPoint.X, outerEndPoint.Y, outerCornerPoint.X, outerCornerPoint.Y, routeDifferentialPairInfo.LineThicknessR, LineCapType.Circle, p.Environment.CurrentLayer);
                insertedR.Add(jointRoute);
                routeDifferentialPairInfo.AxisRoutes.TargetPoint = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(pivotPoint, halfDistance, basicAngle + angle90, false);
            }
        }
    }
}
