using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Data.PCB.InterpolationWire;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Extension;

namespace Renrano.Command.PCB.DetailCommand
{
    public partial class MoveObjectCommand
    {
        /// <summary>
        /// Not read anywhere in this part of the class.
        /// </summary>
        private RectangleL defaultBounds = new RectangleL(0, 0, 0, 0);
        /// <summary>
        /// Starts true for every use of the singleton; CheckSelectedRouteType calls
        /// SetInterpolateModeOFF when one net has three or more selected routes.
        /// </summary>
        private bool interpolateMode = true;
        #region Singleton
        /// <summary>
        /// Private so that instances come only through Instance.
        /// </summary>
        private MoveObjectCommand() { }

        public static MoveObjectCommand Instance
        {
            // Creates cachedInstance on the first get and returns that same object on every later
            // get.
            get
            {
                if (cachedInstance == null)
                {
                    cachedInstance = new MoveObjectCommand();
                }
                return cachedInstance;
            }
        }
        #endregion

        /// <summary>
        /// For each selected Route, counts how many selected routes share its SharedNetName, itself
        /// included, and keeps the highest count. Example: four IDs are routes on nets A, A, A and
        /// B. At i=0 the count is 3, so max becomes 3 and interpolation is switched off. Entries
        /// that are not Route are skipped in both loops. With fewer than two IDs the loop never
        /// runs and max stays 0.
        /// </summary>
        public void CheckSelectedRouteType(IPCBDataCore window, List<int> selectedRouteId)
        {
            var max = 0;
            var l = selectedRouteId.Count;
            // Stops one short of the end because the last item has no later partner and could only
            // count 1.
            for(var i = 0; i < l - 1; i++)
            {
                if (!(window.DataManager.Objects[selectedRouteId[i]] is Route r1)) continue;
                // Starts at 1 to count r1 itself.
                var c = 1;
                for (var j = i + 1; j < l; j++)
                {
                    if (!(window.DataManager.Objects[selectedRouteId[j]] is Route r2)) continue;
                    // String ==, so two routes whose net names are both null count as the same
                    // net.
                    if (r1.SharedNetName == r2.SharedNetName)
                    {
                        c++;
                    }
                }
                if (max < c) max = c;
            }
            // 選択されたルート中、同じネットのルートが3本以上存在するなら補間線を追加しない
            if (max > 2) SetInterpolateModeOFF();
        }

        /// <summary>
        /// Walks the selected objects and turns each handled route endpoint into one of two
        /// structures. When other segments meet the endpoint, it becomes a MoveRouteGroup added to
        /// moveRouteGroups. When the endpoint is free, it becomes a MoveObjectInfo in
        /// movingRouteSegs, fixed at the handle point. Endpoints that sit on a PadStack produce
        /// neither, and both lists are created lazily.
        /// </summary>
        private void BuildMoveStructures(IPCBDataCore p)
        {
            // Records segment IDs already placed in a group, so one junction does not yield two
            // groups.
            var handledIds = new HashSet<int>();
            // Maps a PolyRoute ID to its ToRoutes segments. It is pre-filled for every selected
            // PolyRoute so that the lookup by polyRoute.ID further down finds an entry; adjacent
            // PolyRoutes are added as they are met.
            var polyRouteSegments = new Dictionary<int, List<Route>>();
            foreach (var id in p.TempDataManager.SelectedObjects.PolyRouteIDs)
            {
                var polyRoute = p.TempDataManager.SelectedObjects[id] as PolyRoute;
                polyRouteSegments.Add(polyRoute.ID, polyRoute.ToRoutes(false, LineCapType.Square));
            }

            // Copied with ToList because the loop body can add parent PolyRoutes to
            // SelectedObjects.
            foreach (var data in p.TempDataManager.SelectedObjects.Objects.ToList())
            {
                PointL handlePoint;
                if (data.ItemType == PCBItemType.Route)
                {
                    var route = data as Route;
                    if (route.HandleType == ItemHandleType.StartPoint)
                    {
                        handlePoint = route.GetStartPoint();
                    }
                    else if (route.HandleType == ItemHandleType.EndPoint)
                    {
                        handlePoint = route.GetEndPoint();
                    }
                    else
                    {
                        // A Route selected without a start or end handle clears any groups built
                        // so far and ends the whole build, so no later object is processed.
                        moveRouteGroups?.Clear();
                        return;
                    }

                    var connected = Instance.FindConnectingObject(p, route.SharedNetName, route.SharedLayer, handlePoint);
                    if (connected is PadStack) continue;

                    // Only routes found in the master DB at the handle point count as adjacent
                    // here.
                    var adjacentRoutes = MoveHandledObjectsCommand.Instance.GetAllAdjRouteObjOfMasterDB(p, route, handlePoint.X, handlePoint.Y);
                    if (adjacentRoutes.Count > 0)
                    {
                        adjacentRoutes.Add(route);
                        // Only the first adjacent route's ID is checked against handledIds, and
                        // only the handled route's own ID is recorded.
                        var alreadyHandled = handledIds.Contains(adjacentRoutes[0].ID);
                        if (!alreadyHandled)
                        {
                            handledIds.Add(route.ID);
                            var group = new MoveRouteGroup(p, handlePoint, adjacentRoutes);
                            moveRouteGroups ??= new List<MoveRouteGroup>();
                            moveRouteGroups.Add(group);
                        }
                    }
                    else
                    {
                        // CreateMoveInfo returns null for objects whose work flag is already set,
                        // which stops a second info for the same route.
                        var info = CreateMoveInfo(p, route);
                        if (info != null)
                        {
                            movingRouteSegs ??= new List<MoveObjectInfo>();
                            movingRouteSegs.Add(info);
                            // The info is given the handle point, and the route's work flag is
                            // set.
                            info.SetFixedAt(handlePoint);
                            SetWorkFlag(route, true);
                        }
                    }
                }
                else if (data.ItemType == PCBItemType.PolyRoute)
                {
                    var polyRoute = data as PolyRoute;
                    var segments = polyRouteSegments[polyRoute.ID];
                    // HandleTypes[i] is read against segments[i], so ToRoutes must give one
                    // segment per handle entry in the same order.
                    for (var i = 0; i < polyRoute.HandleTypes.Length; i++)
                    {
                        if (polyRoute.HandleTypes[i] == ItemHandleType.StartPoint)
                        {
                            handlePoint = segments[i].GetStartPoint();
                        }
                        else if (polyRoute.HandleTypes[i] == ItemHandleType.EndPoint)
                        {
                            handlePoint = segments[i].GetEndPoint();
                        }
                        else
                        {
                            continue;
                        }

                        var connected = Instance.FindConnectingObject(p, polyRoute.SharedNetName, polyRoute.SharedLayer, handlePoint);
                        if (connected is PadStack) continue;

                        // Adjacent PolyRoutes are split and cached once, so the endpoint search
                        // below also sees their segments.
                        foreach (var adjacent in MoveHandledObjectsCommand.Instance.GetAllAdjPolyRouteObjOfMasterDB(p, polyRoute, handlePoint.X, handlePoint.Y))
                        {
                            if (!polyRouteSegments.ContainsKey(adjacent.ID))
                            {
                                polyRouteSegments.Add(adjacent.ID, adjacent.ToRoutes(false, LineCapType.Square));
                            }
                        }

                        // ハンドル位置に端点を持つセグメントを集める
                        var sharedRoutes = new List<Route>();
                        // Scans every cached segment, from the selected and the adjacent
                        // PolyRoutes alike, and keeps those whose start or end equals the handle
                        // point exactly. The handle's own segment is skipped by ID and appended
                        // last.
                        foreach (var pair in polyRouteSegments)
                        {
                            foreach (var segment in pair.Value)
                            {
                                if (segment.ID == segments[i].ID) continue;
                                var segStart = segment.GetStartPoint();
                                var segEnd = segment.GetEndPoint();
                                if (segStart.X == handlePoint.X && segStart.Y == handlePoint.Y ||
                                    segEnd.X == handlePoint.X && segEnd.Y == handlePoint.Y)
                                {
                                    sharedRoutes.Add(segment);
                                }
                            }
                        }
                        sharedRoutes.Add(segments[i]);

                        // More than one entry means at least one other segment meets here.
                        // Example: a handle on the vertex between segments 2 and 3 finds segment
                        // 3, then segment 2 is appended, giving a count of 2 and one group.
                        if (sharedRoutes.Count > 1)
                        {
                            var alreadyHandled = handledIds.Contains(sharedRoutes[0].ID);
                            if (alreadyHandled) continue;

                            var group = new MoveRouteGroup(p, handlePoint, sharedRoutes);
                            moveRouteGroups ??= new List<MoveRouteGroup>();
                            moveRouteGroups.Add(group);
                            // Every segment in the group is marked handled. Each parent PolyRoute
                            // is added to the selection if absent, listed once in
                            // IgnoreAndMustBeDeletedIds (parents already listed are skipped), and
                            // flagged.
                            foreach (var segment in sharedRoutes)
                            {
                                handledIds.Add(segment.ID);
                                var parent = segment.ParentData;
                                if (parent == null || p.Environment.IgnoreAndMustBeDeletedIds.Contains(parent.ID)) continue;
                                if (!p.TempDataManager.SelectedObjects.ContainsKey(parent.ID))
                                {
                                    p.TempDataManager.SelectedObjects.Add(parent);
                                }
                                p.Environment.IgnoreAndMustBeDeletedIds.Add(parent.ID);
                                SetWorkFlag(parent);
                            }
                        }
                        else
                        {
                            // The move info is built for the whole PolyRoute, with the handle
                            // point as its fixed point. The segment and the PolyRoute are both
                            // flagged, and the PolyRoute is listed for ignoring and deletion.
                            var info = CreateMoveInfo(p, polyRoute);
                            if (info != null)
                            {
                                movingRouteSegs ??= new List<MoveObjectInfo>();
                                movingRouteSegs.Add(info);
                                info.SetFixedAt(handlePoint);
                                SetWorkFlag(segments[i], true);
                                p.Environment.IgnoreAndMustBeDeletedIds.Add(polyRoute.ID);
                                SetWorkFlag(polyRoute);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// True only when IsAntennaSegMove reports an antenna move and at least two original node
        /// IDs are recorded.
        /// </summary>
        private bool CanMoveAntennaSegment(MoveRouteInterpolationInfo mrii)
        {
            var isAntennaMove = mrii.IsAntennaSegMove();
            if(!isAntennaMove)return false;
            if (mrii._orignalNodeID.Count < 2) return false;
            return true;
        }
        private MoveObjectInfo CreateMoveInfo(IPCBDataCore p, AbstractData x)
        {
            if (GetWorkFlag(x)) return null;
            return new MoveObjectInfo(p, x, null);
        }
        /// <summary>
        /// Looks for what an endpoint connects to on one net and layer. A ViaStack or PadStack on
        /// that layer whose centre equals the point is returned at once. Otherwise Route and
        /// PolyRoute objects with an endpoint on the point are counted, and the last one seen is
        /// kept. That last object is returned only if it is a PolyRoute with a count of at least 2,
        /// or a Route with a count above 2. Example: two Routes meeting at the point give null;
        /// three return the third. A null net name returns null.
        /// </summary>
        private AbstractData FindConnectingObject(IPCBDataCore core, string netName, int layer,
            PointL point)
        {
            // The body always ends in return or break, so this runs at most once; it serves as a
            // null guard with early exits.
            while (netName != null)
            {
                var count = 0;
                AbstractData end = null;
                // A net missing from NetObjects yields an empty list instead of null.
                foreach (var data in core.DataManager.Objects.NetObjects.At(netName) ??
                                     new List<AbstractData>())
                {
                    if (data is ViaStack or PadStack)
                    {
                        if (!data.IsEnableLayer(layer)) continue;
                        if (!point.IsSame(data.CenterPoint())) continue;
                        return data;
                    }
                    if (!data.ItemType.EqualsAny(PCBItemType.Route, PCBItemType.PolyRoute)) continue;
                    if (data.SharedLayer != layer) continue;
                    if (!point.IsSame(data.GetStartPoint()) && !point.IsSame(data.GetEndPoint())) continue;
                    count++;
                    end = data;
                }

                if (end == null) break;
                if (end.ItemType == PCBItemType.PolyRoute)
                {
                    if (count >= 2) return end;
                    break;
                }
                if(count > 2) return end;
                break;
            }
            return null;
        }

        /// <summary>
        /// Splits a sloped Route that is neither axis-aligned nor near 45 degrees into two pieces.
        /// The first piece runs from the start along a snapped horizontal, 45-degree or vertical
        /// direction. The second piece joins its end back to the original end. Through the ref
        /// parameters, x becomes the first piece, and the second piece replaces the contents of
        /// nextRoute or pointClear.
        /// </summary>
        private void AdjustRouteForMove(IPCBDataCore p, ref AbstractData x, ref List<AbstractData> nextRoute,
            ref List<AbstractData> pointClear)
        {
            #region Original
            if (!(x is Route)) return;
            var offsetX = x.SharedEndPointX - x.SharedStartPointX;
            var offsetY = x.SharedEndPointY - x.SharedStartPointY;
            // Also guarantees that offsetX is nonzero before the division below.
            if (offsetX == 0 || offsetY == 0) return;
            var changeStartPointFlag = false;
            var buf = x.GetStartPoint();
            var endBuf = x.GetEndPoint();
            // Absolute slope |dy/dx|. Examples: dx=100, dy=30 gives 0.3 and a horizontal snap.
            // dx=100, dy=200 gives 2.0 and the 45-degree branch. dx=100, dy=300 gives 3.0 and a
            // vertical snap.
            var leftRatio = offsetY / (double)offsetX;
            if (leftRatio < 0) leftRatio *= -1;
            // 45度に近い線は補間しない
            if (leftRatio >= 0.99 && leftRatio <= 1.01) return;

            // When a next route exists and pointClear is empty, the endpoints of x are swapped, so
            // the snapped piece starts from the original end; they are restored further down.
            if (nextRoute.Count > 0 && pointClear.Count < 1)
            {
                x.SharedStartPointX = endBuf.X;
                x.SharedStartPointY = endBuf.Y;
                x.SharedEndPointX = buf.X;
                x.SharedEndPointY = buf.Y;
                changeStartPointFlag = true;
            }

            var thickOff = 0.415;
            var thickOff2 = 2.42;
            #endregion

            var originalEndX = x.SharedEndPointX;
            var originalEndY = x.SharedEndPointY;
            Route ifFurther1Route = null;
            // Reuses the temporary copy with the same ID if one exists; otherwise a clone is added
            // to TempDataManager.
            if (p.TempDataManager.Objects.ContainsKey(x.ID))
            {
                ifFurther1Route = p.TempDataManager.Objects[x.ID] as Route;
            }
            else
            {
                ifFurther1Route = x.Clone(false) as Route;
                p.TempDataManager.Objects.Add(ifFurther1Route);
            }
            if (leftRatio < thickOff)
            {
                ifFurther1Route.SharedEndPointY = x.SharedStartPointY;
            }
            else if (leftRatio < thickOff2)
            {
                long X = offsetX;
                if (X < 0) X *= -1;
                long Y = offsetY;
                if (Y < 0) Y *= -1;

                // Moves along the shorter extent. Example: X=100, Y=200 with offsetY>0 sets end Y
                // to start Y+100 while end X stays, giving a 100 by 100 diagonal.
                if (X < Y)
                {
                    if (offsetY > 0) ifFurther1Route.SharedEndPointY = x.SharedStartPointY + X;
                    else ifFurther1Route.SharedEndPointY = x.SharedStartPointY - X;
                }
                else
                {
                    if (offsetX > 0) ifFurther1Route.SharedEndPointX = x.SharedStartPointX + Y;
                    else ifFurther1Route.SharedEndPointX = x.SharedStartPointX - Y;
                }
            }
            else
            {
                ifFurther1Route.SharedEndPointX = x.SharedStartPointX;
            }

            var start = ifFurther1Route.GetStartPoint();
            var end = ifFurther1Route.GetEndPoint();
            offsetX = end.X - start.X;
            offsetY = end.Y - start.Y;

            // Extends the snapped direction to ten times past its end. Example: start (0,0) and
            // end (100,100) become an end of (1100,1100), so the cross point search has a long
            // line to work with.
            end.X += offsetX * 10;
            end.Y += offsetY * 10;
            PointL cross;
            InterpolationMoveRouteCommand.Instance.GetShortestCrossPointInc135Line(end, start, originalEndX, originalEndY,out cross);

            // The returned cross point becomes the first piece's end. The second piece runs from
            // the original end to this point, with an EndPoint handle.
            ifFurther1Route.SharedEndPointX = cross.X;
            ifFurther1Route.SharedEndPointY = cross.Y;
            var ifFurther2Route = CloneRouteWithPoints(p, ifFurther1Route, new PointL(originalEndX, originalEndY),
                ifFurther1Route.GetEndPoint(), ItemHandleType.EndPoint);
            p.TempDataManager.Objects.Add(ifFurther2Route);

            // If the endpoints were swapped, x is restored and the second piece goes to nextRoute;
            // otherwise it goes to pointClear.
            if (changeStartPointFlag)
            {
                x.SharedStartPointX = buf.X;
                x.SharedStartPointY = buf.Y;
                x.SharedEndPointX = endBuf.X;
                x.SharedEndPointY = endBuf.Y;
                nextRoute.Clear();
                nextRoute.Add(ifFurther2Route);
            }
            else
            {
                pointClear.Clear();
                pointClear.Add(ifFurther2Route);
            }
            // The caller's variable now refers to the first piece, not the route passed in.
            x = ifFurther1Route;
        }

        /// <summary>
        /// Compares only directions, not positions, using the raw start and end points. A vertical
        /// r1 matches a vertical r2, or an r2 whose x extent is below a quarter of r2's thickness.
        /// The horizontal cases follow the same pattern. Vertical tests run before horizontal ones.
        /// </summary>
        private static bool AreRoutesOverlapping(Route r1, Route r2)
        {
            var hw1 = r1.SharedLineThickness / 4;
            var hw2 = r2.SharedLineThickness / 4;

            var s1x = r1.StartPointX;
            var s1y = r1.StartPointY;
            var e1x = r1.EndPointX;
            var e1y = r1.EndPointY;
            var s2x = r2.StartPointX;
            var s2y = r2.StartPointY;
            var e2x = r2.EndPointX;
            var e2y = r2.EndPointY;
            if (s1x == e1x)
            {
                if (s2x == e2x) return true;
                var s = (e2x - s2x);
                if (s < 0) s *= -1;
                if (s < hw2) return true;
                return false;

            }
            else if (s2x == e2x)
            {
                var s = (e1x - s1x);
                if (s < 0) s *= -1;
                if (s < hw1) return true;
                return false;

            }
            else if (s1y == e1y)
            {
                if (s2y == e2y) return true;
                var s = (e2y - s2y);
                if (s < 0) s *= -1;
                if (s < hw2) return true;
                return false;
            }
            else if (s2y == e2y)
            {
                var s = (e1y - s1y);
                if (s < 0) s *= -1;
                if (s < hw1) return true;
                return false;
            }
            else
            {
                // Neither segment is vertical or horizontal here, so both dy and dx are nonzero
                // and both divisions are defined.
                var d1b = ((double)(e1x - s1x)) / ((double)(e1y - s1y));
                var d2b = ((double)(e2x - s2x)) / ((double)(e2y - s2y));
                var ratio = (d1b * d2b);
                // Slopes of opposite sign never overlap.
                if (ratio < 0) return false;
                // Relative difference of dx/dy. Example: 1.0 against 1.005 gives 0.005, which is
                // below 0.01 and so counts as overlapping.
                var bundle = 1 - (d1b / d2b);
                if (bundle < 0) bundle *= -1;
                if (bundle < 0.01) return true;
                return false;
            }
        }

        #region 汎用系メソッド
        /// <summary>
        /// First gathers route IDs reached from the vias. Each one is registered as a handle in
        /// TempDataManager, appended to handledObjects and flagged. Then one MoveRouteGroup is
        /// built per via from its directly connected routes, leaving out any route already
        /// gathered. Always returns true.
        /// </summary>
        public bool CreateViaMoveStructure(IPCBDataCore window, List<ViaStack> viaBuf)
        {
            handledObjects = handledObjects ?? new List<AbstractData>();
            var existing = CollectConnectedRouteIds(window, viaBuf);
            foreach (var id in existing)
            {
                var data = window.DataManager.Objects[id];
                window.TempDataManager.AddHandle(data);
                handledObjects.Add(data);
                SetWorkFlag(data, true);
            }
            foreach (var via in viaBuf)
            {
                // 移動対象を記録
                var dataList = new List<AbstractData>();
                // 動点線を記録
                foreach (var d in CollectViaConnectedRoutes(window, via))
                {
                    if (existing.Contains(d.ID)) continue;
                    dataList.Add(d);
                }

                var move = new MoveRouteGroup(window, via, dataList);
                moveRouteGroups ??= new List<MoveRouteGroup>();
                moveRouteGroups.Add(move);
            }
            return true;
        }
        /// <summary>
        /// For each via, every directly connected route is taken and spread with SpreadHelper, and
        /// each Route, ArcRoute or PolyRoute ID reached is added. dict holds, per via, the line IDs
        /// already checked from an adjacent via, so those routes are skipped.
        /// </summary>
        private List<int> CollectConnectedRouteIds(IPCBDataCore p, List<ViaStack> y)
        {
            var result = new List<int>();
            var dict = new Dictionary<int, List<int>>();
            var checkedLineStack = new List<int>();
            foreach (var via in y)
            {
                foreach (var d in CollectViaConnectedRoutes(p, via))
                {
                    int oppID;
                    // Both branches give oppID the same ID; the only difference is the skip when
                    // dict already lists the route for this via.
                    if (!dict.ContainsKey(via.ID))
                    {
                        oppID = d.ID;
                    }
                    else
                    {
                        if(dict[via.ID].Contains(d.ID)) continue;
                        oppID = d.ID;
                    }
                    checkedLineStack.Add(oppID);
                    result.Add(oppID);
                    // 選択と仮定して拡張する
                    var path = new List<AbstractData>{d};
                    var re = SpreadHelper.SelectRouteSpread_stopBeforeViaStack_stopBeforeBranchedRoutes_includeViaStackIdEvenStopBeforeViaStack(
                        p, path.ToArray());
                    foreach (var i in re)
                    {
                        if (!p.DataManager.Objects[i].ItemType.EqualsAny(PCBItemType.Route,
                            PCBItemType.ArcRoute,
                            PCBItemType.PolyRoute)) continue;
                        result.Add(i);
                    }
                }

                // The IDs checked for this via are appended to the dict entry of every via yielded
                // as adjacent, including this via itself. An entry can hold the same ID more than
                // once.
                foreach (var parentVia in GetAdjacentViaStacks(p, y, via))
                {
                    if (!dict.ContainsKey(parentVia.ID)) dict[parentVia.ID] = new List<int>();
                    dict[parentVia.ID].AddRange(checkedLineStack);
                }

                // Cleared so that the next via records only its own lines.
                checkedLineStack.Clear();
            }
            // Removes repeats, such as a route reached both directly and through a spread.
            return result.ToList().Distinct().ToList();
        }

        /// <summary>
        /// Lazily yields a pair, the other via and then x, for each equal pair of lines between the
        /// two line lists. One via can therefore be yielded many times.
        /// </summary>
        private IEnumerable<ViaStack> GetAdjacentViaStacks(IPCBDataCore p, IEnumerable<ViaStack> y, ViaStack x)
        {
            foreach (var via in y)
            {
                if(via==x)continue;
                foreach (var lineList in GetParentViaLineList(p, y, via))
                {
                    foreach (var line in GetParentViaLineList(p, y, x))
                    {
                        if(lineList!=line)continue;
                        yield return via;
                        yield return x;
                    }
                }
            }
        }

        /// <summary>
        /// Enumerates, for each via in y, the lines given by GetViaBranchedLineList.
        /// </summary>
        private IEnumerable<AbstractData> GetParentViaLineList(IPCBDataCore p, IEnumerable<ViaStack> y, ViaStack x)
        {
            foreach (var data in y)
            {
                foreach (var line in GetViaBranchedLineList(p, y, data))
                {
                    yield return line;
                }
            }
        }

        /// <summary>
        /// Lazily keeps only the Route and ArcRoute objects among the routes connected to via x.
        /// </summary>
        private IEnumerable<AbstractData> GetViaBranchedLineList(IPCBDataCore p, IEnumerable<ViaStack> y, ViaStack x)
        {
            foreach (var d in CollectViaConnectedRoutes(p, x))
            {
                if (!d.ItemType.EqualsAny(PCBItemType.Route, PCBItemType.ArcRoute)) continue;
                // ビアごとに
                // 接続する線データを記録
                yield return d;
            }
        }
        #endregion
    }
}
