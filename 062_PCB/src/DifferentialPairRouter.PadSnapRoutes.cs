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
    /// Builds the paired left and right trace segments when the cursor snaps onto a pad of a
    /// differential pair. It returns false when the snapped object is a pad already in the pair,
    /// when no partner is found within pitch, or when the net order does not match NetNameL and
    /// NetNameR. It returns true once segments are built, and also for the cases below that build
    /// nothing.
    /// </summary>
    private bool RouteDifferentialPair2(IPCBDataCore p)
    {
        // Angles are scaled integers where 90° is 90000000000, so these hold 45°, 90°, 180° and
        // 270°.
        long num = 45000000000L;
        long num2 = 90000000000L;
        long num3 = 180000000000L;
        long num4 = 270000000000L;
        AbstractModeSetting modeSetting = p.Environment.GetModeSetting(p.CommandManager.CurrentType);
        DifferentialPairMultipleInfo routeDifferentialPairInfo = p.Environment.TempEnv.RouteDifferentialPairInfo;
        AbstractData abstractData = p.DataManager.Objects[(p.Environment.CustomSnap as CreateRouteSnap).SnappingID];
        System.Drawing.PointL pointL = abstractData.CenterPoint();
        // Snapping onto an existing trace builds nothing but still counts as handled.
        if (abstractData is Route || abstractData is ArcRoute)
        {
            return true;
        }
        // When the last axis node already ends in a via, the pad-pair entry is skipped.
        if ((from x in routeDifferentialPairInfo.AxisRoutes.Nodes
             select x).Last().TailVia != null)
        {
            return true;
        }
        // A pad that is already part of this pair cannot start a new pair entry.
        if (routeDifferentialPairInfo.AllPadStackIDs.Contains((p.Environment.CustomSnap as CreateRouteSnap).SnappingID))
        {
            return false;
        }
        string[] array = p.Environment.DesignRule.GetDifferentialPairCandidateNetNames(abstractData.SharedNetName).ToArray();
        // Without a candidate partner net there is nothing to pair, and the snap is still treated
        // as handled.
        if (array.IsEmpty())
        {
            return true;
        }
        // Only the first candidate net name is searched for a partner.
        Pair<AbstractData, System.Drawing.PointL> pair = RouteLogicThuningInfo.FindPairObjectWithinPitch(p, abstractData, p.Environment.CurrentLayer, pointL, array.First<string>(), false);
        if (pair == null)
        {
            return false;
        }
        AbstractData type = pair.Type1;
        System.Drawing.PointL pointL2 = type.CenterPoint();
        // When the partner is a trace, its endpoint nearer the current target point stands in for
        // the pad centre. The comparison is strict, so on a tie the end point is used.
        if (type is Route || type is ArcRoute)
        {
            if (Renrano.Utility.Math.Instance.Diagonal(routeDifferentialPairInfo.AxisRoutes.TargetPoint.X, routeDifferentialPairInfo.AxisRoutes.TargetPoint.Y, type.SharedStartPointX, type.SharedStartPointY, true) < Renrano.Utility.Math.Instance.Diagonal(routeDifferentialPairInfo.AxisRoutes.TargetPoint.X, routeDifferentialPairInfo.AxisRoutes.TargetPoint.Y, type.SharedEndPointX, type.SharedEndPointY, true))
            {
                pointL2 = type.GetStartPoint();
            }
            else
            {
                pointL2 = type.GetEndPoint();
            }
        }
        System.Drawing.PointL lineCenterPoint = Renrano.Utility.Math.Instance.GetLineCenterPoint(pointL.X, pointL.Y, pointL2.X, pointL2.Y);
        long angleOfRightAngledTriangle = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(pointL2, pointL);
        long num6 = Renrano.Utility.Math.Instance.Diagonal(pointL, pointL2);
        System.Drawing.PointL pointL3 = pointL;
        System.Drawing.PointL pointL4 = pointL2;
        string sharedNetName = abstractData.SharedNetName;
        string sharedNetName2 = type.SharedNetName;
        // num7 is the direction of the axis start point, seen from the pad midpoint, measured
        // against the perpendicular of the pad-to-pad line. Outside the 90° to 270° band the start
        // lies on the other side, so the pads and net names swap and the axis direction turns by
        // 180°. This keeps pointL3 on the left net.
        long num7 = Renrano.Utility.Math.Instance.NormalizeAngle(Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(lineCenterPoint, routeDifferentialPairInfo.AxisRoutes.StartPoint) - (angleOfRightAngledTriangle - num2));
        if (num7 < num2 || num7 > num4)
        {
            pointL3 = pointL2;
            pointL4 = pointL;
            sharedNetName = type.SharedNetName;
            sharedNetName2 = abstractData.SharedNetName;
            angleOfRightAngledTriangle = Renrano.Utility.Math.Instance.NormalizeAngle(angleOfRightAngledTriangle + num3);
        }
        // The orientation is fixed by geometry, so a pad pair whose nets come out reversed
        // relative to the pair definition is rejected rather than swapped.
        if (sharedNetName != routeDifferentialPairInfo.NetNameL || sharedNetName2 != routeDifferentialPairInfo.NetNameR)
        {
            return false;
        }
        List<AbstractData> list = new List<AbstractData>();
        List<AbstractData> list2 = new List<AbstractData>();
        // num8 points perpendicular to the pad-to-pad axis, away from the pads, and is the
        // direction the traces leave in.
        long num8 = Renrano.Utility.Math.Instance.NormalizeAngle(angleOfRightAngledTriangle + num2);
        System.Drawing.PointL pointL5 = lineCenterPoint;
        long num9 = this.GetPadStackClearance(abstractData, type);
        // A nonzero clearance pushes both pads and the midpoint out along num8. A short stub from
        // each pad to its shifted point is added so the trace still connects to the pad.
        if (num9 != 0L)
        {
            System.Drawing.PointL pointL6 = pointL3;
            System.Drawing.PointL pointL7 = pointL4;
            pointL3 = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(pointL3, num9, Renrano.Utility.Math.Instance.NormalizeAngle(angleOfRightAngledTriangle + num2), false);
            pointL4 = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(pointL4, num9, Renrano.Utility.Math.Instance.NormalizeAngle(angleOfRightAngledTriangle + num2), false);
            pointL5 = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(pointL5, num9, Renrano.Utility.Math.Instance.NormalizeAngle(angleOfRightAngledTriangle + num2), false);
            list.Add(new Route(routeDifferentialPairInfo.NetNameL, pointL3.X, pointL3.Y, pointL6.X, pointL6.Y, routeDifferentialPairInfo.LineThicknessL, LineCapType.Circle, p.Environment.CurrentLayer));
            list2.Add(new Route(routeDifferentialPairInfo.NetNameR, pointL4.X, pointL4.Y, pointL7.X, pointL7.Y, routeDifferentialPairInfo.LineThicknessR, LineCapType.Circle, p.Environment.CurrentLayer));
        }
        System.Drawing.PointL item = pointL3;
        System.Drawing.PointL item2 = pointL4;
        // This is the inward or outward jog each trace needs so the pad spacing meets the pair
        // pitch. Example: pads 1000 apart with a pitch of 600 give 200 per side. Integer division
        // drops an odd remainder.
        long num10 = (num6 - routeDifferentialPairInfo.AxisRoutes.Distance) / 2L;
        // With line corners and vertical or horizontal bends, the jog is a straight run along the
        // pad axis, and the bend helper adds the turn later.
        if (modeSetting.SharedCornerShapeType == CornerShapeType.Line && (modeSetting.SharedLineBrokenType == LineBrokenType.VerticalHorizontal || modeSetting.SharedLineBrokenType == LineBrokenType.HorizontalVertical))
        {
            item = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(pointL3, num10, angleOfRightAngledTriangle - num3, false);
            list.Add(new Route(routeDifferentialPairInfo.NetNameL, item.X, item.Y, pointL3.X, pointL3.Y, routeDifferentialPairInfo.LineThicknessL, LineCapType.Circle, p.Environment.CurrentLayer));
            item2 = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(pointL4, num10, angleOfRightAngledTriangle, false);
            list2.Add(new Route(routeDifferentialPairInfo.NetNameR, item2.X, item2.Y, pointL4.X, pointL4.Y, routeDifferentialPairInfo.LineThicknessR, LineCapType.Circle, p.Environment.CurrentLayer));
        }
        else if (num6 > routeDifferentialPairInfo.AxisRoutes.Distance)
        {
            // The chamfer leg is Miter times the left line thickness, capped at the jog so the
            // corner never overshoots the converged position.
            long num11 = (long)routeDifferentialPairInfo.AxisRoutes.Miter * routeDifferentialPairInfo.LineThicknessL;
            if (num11 > num10)
            {
                num11 = num10;
            }
            long num12 = num10 - num11;
            // This is the diagonal length of a 45° chamfer with leg num11. Example: a leg of 100
            // gives 141.
            long num13 = (long)((double)num11 * System.Math.Sqrt(2.0));
            // The whole jog is taken up by the chamfer, so only the diagonal segment is added.
            if (num12 <= 0L)
            {
                item = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(pointL3, num13, num8 + num, true);
                list.Add(new Route(routeDifferentialPairInfo.NetNameL, item.X, item.Y, pointL3.X, pointL3.Y, routeDifferentialPairInfo.LineThicknessL, LineCapType.Circle, p.Environment.CurrentLayer));
                item2 = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(pointL4, num13, num8 - num, true);
                list2.Add(new Route(routeDifferentialPairInfo.NetNameR, item2.X, item2.Y, pointL4.X, pointL4.Y, routeDifferentialPairInfo.LineThicknessR, LineCapType.Circle, p.Environment.CurrentLayer));
            }
            else
            {
                // The straight part of the jog runs along the pad axis. Left and right run in
                // opposite axis directions, and each meets its chamfer diagonal.
                System.Drawing.PointL pointOfRightAngledTriangle = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(pointL3, num12, angleOfRightAngledTriangle - num3, false);
                list.Add(new Route(routeDifferentialPairInfo.NetNameL, pointOfRightAngledTriangle.X, pointOfRightAngledTriangle.Y, pointL3.X, pointL3.Y, routeDifferentialPairInfo.LineThicknessL, LineCapType.Circle, p.Environment.CurrentLayer));
                item = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(pointOfRightAngledTriangle, num13, num8 + num, true);
                System.Drawing.PointL pointOfRightAngledTriangle2 = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(pointL4, num12, angleOfRightAngledTriangle, false);
                list2.Add(new Route(routeDifferentialPairInfo.NetNameR, pointOfRightAngledTriangle2.X, pointOfRightAngledTriangle2.Y, pointL4.X, pointL4.Y, routeDifferentialPairInfo.LineThicknessR, LineCapType.Circle, p.Environment.CurrentLayer));
                item2 = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(pointOfRightAngledTriangle2, num13, num8 - num, true);
                if (modeSetting.SharedCornerShapeType == CornerShapeType.Line)
                {
                    list.Add(new Route(routeDifferentialPairInfo.NetNameL, item.X, item.Y, pointOfRightAngledTriangle.X, pointOfRightAngledTriangle.Y, routeDifferentialPairInfo.LineThicknessL, LineCapType.Circle, p.Environment.CurrentLayer));
                    list2.Add(new Route(routeDifferentialPairInfo.NetNameR, item2.X, item2.Y, pointOfRightAngledTriangle2.X, pointOfRightAngledTriangle2.Y, routeDifferentialPairInfo.LineThicknessR, LineCapType.Circle, p.Environment.CurrentLayer));
                }
                else if (modeSetting.SharedCornerShapeType == CornerShapeType.Arc)
                {
                    // The arc centre lies one leg length from the corner along num8. The last flag
                    // differs between left and right because the two bends turn opposite ways.
                    System.Drawing.PointL pointOfRightAngledTriangle3 = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(pointOfRightAngledTriangle, num11, num8, false);
                    list.Add(new ArcRoute(routeDifferentialPairInfo.NetNameL, pointOfRightAngledTriangle3.X, pointOfRightAngledTriangle3.Y, num11, item.X, item.Y, pointOfRightAngledTriangle.X, pointOfRightAngledTriangle.Y, routeDifferentialPairInfo.LineThicknessL, false, p.Environment.CurrentLayer));
                    System.Drawing.PointL pointOfRightAngledTriangle4 = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(pointOfRightAngledTriangle2, num11, num8, false);
                    list2.Add(new ArcRoute(routeDifferentialPairInfo.NetNameR, pointOfRightAngledTriangle4.X, pointOfRightAngledTriangle4.Y, num11, item2.X, item2.Y, pointOfRightAngledTriangle2.X, pointOfRightAngledTriangle2.Y, routeDifferentialPairInfo.LineThicknessR, true, p.Environment.CurrentLayer));
                }
            }
        }
        else if (num6 < routeDifferentialPairInfo.AxisRoutes.Distance)
        {
            // When the pads are closer than the pitch, the traces diverge. The jog is recomputed
            // as a positive value, and the axis and ±45° directions are mirrored relative to the
            // converging case.
            num10 = (routeDifferentialPairInfo.AxisRoutes.Distance - num6) / 2L;
            long num14 = (long)routeDifferentialPairInfo.AxisRoutes.Miter * routeDifferentialPairInfo.LineThicknessL;
            if (num14 > num10)
            {
                num14 = num10;
            }
            long num15 = num10 - num14;
            long num16 = (long)((double)num14 * System.Math.Sqrt(2.0));
            if (num15 <= 0L)
            {
                item = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(pointL3, num16, num8 - num, true);
                list.Add(new Route(routeDifferentialPairInfo.NetNameL, item.X, item.Y, pointL3.X, pointL3.Y, routeDifferentialPairInfo.LineThicknessL, LineCapType.Circle, p.Environment.CurrentLayer));
                item2 = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(pointL4, num16, num8 + num, true);
                list2.Add(new Route(routeDifferentialPairInfo.NetNameR, item2.X, item2.Y, pointL4.X, pointL4.Y, routeDifferentialPairInfo.LineThicknessR, LineCapType.Circle, p.Environment.CurrentLayer));
            }
            else
            {
                System.Drawing.PointL pointOfRightAngledTriangle5 = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(pointL3, num15, angleOfRightAngledTriangle, false);
                list.Add(new Route(routeDifferentialPairInfo.NetNameL, pointOfRightAngledTriangle5.X, pointOfRightAngledTriangle5.Y, pointL3.X, pointL3.Y, routeDifferentialPairInfo.LineThicknessL, LineCapType.Circle, p.Environment.CurrentLayer));
                item = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(pointOfRightAngledTriangle5, num16, num8 - num, true);
                System.Drawing.PointL pointOfRightAngledTriangle6 = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(pointL4, num15, angleOfRightAngledTriangle - num3, false);
                list2.Add(new Route(routeDifferentialPairInfo.NetNameR, pointOfRightAngledTriangle6.X, pointOfRightAngledTriangle6.Y, pointL4.X, pointL4.Y, routeDifferentialPairInfo.LineThicknessR, LineCapType.Circle, p.Environment.CurrentLayer));
                item2 = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(pointOfRightAngledTriangle6, num16, num8 + num, true);
                if (modeSetting.SharedCornerShapeType == CornerShapeType.Line)
                {
                    list.Add(new Route(routeDifferentialPairInfo.NetNameL, item.X, item.Y, pointOfRightAngledTriangle5.X, pointOfRightAngledTriangle5.Y, routeDifferentialPairInfo.LineThicknessL, LineCapType.Circle, p.Environment.CurrentLayer));
                    list2.Add(new Route(routeDifferentialPairInfo.NetNameR, item2.X, item2.Y, pointOfRightAngledTriangle6.X, pointOfRightAngledTriangle6.Y, routeDifferentialPairInfo.LineThicknessR, LineCapType.Circle, p.Environment.CurrentLayer));
                }
                else if (modeSetting.SharedCornerShapeType == CornerShapeType.Arc)
                {
                    System.Drawing.PointL pointOfRightAngledTriangle7 = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(pointOfRightAngledTriangle5, num14, num8, false);
                    list.Add(new ArcRoute(routeDifferentialPairInfo.NetNameL, pointOfRightAngledTriangle7.X, pointOfRightAngledTriangle7.Y, num14, item.X, item.Y, pointOfRightAngledTriangle5.X, pointOfRightAngledTriangle5.Y, routeDifferentialPairInfo.LineThicknessL, false, p.Environment.CurrentLayer));
                    System.Drawing.PointL pointOfRightAngledTriangle8 = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(pointOfRightAngledTriangle6, num14, num8, false);
                    list2.Add(new ArcRoute(routeDifferentialPairInfo.NetNameR, pointOfRightAngledTriangle8.X, pointOfRightAngledTriangle8.Y, num14, item2.X, item2.Y, pointOfRightAngledTriangle6.X, pointOfRightAngledTriangle6.Y, routeDifferentialPairInfo.LineThicknessR, true, p.Environment.CurrentLayer));
                }
            }
        }
        // This is a provisional target half a pitch beyond the right start point. The bend helpers
        // and the reference-line step below overwrite it.
        routeDifferentialPairInfo.AxisRoutes.TargetPoint = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(item2, routeDifferentialPairInfo.AxisRoutes.Distance / 2L, angleOfRightAngledTriangle, false);
        if (modeSetting.SharedLineBrokenType == LineBrokenType.VerticalHorizontal || modeSetting.SharedLineBrokenType == LineBrokenType.HorizontalVertical)
        {
            this.AddOrthogonalSegments(p, item, item2, num8, list, list2);
        }
        else if (modeSetting.SharedLineBrokenType == LineBrokenType.SkewStreet || modeSetting.SharedLineBrokenType == LineBrokenType.StreetSkew)
        {
            this.AddSkewSegments(p, item, item2, num8, list, list2);
        }
        else
        {
            this.RouteDifferentialPairBend(p, item, item2, num8, list, list2);
        }
        // Building continues from the start of the most recently added segment on each side, since
        // lists grow from the pad outward.
        item = list.Count > 0 ? list.Last<AbstractData>().GetStartPoint() : item;
        item2 = list2.Count > 0 ? list2.Last<AbstractData>().GetStartPoint() : item2;
        // The final parallel run leaves perpendicular to the current left-to-right line, so both
        // traces stay a pitch apart. Each run is one pitch long.
        num8 = Renrano.Utility.Math.Instance.NormalizeAngle(Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(item, item2) - num2);
        System.Drawing.PointL pointOfRightAngledTriangle9 = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(item, routeDifferentialPairInfo.AxisRoutes.Distance, num8, false);
        list.Add(new Route(routeDifferentialPairInfo.NetNameL, pointOfRightAngledTriangle9.X, pointOfRightAngledTriangle9.Y, item.X, item.Y, routeDifferentialPairInfo.LineThicknessL, LineCapType.Circle, p.Environment.CurrentLayer));
        System.Drawing.PointL pointOfRightAngledTriangle10 = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(item2, routeDifferentialPairInfo.AxisRoutes.Distance, num8, false);
        list2.Add(new Route(routeDifferentialPairInfo.NetNameR, pointOfRightAngledTriangle10.X, pointOfRightAngledTriangle10.Y, item2.X, item2.Y, routeDifferentialPairInfo.LineThicknessR, LineCapType.Circle, p.Environment.CurrentLayer));
        // On the first pad-pair entry, leftover pair segments are cleared before the new ones are
        // stored.
        if (!routeDifferentialPairInfo.CreationStarted)
        {
            this.ClearDifferentialPairSegments(p);
        }
        // The lists were built from the pad outward. Reversing them orders each segment set from
        // the free end back toward the pad.
        list.Reverse();
        PCBTempDataManager.RouteSegment item3 = new PCBTempDataManager.RouteSegment(list);
        (from x in routeDifferentialPairInfo.NodesL
         select x).Last<PCBTempDataManager.RouteNode>().EditingSegments.Add(item3);
        list2.Reverse();
        PCBTempDataManager.RouteSegment item4 = new PCBTempDataManager.RouteSegment(list2);
        (from x in routeDifferentialPairInfo.NodesR
         select x).Last<PCBTempDataManager.RouteNode>().EditingSegments.Add(item4);
        p.TempDataManager.Objects.AddRange(list);
        p.TempDataManager.Objects.AddRange(list2);
        // The next target follows the reference line. Left or Right uses the free end of that
        // trace, and any other setting uses the point half a pitch in from the right end, which is
        // the pair centre.
        if (routeDifferentialPairInfo.ReferenceLine == DifferentialPairReferenceLineType.Left)
        {
            routeDifferentialPairInfo.AxisRoutes.TargetPoint = list.First<AbstractData>().GetStartPoint();
        }
        else if (routeDifferentialPairInfo.ReferenceLine != DifferentialPairReferenceLineType.Right)
        {
            routeDifferentialPairInfo.AxisRoutes.TargetPoint = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(pointOfRightAngledTriangle10, routeDifferentialPairInfo.AxisRoutes.Distance / 2L, angleOfRightAngledTriangle, false);
        }
        else
        {
            routeDifferentialPairInfo.AxisRoutes.TargetPoint = list2.First<AbstractData>().GetStartPoint();
        }
        // After this flag is set, later calls no longer clear the existing segments.
        routeDifferentialPairInfo.CreationStarted = true;
        return true;
    }

    /// <summary>
    /// Snaps the pair direction to a multiple of 45° and adds the two segments that keep the outer
    /// trace parallel through the turn. Directions already on a 45° multiple are left unchanged.
    /// </summary>
    private void AddSkewSegments(IPCBDataCore p, System.Drawing.PointL routeL, System.Drawing.PointL routeR, long basicAngle, List<AbstractData> insertedL, List<AbstractData> insertedR)
    {
        // This is 22.5°, the halfway point that decides whether to round down or up to a 45°
        // multiple.
        long value = 22500000000L;
        long num = 45000000000L;
        long num2 = 90000000000L;
        long num3 = 180000000000L;
        AbstractModeSetting modeSetting = p.Environment.GetModeSetting(p.CommandManager.CurrentType);
        DifferentialPairMultipleInfo routeDifferentialPairInfo = p.Environment.TempEnv.RouteDifferentialPairInfo;
        long num4 = routeDifferentialPairInfo.AxisRoutes.Distance / 2L;
        // Thickness here comes from the mode setting at the select and pair points, not from the
        // pair's stored line thicknesses.
        long thickness = modeSetting.GetThickness(p, routeDifferentialPairInfo.NetNameL, routeDifferentialPairInfo.AxisRoutes.SelectPoint, p.Environment.CurrentLayer);
        long thickness2 = modeSetting.GetThickness(p, routeDifferentialPairInfo.NetNameR, routeDifferentialPairInfo.AxisRoutes.PairPoint, p.Environment.CurrentLayer);
        long angle = Renrano.Utility.Math.Instance.NormalizeAngle(basicAngle, num);
        long angle3 = Renrano.Utility.Math.Instance.NormalizeAngle(basicAngle, num2);
        if (angle != 0L)
        {
            long num5 = basicAngle;
            System.Drawing.PointL pointL2 = routeR;
            // Each 45° band is split at its midpoint. The lower half rounds down and pivots on the
            // left trace, and the upper half rounds up and pivots on the right trace. A direction
            // exactly on a 22.5° boundary matches no branch and is left unrotated.
            if (angle3 < value)
            {
                basicAngle -= angle;
                pointL2 = routeL;
            }
            else if (angle3 > value && angle3 < num)
            {
                basicAngle += num - angle;
                pointL2 = routeR;
            }
            else if (angle3 > num && angle3 < num + value)
            {
                basicAngle -= angle;
                pointL2 = routeL;
            }
            else if (angle3 > num + value && angle3 < num2)
            {
                basicAngle += num - angle;
                pointL2 = routeR;
            }
            basicAngle = Renrano.Utility.Math.Instance.NormalizeAngle(basicAngle);
            long num6 = System.Math.Abs(basicAngle - num5);
            // This is the extra length the outer trace needs so both corners stay one pitch apart,
            // equal to pitch × tan(turn/2). Example: a 22.5° turn at a pitch of 1000 gives about
            // 199.
            long num7 = (long)(routeDifferentialPairInfo.AxisRoutes.Distance * System.Math.Abs(Renrano.Utility.Math.ToTan(num6 / 2L)));
            // The normalised turn direction decides which side is outer. A turn past 180° in
            // normalised terms extends the right trace, and any other turn extends the left.
            if (Renrano.Utility.Math.Instance.NormalizeAngle(basicAngle - num5) > num3)
            {
                System.Drawing.PointL pointOfRightAngledTriangle = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(routeR, num7, num5, false);
                Route route = new Route(routeDifferentialPairInfo.NetNameR, pointOfRightAngledTriangle.X, pointOfRightAngledTriangle.Y, routeR.X, routeR.Y, thickness2, LineCapType.Circle, p.Environment.CurrentLayer);
                insertedR.Add(route);
                System.Drawing.PointL pointOfRightAngledTriangle2 = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(pointL2, routeDifferentialPairInfo.AxisRoutes.Distance, basicAngle + num2, false);
                Route route2 = new Route(routeDifferentialPairInfo.NetNameR, pointOfRightAngledTriangle2.X, pointOfRightAngledTriangle2.Y, pointOfRightAngledTriangle.X, pointOfRightAngledTriangle.Y, thickness2, LineCapType.Circle, p.Environment.CurrentLayer);
                insertedR.Add(route2);
                // The next target sits half a pitch from the pivot, across the new direction, on
                // the centre line of the pair.
                routeDifferentialPairInfo.AxisRoutes.TargetPoint = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(pointL2, num4, basicAngle + num2, false);
            }
            else
            {
                System.Drawing.PointL pointOfRightAngledTriangle3 = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(routeL, num7, num5, false);
                Route route3 = new Route(routeDifferentialPairInfo.NetNameL, pointOfRightAngledTriangle3.X, pointOfRightAngledTriangle3.Y, routeL.X, routeL.Y, thickness, LineCapType.Circle, p.Environment.CurrentLayer);
                insertedL.Add(route3);
                System.Drawing.PointL pointOfRightAngledTriangle4 = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(pointL2, routeDifferentialPairInfo.AxisRoutes.Distance, basicAngle - num2, false);
                Route route4 = new Route(routeDifferentialPairInfo.NetNameL, pointOfRightAngledTriangle4.X, pointOfRightAngledTriangle4.Y, pointOfRightAngledTriangle3.X, pointOfRightAngledTriangle3.Y, thickness, LineCapType.Circle, p.Environment.CurrentLayer);
                insertedL.Add(route4);
                routeDifferentialPairInfo.AxisRoutes.TargetPoint = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(pointL2, num4, basicAngle - num2, false);
            }
        }
    }

    /// <summary>
    /// Snaps the pair direction to a multiple of 90° and adds the outer-trace segments for the
    /// turn. Directions already on a 90° multiple are left unchanged.
    /// </summary>
    private void AddOrthogonalSegments(IPCBDataCore p, System.Drawing.PointL routeL, System.Drawing.PointL routeR, long basicAngle, List<AbstractData> insertedL, List<AbstractData> insertedR)
    {
        long num = 45000000000L;
        long num2 = 90000000000L;
        long num3 = 180000000000L;
        AbstractModeSetting modeSetting = p.Environment.GetModeSetting(p.CommandManager.CurrentType);
        DifferentialPairMultipleInfo routeDifferentialPairInfo = p.Environment.TempEnv.RouteDifferentialPairInfo;
        long num5 = routeDifferentialPairInfo.AxisRoutes.Distance / 2L;
        // This direction from the target back toward the axis start only breaks the tie when the
        // direction sits exactly on 45°.
        long angleOfRightAngledTriangle = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(routeDifferentialPairInfo.AxisRoutes.TargetPoint, routeDifferentialPairInfo.AxisRoutes.StartPoint);
        long num6 = Renrano.Utility.Math.Instance.NormalizeAngle(basicAngle, num2);
        long num7 = Renrano.Utility.Math.Instance.NormalizeAngle(basicAngle, num);
        long num8 = Renrano.Utility.Math.Instance.NormalizeAngle(basicAngle, num2);
        if (num6 != 0L)
        {
            long num9 = basicAngle;
            System.Drawing.PointL pointL = routeR;
            // Below 45° within its quadrant, the direction rounds down to the quadrant start and
            // pivots on the left trace. Above 45°, it rounds up to the next 90° multiple and
            // pivots on the right.
            if (num8 < num)
            {
                basicAngle -= num7;
                pointL = routeL;
            }
            else if (num8 > num)
            {
                basicAngle += num - num7;
                pointL = routeR;
            }
            else if (Renrano.Utility.Math.Instance.NormalizeAngle(angleOfRightAngledTriangle - basicAngle) > num2)
            {
                basicAngle -= num;
                pointL = routeL;
            }
            else
            {
                basicAngle += num;
                pointL = routeR;
            }
            basicAngle = Renrano.Utility.Math.Instance.NormalizeAngle(basicAngle);
            long num10 = System.Math.Abs(basicAngle - num9);
            // The outer trace is lengthened by pitch × tan(turn/2) so the pair stays parallel.
            // Example: a 45° turn at a pitch of 1000 gives about 414.
            long num11 = (long)(routeDifferentialPairInfo.AxisRoutes.Distance * System.Math.Abs(Renrano.Utility.Math.ToTan(num10 / 2L)));
            // A turn under 180° in normalised terms makes the left trace the outer one, and any
            // other turn makes the right trace outer.
            if (Renrano.Utility.Math.Instance.NormalizeAngle(basicAngle - num9) < num3)
            {
                System.Drawing.PointL pointOfRightAngledTriangle = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(routeL, num11, num9, false);
                Route route = new Route(routeDifferentialPairInfo.NetNameL, pointOfRightAngledTriangle.X, pointOfRightAngledTriangle.Y, routeL.X, routeL.Y, routeDifferentialPairInfo.LineThicknessL, LineCapType.Circle, p.Environment.CurrentLayer);
                insertedL.Add(route);
                System.Drawing.PointL pointOfRightAngledTriangle2 = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(pointL, routeDifferentialPairInfo.AxisRoutes.Distance, basicAngle - num2, false);
                Route route2 = new Route(routeDifferentialPairInfo.NetNameL, pointOfRightAngledTriangle2.X, pointOfRightAngledTriangle2.Y, pointOfRightAngledTriangle.X, pointOfRightAngledTriangle.Y, routeDifferentialPairInfo.LineThicknessL, LineCapType.Circle, p.Environment.CurrentLayer);
                insertedL.Add(route2);
                routeDifferentialPairInfo.AxisRoutes.TargetPoint = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(pointL, num5, basicAngle - num2, false);
            }
            else
            {
                System.Drawing.PointL pointOfRightAngledTriangle3 = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(routeR, num11, num9, false);
                Route route3 = new Route(routeDifferentialPairInfo.NetNameR, pointOfRightAngledTriangle3.X, pointOfRightAngledTriangle3.Y, routeR.X, routeR.Y, routeDifferentialPairInfo.LineThicknessR, LineCapType.Circle, p.Environment.CurrentLayer);
                insertedR.Add(route3);
                System.Drawing.PointL pointOfRightAngledTriangle4 = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(pointL, routeDifferentialPairInfo.AxisRoutes.Distance, basicAngle + num2, false);
                Route route4 = new Route(routeDifferentialPairInfo.NetNameR, pointOfRightAngledTriangle4.X, pointOfRightAngledTriangle4.Y, pointOfRightAngledTriangle3.X, pointOfRightAngledTriangle3.Y, routeDifferentialPairInfo.LineThicknessR, LineCapType.Circle, p.Environment.CurrentLayer);
                insertedR.Add(route4);
                routeDifferentialPairInfo.AxisRoutes.TargetPoint = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(pointL, num5, basicAngle + num2, false);
            }
        }
    }
}
