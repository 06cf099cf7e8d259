using Renrano.Data.PCB;
using Renrano.Data.PCB.InterpolationWire;
using Renrano.Interface.Manager;
using Renrano.Type;
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Utility;
using Renrano.Utility.Extension;
using ArcMath = Renrano.Utility.Calc.ArcMath;
using ColinearUtil = Renrano.Utility.Math;

namespace Renrano.Command.PCB.DetailCommand
{
    public partial class MoveObjectCommand
    {
        /// <summary>
        /// Returns false with info, sometimes after clearing the environment's interpolation group,
        /// when the move cannot be interpolated. It returns true with info when it can, and true
        /// with null when nothing attaches. selectedIds and both object lists are mutated along the
        /// way, and target may be swapped for a zero-length route at the dragged end.
        /// </summary>
        private bool TryCreateMoveRouteInfo(IPCBDataCore p, List<int> selectedIds, AbstractData target, List<AbstractData> startObjects, List<AbstractData> endObjects, bool isSquareCap, out MoveRouteInterpolationInfo result)
        {
            MoveRouteInterpolationInfo info = null;
            var replacedRoutes = new List<AbstractData>();
            var layer = target.SharedLayer;
            // Gathers every fixed anchor on the target's net and layer: pad and via stack centres
            // enabled on this layer, plus matching connection points. An end that lands on one of
            // these cannot simply slide along a neighbour.
            var point = NetLogic.ExtractPadStacksAndViaStacks(p.DataManager.Objects.NetObjects.At(target.SharedNetName) ?? new List<AbstractData>()).Where(obj => (obj as PadStack).IsEnableLayer(layer)).Select(i => i.CenterPoint()).ToHashSet();
            point.UnionWith(p.DataManager.Objects.ConnectionPoints.Where(cp => cp.Layer == layer && cp.NetNames.Contains(target.SharedNetName)).Select(i => i.CenterPoint()));
            // More than one neighbour at an end makes that end a junction, so it is treated like
            // an anchor too.
            if (startObjects.Count > 1)
                point.Add(target.GetStartPoint());
            if (endObjects.Count > 1)
                point.Add(target.GetEndPoint());
            info = new MoveRouteInterpolationInfo()
            {
                IsSquareCap = isSquareCap,
                MoveRouteAngle = target.GetLineAngle()
            };
            if (target.ItemType == PCBItemType.Route)
            {
                // For a straight route, neighbours pointing along the move direction or its
                // reverse merely extend it. They are dropped from the lists here, iterating over
                // copies so removal is safe mid-loop; arc neighbours are kept.
                foreach (var list in new List<AbstractData>[] { startObjects, endObjects })
                {
                    foreach (var route in list.ToArray())
                    {
                        if (route.ItemType == PCBItemType.ArcRoute)
                            continue;
                        var lineAngle = route.GetLineAngle();
                        var colineAngle = ColinearUtil.Instance.NormalizeAngle(lineAngle + 180000000000);

                        if (info.MoveRouteAngle == lineAngle || info.MoveRouteAngle == colineAngle)
                        {
                            // A square-capped route with a colinear neighbour cannot be
                            // interpolated, so it stops here without touching the environment.
                            if (isSquareCap)
                            {
                                result = info;
                                return false;
                            }
                            // A colinear neighbour that is itself selected would be moved twice,
                            // so the pending interpolation group is cleared and the move is
                            // refused.
                            if (selectedIds.Contains(route.ID))
                            {
                                p.Environment.MoveRouteInterpolationInfoGroup.Clear();
                                result = info; return false;
                            }

                            list.Remove(route);
                        }
                    }
                }
            }
            var shouldCalcArcRouteInfo = false;
            if (target.ItemType == PCBItemType.Route || target.ItemType == PCBItemType.ArcRoute)
            {
                switch (target.HandleType)
                {
                    // An endpoint drag: only one end moves, so the other end's wire is kept and a
                    // new zero-length route becomes the moving piece.
                    case ItemHandleType.Route_StartPoint:
                    case ItemHandleType.Route_EndPoint:
                        var lines = startObjects;
                        var lines2 = endObjects;
                        var angle2 = info.MoveRouteAngle;
                        var draggedEnd = target.GetStartPoint();
                        // Swapping makes lines always mean the wires at the dragged end and lines2
                        // the far end. Reversing angle2 means it is always measured from the
                        // dragged end. Because lines and lines2 are the caller's lists, later
                        // Clear and Add calls change them.
                        if (target.HandleType == ItemHandleType.Route_EndPoint)
                        {
                            var swap = lines;
                            lines = lines2;
                            lines2 = swap;
                            draggedEnd = target.GetEndPoint();
                            angle2 = ColinearUtil.Instance.NormalizeAngle(angle2 + 180000000000);
                        }
                        // A dragged end sitting on a pad, via, connection point or junction is
                        // pinned, so no interpolation is built.
                        if (point.Contains(draggedEnd))
                        {
                            p.Environment.MoveRouteInterpolationInfoGroup.Clear();
                            result = info; return false;
                        }

                        // An arc on the fixed end is not supported in this mode and aborts the
                        // move.
                        foreach (var route in lines2)
                            if (route is ArcRoute)
                            {
                                p.Environment.MoveRouteInterpolationInfoGroup.Clear(); result = info; return false;
                            }

                        // With nothing at the dragged end, the method falls through to the common
                        // setup only if the far end has wires; otherwise it fails.
                        if (lines.Count == 0)
                        {
                            if (lines2.Count > 0)
                                break;
                            result = info;
                            return false;
                        }
                        AbstractData shouldCalc = null;
                        long wireAngle2 = 0;
                        // Finds the first wire at the dragged end that is not colinear with
                        // angle2. Its angle is flipped when its start is not the dragged end, so
                        // every candidate is measured from the same side.
                        foreach (var route in lines)
                        {
                            var wireAngle = route.GetLineAngle();
                            if (route.GetStartPoint() != draggedEnd)
                            {
                                wireAngle = ColinearUtil.Instance.NormalizeAngle(wireAngle + 180000000000);
                            }

                            var colineAngle = ColinearUtil.Instance.NormalizeAngle(wireAngle + 180000000000);

                            if (angle2 == wireAngle || angle2 == colineAngle)
                                continue;
                            shouldCalc = route;
                            // wireAngle2 is the bisector between angle2 and the wire. If the
                            // distance reported from angle2 = 0 to wireAngle = 90000000000 is
                            // 90000000000, wireAngle2 is 45000000000. The move angle set below
                            // then normalizes 45000000000 - 90000000000.
                            wireAngle2 = angle2 + ArcMath.GetDistanceAngleStartToEnd(angle2, wireAngle, false) / 2;
                            break;
                        }
                        // Every wire at the dragged end is colinear, so nothing needs bending.
                        // Success is reported without MoveRoute being set.
                        if (shouldCalc == null)
                        {
                            result = info;
                            return true;
                        }
                        // The ends are rewired: the bending wire is the only start-side follower,
                        // and the original target becomes the far-end follower. The target leaves
                        // the selection and is remembered so its handle can be reset at the end.
                        lines.Clear();
                        lines.Add(shouldCalc);
                        lines2.Clear();
                        lines2.Add(target);
                        selectedIds.Remove(target.ID);
                        replacedRoutes.Add(target);
                        target = new Route(target.SharedNetName, draggedEnd.X, draggedEnd.Y, draggedEnd.X, draggedEnd.Y, target.SharedLineThickness, target.SharedLineCap, target.SharedLayer);
                        info.MoveRouteAngle = ColinearUtil.Instance.NormalizeAngle(wireAngle2 - 90000000000);
                        break;
                    default:
                        // A body drag: each end independently gets fixed guide axes when it is
                        // anchored or touches an arc. The end's angle is given the extra
                        // 180000000000 offset so both ends are measured outward.
                        foreach (var route in new (PointL, List<AbstractData>, long, bool)[] {
                    (target.GetStartPoint(),startObjects,target.GetLineAngle(),true) ,
                    (target.GetEndPoint(),endObjects,target.GetLineAngle() + 180000000000,false) })
                        {
                            var (endPoint, lst, wireAngle, isStart) = route;
                            var shouldAddAxis = point.Contains(endPoint);
                            if (!shouldAddAxis)
                                foreach (var obj in lst)
                                    if (obj.ItemType == PCBItemType.ArcRoute)
                                    {
                                        shouldAddAxis = true;

                                        break;
                                    }

                            if (!shouldAddAxis)
                                continue;

                            // The two guide axes start at the end point, each 2000000000 long, one
                            // at +45000000000 and one at -45000000000 from the end's angle.
                            var vector = new VectorLine(endPoint, ColinearUtil.Instance.GetPointOfRightAngledTriangle(endPoint, 2000000000, ColinearUtil.Instance.NormalizeAngle(wireAngle + 45000000000), false));
                            var vector90 = new VectorLine(endPoint, ColinearUtil.Instance.GetPointOfRightAngledTriangle(endPoint, 2000000000, ColinearUtil.Instance.NormalizeAngle(wireAngle - 45000000000), false));
                            // A zero-length route at the end point stands in for the end's
                            // neighbours and is moved by its start handle.
                            var inVia = new Pair<AbstractData, ItemHandleType>(new Route(target.SharedNetName, endPoint.X, endPoint.Y, endPoint.X, endPoint.Y, target.SharedLineThickness, target.SharedLineCap, target.SharedLayer), ItemHandleType.Route_StartPoint);

                            if (isStart)
                            {
                                info.StartPointAxis = vector;
                                info.StartPointAxis90 = vector90;
                                info.StartPointObjects.Add(inVia);
                                info.ShouldStopByStartPointAxis90 = false;
                            }
                            else
                            {
                                info.EndPointAxis = vector;
                                info.EndPointAxis90 = vector90;
                                info.EndPointObjects.Add(inVia);
                                info.ShouldStopByEndPointAxis90 = false;
                            }
                            // Having set an end's axes here, the later Assign calls skip that end
                            // because its axis is no longer null.
                            shouldCalcArcRouteInfo = true;
                        }
                        break;
                }
            }
            else if (startObjects.Count == 0 || endObjects.Count == 0)
            {
                // A non-route target with an empty side has nothing to interpolate, so info is
                // returned without MoveRoute.
                result = info;
                return true;
            }
            info.MoveRoute = target;
            // No axes were built here and no wires remain at either end, so there is nothing to
            // move along and null is returned.
            if (!shouldCalcArcRouteInfo && startObjects.Count + endObjects.Count == 0)
            {
                result = null; return true;
            }

            // Every follower joins the selection. An object already selected, including one listed
            // at both ends, fails on its second sight and aborts the move.
            foreach (var obj in startObjects.Concat(endObjects))
            {
                if (selectedIds.Contains(obj.ID))
                {
                    p.Environment.MoveRouteInterpolationInfoGroup.Clear(); result = info; return false;
                }
                selectedIds.Add(obj.ID);
            }

            // Ends whose axes were not already set by the body-drag branch get them from the wires
            // now left at that end.
            if (startObjects.Count >= 1 && info.StartPointAxis == null)
                AssignStartPointAxes(p, startObjects, target, ref info);
            if (endObjects.Count >= 1 && info.EndPointAxis == null)
                AssignEndPointAxes(p, endObjects, target, ref info);
            // When a start antenna via is recorded and nothing attaches at the end, a zero-length
            // clone at the wire's start is added to temporary data. The start axes are then
            // rebuilt, or plain axis lines are used when no start wires exist.
            if (info.StartAntennaVia != null && endObjects.Count < 1)
            {
                if (startObjects.Count > 0)
                {
                    var wire = info.MoveRoute as Route ?? startObjects[0] as Route;
                    if (wire != null)
                    { var clone = CloneRouteWithPoints(p, wire, wire.GetStartPoint(), wire.GetStartPoint(), ItemHandleType.Route_StartPoint); p.TempDataManager.Objects.Add(clone); AssignStartPointAxes(p, startObjects, target, ref info); }
                }
                else AddStartPointAxisLines(p, target, ref info);
            }
            // Mirror of the start case for an end antenna via. The clone is taken at the wire's
            // end point but still uses the start-point handle.
            if (info.EndAntennaVia != null && startObjects.Count < 1)
            {
                if (endObjects.Count > 0)
                {
                    var wire = info.MoveRoute as Route ?? endObjects[0] as Route;
                    if (wire != null)
                    { var clone = CloneRouteWithPoints(p, wire, wire.GetEndPoint(), wire.GetEndPoint(), ItemHandleType.Route_StartPoint); p.TempDataManager.Objects.Add(clone); AssignEndPointAxes(p, endObjects, target, ref info); }
                }
                else BuildEndPointInfo(p, target, ref info);
            }
            foreach (var route in replacedRoutes)
            {
                route.HandleType = 0;
            }
            result = info;
            return true;
        }

        /// <summary>
        /// Builds the guide axis, its companion axis and the list of objects to move for the end at
        /// point. Arc targets go to ComputeEndAxisPair instead. wires must be non-empty, since
        /// First throws on an empty list, and it may be filtered in place.
        /// </summary>
        private Pair<VectorLine, VectorLine, List<Pair<AbstractData, ItemHandleType>>> ComputeStartAxisPair(IPCBDataCore p, List<AbstractData> wires, AbstractData target, long moveAngle, PointL point)
        {
            if (target.ItemType == PCBItemType.ArcRoute)
                return ComputeEndAxisPair(p, wires, target, moveAngle, point);

            var baseWire = wires.First();
            // With several wires, the base is the first one not colinear with the move. Only wires
            // colinear with that base, plus the base, are kept in the caller's list.
            if (wires.Count >= 2)
            {
                var oppositeMoveAngle = ColinearUtil.Instance.NormalizeAngle(moveAngle + 180000000000);
                foreach (var wire in wires)
                {
                    var line = wire.GetLineAngle();
                    if (line != moveAngle && line != oppositeMoveAngle)
                    {
                        baseWire = wire;
                        break;
                    }
                }
                var lineAngle = baseWire.GetLineAngle();
                var oppoLine = ColinearUtil.Instance.NormalizeAngle(lineAngle + 180000000000);

                foreach (var wire in wires.ToArray())
                {
                    var line = wire.GetLineAngle();
                    if (wire != baseWire)
                        if (line != lineAngle && line != oppoLine)
                            wires.Remove(wire);
                }
            }

            VectorLine wireVector = null;
            VectorLine wireVector90 = null;
            var temp = new List<Pair<AbstractData, ItemHandleType>>();
            // The main axis follows the base wire and is reversed when point is the base's start.
            // The result then runs in the opposite direction to the stored start-to-end order.
            wireVector = new VectorLine(baseWire.SharedStartPointX, baseWire.SharedStartPointY,
                baseWire.SharedEndPointX, baseWire.SharedEndPointY);
            if (point == baseWire.GetStartPoint())
                wireVector.Reverse();
            var angle = baseWire.GetLineAngle();
            // The companion axis starts at the base wire's far end, 1000000000 long, offset
            // 90000000000 from the wire. When the wire is perpendicular to the move, it uses the
            // 180000000000 offset instead, running along the wire.
            if (angle != ColinearUtil.Instance.NormalizeAngle(moveAngle + 90000000000) && angle != ColinearUtil.Instance.NormalizeAngle(moveAngle + 270000000000))
            {
                var wireEndPoint = point == baseWire.GetStartPoint() ? baseWire.GetEndPoint() : baseWire.GetStartPoint();
                wireVector90 =
                    new VectorLine(wireEndPoint, ColinearUtil.Instance.GetPointOfRightAngledTriangle(
                        wireEndPoint, 1000000000,
                        ColinearUtil.Instance.NormalizeAngle(baseWire.GetLineAngle() + 90000000000), false));
            }
            else
            {
                var wireEndPoint = point == baseWire.GetStartPoint() ? baseWire.GetEndPoint() : baseWire.GetStartPoint();
                wireVector90 =
                    new VectorLine(wireEndPoint, ColinearUtil.Instance.GetPointOfRightAngledTriangle(
                        wireEndPoint, 1000000000,
                        ColinearUtil.Instance.NormalizeAngle(baseWire.GetLineAngle() + 180000000000), false));
            }

            // Each kept wire is moved by whichever of its handles touches point.
            foreach (var lineobj in wires)
            {
                temp.Add(new Pair<AbstractData, ItemHandleType>(lineobj,
                    point == lineobj.GetStartPoint() ? ItemHandleType.Route_StartPoint : ItemHandleType.Route_EndPoint));
            }

            // A via stack at point on the same net is moved along with the wires.
            var viaStack = NetLogic.Instance.GetPointViaStack(p, point, target.SharedNetName);
            if (viaStack != null)
                temp.Add(new Pair<AbstractData, ItemHandleType>(viaStack, ItemHandleType.Via_Point));
            return new Pair<VectorLine, VectorLine, List<Pair<AbstractData, ItemHandleType>>>(wireVector, wireVector90, temp);
        }

        /// <summary>
        /// Axis builder for arc targets. When the arc meets several wires or another arc, both axes
        /// are derived from the arc's tangent at point, and the neighbours are replaced by one
        /// zero-length route. Otherwise it behaves like the straight-wire case without the colinear
        /// filtering.
        /// </summary>
        private Pair<VectorLine, VectorLine, List<Pair<AbstractData, ItemHandleType>>> ComputeEndAxisPair(IPCBDataCore p, List<AbstractData> wires, AbstractData target, long moveAngle, PointL point)
        {
            var baseWire = wires.First();
            VectorLine wireVector = null;
            VectorLine wireVector90 = null;
            var temp = new List<Pair<AbstractData, ItemHandleType>>();
            wireVector = new VectorLine(baseWire.SharedStartPointX, baseWire.SharedStartPointY,
                baseWire.SharedEndPointX, baseWire.SharedEndPointY);
            var isLWire = false;
            // The offset flips once when point is the arc's start and again when the arc is
            // clockwise. Which of the start or end angle is used follows the same test. arcAngle
            // is that result turned by 180000000000.
            var isClockwise = point == target.GetStartPoint();
            var offsetAngle = 90000000000L;
            if (isClockwise)
                offsetAngle = -offsetAngle;
            if (target.SharedIsClockwise)
                offsetAngle = -offsetAngle;
            long arc2OppoAngle = ColinearUtil.Instance.NormalizeAngle((isClockwise ? target.SharedStartAngle : target.SharedEndAngle) + offsetAngle);
            long arcAngle = ColinearUtil.Instance.NormalizeAngle(arc2OppoAngle + 180000000000);
            long lineAngle = baseWire.GetLineAngle();
            if (target is ArcRoute)
            {
                if (target is ArcRoute && (wires.Count >= 2 || baseWire is ArcRoute))
                {
                    // Both axis ends are built by rotating a 1000000000-long unit along the x
                    // direction. The main axis runs from arcAngle's side into point. The companion
                    // runs from point at arc2OppoAngle plus 90000000000.
                    var arcEndPoint2 = point + ColinearUtil.Instance.GetRotatedPoint(0, 0, 1000000000, 0, arcAngle, false, true);
                    var arcEndPoint3 = point + ColinearUtil.Instance.GetRotatedPoint(0, 0, 1000000000, 0,
                        ColinearUtil.Instance.NormalizeAngle(arc2OppoAngle + 90000000000), false, true);
                    wireVector = new VectorLine(arcEndPoint2, point);
                    wireVector90 = new VectorLine(point, arcEndPoint3);
                    wires.Clear();
                    wires.Add(new Route(target.SharedNetName, point.X, point.Y, point.X, point.Y, target.SharedLineThickness, target.SharedLineCap, target.SharedLayer));
                    isLWire = true;
                }
            }
            else if (wires.Count >= 2 || baseWire is ArcRoute || (!arc2OppoAngle.IsSame(lineAngle) && !arcAngle.IsSame(lineAngle)))
            {
                var arcEndPoint2 = point + ColinearUtil.Instance.GetRotatedPoint(0, 0, 1000000000, 0, arcAngle, false, true);
                var arcEndPoint3 = point + ColinearUtil.Instance.GetRotatedPoint(0, 0, 1000000000, 0,
                    ColinearUtil.Instance.NormalizeAngle(arc2OppoAngle + 90000000000), false, true);
                wireVector = new VectorLine(arcEndPoint2, point);
                wireVector90 = new VectorLine(point, arcEndPoint3);
                wires.Clear();
                wires.Add(new Route(target.SharedNetName, point.X, point.Y, point.X, point.Y, target.SharedLineThickness, target.SharedLineCap, target.SharedLayer));
                isLWire = true;
            }

            // Without the tangent replacement, the axes come from the base wire as in
            // ComputeStartAxisPair.
            if (!isLWire)
            {
                if (point == baseWire.GetStartPoint())
                    wireVector.Reverse();
                var angle = baseWire.GetLineAngle();
                if (angle != ColinearUtil.Instance.NormalizeAngle(moveAngle + 90000000000) && angle != ColinearUtil.Instance.NormalizeAngle(moveAngle + 270000000000))
                {
                    var wireEndPoint = point == baseWire.GetStartPoint() ? baseWire.GetEndPoint() : baseWire.GetStartPoint();
                    wireVector90 =
                        new VectorLine(wireEndPoint, ColinearUtil.Instance.GetPointOfRightAngledTriangle(
                            wireEndPoint, 1000000000, ColinearUtil.Instance.NormalizeAngle(baseWire.GetLineAngle() + 90000000000), false));
                }
                else
                {
                    var wireEndPoint = point == baseWire.GetStartPoint() ? baseWire.GetEndPoint() : baseWire.GetStartPoint();
                    wireVector90 =
                        new VectorLine(wireEndPoint, ColinearUtil.Instance.GetPointOfRightAngledTriangle(
                            wireEndPoint, 1000000000, ColinearUtil.Instance.NormalizeAngle(baseWire.GetLineAngle() + 180000000000), false));
                }
            }


            foreach (var lineobj in wires)
            {
                temp.Add(new Pair<AbstractData, ItemHandleType>(lineobj,
                    point == lineobj.GetStartPoint() ? ItemHandleType.Route_StartPoint : ItemHandleType.Route_EndPoint));
            }

            var viaStack = NetLogic.Instance.GetPointViaStack(p, point, target.SharedNetName);
            if (viaStack != null)
                temp.Add(new Pair<AbstractData, ItemHandleType>(viaStack, ItemHandleType.Via_Point));
            return new Pair<VectorLine, VectorLine, List<Pair<AbstractData, ItemHandleType>>>(wireVector, wireVector90, temp);
        }

        /// <summary>
        /// Fills the start-side axes and follower list from the wires at the target's start, using
        /// the current move angle. Objects are appended, so any already added by earlier steps are
        /// kept.
        /// </summary>
        private void AssignStartPointAxes(IPCBDataCore p, List<AbstractData> wires, AbstractData target, ref MoveRouteInterpolationInfo info)
        {
            var viaInfo = ComputeStartAxisPair(p, wires, target, info.MoveRouteAngle, target.GetStartPoint());
            info.StartPointAxis = viaInfo.Type1;
            info.StartPointAxis90 = viaInfo.Type2;
            info.StartPointObjects.AddRange(viaInfo.Type3);
            info.ShouldStopByStartPointAxis90 = false;
        }

        /// <summary>
        /// Same as the start side but evaluated at the target's end point. It goes through
        /// ComputeStartAxisPair, which still hands arcs to ComputeEndAxisPair.
        /// </summary>
        private void AssignEndPointAxes(IPCBDataCore p, List<AbstractData> wires, AbstractData target, ref MoveRouteInterpolationInfo info)
        {
            var viaInfo = ComputeStartAxisPair(p, wires, target, info.MoveRouteAngle, target.GetEndPoint());
            info.EndPointAxis = viaInfo.Type1;
            info.EndPointAxis90 = viaInfo.Type2;
            info.EndPointObjects.AddRange(viaInfo.Type3);
            info.ShouldStopByEndPointAxis90 = false;
        }

        /// <summary>
        /// Builds fixed start axes when no wires attach, using the move angle directly instead of a
        /// neighbour's.
        /// </summary>
        private void AddStartPointAxisLines(IPCBDataCore p, AbstractData target, ref MoveRouteInterpolationInfo info)
        {
            var lineAngle = info.MoveRouteAngle;
            var point = target.GetStartPoint();
            // The two 2000000000-long axes use the opposite sign order from the body-drag branch:
            // the main axis sits at -45000000000 and the companion at +45000000000.
            var vector = new VectorLine(point, ColinearUtil.Instance.GetPointOfRightAngledTriangle(point, 2000000000, ColinearUtil.Instance.NormalizeAngle(lineAngle - 45000000000), false));
            var vector90 = new VectorLine(point, ColinearUtil.Instance.GetPointOfRightAngledTriangle(point, 2000000000, ColinearUtil.Instance.NormalizeAngle(lineAngle + 45000000000), false));
            var inVia = new Pair<AbstractData, ItemHandleType>(new Route(target.SharedNetName, point.X, point.Y, point.X, point.Y, target.SharedLineThickness, target.SharedLineCap, target.SharedLayer), ItemHandleType.Route_StartPoint);

            info.StartPointAxis = vector;
            info.StartPointAxis90 = vector90;
            info.StartPointObjects.Add(inVia);
            info.ShouldStopByStartPointAxis90 = false;
        }
    }
}
