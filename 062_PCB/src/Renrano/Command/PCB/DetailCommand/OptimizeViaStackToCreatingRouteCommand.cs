/*
 * Rebuilds the last two editing segments of a route being drawn, the pre-tail and the tail, so
 * that they end at the cursor, and then registers them with the temp data manager. Execute picks
 * the last route node and hands it to the cursor-driven Move. That Move bends the path using the
 * mode setting's line broken type and snaps it to same-net pads. It can then walk around obstacles
 * through RouteObstacleAvoider, splits pieces at design-rule area borders, and finishes with
 * obstacle stopping, length tuning and a teardrop refresh. MoveAxis and the point-list Move
 * rebuild the same two segments from a given direction or from a polyline. Several of these
 * methods write the shared mode setting's broken type, so a choice made in one call carries into
 * the next.
 */
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Calc;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using Math = Renrano.Utility.Math;
using Renrano.Utility.Collection;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Command.PCB.DetailCommand
{
    /// <summary>
    /// Holds no instance state; the instance exists only to reach the two Execute overloads, while
    /// Move, MoveAxis and both RouteObstacleAvoider overloads are static.
    /// </summary>
    public class OptimizeViaStackToCreatingRouteCommand
    {
        /// <summary>
        /// Created by Instance on first access and returned on every later access.
        /// </summary>
        static OptimizeViaStackToCreatingRouteCommand instance;
        /// <summary>
        /// Private, so Instance is the only way to obtain an object of this class.
        /// </summary>
        OptimizeViaStackToCreatingRouteCommand()
        {
        }

        public static OptimizeViaStackToCreatingRouteCommand Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new OptimizeViaStackToCreatingRouteCommand();
                }
                return instance;
            }
        }

        /// <summary>
        /// Uses the window's stored previous point as the cursor position, so the route is redrawn
        /// toward where the pointer last was; x and y are passed through unchanged.
        /// </summary>
        public void Execute(IPCBDataCore window, int x, int y)
        {
            Execute(window, window.GetOldPoint(), x, y);
        }

        /// <summary>
        /// Rebuilds node's pre-tail and tail from node.OriginPoint toward cursorPoint as a start,
        /// bend and target path. The target can be pulled onto a same-net pad centre lying on
        /// either leg. In create-route mode an unconnected end may be rerouted by
        /// RouteObstacleAvoider before the old segment objects are discarded. When
        /// changeLineBrokenType is true the bend direction is chosen again, but only while the node
        /// has at most two editing segments.
        /// </summary>
        public static void Move(IPCBDataCore window, PointL cursorPoint,
                       PCBTempDataManager.RouteNode node,
                       bool changeLineBrokenType, int x, int y)
        {
            AbstractModeSetting setting = window.Environment.GetModeSetting(window.CommandManager.CurrentType);
            // With one editing segment or none there is no pre-tail and tail pair to rebuild, so
            // the call does nothing at all.
            if (node.EditingSegments.Count <= 1)
            {
                return;
            }
            PCBTempDataManager.RouteSegment tailSegment = node.TailSegment;
            PointL startPoint = node.OriginPoint;
            PointL targetPoint = cursorPoint;
            string netName = node.NetName;
            int layer = node.Layer;
            // Angle handed to GetBrokenPoint; it stays 0 unless the start pad's rotation is
            // followed.
            long startAngle = 0;
            // Set when the only pad found on a leg is the pad the route started from; the end then
            // counts as connected, which suppresses both obstacle walking and obstacle stopping.
            bool hitStartPad = false;

            // Object whose ID the environment holds as the routing start; it stays null while that
            // ID is negative.
            AbstractData startObject = null;
            if (window.Environment.RoutingStartPadStackID >= 0)
            {
                startObject = window.DataManager.Objects[window.Environment.RoutingStartPadStackID];
            }

            // An empty tail segment skips both the pad-angle step and the broken-type step,
            // leaving startAngle at 0.
            if (tailSegment.Count > 0)
            {
                PointL tailEndPoint = tailSegment.GetEndPoint();

                // Follows the start pad's rotation only on the very first leg: the follow setting
                // is on, a start ID is set, there is exactly one route node, and that node has no
                // committed segments.
                if (window.Environment.PCBRouteSetting.IsStartRouteFollowToPadAngle && window.Environment.RoutingStartPadStackID >= 0 && window.TempDataManager.RouteNodes.Count == 1 && window.TempDataManager.RouteNodes.First().Segments.Count == 0)
                {
                    AbstractData startPad = window.DataManager.Objects[window.Environment.RoutingStartPadStackID];
                    if (startPad != null)
                    {
                        // A mirrored pad's angle goes through MirrorToVector. The angle is then
                        // reduced by repeated subtraction until it is below 90000000000; for
                        // example, 200000000000 becomes 110000000000 and then 20000000000. A
                        // negative value passes through unchanged.
                        startAngle = startPad.SharedAngle;
                        if (startPad.SharedMirror)
                        {
                            startAngle = VectorHelper.Instance.MirrorToVector(startAngle);
                        }
                        while (startAngle >= 90000000000L) startAngle -= 90000000000L;
                    }
                }

                // Chooses the bend direction again from the start, the current tail end and the
                // cursor, and writes the result back into the shared setting, so later calls
                // inherit it.
                if (changeLineBrokenType && node.EditingSegments.Count <= 2)
                {
                    // Starts from the tail's fixed angle. For the two orthogonal broken types,
                    // when routing starts from a Route and the node has no committed segments,
                    // that angle is replaced by the direction of the start route.
                    long? fixedAngle = node.FixedTailRouteAngle();
                    if (setting.SharedLineBrokenType == LineBrokenType.HorizontalVertical || setting.SharedLineBrokenType == LineBrokenType.VerticalHorizontal)
                    {
                        if (!node.Segments.Any() && window.Environment.RoutingStartPadStackID >= 0)
                        {
                            AbstractData startRoute = window.DataManager.Objects[window.Environment.RoutingStartPadStackID];
                            if (startRoute is Route)
                            {
                                fixedAngle = Math.Instance.GetAngleOfRightAngledTriangle(startRoute.GetStartPoint(), startRoute.GetEndPoint());
                            }
                        }
                    }
                    setting.SharedLineBrokenType = setting.SharedLineBrokenType.GetIndicatedBrokenTypeForPCB(startPoint, tailEndPoint, targetPoint, fixedAngle, setting.SharedIsSwapLineBrokenType);
                }
            }
            // Create-route mode is what lets the start pad act as a snap target and lets the
            // obstacle walk run.
            bool isCreateRoute = false;
            if (window.CommandManager.CurrentType == PCBDetailCmdExecuteType.CREATE_ROUTE)
            {
                isCreateRoute = true;
            }
            // Bend point between the start and the raw cursor for the current broken type, taking
            // startAngle into account.
            PointL brokenPoint = Math.Instance.GetBrokenPoint(startPoint.X, startPoint.Y, cursorPoint.X, cursorPoint.Y, setting.SharedLineBrokenType.ToString(), startAngle);

            // 間にあるパッドの中心座標並びに頂点座標に接続する
            if (node.TailObject.ItemType != PCBItemType.ArcRoute)
            {
                // Tests the bend-to-target leg first, then the start-to-bend leg; the first leg
                // that yields a pad ends the loop, so at most one leg is snapped. The whole step
                // is skipped when the tail object is an arc route.
                foreach (Pair<PointL, PointL> line in new Pair<PointL, PointL>[] { new Pair<PointL, PointL>(brokenPoint, targetPoint), new Pair<PointL, PointL>(startPoint, brokenPoint) })
                {
                    PointL lineStart = line.Type1;
                    PointL lineEnd = line.Type2;

                    // Candidate pad centres on this leg; the search loop below stops at its first
                    // match, so it contributes at most one.
                    List<PointL> padPoints = new List<PointL>();
                    if (window.Environment.SameNetPadPoints != null)
                    {
                        foreach (PadStack pad in window.Environment.SameNetPadPoints.GetHits(lineStart, lineEnd))
                        {
                            PointL padCenter = pad.CenterPoint();
                            // A pad qualifies when its centre lies on the leg and is not the leg's
                            // own start point, and the pad has the node's net name and covers the
                            // node's layer.
                            if (lineStart != padCenter && CrossTest.Instance.CheckOnLine(lineStart, lineEnd, padCenter) && pad.SharedNetName == netName && pad.GetLayerLength().In(layer))
                            {
                                padPoints.Add(padCenter);
                                break;
                            }
                        }

                        // 間にある場合
                        if (isCreateRoute && padPoints.Count < 1)
                        {
                            // Falls back to the start pad only in create-route mode and only when
                            // no other pad matched; this check sits inside the null test of the
                            // same-net pad index, so it is skipped when that index is missing.
                            if (startObject is PadStack startPadStack)
                            {
                                PointL startPadCenter = startPadStack.CenterPoint();
                                if (lineStart != startPadCenter && CrossTest.Instance.CheckOnLine(lineStart, lineEnd, startPadCenter) && startPadStack.SharedNetName == netName && startPadStack.GetLayerLength().In(layer))
                                {
                                    padPoints.Add(startPadCenter);
                                    hitStartPad = true;
                                }
                            }
                        }
                    }

                    if (padPoints.Count > 0)
                    {
                        PointL nearest = padPoints.First();

                        // With several candidates, the one with the smallest diagonal distance to
                        // the leg's end is kept; a single candidate is used directly.
                        if (padPoints.Count >= 2)
                        {
                            long nearestDistance = Math.Instance.Diagonal(lineEnd, nearest);
                            for (int i = 1; i < padPoints.Count; i++)
                            {
                                PointL candidate = padPoints[i];
                                long distance = Math.Instance.Diagonal(lineEnd, candidate);
                                if (nearestDistance > distance)
                                {
                                    nearest = candidate;
                                    nearestDistance = distance;
                                }
                            }
                        }

                        // The target jumps to the pad centre. On the bend-to-target leg the bend
                        // is kept. On the start-to-bend leg the bend collapses onto the start,
                        // giving one straight run: for example, start (0,0), bend (100,0) and a
                        // pad at (50,0) give bend (0,0) and target (50,0).
                        targetPoint = nearest;
                        if (lineStart == brokenPoint)
                        {
                            break;
                        }
                        else
                        {
                            brokenPoint = startPoint;
                            break;
                        }
                    }
                }
            }
            // The end counts as connected when the raw cursor sits exactly on a connection point's
            // centre; a connected end skips both the obstacle walk and StopAtFirstObstacle.
            bool isConnected = false;
            foreach (int key in window.DataManager.Objects.ConnectionPointIDs)
            {
                ConnectionPoint connectionPoint = window.DataManager.Objects[key] as ConnectionPoint;
                if (cursorPoint == connectionPoint.CenterPoint())
                {
                    isConnected = true;
                    break;
                }
            }
            if (isCreateRoute)
            {
                if (hitStartPad)
                {
                    isConnected = true;
                }
            }

            // Width at the start point on the current layer; used by the obstacle walk and by the
            // straight and angle-arc pieces.
            long thickness = setting.GetThickness(window, netName, startPoint, window.Environment.CurrentLayer);

            // The avoider may move startPoint, brokenPoint and targetPoint through ref and edits
            // the node's segments, so it must run while the previous pre-tail and tail still
            // exist.
            if (!isConnected && window.Environment.PCBRouteSetting.WalkAroundObstacles && window.CommandManager.CurrentType == PCBDetailCmdExecuteType.CREATE_ROUTE)
            {
                RouteObstacleAvoider(window, node, thickness, ref startPoint, ref brokenPoint, ref targetPoint, startAngle, x, y);
            }

            // Old pre-tail and tail objects leave the temp data manager before new ones are built,
            // so only one copy of the preview is registered after each call.
            foreach (PCBTempDataManager.RouteSegment segment in new PCBTempDataManager.RouteSegment[] { node.PreTailSegment, node.TailSegment })
            {
                foreach (AbstractData removeData in segment)
                {
                    window.TempDataManager.Objects.Remove(removeData);
                }
                segment.Clear();
            }

            // Area rules for the net; if any area settings exist, each new piece is split at area
            // borders further below.
            DRCSettingAssign assign = window.Environment.DesignRule.Route.GetAssign(netName);

            bool arcCreated = false;
            // Free-angle broken types with arc corners and a non-square cap get a straight
            // pre-tail from start to bend, using the one-argument GetThickness width. The tail is
            // then a free-angle arc from start to target.
            if (setting.SharedLineCapType != LineCapType.Square && setting.SharedCornerShapeType == CornerShapeType.Arc
                && (setting.SharedLineBrokenType == LineBrokenType.FreeSkew || setting.SharedLineBrokenType == LineBrokenType.FreeStreet))
            {
                node.PreTailSegment.Add(new Route(netName, startPoint.X, startPoint.Y, brokenPoint.X, brokenPoint.Y, setting.GetThickness(window), LineCapType.Circle, window.Environment.CurrentLayer));

                // The direction of the node's last object seeds the free arc.
                long? lastAngle = node.GetLastObjectDirectionAngle();
                AbstractVector freeArc = AbstractVector.CreateFreeAngleArc(startPoint, targetPoint, lastAngle, setting.SharedIsSwapLineBrokenType);
                AbstractData arcData = freeArc.ToSignalData(netName, setting.GetThickness(window), window.Environment.CurrentLayer);
                arcData.SharedLineType = setting.SharedLineType;
                node.TailSegment.Add(arcData);
                arcCreated = true;
                window.Environment.TempEnv.CreatingArcRadius = freeArc.SharedRadius;
            }
            else if (setting.SharedLineCapType != LineCapType.Square && setting.SharedCornerShapeType == CornerShapeType.Arc && startPoint != targetPoint)
            {
                long? lastAngle = node.GetLastObjectDirectionAngle();
                // Other broken types with arc corners build an angle arc between start and target;
                // this branch is skipped when the start equals the target.
                AbstractVector angleArc = AbstractVector.CreateAngleArc(startPoint, targetPoint, lastAngle, setting.SharedLineBrokenType, setting.SharedIsSwapLineBrokenType);
                if (angleArc == null)
                {
                    // アークを伸ばすと回転方向が変わる
                    brokenPoint = targetPoint;
                    // When no arc fits, the bend moves onto the target and the radius is reset.
                    // With arcCreated still false, the straight fallback then makes a
                    // start-to-target pre-tail and a zero-length tail at the target.
                    window.Environment.TempEnv.CreatingArcRadius = 0;
                }
                else
                {
                    arcCreated = true;
                    // The pre-tail runs straight to the arc start and then along the arc; the tail
                    // is the straight line from the arc end to the target.
                    node.PreTailSegment.Add(new Route(netName, startPoint.X, startPoint.Y, angleArc.SharedStartPointX, angleArc.SharedStartPointY, thickness, LineCapType.Circle, layer));
                    node.PreTailSegment.Add(angleArc.ToSignalData(netName, thickness, layer));
                    node.TailSegment.Add(new VectorLine(angleArc.EndPoint(), targetPoint).ToSignalData(netName, thickness, layer));
                    window.Environment.TempEnv.CreatingArcRadius = angleArc.SharedRadius;
                }
            }
            // Plain two-leg path: start to bend in the pre-tail, and bend to target in the tail.
            if (!arcCreated)
            {
                node.PreTailSegment.Add(new Route(netName, startPoint.X, startPoint.Y, brokenPoint.X, brokenPoint.Y, thickness, LineCapType.Circle, layer));
                node.TailSegment.Add(new Route(netName, brokenPoint.X, brokenPoint.Y, targetPoint.X, targetPoint.Y, thickness, LineCapType.Circle, layer));
            }

            // Splits each new piece where it crosses design-rule area clearance outlines, so each
            // part can take the width of the area it lies in, then registers the results with the
            // temp data manager.
            foreach (PCBTempDataManager.RouteSegment segment in new PCBTempDataManager.RouteSegment[] { node.PreTailSegment, node.TailSegment })
            {
                List<AbstractData> resultData = new List<AbstractData>();
                foreach (AbstractData data in segment)
                {
                    PointL dataStart = data.GetStartPoint();
                    PointL dataEnd = data.GetEndPoint();

                    bool split = false;
                    if (assign.AreaSettings.AreaSetting.Count > 0)
                    {
                        VectorLine dataLine = new VectorLine(dataStart.X, dataStart.Y, dataEnd.X, dataEnd.Y);
                        List<PointL> hitPoints = new List<PointL>();
                        foreach (AbstractData area in window.DataManager.Objects.AllDesignRuleAreas)
                        {
                            // Only areas on layer 0 or on the piece's own layer are tested.
                            if (area.SharedLayer.EqualsAny(0, data.SharedLayer))
                            {
                                List<PointL> areaHits = area.GetClearanceVectors(data.SharedLayer).GetHit(dataLine);
                                if (areaHits != null)
                                {
                                    foreach (PointL hit in areaHits)
                                    {
                                        hitPoints.Add(hit);
                                    }
                                }
                            }
                        }
                        if (hitPoints.Count > 0)
                        {
                            // The piece's endpoints join the hits and all are sorted by distance
                            // from the piece start, so consecutive pairs are adjacent sub-spans;
                            // for example, a route (0,0)-(100,0) crossing one border at (40,0)
                            // becomes (0,0)-(40,0) and (40,0)-(100,0).
                            PointLDistanceComparer comparer = PointLDistanceComparer.Instance(dataStart);
                            hitPoints.Add(dataStart);
                            hitPoints.Add(dataEnd);
                            List<PointL> sortedPoints = hitPoints.ToList();
                            sortedPoints.Sort(comparer);
                            List<AbstractData> splitData = new List<AbstractData>();
                            // Only Route and ArcRoute pieces are cut; any other kind yields no
                            // parts, leaves split false and is kept whole.
                            for (int i = 0; i < sortedPoints.Count - 1; i++)
                            {
                                if (data.ItemType == PCBItemType.Route)
                                {
                                    splitData.Add(Route.CreateRoute((Route)data, sortedPoints[i], sortedPoints[i + 1], true));
                                }
                                else if (data.ItemType == PCBItemType.ArcRoute)
                                {
                                    splitData.Add(ArcRoute.CreateArcRoute((ArcRoute)data, sortedPoints[i], sortedPoints[i + 1], true));
                                }
                            }
                            for (int j = 0; j < splitData.Count; j++)
                            {
                                AbstractData part = splitData[j];
                                // Each part gets the width the setting gives at the part's own
                                // centre and layer.
                                if (data.ItemType == PCBItemType.Route)
                                {
                                    ((Route)part).LineThickness = setting.GetThickness(window, data.SharedNetName, part.CenterPoint(), part.SharedLayer);
                                }
                                else if (data.ItemType == PCBItemType.ArcRoute)
                                {
                                    ((ArcRoute)part).LineThickness = setting.GetThickness(window, data.SharedNetName, part.CenterPoint(), part.SharedLayer);
                                }
                                resultData.Add(part);
                                split = true;
                            }
                        }
                        else
                        {
                            // A piece that crosses no border keeps its geometry, but its width is
                            // read again at its centre.
                            data.SharedLineThickness = setting.GetThickness(window, data.SharedNetName, data.CenterPoint(), data.SharedLayer);
                        }
                    }
                    // Pieces are kept as built when the net has no area settings or when nothing
                    // was cut.
                    if (!split)
                    {
                        resultData.Add(data);
                    }
                }
                // The segment's content is replaced by the split result before it is registered.
                segment.Clear();
                segment.AddRange(resultData);
                foreach (AbstractData addData in segment)
                {
                    window.TempDataManager.Objects.Add(addData);
                }
            }

            // A tail via follows the raw cursor, even when the target was snapped to a pad or
            // moved by the obstacle walk.
            if (node.TailVia != null)
            {
                node.SetPointToTailVia(cursorPoint);
            }

            // Unconnected ends are stopped at the first obstacle; length tuning and teardrop
            // recalculation and cleanup for the net run on every call that gets past the early
            // return.
            if (!isConnected)
            {
                RouteLogic.StopAtFirstObstacle(window, node, x, y);
            }

            RouteLogic.TuningRouteLength(window);
            TearDropCommand.RecalcTempNetTearDrop(window, node.NetName);
            TearDropCommand.GCTempNetTearDrop(window);
        }

        /// <summary>
        /// Redraws the pre-tail and tail toward cursorPoint, using preDirection as the arc's start
        /// direction instead of the node's last object. There is no pad snapping, obstacle handling
        /// or area splitting, and the width of the existing tail segment is kept. Only the segment
        /// lists are changed; no objects are removed from or added to TempDataManager.Objects here.
        /// </summary>
        public static bool MoveAxis(IPCBDataCore window, PointL cursorPoint,
                               PCBTempDataManager.RouteNode node, long preDirection,
                               bool changeLineBrokenType, int x, int y)
        {
            AbstractModeSetting setting = window.Environment.GetModeSetting(window.CommandManager.CurrentType);
            if (node.EditingSegments.Count <= 1)
            {
                // Returns true even though nothing is rebuilt.
                return true;
            }
            PCBTempDataManager.RouteSegment tailSegment = node.TailSegment;
            PointL startPoint = node.OriginPoint;
            PointL targetPoint = cursorPoint;
            // Read before the segments are cleared; it is the point the path may return to further
            // below.
            PointL tailEndPoint = tailSegment.GetEndPoint();
            string netName = node.NetName;
            int layer = node.Layer;
            // Unlike the cursor-driven Move, no start angle is passed here.
            PointL brokenPoint = Math.Instance.GetBrokenPoint(startPoint.X, startPoint.Y, cursorPoint.X, cursorPoint.Y, setting.SharedLineBrokenType.ToString());
            // Width is taken from the tail segment before that segment is cleared.
            long thickness = tailSegment.SharedLineThickness;
            foreach (PCBTempDataManager.RouteSegment segment in new PCBTempDataManager.RouteSegment[] { node.PreTailSegment, node.TailSegment })
            {
                segment.Clear();
            }

            bool arcCreated = false;
            if (setting.SharedLineCapType != LineCapType.Square && setting.SharedCornerShapeType == CornerShapeType.Arc
                && (setting.SharedLineBrokenType == LineBrokenType.FreeSkew || setting.SharedLineBrokenType == LineBrokenType.FreeStreet))
            {
                node.PreTailSegment.Add(new Route(netName, startPoint.X, startPoint.Y, brokenPoint.X, brokenPoint.Y, thickness, LineCapType.Circle, window.Environment.CurrentLayer));
                AbstractVector freeArc = AbstractVector.CreateFreeAngleArc(startPoint, targetPoint, preDirection, setting.SharedIsSwapLineBrokenType);
                AbstractData arcData = freeArc.ToSignalData(netName, thickness, window.Environment.CurrentLayer);
                arcData.SharedLineType = setting.SharedLineType;
                node.TailSegment.Add(arcData);
                arcCreated = true;

                window.Environment.TempEnv.CreatingArcRadius = freeArc.SharedRadius;
            }
            else if (setting.SharedLineCapType != LineCapType.Square && setting.SharedCornerShapeType == CornerShapeType.Arc && startPoint != targetPoint)
            {
                AbstractVector angleArc = AbstractVector.CreateAngleArc(startPoint, targetPoint, preDirection, setting.SharedLineBrokenType, setting.SharedIsSwapLineBrokenType);
                if (angleArc == null)
                {
                    // アークを伸ばすと回転方向が変わる
                    brokenPoint = targetPoint;
                    window.Environment.TempEnv.CreatingArcRadius = 0;
                }
                else
                {
                    arcCreated = true;
                    node.PreTailSegment.Add(new Route(netName, startPoint.X, startPoint.Y, angleArc.SharedStartPointX, angleArc.SharedStartPointY, thickness, LineCapType.Circle, layer));
                    node.PreTailSegment.Add(angleArc.ToSignalData(netName, thickness, layer));
                    node.TailSegment.Add(new VectorLine(angleArc.EndPoint(), targetPoint).ToSignalData(netName, thickness, layer));

                    window.Environment.TempEnv.CreatingArcRadius = angleArc.SharedRadius;
                }
            }
            if (!arcCreated)
            {
                node.PreTailSegment.Add(new Route(netName, startPoint.X, startPoint.Y, brokenPoint.X, brokenPoint.Y, thickness, LineCapType.Circle, layer));
                node.TailSegment.Add(new Route(netName, brokenPoint.X, brokenPoint.Y, targetPoint.X, targetPoint.Y, thickness, LineCapType.Circle, layer));

                // When the cursor has left the previous tail end, two more routes are appended to
                // the tail, leading from the target back to that end. The return bend uses
                // SkewStreet when the current type is StreetSkew, and StreetSkew for any other
                // type.
                if (Math.Instance.Diagonal(targetPoint, tailEndPoint) != 0)
                {
                    LineBrokenType swapType = setting.SharedLineBrokenType == LineBrokenType.StreetSkew ? LineBrokenType.SkewStreet : LineBrokenType.StreetSkew;
                    PointL returnPoint = Math.Instance.GetBrokenPoint(targetPoint.X, targetPoint.Y, tailEndPoint.X, tailEndPoint.Y, swapType.ToString());

                    node.TailSegment.Add(new Route(netName, targetPoint.X, targetPoint.Y, returnPoint.X, returnPoint.Y, thickness, LineCapType.Circle, layer));
                    node.TailSegment.Add(new Route(netName, returnPoint.X, returnPoint.Y, tailEndPoint.X, tailEndPoint.Y, thickness, LineCapType.Circle, layer));
                }
            }

            // The tail via is placed at the cursor.
            if (node.TailVia != null)
            {
                node.SetPointToTailVia(cursorPoint);
            }
            return true;
        }

        /// <summary>
        /// Rebuilds the pre-tail and tail as a polyline through ps that starts at node.OriginPoint,
        /// with optional arc corners; the last piece becomes the tail. ps is changed in place when
        /// the start is prepended, and ps.First throws on an empty list. Pieces are then split at
        /// area borders, the end is stopped at the first obstacle, and teardrops are refreshed; no
        /// length tuning is done.
        /// </summary>
        public static void Move(IPCBDataCore window, List<PointL> ps,
                       PCBTempDataManager.RouteNode node, long distanceToAxisLine, int x, int y)
        {
            AbstractModeSetting setting = window.Environment.GetModeSetting(window.CommandManager.CurrentType);
            if (node.EditingSegments.Count <= 1)
            {
                return;
            }
            PointL startPoint = node.OriginPoint;
            string netName = node.NetName;

            // Previous preview objects are removed from the temp data manager before rebuilding.
            foreach (PCBTempDataManager.RouteSegment segment in new PCBTempDataManager.RouteSegment[] { node.PreTailSegment, node.TailSegment })
            {
                foreach (AbstractData removeData in segment)
                {
                    window.TempDataManager.Objects.Remove(removeData);
                }
                segment.Clear();
            }

            DRCSettingAssign assign = window.Environment.DesignRule.Route.GetAssign(netName);
            // One width for every piece, read at the start point on the node's layer; area
            // splitting may still set a different width per part.
            long thickness = setting.GetThickness(window, netName, startPoint, node.Layer);

            // Prepends the start so the first piece always begins there; the caller's list grows
            // by one.
            if (startPoint != ps.First())
            {
                ps.Insert(0, startPoint);
            }

            // For each interior corner, tries an arc of SharedArcCornerRadius from the current
            // point through the corner toward the midpoint of the next leg. With ps A, B, C this
            // gives a route from A to the arc start, then the arc, then a final route from the arc
            // end to C.
            if (setting.SharedCornerShapeType == CornerShapeType.Arc)
            {
                PointL currentPoint = ps.First();
                for (int i = 0; i < ps.Count - 2; i++)
                {
                    PointL cornerPoint = ps[i + 1];
                    PointL nextPoint = ps[i + 2];
                    PointL midPoint = cornerPoint.GetCenter(nextPoint);
                    bool created = false;

                    // A corner with a zero-length incoming or outgoing leg, or one where no arc
                    // fits, is kept sharp, and the next leg starts at the corner itself.
                    if (currentPoint != cornerPoint && cornerPoint != nextPoint)
                    {
                        ArcRoute cornerArc = ArcRoute.CreateCornerArc(netName, setting.SharedArcCornerRadius, currentPoint, cornerPoint, midPoint, thickness, node.Layer);
                        if (cornerArc != null)
                        {
                            node.PreTailSegment.Add(new Route(netName, currentPoint.X, currentPoint.Y, cornerArc.StartPointX, cornerArc.StartPointY, thickness, LineCapType.Circle, node.Layer));
                            node.PreTailSegment.Add(cornerArc);
                            currentPoint = cornerArc.GetEndPoint();
                            created = true;
                        }
                    }
                    if (!created)
                    {
                        node.PreTailSegment.Add(new Route(netName, currentPoint.X, currentPoint.Y, cornerPoint.X, cornerPoint.Y, thickness, LineCapType.Circle, node.Layer));
                        currentPoint = cornerPoint;
                    }
                }
                // The last leg always ends exactly on the final point.
                node.PreTailSegment.Add(new Route(netName, currentPoint.X, currentPoint.Y, ps[ps.Count - 1].X, ps[ps.Count - 1].Y, thickness, LineCapType.Circle, node.Layer));
            }
            else
            {
                // Without arc corners, each consecutive pair of points becomes one route.
                for (int i = 0; i < ps.Count - 1; i++)
                {
                    PointL from = ps[i];
                    PointL to = ps[i + 1];
                    node.PreTailSegment.Add(new Route(netName, from.X, from.Y, to.X, to.Y, thickness, LineCapType.Circle, node.Layer));
                }
            }
            // Moves the last piece into the tail segment, so the tail holds exactly that piece and
            // the pre-tail holds the rest.
            node.TailSegment.Add(node.PreTailSegment[node.PreTailSegment.Count - 1]);
            node.PreTailSegment.RemoveAt(node.PreTailSegment.Count - 1);
            // Same area-border splitting and width rules as in the cursor-driven Move.
            foreach (PCBTempDataManager.RouteSegment segment in new PCBTempDataManager.RouteSegment[] { node.PreTailSegment, node.TailSegment })
            {
                List<AbstractData> resultData = new List<AbstractData>();
                foreach (AbstractData data in segment)
                {
                    PointL dataStart = data.GetStartPoint();
                    PointL dataEnd = data.GetEndPoint();

                    bool split = false;
                    if (assign.AreaSettings.AreaSetting.Count > 0)
                    {
                        VectorLine dataLine = new VectorLine(dataStart.X, dataStart.Y, dataEnd.X, dataEnd.Y);
                        List<PointL> hitPoints = new List<PointL>();
                        foreach (AbstractData area in window.DataManager.Objects.AllDesignRuleAreas)
                        {
                            if (area.SharedLayer.EqualsAny(0, data.SharedLayer))
                            {
                                List<PointL> areaHits = area.GetClearanceVectors(data.SharedLayer).GetHit(dataLine);
                                if (areaHits != null)
                                {
                                    foreach (PointL hit in areaHits)
                                    {
                                        hitPoints.Add(hit);
                                    }
                                }
                            }
                        }
                        if (hitPoints.Count > 0)
                        {
                            PointLDistanceComparer comparer = PointLDistanceComparer.Instance(dataStart);
                            hitPoints.Add(dataStart);
                            hitPoints.Add(dataEnd);
                            List<PointL> sortedPoints = hitPoints.ToList();
                            sortedPoints.Sort(comparer);
                            List<AbstractData> splitData = new List<AbstractData>();
                            for (int i = 0; i < sortedPoints.Count - 1; i++)
                            {
                                if (data.ItemType == PCBItemType.Route)
                                {
                                    splitData.Add(Route.CreateRoute((Route)data, sortedPoints[i], sortedPoints[i + 1], true));
                                }
                                else if (data.ItemType == PCBItemType.ArcRoute)
                                {
                                    splitData.Add(ArcRoute.CreateArcRoute((ArcRoute)data, sortedPoints[i], sortedPoints[i + 1], true));
                                }
                            }
                            for (int j = 0; j < splitData.Count; j++)
                            {
                                AbstractData part = splitData[j];
                                if (data.ItemType == PCBItemType.Route)
                                {
                                    ((Route)part).LineThickness = setting.GetThickness(window, data.SharedNetName, part.CenterPoint(), part.SharedLayer);
                                }
                                else if (data.ItemType == PCBItemType.ArcRoute)
                                {
                                    ((ArcRoute)part).LineThickness = setting.GetThickness(window, data.SharedNetName, part.CenterPoint(), part.SharedLayer);
                                }
                                resultData.Add(part);
                                split = true;
                            }
                        }
                        else
                        {
                            data.SharedLineThickness = setting.GetThickness(window, data.SharedNetName, data.CenterPoint(), data.SharedLayer);
                        }
                    }
                    if (!split)
                    {
                        resultData.Add(data);
                    }
                }
                segment.Clear();
                segment.AddRange(resultData);
                foreach (AbstractData addData in segment)
                {
                    window.TempDataManager.Objects.Add(addData);
                }
            }

            // The tail via goes to the last polyline point.
            if (node.TailVia != null)
            {
                node.SetPointToTailVia(ps.Last());
            }

            // Unlike the cursor-driven Move, obstacle stopping here runs without a connection
            // check.
            RouteLogic.StopAtFirstObstacle(window, node, x, y);
            TearDropCommand.RecalcTempNetTearDrop(window, node.NetName);
            TearDropCommand.GCTempNetTearDrop(window);
        }

        #region その他調整
        /// <summary>
        /// Builds the candidate function passed to GetStopedMovingPointAtFirstObstacle. For an
        /// offset, it moves basePoint by that amount and returns the bend from startPoint to the
        /// moved point, paired with the moved point; for example, base (10,0) and offset (5,5) give
        /// moved point (15,5) and the bend toward it.
        /// </summary>
        static Func<long, long, Pair<PointL, PointL>> RouteObstacleAvoider(
            IPCBDataCore window, PointL startPoint, PointL basePoint, string brokenTypeName, long angle) => (long offsetX, long offsetY) =>
        {
            PointL movedPoint = new PointL(basePoint.X + offsetX, basePoint.Y + offsetY);
            return new Pair<PointL, PointL>(Math.Instance.GetBrokenPoint(startPoint.X, startPoint.Y, movedPoint.X, movedPoint.Y, brokenTypeName, angle), movedPoint);
        };

        /// <summary>
        /// 途中の線進行が問題続出するので精度を上げるための修正
        /// </summary>
        static void RouteObstacleAvoider(IPCBDataCore window, PCBTempDataManager.RouteNode node, long thickness,
                   ref PointL startPoint, ref PointL brokenPoint, ref PointL targetPoint, long angle, int x, int y)
        {
            // Adjusts the path in place before Move rebuilds it. First it undoes a jog where the
            // new leg turns back against the segment before the pre-tail. Then it slides the tail
            // toward the target with GetStopedMovingPointAtFirstObstacle. On a side hit it cuts
            // the pre-tail at the stop point, appends a new editing segment and swaps the broken
            // type, so the remaining path bends from there.
            AbstractModeSetting setting = window.Environment.GetModeSetting(window.CommandManager.CurrentType);
            // Needs a pre-tail and a tail; with fewer than two editing segments nothing changes.
            if (node.EditingSegments.Count < 2)
            {
                return;
            }
            // The jog checks read the segment three places from the end of EditingSegments, so
            // they need at least three segments.
            if (node.EditingSegments.Count >= 3)
            {
                PCBTempDataManager.RouteSegment prevRouteSegment = node.EditingSegments[node.EditingSegments.Count - 3];

                bool executed = false;
                // Runs when that earlier segment has two or more items, or when its first item has
                // a length.
                if (prevRouteSegment.Count >= 2 || prevRouteSegment[0].IsHaveLengthLine())
                {
                    long prevRouteSegmentAngle = node.EditingSegments[node.EditingSegments.Count - 3].GetLineAngle();
                    // Direction of the first non-zero leg: bend to target when start and bend
                    // coincide, otherwise start to bend.
                    long overseaAngle = startPoint == brokenPoint ? Math.Instance.GetAngleOfRightAngledTriangle(brokenPoint, targetPoint) : Math.Instance.GetAngleOfRightAngledTriangle(startPoint, brokenPoint);

                    // 反対方向角度
                    long targetAngle = Math.Instance.NormalizeAngle(overseaAngle + 180000000000L);

                    // 進行位置（逆角と同じ場合
                    if (prevRouteSegmentAngle == targetAngle)
                    {
                        //ダックアーム取り消し
                        node.RemoveSegment(window, node.PreTailSegment);
                        // When the earlier segment runs exactly opposite, the pre-tail is dropped
                        // and the path restarts from that segment's start with the swapped broken
                        // type, so the back-and-forth pair collapses into one bend.
                        startPoint = prevRouteSegment.GetStartPoint();
                        setting.SharedLineBrokenType = setting.SharedLineBrokenType.GetSwap();
                        brokenPoint = Math.Instance.GetBrokenPoint(startPoint.X, startPoint.Y, targetPoint.X, targetPoint.Y, setting.SharedLineBrokenType.ToString(), angle);

                        executed = true;
                    }
                }
                // The remaining jog cases apply only when the reversal above did not fire.
                if (!executed)
                {
                    prevRouteSegment = node.EditingSegments[node.EditingSegments.Count - 3];

                    // ダックアームと移動しようとしている座りが水平垂直な場合
                    if (startPoint == brokenPoint)
                    {
                        PointL started = prevRouteSegment.GetStartPoint();
                        LineBrokenType swaped = setting.SharedLineBrokenType.GetSwap();
                        // With a zero-length first leg, this tests whether bending from the
                        // earlier segment's start with the swapped type gives legs in the same two
                        // directions as the current path; if so, the pre-tail is merged into that
                        // bend.
                        PointL changed = Math.Instance.GetBrokenPoint(started.X, started.Y, targetPoint.X, targetPoint.Y, swaped.ToString(), angle);

                        long bangOnePart = Math.Instance.GetAngleOfRightAngledTriangle(started, changed);
                        long bangTwoPart = Math.Instance.GetAngleOfRightAngledTriangle(changed, targetPoint);

                        long thisTimeAngle = Math.Instance.GetAngleOfRightAngledTriangle(started, brokenPoint);
                        long thisObject = Math.Instance.GetAngleOfRightAngledTriangle(brokenPoint, targetPoint);

                        if (bangOnePart == thisTimeAngle && bangTwoPart == thisObject)
                        {
                            node.RemoveSegment(window, node.PreTailSegment);
                            startPoint = prevRouteSegment.GetStartPoint();
                            setting.SharedLineBrokenType = swaped;
                            brokenPoint = changed;
                        }
                    }
                    else
                    {
                        // Compares the turn from pre-tail to tail with the turn from pre-tail to
                        // the current bend-to-target leg. If one is under half a turn and the
                        // other is not, the turn side has flipped, and the jog is undone in the
                        // same way as the reversal.
                        long prevTailAngle = node.PreTailSegment.GetLineAngle();
                        long tailAngle = node.TailSegment.GetLineAngle();

                        long currentAngle = Math.Instance.GetAngleOfRightAngledTriangle(brokenPoint, targetPoint);
                        long distanceToPrev = ArcMath.GetDistanceAngleStartToEnd(prevTailAngle, tailAngle);
                        long distanceToCurrent = ArcMath.GetDistanceAngleStartToEnd(prevTailAngle, currentAngle);

                        // 先の進行方向と現在の進行方向が負 (左右前後を想定する事が面倒だったので角度が180を超えるか未満かを比較する)
                        // このままだと、マウスを縦か横かに入れるだけでアームルートが生えてくるのでアーム２回のスワップにした
                        if (distanceToPrev < 180000000000L != distanceToCurrent < 180000000000L)
                        {
                            //ダックアーム取り消し
                            node.RemoveSegment(window, node.PreTailSegment);
                            startPoint = prevRouteSegment.GetStartPoint();
                            setting.SharedLineBrokenType = setting.SharedLineBrokenType.GetSwap();
                            brokenPoint = Math.Instance.GetBrokenPoint(startPoint.X, startPoint.Y, targetPoint.X, targetPoint.Y, setting.SharedLineBrokenType.ToString(), angle);
                        }
                    }
                }
            }

            // 線埋める
            PointL ended = node.PreTailSegment.Count > 0 ? node.PreTailSegment.GetEndPoint() : node.RoutesBackward.First().GetEndPoint();
            // Ends of the piece being slid: the pre-tail end, or the first backward route's end
            // when the pre-tail is empty, and the tail end, which falls back to that same point
            // when the tail is empty.
            PointL tailEnd = node.TailSegment.Count > 0 ? node.TailSegment.GetEndPoint() : ended;
            ClearanceAccesser clearanceAccesser = window.Environment.DesignRule.GetClearanceAccesser(window.DesignRuleMap);

            // The requested move is the full offset from the current tail end to the target.
            long moveX = targetPoint.X - tailEnd.X;
            long moveY = targetPoint.Y - tailEnd.Y;
            List<Pair<AbstractData, ItemHandleType>> obstacles = new List<Pair<AbstractData, ItemHandleType>>();

            // goEnd is the piece that moves; goStart, from the start to the pre-tail end, goes
            // into the obstacle list with ItemHandleType.Item.
            Route goEnd = new Route(node.NetName, ended.X, ended.Y, tailEnd.X, tailEnd.Y, thickness, LineCapType.Circle, node.Layer);

            Route goStart = new Route(node.NetName, startPoint.X, startPoint.Y, ended.X, ended.Y, thickness, LineCapType.Circle, node.Layer);
            obstacles.Add(new Pair<AbstractData, ItemHandleType>(goStart, ItemHandleType.Item));

            // Returns the stopped bend point, the stopped target and the kind of stop; the closure
            // recomputes the bend for each trial offset.
            Pair<PointL, PointL, RouteLogic.StopMovingPointAtFirstObstacleHitType> stoped = RouteLogic.GetStopedMovingPointAtFirstObstacle(window, goEnd, clearanceAccesser, obstacles, new List<Pair<AbstractData, ItemHandleType>>(),
                moveX, moveY,
                RouteObstacleAvoider(window, startPoint, tailEnd, setting.SharedLineBrokenType.ToString(), angle), x, y);

            PointL stopedPoint = stoped.Type1;
            PointL stopedPoint2 = stoped.Type2;
            // An unchanged result means nothing limited the move, so the points stay as they are.
            if (brokenPoint == stopedPoint && targetPoint == stopedPoint2)
            {
                return;
            }
            // Any stop other than a side hit just adopts the stopped bend and target.
            if (stoped.Type3 != RouteLogic.StopMovingPointAtFirstObstacleHitType.Side)
            {
                brokenPoint = stopedPoint;
                targetPoint = stopedPoint2;
                return;
            }

            PCBTempDataManager.RouteSegment preTailSegment = node.PreTailSegment;

            // 最終移動位置を修正
            if (preTailSegment.TailRoute.ItemType == PCBItemType.Route)
            {
                // On a side hit, a straight last item in the pre-tail is simply shortened to end
                // at the stop point.
                preTailSegment.TailRoute.SetEndPoint(stopedPoint);
            }
            else
            {
                // An arc last item is replaced by a corner arc through the start, the stop point
                // and the stopped target; if none can be built, a message is logged and all points
                // stay as they were.
                ArcRoute cornerArc = ArcRoute.CreateCornerArc(node.NetName, setting.SharedArcCornerRadius, startPoint, stopedPoint, stopedPoint2, thickness, node.Layer);
                if (cornerArc == null)
                {
                    Logger.Default.Out(StringTable.GetString(86810));
                    return;
                }

                // The old last item leaves both the temp data manager and the segment; the route
                // now last in the segment, if any, is trimmed to the new arc's start before the
                // arc is appended.
                window.TempDataManager.Objects.Remove(preTailSegment.TailRoute);
                preTailSegment.Remove(preTailSegment.TailRoute);

                if (preTailSegment.TailRoute is Route)
                {
                    preTailSegment.TailRoute.SetEndPoint(cornerArc.GetStartPoint());
                }

                preTailSegment.Add(cornerArc);

                // Registers the segment's new last item with the temp data manager.
                window.TempDataManager.Objects.Add(preTailSegment.TailRoute);

                if (node.TailSegment.Count > 0)
                {
                    // The tail's first item is moved to begin at the arc end, which also becomes
                    // the stop point used as the new start.
                    stopedPoint = cornerArc.GetEndPoint();
                    node.TailSegment.First().SetStartPoint(cornerArc.GetEndPoint());
                }
            }

            // The path now resumes from the stop point.
            startPoint = stopedPoint;
            // Set when the last two editing segments each hold one item and both the pre-tail's
            // first item and the last segment's first item have zero length; in that case no
            // further zero-length segment is added.
            bool completeOnlyOnePreSegmentIsOnStopPointProcess = false;
            if (node.EditingSegments.Count >= 3)
            {
                PCBTempDataManager.RouteSegment prevPrevSegment = node.EditingSegments[node.EditingSegments.Count - 2];
                PCBTempDataManager.RouteSegment prevSegment = node.EditingSegments[node.EditingSegments.Count - 1];
                if (prevPrevSegment.Count == 1 && prevSegment.Count == 1)
                {
                    if (preTailSegment.First().GetLength() == 0 && prevSegment.First().GetLength() == 0)
                    {
                        completeOnlyOnePreSegmentIsOnStopPointProcess = true;
                    }
                }
            }

            // 完全に同じ位置にすると最終描画で何の線もない状態になりレンダリングスルーされてしまうのでゼロ長さの線を加える
            if (!completeOnlyOnePreSegmentIsOnStopPointProcess)
            {
                // A zero-length route at the stopped target, on the current layer, is appended as
                // a new editing segment.
                node.EditingSegments.Add(new PCBTempDataManager.RouteSegment(new Route(node.NetName, stopedPoint2.X, stopedPoint2.Y, stopedPoint2.X, stopedPoint2.Y, thickness, LineCapType.Circle, window.Environment.CurrentLayer)));
            }

            // The broken type is swapped and the bend recomputed from the stop point, so the
            // caller builds the remaining path along the obstacle's side.
            setting.SharedLineBrokenType = setting.SharedLineBrokenType.GetSwap();
            brokenPoint = Math.Instance.GetBrokenPoint(startPoint.X, startPoint.Y, targetPoint.X, targetPoint.Y, setting.SharedLineBrokenType.ToString(), angle);
        }
        #endregion

        /// <summary>
        /// Targets the most recently added route node and lets Move choose the bend direction
        /// again; does nothing when there is no route node.
        /// </summary>
        public void Execute(IPCBDataCore window, PointL cursorPoint, int x, int y)
        {
            if (window.TempDataManager.RouteNodes.Count < 1)
            {
                return;
            }
            PCBTempDataManager.RouteNode node = window.TempDataManager.RouteNodes[window.TempDataManager.RouteNodes.Count - 1];

            Move(window, cursorPoint, node, true, x, y);
        }
    }
}
