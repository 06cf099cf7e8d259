/*
 * Drives interactive route drawing on the PCB. A first click either starts from a highlighted pad,
 * via, route, rat or copper, or starts from empty space on a new dummy net; each later click
 * commits the segments being drawn. GetRouteSnapPoint turns the clicked object into a start object
 * and exact point. RoutingMode then seeds a temporary route node with two zero-length editing
 * routes and fills the environment with the net's snap targets, highlight filter and start data.
 * MovingMode commits through CommitEditingSegments, which trims zero-length routes, merges
 * retracing routes into the previous segment and cuts loops. All state is shared through the
 * IPCBDataCore environment and temporary data manager, and CreatingMode decides which click
 * handler runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.Remoting;
using System.Text;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand.DRC2;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Data.PCB.Helper;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Calc;
using Renrano.Utility.Collection;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Resources;
using Renrano.Data.Helper;
using Renrano.Utility.Builder;
using Renrano.Command.PCB.DetailCommand.DummyNet;
using UtilityMath = Renrano.Utility.Math;
using ConnectionPoint = Renrano.Data.PCB.ConnectionPoint;

namespace Renrano.Command.PCB.DetailCommand
{
    internal sealed partial class CreateRouteCommand : PressModeBase
    {
        /// <summary>
        /// Shared command object, created lazily by GetInstance and reused by every later call.
        /// </summary>
        private static CreateRouteCommand instance;
        
        /// <summary>
        /// Private so that GetInstance is the only way to obtain the command.
        /// </summary>
        private CreateRouteCommand()
        {

        }

        public static CreateRouteCommand GetInstance()
        {
            // The first call creates the instance; every later call returns that same object.
            if(instance== null)
            {
                instance = new CreateRouteCommand();
            }
            return instance;
        }

        /// <summary>
        /// Reports CREATE_ROUTE as this command's execute type.
        /// </summary>
        public override PCBDetailCmdExecuteType CommandType
        {
            get { return PCBDetailCmdExecuteType.CREATE_ROUTE; }
        }

        /// <summary>
        /// 次に開始に選ぶオブジェクトと有効な線上かどうかをを判定し、PCBのルート線が引けなければnullを返す。
        /// </summary>
        /// <param name="p"></param>
        /// <param name="obj"></param>
        /// <param name="selectedPoint"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns>対象オブジェクト、オブジェクト上のポイント</returns>
        public Pair<AbstractData, PointL> GetRouteSnapPoint(IPCBDataCore p, AbstractData obj, PointL selectedPoint, int x, int y)
        {
            // The result depends on the item type. Pads and vias snap to their centre; rats snap
            // to the endpoint of a connected same-net object; arcs go to the seven-argument
            // overload. Poly routes and plain routes snap to a vertex, endpoint or point on the
            // line near the cursor, and copper snaps to a point near the cursor. Any other type
            // returns null. x and y are screen coordinates, while selectedPoint is a logic point
            // used for every nearer-of-two decision.
            var point = default(PointL);
            // Read once here and reused at the end, where non-rat starts hide the matching rat.
            var isRat = ShapeChecker.Instance.IsRatShape(obj);

            if (obj.ItemType.EqualsAny(PCBItemType.PadStack, PCBItemType.ViaStack))
            {
                point = obj.CenterPoint();
            }
            else if (isRat)
            {
                // The rat itself is hidden from drawing while it is being routed.
                p.Environment.IgnoreRatsIdsFromDrawing.Add(obj.ID);

                var start_point = obj.GetStartPoint();
                var end_point = obj.GetEndPoint();
                AbstractData start_object = null;
                AbstractData end_object = null;
                var start_found = false;
                var end_found = false;

                // Candidates are connection points that list the rat's net among all their net
                // names, plus every object registered under that net.
                var candidates = new List<AbstractData>();
                foreach (var connectionPoint in p.DataManager.Objects.ConnectionPoints)
                {
                    if (connectionPoint.AllNetNames.Contains(obj.SharedNetName))
                    {
                        candidates.Add(connectionPoint);
                    }
                }
                // A net with no entry adds an empty list instead of null.
                candidates.AddRange(p.DataManager.Objects.NetObjects.At(obj.SharedNetName) ?? new List<AbstractData>());

                // For each rat endpoint, the last candidate whose net point matches is remembered
                // until one on the current layer is seen, which fixes that end. The search stops
                // early only when both ends have a current-layer match, so an off-layer object is
                // used only when no on-layer one touches that endpoint.
                foreach (var candidate in candidates)
                {
                    foreach (var netPoint in candidate.NetPoints)
                    {
                        if (!start_found && start_point == netPoint)
                        {
                            start_object = candidate;
                            if (candidate.GetLayerLength().In(p.Environment.CurrentLayer))
                            {
                                start_found = true;
                            }
                        }
                        if (!end_found && end_point == netPoint)
                        {
                            end_object = candidate;
                            if (candidate.GetLayerLength().In(p.Environment.CurrentLayer))
                            {
                                end_found = true;
                            }
                        }
                        if (start_found && end_found) break;
                    }
                    if (start_found && end_found) break;
                }

                // With one end resolved, that end is used. With both ends resolved, the end nearer
                // selectedPoint wins. If neither end matched, useStart is false and obj becomes
                // null, which RoutingMode treats as a failed start.
                bool useStart;
                if (start_object == null)
                {
                    useStart = false;
                }
                else if (end_object == null)
                {
                    useStart = true;
                }
                else
                {
                    useStart = UtilityMath.Instance.Diagonal(selectedPoint.X, selectedPoint.Y, start_point.X, start_point.Y, true)
                        < UtilityMath.Instance.Diagonal(selectedPoint.X, selectedPoint.Y, end_point.X, end_point.Y, true);
                }

                if (useStart)
                {
                    point = start_point;
                    obj = start_object;
                }
                else
                {
                    point = end_point;
                    obj = end_object;
                }
            }
            else if (obj.ItemType == PCBItemType.ArcRoute)
            {
                // Arcs are delegated with angle 0 and the skew flag set.
                point = GetRouteSnapPoint(p, selectedPoint, obj, 0L, true, x, y);
            }
            else if (obj.ItemType == PCBItemType.PolyRoute)
            {
                // A vertex counts when the value from Diagonal, halved, is below half the line
                // thickness. For thickness 200, a value of 150 becomes 75 < 100 and is a hit,
                // while 250 becomes 125 and is not. Among hits the nearest vertex is kept.
                var found = false;
                var nearest = -1L;
                foreach (var netPoint in obj.NetPoints)
                {
                    var distance = UtilityMath.Instance.Diagonal(selectedPoint.X, selectedPoint.Y, netPoint.X, netPoint.Y, true);
                    distance >>= 1;
                    if (distance < obj.SharedLineThickness / 2L)
                    {
                        if (nearest == -1L || nearest > distance)
                        {
                            nearest = distance;
                            point = netPoint;
                        }
                        found = true;
                    }
                }

                if (!found)
                {
                    // Snap mode is forced to POINT only for this conversion and restored right
                    // after, so the user's snap setting is left as it was.
                    var previous_snapMode = p.Environment.SnapMode;
                    p.Environment.SnapMode = PCBEnvironment.PCBSnapMode.POINT;
                    var logicPoint = p.GetLogicPoint(new Point(x, y));
                    p.Environment.SnapMode = previous_snapMode;

                    var nearestDistance = -1L;
                    var nearestPoint = default(PointL);
                    var xs = obj.SharedPointXs;
                    var ys = obj.SharedPointYs;

                    // Each edge of the outline is crossed with a vertical helper line through
                    // (X,0) and (X,Mm2Du(1)) and a horizontal one through (0,Y) and (Mm2Du(1),Y),
                    // both at the cursor. With fewer than two outline points no edge is tested and
                    // point stays default.
                    for (var i = 0; i < xs.Count - 1; i++)
                    {
                        var verticalHit = CrossTest.Instance.BisectLineToLineAtRightAngles(
                            xs[i], ys[i], xs[i + 1], ys[i + 1],
                            logicPoint.X, 0L, logicPoint.X, UnitConverterD.Mm2Du(1d), out long verticalX, out long verticalY);
                        var horizontalHit = CrossTest.Instance.BisectLineToLineAtRightAngles(
                            xs[i], ys[i], xs[i + 1], ys[i + 1],
                            0L, logicPoint.Y, UnitConverterD.Mm2Du(1d), logicPoint.Y, out long horizontalX, out long horizontalY);

                        PointL crossPoint;
                        // If the vertical test missed, the horizontal result is taken whatever its
                        // own hit flag; if both hit, the one nearer selectedPoint is used.
                        if (!verticalHit)
                        {
                            crossPoint = new PointL(horizontalX, horizontalY);
                        }
                        else if (!horizontalHit)
                        {
                            crossPoint = new PointL(verticalX, verticalY);
                        }
                        else if (UtilityMath.Instance.Diagonal(selectedPoint.X, selectedPoint.Y, horizontalX, horizontalY, true)
                            < UtilityMath.Instance.Diagonal(selectedPoint.X, selectedPoint.Y, verticalX, verticalY, true))
                        {
                            crossPoint = new PointL(horizontalX, horizontalY);
                        }
                        else
                        {
                            crossPoint = new PointL(verticalX, verticalY);
                        }

                        // The edge whose cross point lies nearest the cursor wins, and its
                        // distance is recorded before the on-line check. A cross point that is not
                        // on the outline is replaced by that edge's endpoint nearer selectedPoint.
                        var distance = UtilityMath.Instance.Diagonal(logicPoint, crossPoint);
                        if (nearestDistance == -1L || nearestDistance > distance)
                        {
                            nearestDistance = distance;
                            nearestPoint = crossPoint;
                            if (!obj.IsOnLine(nearestPoint))
                            {
                                if (UtilityMath.Instance.Diagonal(selectedPoint.X, selectedPoint.Y, xs[i], ys[i], true)
                                    < UtilityMath.Instance.Diagonal(selectedPoint.X, selectedPoint.Y, xs[i + 1], ys[i + 1], true))
                                {
                                    nearestPoint = new PointL(xs[i], ys[i]);
                                }
                                else
                                {
                                    nearestPoint = new PointL(xs[i + 1], ys[i + 1]);
                                }
                            }
                        }
                    }
                    point = nearestPoint;
                }
            }
            else if (ShapeChecker.Instance.IsRouteShape(obj))
            {
                // The nearer endpoint is preferred when the click lies inside its half-thickness
                // band. That choice is kept over the projection below.
                PointL? endpointSnap = null;
                var startDistance = UtilityMath.Instance.Diagonal(selectedPoint.X, selectedPoint.Y, obj.SharedStartPointX, obj.SharedStartPointY, true);
                var endDistance = UtilityMath.Instance.Diagonal(selectedPoint.X, selectedPoint.Y, obj.SharedEndPointX, obj.SharedEndPointY, true);
                // Only the nearer distance is halved, and the halved value stays the smaller, so
                // the later startDistance < endDistance test still picks the same end. For
                // example, 40 against 100 becomes 20 against 100.
                if (startDistance < endDistance)
                {
                    startDistance >>= 1;
                    if (startDistance < obj.SharedLineThickness / 2L)
                    {
                        point = obj.GetStartPoint();
                        endpointSnap = point;
                    }
                }
                else
                {
                    endDistance >>= 1;
                    if (endDistance < obj.SharedLineThickness / 2L)
                    {
                        point = obj.GetEndPoint();
                        endpointSnap = point;
                    }
                }

                // The cursor is converted with snap mode briefly forced to POINT, as for poly
                // routes.
                var previous_snapMode = p.Environment.SnapMode;
                p.Environment.SnapMode = PCBEnvironment.PCBSnapMode.POINT;
                var logicPoint = p.GetLogicPoint(new Point(x, y));
                p.Environment.SnapMode = previous_snapMode;

                // The same vertical and horizontal projection as for poly outline edges, here
                // against the single route line.
                var verticalHit = CrossTest.Instance.BisectLineToLineAtRightAngles(
                    obj.SharedStartPointX, obj.SharedStartPointY, obj.SharedEndPointX, obj.SharedEndPointY,
                    logicPoint.X, 0L, logicPoint.X, UnitConverterD.Mm2Du(1d), out long verticalX, out long verticalY);
                var horizontalHit = CrossTest.Instance.BisectLineToLineAtRightAngles(
                    obj.SharedStartPointX, obj.SharedStartPointY, obj.SharedEndPointX, obj.SharedEndPointY,
                    0L, logicPoint.Y, UnitConverterD.Mm2Du(1d), logicPoint.Y, out long horizontalX, out long horizontalY);

                if (!verticalHit)
                {
                    point = new PointL(horizontalX, horizontalY);
                }
                else if (!horizontalHit)
                {
                    point = new PointL(verticalX, verticalY);
                }
                else if (UtilityMath.Instance.Diagonal(selectedPoint.X, selectedPoint.Y, horizontalX, horizontalY, true)
                    < UtilityMath.Instance.Diagonal(selectedPoint.X, selectedPoint.Y, verticalX, verticalY, true))
                {
                    point = new PointL(horizontalX, horizontalY);
                }
                else
                {
                    point = new PointL(verticalX, verticalY);
                }

                // A projection that falls off the route is moved to the endpoint nearer
                // selectedPoint.
                if (!obj.IsOnLine(point))
                {
                    point = startDistance < endDistance ? obj.GetStartPoint() : obj.GetEndPoint();
                }

                // An endpoint snap found above overrides the projection.
                if (endpointSnap.HasValue)
                {
                    point = endpointSnap.Value;
                }
            }
            else if (obj.ItemType == PCBItemType.DynamicCopper || obj.ItemType == PCBItemType.StaticCopper)
            {
                // Snap mode is POINT only while the candidate logic points near the cursor are
                // gathered.
                var previous_snapMode = p.Environment.SnapMode;
                p.Environment.SnapMode = PCBEnvironment.PCBSnapMode.POINT;
                var points = p.GetNearLogicPointList(new Point(x, y));

                bool canConnect = false;

                p.Environment.SnapMode = previous_snapMode;

                // The first candidate point at which any picked object belongs to the copper's
                // inner objects is used. If no point matches, the copper cannot start a route and
                // null is returned.
                foreach (var nearPoint in points)
                {
                    foreach (var picked in p.ActiveDocument.GetPicObjectsLogic(p.Environment, p.DataManager, p.TempDataManager, nearPoint.X, nearPoint.Y))
                    {
                        if (obj.SharedInnerObjects.AllObjectIDs.Contains(picked.ID))
                        {
                            point = nearPoint;
                            canConnect = true;
                            break;
                        }
                    }

                    if (canConnect) break;
                }

                if (!canConnect)
                {
                    return null;
                }
            }
            else
            {
                return null;
            }

            // For a non-rat start, the first rat of the same net that ends exactly at the snapped
            // point is also hidden from drawing.
            if (!isRat)
            {
                var netName = obj.SharedNetName;
                foreach (var rat in p.NetMap.Rats)
                {
                    if (rat.NetName == netName && (rat.GetStartPoint() == point || rat.GetEndPoint() == point))
                    {
                        p.Environment.IgnoreRatsIdsFromDrawing.Add(rat.ID);
                        break;
                    }
                }
            }

            // Type1 is the object to route from (for a rat, the object at the chosen end) and
            // Type2 the logic start point.
            return new Pair<AbstractData, PointL>(obj, point);
        }

        /// <summary>
        /// Fills two caller-owned sets with same-net snap targets. Pad centres go into both sets;
        /// via centres, centres of connection points carrying the net, and both ends of every rat
        /// of the net go only into sameNetPoints. Object x itself is skipped, y is removed, and the
        /// net points of objects returned by SelectNetSpread_StopVisibleRoutes from y on the
        /// current layer are removed too.
        /// </summary>
        public void CollectNetSnapPoints(IPCBDataCore p, AbstractData x, PointL y, HashSet<PointL> sameNetPoints, HashSet<PointL> sameNetPadPoints)
        {
            sameNetPoints.Clear();
            sameNetPadPoints.Clear();

            // The sets are cleared first, so a net without rats leaves both empty.
            if (!p.NetMap.GetRats(x.SharedNetName).Any())
            {
                return;
            }

            foreach (var obj in p.DataManager.Objects.NetObjects.At(x.SharedNetName) ?? new List<AbstractData>())
            {
                if (obj == x) continue;
                switch (obj.ItemType.ToBitType())
                {
                    case PCBItemType.BitType.PadStack:
                        var centerPoint_PadStack = obj.CenterPoint();
                        sameNetPadPoints.Add(centerPoint_PadStack);
                        sameNetPoints.Add(centerPoint_PadStack);
                        break;
                    case PCBItemType.BitType.ViaStack:
                        sameNetPoints.Add(obj.CenterPoint());
                        break;
                    default:
                        break;
                }
            }

            foreach (var id in p.DataManager.Objects.ConnectionPointIDs)
            {
                var interf = p.DataManager.Objects[id];
                if (interf.SharedNetNames.Contains(x.SharedNetName))
                {
                    sameNetPoints.Add(interf.CenterPoint());
                }
            }

            foreach (var rat in p.NetMap.GetRats(x.SharedNetName))
            {
                sameNetPoints.Add(new PointL(rat.SharedStartPointX, rat.SharedStartPointY));
                sameNetPoints.Add(new PointL(rat.SharedEndPointX, rat.SharedEndPointY));
            }

            // The start point is never offered as its own target.
            sameNetPoints.Remove(y);

            foreach (var visibleObj in SpreadHelper.SelectNetSpread_StopVisibleRoutes(p, x.SharedNetName, p.Environment.CurrentLayer, y))
            {
                foreach (var point in p.DataManager.Objects[visibleObj].NetPoints)
                {
                    sameNetPoints.Remove(point);
                }
            }
        }

        /// <summary>
        /// CreatingMode NONE starts a route through RoutingMode, and ROUTING handles the next click
        /// through MovingMode. Other modes only refresh. The result of either call is discarded;
        /// the view is refreshed and NOT_CHANGE is returned in every case.
        /// </summary>
        public override Renrano.Utility.Type.OperationResult HandleMouseDown(IPCBDataCore p, int x, int y,
            CommandMode.DetailCommandModeManager commandModeManager)
        {
            // The mode setting for the current command type supplies line broken type, thickness
            // and cap to both handlers.
            var nowSetting = p.Environment.GetModeSetting(p.CommandManager.CurrentType);

            // The old point becomes selectedPoint in GetRouteSnapPoint, where it chooses between
            // endpoints and projections.
            var conectedPoint = p.GetOldPoint();

            switch (p.Environment.CreatingMode)
            {
                case PCBEnvironment.PCBCreatingMode.NONE:
                    this.RoutingMode(p, x, y, nowSetting, conectedPoint);
                    break;
                case PCBEnvironment.PCBCreatingMode.ROUTING:
                    // MovingMode runs inside a net merge cache section that is disposed when it
                    // returns, including on its early returns.
                    using (Section.CreateSectionNetMergeCache(p))
                    {
                        this.MovingMode(p, x, y, nowSetting);
                    }
                    break;
            }

            p.CommandManager.Commands.Refresh.Exucecute();

            return Renrano.Utility.Type.OperationResult.NOT_CHANGE;
        }

        /// <summary>
        /// Collects candidate points on an arc, keyed by distance from previousPoint. It finds
        /// crossings of the arc with the edges of the box bounding previousPoint and points. It
        /// also finds crossings with a helper line through each point: one at 45 and one at 135
        /// degrees when useSkewBroken is set, otherwise one along startAngleDest. Two points at an
        /// equal distance keep only the last one stored.
        /// </summary>
        private static Dictionary<long, PointL> GetAlternativePoints_Arc(
            PointL previousPoint, PointL center, long radius, long startAngleDest, bool useSkewBroken,
            List<PointL> points, long margin, long arcStartAngle, long arcEndAngle)
        {
            var distances = new Dictionary<long, PointL>();

            // Helper lines reach margin plus radius to each side of their point.
            margin += radius;

            var xmin = previousPoint.X;
            var xmax = previousPoint.X;
            var ymin = previousPoint.Y;
            var ymax = previousPoint.Y;

            // The box starts at previousPoint and grows to include every point. An else-if is
            // enough, because a value below the minimum cannot also exceed the maximum.
            foreach (var point in points)
            {
                if (point.X < xmin)
                    xmin = point.X;
                else if (xmax < point.X)
                    xmax = point.X;
                if (point.Y < ymin)
                    ymin = point.Y;
                else if (ymax < point.Y)
                    ymax = point.Y;
            }

            var rect = new List<PointL>()
            {
                new PointL(xmin, ymin),
                new PointL(xmax, ymin),
                new PointL(xmax, ymax),
                new PointL(xmin, ymax),
            };

            // Each crossing is rebuilt from its angle around center at exactly radius, which puts
            // it on the circle before CorrectError rounds it. Its key is the PointToPoint distance
            // from previousPoint to the raw crossing.
            void AddCrossPoints(PointL lineStart, PointL lineEnd)
            {
                if (!CrossTest.Instance.LineToArc(lineStart.X, lineStart.Y, lineEnd.X, lineEnd.Y,
                    center.X, center.Y, radius, arcStartAngle, arcEndAngle, out var crossXs, out var crossYs))
                {
                    return;
                }

                for (var i = 0; i < System.Math.Min(crossXs.Length, crossYs.Length); i++)
                {
                    var angle = UtilityMath.Instance.GetAngleOfRightAngledTriangle(center.X, center.Y, crossXs[i], crossYs[i]);
                    var arcPoint = UtilityMath.Instance.GetPointOfRightAngledTriangle(center.X, center.Y, radius, angle, false);
                    var distance = GetDistance.PointToPoint(previousPoint.X, previousPoint.Y, crossXs[i], crossYs[i]);
                    distances[distance] = new PointL(arcPoint.X.CorrectError(0L), arcPoint.Y.CorrectError(0L));
                }
            }

            for (int i = 0; i < rect.Count; i++)
            {
                // The wrapped index closes the box, so the fourth edge runs from the last corner
                // back to the first.
                AddCrossPoints(rect[i], rect[i + 1 < rect.Count ? i + 1 : 0]);
            }

            foreach (var point in points)
            {
                if (useSkewBroken)
                {
                    // A point margin away at 45 degrees, plus that point rotated a half turn about
                    // point, gives a segment of length twice margin centred on point. The
                    // 135-degree line is built the same way.
                    var point45 = UtilityMath.Instance.GetPointOfRightAngledTriangle(point, margin, 45000000000L, false);
                    AddCrossPoints(point45, UtilityMath.Instance.GetRotatedPoint(point, point45.X, point45.Y, 180000000000L));

                    var point135 = UtilityMath.Instance.GetPointOfRightAngledTriangle(point, margin, 135000000000L, false);
                    AddCrossPoints(point135, UtilityMath.Instance.GetRotatedPoint(point, point135.X, point135.Y, 180000000000L));
                }
                else
                {
                    // Without skew, one line runs through the point along startAngleDest, from the
                    // forward to the backward offset.
                    var forward = UtilityMath.Instance.GetPointOfRightAngledTriangle(point, margin, startAngleDest, false);
                    var backward = UtilityMath.Instance.GetPointOfRightAngledTriangle(point, margin, startAngleDest + 180000000000L, false);
                    AddCrossPoints(forward, backward);
                }
            }

            return distances;
        }

        /// <summary>
        /// Collects candidate points on the straight line from lineStart to lineEnd, keyed by the
        /// Diagonal distance from previousPoint. It finds crossings with the box around
        /// previousPoint and points, and with helper lines through the box corners. lineStart and
        /// lineEnd are always added last, so they replace any earlier entry with the same key.
        /// </summary>
        private static Dictionary<long, PointL> GetAlternativePoints_Line(
            PointL previousPoint, PointL lineStart, PointL lineEnd, long margin, long startAngleDest, bool useSkewBroken, List<PointL> points)
        {
            var lineAngle = UtilityMath.Instance.GetAngleOfRightAngledTriangle(lineStart, lineEnd);
            var distances = new Dictionary<long, PointL>();

            // radius starts at margin and grows to the longest edge of points taken as a closed
            // polygon, then margin is added again. Margin 50 and longest edge 300 give 350. A
            // single point forms an edge with itself of length 0.
            var radius = margin;

            var xmin = previousPoint.X;
            var xmax = previousPoint.X;
            var ymin = previousPoint.Y;
            var ymax = previousPoint.Y;

            for (var i = 0; i < points.Count; i++)
            {
                var current = points[i];
                var next = points[i + 1 < points.Count ? i + 1 : 0];
                radius = System.Math.Max(radius, UtilityMath.Instance.Diagonal(current, next));

                if (current.X < xmin)
                    xmin = current.X;
                else if (xmax < current.X)
                    xmax = current.X;
                if (current.Y < ymin)
                    ymin = current.Y;
                else if (ymax < current.Y)
                    ymax = current.Y;
            }

            radius += margin;

            var rect = new List<PointL>()
            {
                new PointL(xmin, ymin),
                new PointL(xmax, ymin),
                new PointL(xmax, ymax),
                new PointL(xmin, ymax),
            };

            // Only crossings reported by LineToLine are stored, each rounded through CorrectError.
            void AddCrossPoint(PointL start, PointL end)
            {
                if (CrossTest.Instance.LineToLine(start.X, start.Y, end.X, end.Y,
                    lineStart.X, lineStart.Y, lineEnd.X, lineEnd.Y, out long crossX, out long crossY))
                {
                    var distance = UtilityMath.Instance.Diagonal(previousPoint.X, previousPoint.Y, crossX, crossY, true);
                    distances[distance] = new PointL(crossX.CorrectError(0L), crossY.CorrectError(0L));
                }
            }

            for (int i = 0; i < rect.Count; i++)
            {
                AddCrossPoint(rect[i], rect[i + 1 < rect.Count ? i + 1 : 0]);
            }

            // Helper lines go through the box corners here, not through each point as in the arc
            // version.
            foreach (var corner in rect)
            {
                if (useSkewBroken)
                {
                    var point45 = UtilityMath.Instance.GetPointOfRightAngledTriangle(corner, radius, 45000000000L, false);
                    AddCrossPoint(point45, UtilityMath.Instance.GetRotatedPoint(corner, point45.X, point45.Y, 180000000000L));

                    var point135 = UtilityMath.Instance.GetPointOfRightAngledTriangle(corner, radius, 135000000000L, false);
                    AddCrossPoint(point135, UtilityMath.Instance.GetRotatedPoint(corner, point135.X, point135.Y, 180000000000L));
                }
                else if (System.Math.Abs(lineAngle % 180000000000L - startAngleDest % 180000000000L) < 100000000L)
                {
                    var ortho_point = UtilityMath.Instance.GetOrthogonalPoint(lineStart, lineEnd, corner, true);

                    // The projection may have no value, in which case the corner adds nothing.
                    if (ortho_point.HasValue)
                    {
                        var distance_ortho = UtilityMath.Instance.Diagonal(previousPoint.X, previousPoint.Y, ortho_point.Value.X, ortho_point.Value.Y, true);
                        distances[distance_ortho] = new PointL(ortho_point.Value.X.CorrectError(0L), ortho_point.Value.Y.CorrectError(0L));
                    }
                }
                else
                {
                    // Otherwise one helper line through the corner along startAngleDest, of length
                    // twice radius.
                    var forward = UtilityMath.Instance.GetPointOfRightAngledTriangle(corner, radius, startAngleDest, false);
                    AddCrossPoint(forward, UtilityMath.Instance.GetRotatedPoint(corner, forward.X, forward.Y, 180000000000L));
                }
            }

            var startDistance = UtilityMath.Instance.Diagonal(previousPoint.X, previousPoint.Y, lineStart.X, lineStart.Y, true);
            var endDistance = UtilityMath.Instance.Diagonal(previousPoint.X, previousPoint.Y, lineEnd.X, lineEnd.Y, true);
            distances[startDistance] = lineStart;
            distances[endDistance] = lineEnd;

            return distances;
        }

        /// <summary>
        /// Prepares the environment's same-net targets for a route on previousNetName.
        /// SameNetPoints receives pad, via and connection-point centres and rat ends.
        /// SameNetPadPoints becomes a TwoTree built from the pad centres and the pads themselves.
        /// Afterwards y and the net points of objects reached by SelectNetSpread_NoStop from y on
        /// the current layer are removed.
        /// </summary>
        private void extractNewStartPoint(IPCBDataCore p, AbstractData x, string previousNetName, PointL y)
        {
            // With no rats on the net, the method returns before clearing, so the environment
            // keeps whatever targets it held before.
            if (!p.NetMap.GetRats(previousNetName).Any())
            {
                return;
            }
            p.Environment.SameNetPoints.Clear();
            // SameNetPadPoints is null while the pads are gathered and is rebuilt once all of them
            // are known.
            p.Environment.SameNetPadPoints = null;
            var same_net_pads = new List<PadStack>();
            var builder = new MaximalAreaBuilder();
            foreach (var obj in p.DataManager.Objects.NetObjects.At(previousNetName) ?? new List<AbstractData>())
            {
                if (obj == x) continue;
                switch (obj.ItemType.ToBitType())
                {
                    case PCBItemType.BitType.PadStack:
                        var centerPoint_PadStack = obj.CenterPoint();
                        same_net_pads.Add(obj as PadStack);
                        p.Environment.SameNetPoints.Add(centerPoint_PadStack);
                        builder.AddPoint(centerPoint_PadStack);
                        break;
                    case PCBItemType.BitType.ViaStack:
                        p.Environment.SameNetPoints.Add(obj.CenterPoint());
                        break;
                    default:
                        break;
                }
            }
            // The builder's result and the pad list are handed over together, in the order the
            // pads were collected.
            p.Environment.SameNetPadPoints = new TwoTree<PadStack>(builder.Build(), same_net_pads);


            foreach (var id in p.DataManager.Objects.ConnectionPointIDs)
            {
                var interf = p.DataManager.Objects[id];
                if (interf.SharedNetNames.Contains(previousNetName))
                {
                    var centerPoint_ConnectionPoint = interf.CenterPoint();
                    p.Environment.SameNetPoints.Add(centerPoint_ConnectionPoint);
                }
            }

            foreach (var rat in p.NetMap.GetRats(previousNetName))
            {
                var point_Start = new PointL(rat.SharedStartPointX, rat.SharedStartPointY);
                var point_End = new PointL(rat.SharedEndPointX, rat.SharedEndPointY);
                p.Environment.SameNetPoints.Add(point_Start);
                p.Environment.SameNetPoints.Add(point_End);
            }

            p.Environment.SameNetPoints.Remove(y);

            // Unlike CollectNetSnapPoints, this spread does not stop at visible routes.
            foreach (var spreadObj in SpreadHelper.SelectNetSpread_NoStop(p, previousNetName, p.Environment.CurrentLayer, y))
            {
                foreach (var point in p.DataManager.Objects[spreadObj].NetPoints)
                {
                    p.Environment.SameNetPoints.Remove(point);
                }
            }
        }

        /// <summary>
        /// Commits the editing segments of routeNode and opens new ones at point, in a fixed order.
        /// Zero-length routes and empty segments are dropped, the head is merged into the previous
        /// segment, and a loop is optionally removed. Then the thickness is read, the node is
        /// fixed, the node is replaced on a layer change, and two zero-length routes are added.
        /// routeNode is passed by ref because it may be replaced.
        /// </summary>
        private void CommitEditingSegments(IPCBDataCore p, AbstractModeSetting nowSetting, PointL point, ref PCBTempDataManager.RouteNode routeNode)
        {
            var editingSegments = routeNode.EditingSegments;

            // Loops run over ToArray copies because zero-length routes and emptied segments are
            // removed from the same collections during the loop.
            foreach (var segment in editingSegments.ToArray())
            {
                foreach (var obj in segment.ToArray())
                {
                    if (obj.GetStartPoint() == obj.GetEndPoint())
                    {
                        segment.Remove(obj);
                        p.TempDataManager.Objects.Remove(obj);
                    }
                }

                if (segment.Count == 0)
                {
                    editingSegments.Remove(segment);
                }
            }

            // Merging runs before loop removal, so retraced routes are folded back before loops
            // are looked for.
            this.MergeWithPreviousSegment(p, routeNode);

            if (!p.Environment.PCBRouteSetting.IsAllowLoopRoute)
            {
                RemoveLoop(p, routeNode);
            }

            // Thickness is read before FixEditingSegment. It comes from the first entry of
            // RoutesBackward when there is one, otherwise from the mode setting.
            var lastRoute = routeNode.RoutesBackward.FirstOrDefault();
            long thickness = lastRoute == null
                ? nowSetting.GetThickness(p)
                : lastRoute.SharedLineThickness;

            routeNode.FixEditingSegment();

            // If the current layer changed since the node was created, a new node on the current
            // layer is added and the caller's variable is switched to it through ref.
            if (routeNode.Layer != p.Environment.CurrentLayer)
            {
                var newRouteNode = new PCBTempDataManager.RouteNode(p.Environment.CurrentLayer);
                p.TempDataManager.RouteNodes.Add(newRouteNode);
                routeNode = newRouteNode;
            }

            // Two zero-length routes at point, each in its own segment, become the new editing
            // segments. They use EditingNetName and a circle cap whatever the start object's cap
            // was. Every object in the node's editing segments is then registered with the
            // temporary objects.
            for (var i = 0; i < 2; i++)
            {
                routeNode.EditingSegments.Add(new PCBTempDataManager.RouteSegment(
                    new Route(p.Environment.TempEnv.EditingNetName, point.X, point.Y, point.X, point.Y,
                        thickness, LineCapType.Circle, p.Environment.CurrentLayer)));
            }

            foreach (var s in routeNode.EditingSegments)
            {
                foreach (var a in s)
                {
                    p.TempDataManager.Objects.Add(a);
                }
            }
        }

        /// <summary>
        /// Folds each editing segment back into the last committed segment while it retraces it. A
        /// straight tail needs the head pointing exactly the reverse way: tail (0,0)-(10,0) with
        /// head (10,0)-(4,0) leaves the tail as (0,0)-(4,0) and drops the head. A longer head, such
        /// as one ending at (-5,0), takes the tail's start and the tail is removed, and the loop
        /// retries against the next tail. An arc tail only needs the head's end on the arc.
        /// </summary>
        private void MergeWithPreviousSegment(IPCBDataCore p, PCBTempDataManager.RouteNode routeNode)
        {
            var editingSegments = routeNode.EditingSegments;

            // Nothing has been committed yet, so there is nothing to merge into.
            if (routeNode.Segments.Count <= 0)
            {
                return;
            }

            while (editingSegments.Count > 0)
            {
                var head = editingSegments.First();

                while (head.Count > 0)
                {
                    var headRoute = head.First();
                    var reverseAngle = UtilityMath.Instance.NormalizeAngle(headRoute.GetLineAngle() + 180000000000L);

                    // Merging stops at the first head that cannot be folded, when no committed
                    // segment remains, or when the layers differ; the remaining editing segments
                    // are left as they are.
                    if (routeNode.Segments.Count == 0)
                    {
                        return;
                    }

                    var lastSegment = routeNode.Segments[routeNode.Segments.Count - 1];
                    if (head.SharedLayer != lastSegment.SharedLayer)
                    {
                        return;
                    }

                    while (lastSegment.Count > 0)
                    {
                        var tailRoute = lastSegment.TailRoute;

                        if (tailRoute is ArcRoute)
                        {
                            if (!tailRoute.IsOnLine(headRoute.GetEndPoint()))
                            {
                                return;
                            }
                        }
                        else
                        {
                            if (reverseAngle != tailRoute.GetLineAngle())
                            {
                                return;
                            }

                            if (headRoute.GetLength() > tailRoute.GetLength())
                            {
                                headRoute.SetStartPoint(tailRoute.GetStartPoint());
                                lastSegment.Remove(tailRoute);
                                p.TempDataManager.Objects.Remove(tailRoute);
                                continue;
                            }
                        }

                        // The tail is extended or cut back to the head's end, and the head route
                        // is removed from the segment and from the temporary objects.
                        tailRoute.SetEndPoint(headRoute.GetEndPoint());
                        head.Remove(headRoute);
                        p.TempDataManager.Objects.Remove(headRoute);

                        // A tail shortened to zero length, as when the head returns exactly to the
                        // tail's start, is removed as well.
                        if (tailRoute.GetStartPoint() == tailRoute.GetEndPoint())
                        {
                            lastSegment.Remove(tailRoute);
                            p.TempDataManager.Objects.Remove(tailRoute);
                        }
                        break;
                    }

                    // A committed segment emptied by merging is dropped, so the next pass compares
                    // against the segment before it.
                    if (lastSegment.Count == 0)
                    {
                        routeNode.Segments.Remove(lastSegment);
                    }
                }

                // The head segment leaves the editing list only after all its routes have been
                // merged.
                editingSegments.Remove(head);
            }
        }

        /// <summary>
        /// Cuts the route where the newest editing segment ends on an earlier committed route or
        /// arc of the same layer. That object is shortened to end there. Later objects in its
        /// segment, later segments of its node and all later nodes are removed together with
        /// temporary vias at their end points, and the editing segments are discarded.
        /// </summary>
        private void RemoveLoop(IPCBDataCore p, PCBTempDataManager.RouteNode routeNode)
        {
            var editingSegments = routeNode.EditingSegments;

            // Without editing segments there is no new end to test.
            if (!editingSegments.Any())
            {
                return;
            }

            var removeSegments = new HashSet<PCBTempDataManager.RouteSegment>();
            var connected = false;
            var lastSegment = editingSegments.Last();
            var clearedNodes = new HashSet<PCBTempDataManager.RouteNode>();

            // Adds to result every temporary via on layer whose centre equals point, so vias at
            // removed route ends go with the routes.
            void CollectViaStacks(int layer, PointL point, ICollection<AbstractData> result)
            {
                foreach (var via in p.TempDataManager.Objects.ViaStacks)
                {
                    if (via.GetLayerLength().In(layer) && via.CenterPoint().Equals(point))
                    {
                        result.Add(via);
                    }
                }
            }

            // connected flips once during the scan. Every node scanned after the meeting node is
            // emptied and remembered for removal, and its end vias are added to the segment itself
            // before RemoveRange.
            foreach (var node in p.TempDataManager.RouteNodes)
            {
                if (connected)
                {
                    foreach (var segment in node.Segments)
                    {
                        CollectViaStacks(segment.SharedLayer, segment.GetEndPoint(), segment);
                        p.TempDataManager.Objects.RemoveRange(segment);
                    }
                    node.Segments.Clear();
                    clearedNodes.Add(node);
                    continue;
                }

                for (int i = 0; i < node.Segments.Count; i++)
                {
                    if (connected)
                    {
                        removeSegments.Add(node.Segments[i]);
                        continue;
                    }

                    var removeObjects = new List<AbstractData>();
                    foreach (var obj in node.Segments[i])
                    {
                        if (connected)
                        {
                            removeObjects.Add(obj);
                        }
                        else if (lastSegment.SharedLayer == obj.SharedLayer)
                        {
                            switch (obj.ItemType.ToBitType())
                            {
                                case PCBItemType.BitType.Route:
                                    {
                                        // A straight route qualifies when the new end lies on it.
                                        // Vias at its old end are queued for removal and its end
                                        // is moved to the new end.
                                        if (!CrossTest.Instance.CheckOnLine(obj.GetStartPoint(), obj.GetEndPoint(), lastSegment.GetEndPoint()))
                                        {
                                            break;
                                        }

                                        CollectViaStacks(obj.SharedLayer, obj.GetEndPoint(), removeObjects);

                                        var endPoint = lastSegment.GetEndPoint();
                                        obj.SharedEndPointX = endPoint.X;
                                        obj.SharedEndPointY = endPoint.Y;
                                        connected = true;
                                        break;
                                    }
                                case PCBItemType.BitType.ArcRoute:
                                    {
                                        // An arc qualifies only when one of its crossings with the
                                        // last editing route equals the new end exactly. Vias at
                                        // its old end are queued and its end angle is reset to
                                        // point at the new end.
                                        var lastRoute = lastSegment.Last();
                                        if (CrossTest.Instance.LineToArc(
                                            lastRoute.SharedStartPointX, lastRoute.SharedStartPointY, lastRoute.SharedEndPointX, lastRoute.SharedEndPointY,
                                            obj.SharedPointX, obj.SharedPointY, obj.SharedRadius, obj.SharedStartAngle, obj.SharedEndAngle,
                                            out var crossXs, out var crossYs))
                                        {
                                            var endPoint = lastSegment.GetEndPoint();
                                            for (var k = 0; k < crossXs.Length; k++)
                                            {
                                                if (endPoint.X == crossXs[k] && endPoint.Y == crossYs[k])
                                                {
                                                    CollectViaStacks(obj.SharedLayer, obj.GetEndPoint(), removeObjects);
                                                    obj.SharedEndAngle = UtilityMath.Instance.GetAngleOfRightAngledTriangle(obj.SharedPointX, obj.SharedPointY, endPoint.X, endPoint.Y);
                                                    connected = true;
                                                    break;
                                                }
                                            }
                                        }
                                        break;
                                    }
                            }
                        }
                    }

                    // removeObjects holds the objects after the meeting point in this segment and
                    // the vias at the shortened object's old end.
                    if (connected)
                    {
                        foreach (var removeObject in removeObjects)
                        {
                            node.Segments[i].Remove(removeObject);
                            p.TempDataManager.Objects.Remove(removeObject);
                        }
                    }
                }

                if (!connected)
                {
                    continue;
                }

                // The editing segments are removed along with the marked later segments. Vias at
                // each removed route's end are removed too, except a via at the new end point.
                removeSegments.AddRange(editingSegments);

                foreach (var segment in removeSegments)
                {
                    node.Segments.Remove(segment);
                    var removeObjects = new HashSet<AbstractData>();
                    foreach (var obj in segment)
                    {
                        removeObjects.Add(obj);
                        if (!obj.GetEndPoint().Equals(lastSegment.GetEndPoint()))
                        {
                            CollectViaStacks(obj.SharedLayer, obj.GetEndPoint(), removeObjects);
                        }
                    }
                    p.TempDataManager.Objects.RemoveRange(removeObjects);
                }

                editingSegments.Clear();
            }

            // Emptied nodes are taken out of RouteNodes. routeNode is put back if it was one of
            // them, so the node being edited stays in the list.
            foreach (var node in clearedNodes)
            {
                p.TempDataManager.RouteNodes.Remove(node);
                if (!p.TempDataManager.RouteNodes.Contains(routeNode))
                {
                    p.TempDataManager.RouteNodes.Add(routeNode);
                }
            }
        }

        /// <summary>
        /// Starts a route on the first click. With a highlighted object, the route starts at its
        /// snap point on its net; a new dummy net is used for objects without a net and for dummy
        /// or empty pads. Otherwise the route starts at the cursor on the current layer with a new
        /// dummy net. Both paths clear temporary data, seed a node with two zero-length routes,
        /// install snap and highlight filters, record start data and existing route length, and
        /// switch CreatingMode to ROUTING.
        /// </summary>
        private Renrano.Utility.Type.OperationResult RoutingMode(IPCBDataCore p, int x, int y, AbstractModeSetting nowSetting, PointL conectedPoint)
        {
            GetNavigationPropertyCommand.Instance.Execute(p);
            var rats = p.Environment.TempEnv.HighlightObjects;
            var count = rats.Count;

            // When the navigation property command highlights nothing, the navigator command is
            // run at the cursor and the highlights are read again.
            if (count == 0)
            {
                CreateRouteNavigaterCommand.Instance.Execute(p, x, y);
                rats = p.Environment.TempEnv.HighlightObjects;
            }

            if (rats.Any())
            {
                // Priority goes to the prioritised highlighted object if it is still highlighted,
                // then to the first navigation object's target, then to the first highlighted
                // object.
                var obj = p.Environment.TempEnv.PrioritisedHighlightdObject != null && p.Environment.TempEnv.HighlightObjects.Contains(p.Environment.TempEnv.PrioritisedHighlightdObject)
                    ? p.Environment.TempEnv.PrioritisedHighlightdObject
                    : p.TempDataManager.NavigationObjects.Any()
                    ? p.TempDataManager.NavigationObjects.First().TargetObject
                    : rats[0];

                var target_objID = obj.ID;

                //rat であることが確定していれば
                if (obj is Rat && !AbstractConfig.PCBSelectFilterConfig.CanSelect(p, p.CommandManager.CurrentType, obj))
                {
                    // A rat that the select filter rejects for this command cannot start a route.
                    return Renrano.Utility.Type.OperationResult.NOT_CHANGE;
                }

                // The net name is taken before snapping, so for a rat it is the rat's net rather
                // than that of the object at its end.
                var previous_net_name = obj.SharedNetName;
                var snapResult = GetRouteSnapPoint(p, obj, conectedPoint, x, y);

                if (snapResult == null)
                {
                    return Renrano.Utility.Type.OperationResult.NOT_CHANGE;
                }

                var tempObject = obj;
                obj = snapResult.Type1;
                var point = snapResult.Type2;

                // A rat whose endpoints matched no object gives a null object; the ignore lists
                // filled during snapping are cleared and the view refreshed.
                if (obj == null)
                {
                    p.Environment.IgnoreAndMustBeDeletedIds.Clear();
                    p.Environment.IgnoreObjectIdsFromDrawing.Clear();
                    p.Environment.IgnoreRatsIdsFromDrawing.Clear();
                    p.CommandManager.Commands.Refresh.Exucecute();

                    return Renrano.Utility.Type.OperationResult.NOT_CHANGE;
                }

                // Objects with no net, and pads on a dummy or empty net, get a newly made dummy
                // net for the route.
                if (obj.SharedNetName.IsEmpty())
                {
                    previous_net_name = OptimizeDummyNetCommand.GetNewDummyNet(p, false, null);
                }
                else if (obj.SharedNetName.IsDummyNetOrEmptyNet() && obj.ItemType == PCBItemType.PadStack)
                {
                    previous_net_name = OptimizeDummyNetCommand.GetNewDummyNet(p, false, null);
                }

                // Snap mode is set to POINT here and is not restored, so it stays in effect while
                // routing.
                p.Environment.SnapMode = PCBEnvironment.PCBSnapMode.POINT;

                // SkewStreet is stored as StreetSkew in the setting before routing begins.
                if (nowSetting.SharedLineBrokenType == LineBrokenType.SkewStreet)
                {
                    nowSetting.SharedLineBrokenType = LineBrokenType.StreetSkew;
                }

                var layerLength = obj.GetLayerLength();

                // If the start object does not span the current layer, the current layer moves to
                // the first layer of its range (Type1).
                if (!layerLength.In(p.Environment.CurrentLayer))
                {
                    p.CommandManager.Commands.SetCurrentLayer.Exucecute(layerLength.Type1);
                    p.CommandManager.Commands.SetCurrentLayerType.Exucecute(StringTable.GetString(85351));
                }

                ((AbstractRouteModeSetting)nowSetting).ExtractThicknessSetting(p, previous_net_name);

                var thickness = ((AbstractRouteModeSetting)nowSetting).SetThicknessForStartRouting(p, obj);

                // A poly-route start gives square caps and a route or arc start gives circle caps;
                // other types leave the cap setting unchanged.
                if (obj.ItemTypeBit == PCBItemType.BitType.PolyRoute)
                {
                    p.CommandManager.Commands.SetCreatingObjectsLineCapType.Exucecute(LineCapType.Square);
                }
                else if (obj.ItemTypeBit == PCBItemType.BitType.Route || obj.ItemTypeBit == PCBItemType.BitType.ArcRoute)
                {
                    p.CommandManager.Commands.SetCreatingObjectsLineCapType.Exucecute(LineCapType.Circle);
                }

                p.Environment.Mode.OnPropertyChanged(StringTable.GetString(85358));

                // Temporary data is cleared before the new node is built, so nothing from an
                // earlier temporary route is kept.
                p.TempDataManager.Clear(true);
                PCBTempDataManager.RouteNode routeNode = null;

                if (obj != null)
                {
                    // The start pad ID defaults to the start object and is replaced by a pad of
                    // the net centred exactly at the start point, when one exists.
                    p.Environment.RoutingStartPadStackID = obj.ID;
                    foreach (var advargeObj in p.DataManager.Objects.NetObjects.At(previous_net_name) ?? new List<AbstractData>())
                    {
                        if (advargeObj is PadStack)
                        {
                            var centerPoint = advargeObj.CenterPoint();
                            if (point == centerPoint)
                            {
                                p.Environment.RoutingStartPadStackID = advargeObj.ID;
                                break;
                            }
                        }
                    }
                }

                if (routeNode == null)
                {
                    routeNode = new PCBTempDataManager.RouteNode(p.Environment.CurrentLayer);

                    p.TempDataManager.RouteNodes.Add(routeNode);
                }

                // These first editing routes take the start object's line cap, not the setting's.
                for (var i = 0; i < 2; i++)
                {
                    routeNode.EditingSegments.Add(new PCBTempDataManager.RouteSegment(
                        new Route(previous_net_name, point.X, point.Y, point.X, point.Y,
                            thickness, obj.SharedLineCap, p.Environment.CurrentLayer)));
                }

                foreach (var s in routeNode.EditingSegments)
                {
                    foreach (var a in s)
                    {
                        p.TempDataManager.Objects.Add(a);
                    }
                }

                p.Environment.TempEnv.EditingNetName = previous_net_name;
                p.Environment.TempEnv.TargetObjectID = target_objID;

                // Snapping and highlighting are bound to the route's net for the whole routing
                // session.
                p.Environment.CustomSnap = new Renrano.Command.PCB.CreateRouteSnap(p, previous_net_name);
                p.Environment.ColorFilter = new MultiColorFilter(
                    new NetHighLightFilter(p, previous_net_name));

                // Fills SameNetPoints and SameNetPadPoints from the start point; the navigation
                // line below reads SameNetPoints.
                this.extractNewStartPoint(p, obj, previous_net_name, point);

                // Records every via reached by the net spread from each net point of the start
                // object on the current layer.
                p.Environment.ConnectedViaStackIDsToRoutingStartedObject.Clear();
                foreach (var netPoint in obj.NetPoints)
                {
                    foreach (var minimalStackInRange in SpreadHelper.SelectNetSpread_IncludeViaStackIdEvenStopBeforeViaStack(
                        p, previous_net_name, p.Environment.CurrentLayer, netPoint))
                    {
                        //スタートのobjの接続するViaのID

                        if (p.DataManager.Objects[minimalStackInRange].ItemTypeBit == PCBItemType.BitType.ViaStack)
                        {
                            p.Environment.ConnectedViaStackIDsToRoutingStartedObject.Add(minimalStackInRange);
                        }
                    }
                }

                if (obj.ItemType == PCBItemType.Rat)
                {
                    p.Environment.IgnoreRatsIdsFromDrawing.Add(obj.ID);
                }

                p.Environment.RoutingStartPoint = point;

                // The start layer range is taken before a signal-track start is swapped for the
                // pad of the net at the start point.
                var start_layer = obj.GetLayerLength();

                if (obj.IsSignalTrack)
                {
                    foreach (var advargeObj in p.DataManager.Objects.For(p.DataManager.Objects.AllPadStackIDs))
                    {
                        if (advargeObj.SharedNetName == previous_net_name)
                        {
                            if (advargeObj.CenterPoint() == point)
                            {
                                obj = advargeObj;
                                break;
                            }
                        }
                    }
                }

                p.Environment.RoutingStartLayerLength = start_layer;

                var logicpoint = p.GetLogicPoint(new Point(x, y));


                // A navigation line is drawn from the cursor to the nearest remaining same-net
                // target.
                if (p.Environment.SameNetPoints.Any())
                {
                    var postpoint = logicpoint.GetMostNearPoint(p.Environment.SameNetPoints);
                    p.ActiveDocument.SetNavigationLine(logicpoint.X, logicpoint.Y, postpoint.X, postpoint.Y);
                }

                p.Environment.TempEnv.EditingNetName = previous_net_name;


                //既存ルートの長さ
                var all_the_lengts = RouteLogic.CalcRouteLength(
                    p.DataManager.Objects.NetObjects.At(previous_net_name) ?? new List<AbstractData>());
                // ExistNetRouteLengths is the net's total route length minus the lengths of routes
                // held in the temporary nodes.
                p.Environment.TempEnv.ExistNetRouteLengths = all_the_lengts;

                foreach (var routeNodes in p.TempDataManager.RouteNodes)
                {
                    foreach (var obj2 in routeNodes.RoutesBackward)
                    {
                        p.Environment.TempEnv.ExistNetRouteLengths -= obj2.GetLength();
                    }
                }

                // For a rat, the auto router is aimed at the rat's other end: its start point if
                // that differs from the snapped point, else its end point. A true result runs
                // DoubleClick, false runs the Route command, and only null continues into manual
                // routing.
                bool? autoRouted;
                if (tempObject is Rat rat)
                {
                    var rratEndPoint = rat.GetStartPoint() != point ? rat.GetStartPoint() : rat.GetEndPoint();

                    autoRouted = RouteLogicAutoRouting.TryAutoRouting(p, point, rratEndPoint);
                }
                else
                {
                    autoRouted = RouteLogicAutoRouting.TryAutoRouting(p, point);
                }

                if (autoRouted == true)
                {
                    p.CommandManager.Commands.DoubleClick.Exucecute();
                    return Renrano.Utility.Type.OperationResult.NOT_CHANGE;
                }

                if (autoRouted == false)
                {
                    p.CommandManager.Commands.Route.Exucecute();
                    return Renrano.Utility.Type.OperationResult.NOT_CHANGE;
                }

                p.TempDataManager.OnRouteToolTip();

                // Via optimisation runs at the cursor's logic point. The via index is then reset
                // and the mode set to ROUTING, so the next click goes to MovingMode.
                OptimizeViaStackToCreatingRouteCommand.Instance.Execute(p, p.GetLogicPoint(new Point(x, y)), x, y);


                p.Environment.CreatingViaStackIndex = -1;

                p.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.ROUTING;
                return Renrano.Utility.Type.OperationResult.SUCCESS;
            }

            // Nothing is highlighted, so the route starts at the cursor on the current layer.
            int layer = p.Environment.CurrentLayer;

            var net = OptimizeDummyNetCommand.GetNewDummyNet(p, false, null);

            p.Environment.SnapMode = PCBEnvironment.PCBSnapMode.POINT;

            // The cursor is converted with snap mode POINT, which also stays set for routing.
            var point2 = p.GetLogicPoint(new Point(x, y));


            var point3 = point2;
            if (nowSetting.SharedLineBrokenType == LineBrokenType.SkewStreet)
            {
                nowSetting.SharedLineBrokenType = LineBrokenType.StreetSkew;
            }

            ((AbstractRouteModeSetting)nowSetting).ExtractThicknessSetting(p, net);

            // Thickness is derived from the new net and the start point, as there is no start
            // object.
            var thickness2 = ((AbstractRouteModeSetting)nowSetting).SetThicknessForStartRouting(p, net, point2);

            p.Environment.Mode.OnPropertyChanged(StringTable.GetString(85358));

            p.TempDataManager.Clear(true);

            PCBTempDataManager.RouteNode routeNode2 = new PCBTempDataManager.RouteNode(p.Environment.CurrentLayer);

            p.TempDataManager.RouteNodes.Add(routeNode2);

            for (var i = 0; i < 2; i++)
            {
                // Here the cap comes from the mode setting.
                routeNode2.EditingSegments.Add(new PCBTempDataManager.RouteSegment(
                    new Route(net, point3.X, point3.Y, point3.X, point3.Y,
                        thickness2, nowSetting.SharedLineCapType, p.Environment.CurrentLayer)));
            }
            foreach (var s in routeNode2.EditingSegments)
            {
                foreach (var a in s)
                {
                    p.TempDataManager.Objects.Add(a);
                }
            }
            

            p.Environment.TempEnv.EditingNetName = net;
            // No start object exists, so TargetObjectID is -1, no connected vias are recorded and
            // the start layer range covers only the current layer.
            p.Environment.TempEnv.TargetObjectID = -1;


            p.Environment.CustomSnap = new Renrano.Command.PCB.CreateRouteSnap(p, net);
            p.Environment.ColorFilter = new MultiColorFilter(
                new NetHighLightFilter(p, net));

            p.Environment.ConnectedViaStackIDsToRoutingStartedObject.Clear();

            p.Environment.RoutingStartPoint = point3;
            p.Environment.RoutingStartLayerLength = new LayerLength(layer, layer);

            p.GetLogicPoint(new Point(x, y));

            p.Environment.TempEnv.EditingNetName = net;

            //既存ルートの長さ
            var all_the_lengts2 = RouteLogic.CalcRouteLength(
                p.DataManager.Objects.NetObjects.At(
                    net) ?? new List<AbstractData>());
            // Computed as on the object path: the net's route length minus the temporary routes.
            p.Environment.TempEnv.ExistNetRouteLengths = all_the_lengts2;

            foreach (var routeNodes in p.TempDataManager.RouteNodes)
            {
                foreach (var obj2 in routeNodes.RoutesBackward)
                {
                    p.Environment.TempEnv.ExistNetRouteLengths -= obj2.GetLength();
                }
            }


            p.TempDataManager.OnRouteToolTip();

            OptimizeViaStackToCreatingRouteCommand.Instance.Execute(p, p.GetLogicPoint(new Point(x, y)), x, y);


            p.Environment.CreatingViaStackIndex = -1;

            p.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.ROUTING;

            return Renrano.Utility.Type.OperationResult.SUCCESS;
        }

        /// <summary>
        /// Handles each click while routing. The editing segments are committed at the end of the
        /// last route, or at the centre of its tail via. The route is then finished with
        /// DoubleClick if that point meets a same-net connection point, a pad centred there, a line
        /// or arc of the net, or the end of the opposite route on the current layer, or if auto
        /// routing succeeds. Otherwise routing continues and a mouse move is replayed.
        /// </summary>
        private Renrano.Utility.Type.OperationResult MovingMode(
            IPCBDataCore p, int x, int y, AbstractModeSetting nowSetting)
        {
            OptimizeDummyNetCommand.ClearNavigationNet(p);

            // All work runs inside a connection info section that is disposed on every return.
            using (Section.CreateSectionConnectioInfoWhenRoute(p, null))
            {
                // When the online DRC check with EnableEmulateTeadorop returns true, the click is
                // dropped after a refresh and nothing is committed.
                if (_OnlineDRC.EnableEmulateTeadorop(new OnlineDRC(p)).Check())
                {
                    p.CommandManager.Commands.Refresh.Exucecute();
                    return Renrano.Utility.Type.OperationResult.NOT_CHANGE;
                }

                // Only the last route node is worked on.
                var routeNodes = p.TempDataManager.RouteNodes[p.TempDataManager.RouteNodes.Count - 1];

                // 1つ前のルートの終点
                var previousPoint = routeNodes.TailObject is ViaStack
                    ? routeNodes.TailObject.CenterPoint()
                    : routeNodes.TailObject.GetEndPoint();

                // これから描画していく場所のはじめ座標
                var previousPoint_intact = previousPoint;

                // Copies of both segment lists are taken before the commit, so a snap onto a line
                // can rebuild the node as it was and commit again at the snapped point.
                var editingSegments = routeNodes.EditingSegments
                    .Select(t => { var list = new List<AbstractData>(); foreach (var w in t) { list.Add(w); } return list; })
                    .ToList();

                var segments = routeNodes.Segments.Select(t => { var list = new List<AbstractData>(); foreach (var w in t) { list.Add(w); } return list; }).ToList();


                CommitEditingSegments(p, nowSetting, previousPoint, ref routeNodes);

                // The end checks below are skipped when the node's TailVia is a FootPrint.
                if (!(routeNodes.TailVia is FootPrint))
                {
                    // Objects are picked at the commit point, not at the cursor.
                    var objects = p.ActiveDocument.GetPicObjectsLogic(p.Environment, p.DataManager, p.TempDataManager, previousPoint_intact.X, previousPoint_intact.Y);

                    var net_name = p.Environment.TempEnv.EditingNetName;

                    // Skew helper lines are used only when the route mode's broken type string
                    // equals FreeSkew.
                    var useSkewBroken =
                        ((AbstractRouteModeSetting)p.Environment.Mode.RouteMode).LineBrokenType ==
                        LineBrokenType.FreeSkew.ToString();

                    foreach (var obj in objects)
                    {
                        // A connection point carrying the editing net ends the route at once; one
                        // without it is ignored, as are rats.
                        if (obj is ConnectionPoint connectionPoint)
                        {
                            if (!connectionPoint.SharedNetNames.Contains(net_name))
                            {
                                continue;
                            }
                            else
                            {
                                p.CommandManager.Commands.DoubleClick.Exucecute();
                                return Renrano.Utility.Type.OperationResult.NOT_CHANGE;
                            }
                        }
                        else if (obj is Rat)
                        {
                            continue;
                        }

                        //異なるネットは感知しない
                        if (obj.SharedNetName != net_name)
                        {
                            // A different net still counts when either net is dummy or empty.
                            if (obj.SharedNetName.IsDummyNetOrEmptyNet() || net_name.IsDummyNetOrEmptyNet())
                            {

                            }
                            else
                            {
                                continue;

                            }
                        }


                        //同じレイヤー以外は無効.
                        if(obj.GetLayerLength().In(p.Environment.CurrentLayer) == false)
                        {
                            continue;
                        }

                        var use_mouse_pointer = false;

                        // A pad on a dummy or empty net is skipped when IsExcludeNetMergeObject
                        // holds for it; while routing a dummy net it is skipped only if it also
                        // has no parent footprint. A pad must be centred exactly at the commit
                        // point.
                        if (obj is PadStack padstack)
                        {
                            if(padstack.SharedNetName.IsDummyNetOrEmptyNet())
                            {
                                if (net_name.IsDummyNetOrEmptyNet())
                                {
                                    if (padstack.GetParentFootPrint() == null && OptimizeDummyNetCommand.IsExcludeNetMergeObject(padstack))
                                    {
                                        continue;
                                    }
                                }
                                else
                                {
                                    if (OptimizeDummyNetCommand.IsExcludeNetMergeObject(padstack))
                                    {
                                        continue;
                                    }
                                }

                            }

                            if(previousPoint != padstack.CenterPoint())
                            {
                                continue;
                            }

                            use_mouse_pointer = true;
                        }
                        else if (obj.IsLineShape || obj.ItemType == PCBItemType.ArcRoute)
                        {
                            //線状のオブジェクト

                            if (!obj.IsOnLine(previousPoint))
                            {
                                continue;
                            }
                            // The node is rebuilt from the copies. Then the commit point is
                            // snapped onto the line, using the tail route's angle and the skew
                            // flag, and committed again there.
                            routeNodes.EditingSegments.Clear();
                            routeNodes.Segments.Clear();

                            foreach (var segment in segments)
                            {
                                routeNodes.Segments.Add(new PCBTempDataManager.RouteSegment(segment));
                            }
                            foreach (var segment in editingSegments)
                            {
                                routeNodes.EditingSegments.Add(new PCBTempDataManager.RouteSegment(segment));
                            }
                            var tail = routeNodes.TailSegment.LastOrDefault();
                            previousPoint =
                                GetRouteSnapPoint(
                                    p, previousPoint, obj,
                                    tail.GetLineAngle(), useSkewBroken, x, y);

                            CommitEditingSegments(p, nowSetting, previousPoint, ref routeNodes);

                            use_mouse_pointer = true;
                        }

                        // Any qualifying pad or line ends the route with DoubleClick and refreshes
                        // the tooltip.
                        if (use_mouse_pointer)
                        {
                            p.CommandManager.Commands.DoubleClick.Exucecute();

                            p.TempDataManager.OnRouteToolTip();

                            return Renrano.Utility.Type.OperationResult.NOT_CHANGE;
                        }
                    }

                    // Reaching the last segment end of the last opposite route node on the current
                    // layer also finishes the route.
                    if (p.Environment.TempEnv.OppositeRouteNodes != null)
                    {
                        var opposite_route = p.Environment.TempEnv.OppositeRouteNodes
                            [p.Environment.TempEnv.OppositeRouteNodes.Count - 1];
                        if (opposite_route.Segments.Any())
                        {
                            if (p.Environment.CurrentLayer == opposite_route.Layer)
                            {
                                var oppositePoint =
                                    opposite_route.Segments[opposite_route.Segments.Count - 1].GetEndPoint();

                                if (previousPoint == oppositePoint)
                                {
                                    p.CommandManager.Commands.DoubleClick.Exucecute();
                                    return Renrano.Utility.Type.OperationResult.NOT_CHANGE;

                                }
                            }
                        }
                    }

                    // Auto routing from the commit point finishes the route only on a true result;
                    // false and null keep routing.
                    if (RouteLogicAutoRouting.TryAutoRouting(p, previousPoint) == true)
                    {
                        p.CommandManager.Commands.DoubleClick.Exucecute();

                        return Renrano.Utility.Type.OperationResult.NOT_CHANGE;
                    }
                }

                // Routing continues: listeners are told the segments changed, and a mouse move is
                // replayed at OldMousePoint with the flag set.
                p.Environment.RaiseCreatingRoteSegmentsChanged();

                p.CommandManager.Commands.MouseMove.Exucecute(p.Environment.OldMousePoint.X, p.Environment.OldMousePoint.Y, true);
            }

            return Renrano.Utility.Type.OperationResult.SUCCESS;
        }
    }
}
