/*
 * Commits an interactively drawn route into the document. The route nodes' tracks and tail vias
 * are loaded into the temporary objects and pruned: flagged tracks and vias are deleted, vias
 * already present as pad or via stacks are dropped, and zero-length tracks are removed. Existing
 * same-net routes that pass through the route's start or the cursor point are then split there.
 * When loop routes are not allowed, looping routes between the two points are found before the
 * temporary objects are fixed into the document and deleted after. Finally the net is optimized,
 * rats are updated, and the temporary and environment state is reset.
 */
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Calc;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Command.PCB.DetailCommand
{
    public class FixRouteCommand
    {
        /// <summary>
        /// Created on the first read of Instance and reused afterwards.
        /// </summary>
        private static FixRouteCommand instance_ = null;

        private FixRouteCommand() { }

        public static FixRouteCommand Instance
        {
            get
            {
                if (instance_ == null)
                {
                    instance_ = new FixRouteCommand();
                }
                return instance_;
            }
        }

        /// <summary>
        /// Uses the last node's tail point as the cursor point, so nodes must hold at least one
        /// element; an empty array throws on indexing.
        /// </summary>
        public void Execute(IPCBDataCore window, PCBTempDataManager.RouteNode[] nodes, LayerLength startLayerLen)
            => Execute(window, nodes, nodes[nodes.Length - 1].TailPoint, startLayerLen);

        public void Execute(IPCBDataCore window, PCBTempDataManager.RouteNode[] nodes, PointL cursorPoint, LayerLength startLayerLen)
        {
            // nodes.Last() throws on an empty array, so the non-empty requirement also holds for
            // this overload.
            var lastNode = nodes.Last();
            // The target object ID is read before any editing and is used near the end to decide
            // whether rats are updated as copper.
            var lastLayerMovedDataId_ = window.Environment.TempEnv.TargetObjectID;
            var NetName_ = lastNode.NetName;

            // The temporary objects are rebuilt from scratch, holding each node's tracks followed
            // by its tail via, node by node.
            window.TempDataManager.Objects.Clear();
            foreach (var n in nodes)
            {
                window.TempDataManager.Objects.AddRange(n.Routes);
                if (n.TailVia != null) window.TempDataManager.Objects.Add(n.TailVia);
            }
            // All document edits below run inside this one section, which stays open until the
            // final cleanup.
            using (window.CreateSection_SheetMultiEntryCommand())
            {
                // Collects the areas of routes that are split or newly fixed. A hash set is used
                // so that repeated areas count once, and the set is handed to
                // ExecuteOptimizeRouteObject.
                HashSet<RectangleLClass> areaVariousUpdate_ = new HashSet<RectangleLClass>();

                #region IgnoreIDに不要な削除要求のあるトラックがないかを確認し、これがあればこの時点で削除する(パフォーマンス向上)
                // Of the flagged IDs, only signal tracks and via stacks are deleted, all in one
                // DeleteObjects call. Other item types are left in place.
                if (window.Environment.IgnoreAndMustBeDeletedIds.Count >= 1)
                {
                    var removeIds = new List<int>();
                    foreach (var id in window.Environment.IgnoreAndMustBeDeletedIds)
                    {
                        var t = window.GetData(id);
                        if (t != null)//nullは自動削除で除外
                        {
                            if (t.IsSignalTrack || t.ItemType == PCBItemType.ViaStack) removeIds.Add(t.ID);
                        }

                    }

                    if (removeIds.Count >= 1)
                        ((IPCBCommandsExpansion)window.CommandManager.Commands)
                            .DeleteObjects
                            .Exucecute(false, removeIds.ToArray());
                }
                #endregion

                #region RouteNodesに存在するビアと重複するビアを削除
                {
                    // For each node's tail via, every pad stack and via stack in the document is
                    // scanned. A match needs the same centre and the same net, and the existing
                    // object's layer span must pass In against the via's span. A matching
                    // temporary via is removed, so fixing does not place a second via on top of an
                    // existing one.
                    List<int> viaStockRemoveIds = new List<int>();
                    foreach (var n in nodes)
                        if (n.TailVia is ViaStack node_viaStack)
                        {
                            LayerLength viaStockLayerLen = n.TailVia.GetLayerLength();
                            foreach (var dataId in window.DataManager.Objects.AllPadStackIDs.Concat(window.DataManager.Objects.ViaStackIDs))
                            {
                                var t = window.DataManager.Objects[dataId];
                                if (node_viaStack.CenterPoint() == t.CenterPoint() &&
                                    node_viaStack.SharedNetName == t.SharedNetName &&
                                    t.GetLayerLength().In(viaStockLayerLen))
                                {
                                    viaStockRemoveIds.Add(node_viaStack.ID);
                                }
                            }
                        }

                    foreach (var id in viaStockRemoveIds) window.TempDataManager.Objects.Remove(id);

                }
                #endregion

                #region 折返しなどで発生する長さ0のトラックの削除
                // Zero-length tracks are removed only from the temporary objects. node.Routes
                // keeps them, so the start and end points read below still come from the nodes'
                // original first and last tracks.
                foreach (var node in nodes.ToArray())
                {
                    foreach (var t in node.Routes.ToArray())
                    {
                        if (t.SharedStartPointX == t.SharedEndPointX &&
                            t.SharedStartPointY == t.SharedEndPointY)
                        {
                            window.TempDataManager.Objects.Remove(t.ID);//簡素化で残る可能性が高い
                        }
                    }
                }
                #endregion
                // firstPoint is the start of the first node's first track, and lastPoint is the
                // end of the last node's last track. Either stays null when that node has no
                // tracks.
                PointLClass lastPoint = null;
                PointLClass firstPoint = null;

                if(nodes.Any())
                {
                    var firstNode = nodes.FirstOrDefault();
                    if(firstNode.Routes.Any())
                    {
                        var first = firstNode.Routes.FirstOrDefault();
                        firstPoint = first.GetStartPointClass();
                        var end = first.GetEndPointClass();
                    }

                    var lastRouteNode = nodes.LastOrDefault();
                    if (lastRouteNode.Routes.Any())
                    {
                        var last = lastRouteNode.Routes.LastOrDefault();
                        var start = last.GetStartPointClass();
                        lastPoint = last.GetEndPointClass();
                    }
                }

                // route1 becomes the first same-net route on the current layer passing through
                // cursorPoint. route2 becomes the first same-net route on a layer within
                // startLayerLen passing through firstPoint. In both cases the point must not
                // coincide with the shape's own start or end. Teardrops are never chosen.
                AbstractData route1 = null;
                AbstractData route2 = null;
                foreach (int id in window.DataManager.DataDictionary.RouteShapeIDs)
                {
                    AbstractData t = window.DataManager.DataDictionary[id];
                    if (!NetName_.Equals(t.SharedNetName)) continue;
                    if (t.ItemType == PCBItemType.TearDrop)
                        continue;
                    #region 簡素化処理
                    #region 線
                    // Line shapes are tested segment by segment, but the endpoint exclusion
                    // compares with the whole shape's start and end. A point on a vertex between
                    // two segments therefore still counts as a hit.
                    if (t.IsLineShape)
                    {
                        foreach (Pair<PointL, PointL> t2 in t.EnumLineSegments())
                        {
                            if (route1 == null)
                            {
                                if (t.SharedLayer == window.Environment.CurrentLayer)
                                {
                                    if (CrossTest.Instance.CheckOnLine(t2.Type1, t2.Type2, cursorPoint))
                                    {
                                        if (t.SharedStartPointX != cursorPoint.X ||
                                            t.SharedStartPointY != cursorPoint.Y)
                                        {
                                            if (t.SharedEndPointX != cursorPoint.X ||
                                                t.SharedEndPointY != cursorPoint.Y)
                                            {
                                                route1 = t;
                                            }
                                        }
                                    }
                                }
                            }
                            if (route2 == null)
                            {
                                if (firstPoint != null)
                                {
                                    if (startLayerLen.In(t.SharedLayer))
                                    {
                                        if (CrossTest.Instance.CheckOnLine(t2.Type1, t2.Type2, firstPoint))
                                        {
                                            if (t.SharedStartPointX != firstPoint.X ||
                                                t.SharedStartPointY != firstPoint.Y)
                                            {
                                                if (t.SharedEndPointX != firstPoint.X ||
                                                    t.SharedEndPointY != firstPoint.Y)
                                                {
                                                    route2 = t;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    #endregion
                    #region 弧
                    else
                    {
                        // Arc shapes are tested once, with CheckOnArc using the arc's centre, end
                        // points, radius and direction.
                        if (route1 == null)
                        {
                            if (t.SharedLayer == window.Environment.CurrentLayer)
                            {
                                if (CrossTest.Instance.CheckOnArc(t.CenterPoint(), t.GetStartPoint(), t.GetEndPoint(), (long)t.SharedRadius, t.SharedIsClockwise, cursorPoint))
                                {
                                    if (t.SharedStartPointX != cursorPoint.X ||
                                        t.SharedStartPointY != cursorPoint.Y)
                                    {
                                        if (t.SharedEndPointX != cursorPoint.X ||
                                            t.SharedEndPointY != cursorPoint.Y)
                                        {
                                            route1 = t;
                                        }
                                    }
                                }
                            }
                        }
                        if (route2 == null)
                        {
                            if (firstPoint != null)
                            {
                                if (startLayerLen.In(t.SharedLayer))
                                {
                                    if (CrossTest.Instance.CheckOnArc(t.CenterPoint(), t.GetStartPoint(), t.GetEndPoint(), (long)t.SharedRadius, t.SharedIsClockwise, firstPoint))
                                    {
                                        if (t.SharedStartPointX != firstPoint.X ||
                                            t.SharedStartPointY != firstPoint.Y)
                                        {
                                            if (t.SharedEndPointX != firstPoint.X ||
                                                t.SharedEndPointY != firstPoint.Y)
                                            {
                                                route2 = t;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    #endregion
                    #endregion
                }

                bool Split1HitFlag = false;
                // When one route carries both points, it is split once with both firstPoint and
                // cursorPoint. Otherwise route2 is split at firstPoint and route1 at lastPoint.
                // Each area is recorded before its split, so the route's original extent is kept.
                if (route2 != null && route2 == route1)
                {
                    areaVariousUpdate_.Add(route2.GetArea());
                    SplitRouteCommand.Instance.Execute(window, route2, firstPoint, cursorPoint, true);
                    // Split1HitFlag later prevents ApplyRouteSpread from running.
                    Split1HitFlag = true;
                }
                else
                {
                    if (route2 != null)
                    {
                        areaVariousUpdate_.Add(route2.GetArea());
                        SplitRouteCommand.Instance.Execute(window, route2, firstPoint);
                    }

                    if (route1 != null)
                    {
                        areaVariousUpdate_.Add(route1.GetArea());
                        SplitRouteCommand.Instance.Execute(window, route1, lastPoint);
                    }
                }

                // The ID groups found here are kept until after the temporary objects are fixed,
                // and then passed to LoopDeleter. Any group also sets Split1HitFlag, which
                // suppresses route spreading.
                List<List<int>> loopDeleteTargetObjectIDsWhichLayerDifferent = new List<List<int>>();
                if (!window.Environment.PCBRouteSetting.IsAllowLoopRoute)
                {
                    DeleteRouteIn2PointCommand.ResetRouteIfNeeded(window, NetName_);
                    loopDeleteTargetObjectIDsWhichLayerDifferent = DeleteRouteIn2PointCommand.Execute(window, firstPoint, cursorPoint, startLayerLen, window.Environment.CurrentLayer, NetName_);
                    if (loopDeleteTargetObjectIDsWhichLayerDifferent.Any())
                    {
                        Split1HitFlag = true;
                    }
                }

                #region two point arc対策
                // Applies only while creating a route with square line caps. The temporary routes
                // are replaced by PolyRoute objects built from them, and the old routes are
                // removed first so that they are not fixed alongside the poly routes.
                if (window.CommandManager.CurrentType == PCBDetailCmdExecuteType.CREATE_ROUTE)
                {
                    if (window.Environment.Mode.RouteMode.SharedLineCapType == LineCapType.Square)
                    {
                        List<Route> routes = new List<Route>();
                        foreach (var t in window.TempDataManager.Objects.Routes)
                            routes.Add(t as Route);
                        var polyRoutes = PolyRoute.CreateFromRoutes(routes);
                        window.TempDataManager.Objects.RemoveRange(window.TempDataManager.Objects.Routes.ToArray());

                        foreach (var pr in polyRoutes)
                        {
                            window.TempDataManager.Objects.Add(pr);
                        }
                    }
                }
                #endregion

                // Rat updates stay deferred until this section closes. Inside the inner sections,
                // route optimization in the net map is lazy and dummy net merging is disabled
                // while the temporary objects are fixed.
                using (UpdateRatsCommand.Instance.CreateSectionLazyUpdateRats())//一気に削除するとき重くなる
                {
                    using (window.NetMap.CreateSection_LazyOptimizeRouteObject())
                    using (DummyNet.Section.CreateSectionDisableNetMerge(window))
                    {
                        // The returned IDs are the newly fixed objects. They drive route spreading
                        // and supply the areas added to areaVariousUpdate_.
                        var ids = FixTempObjectsCommand.Instance.Execute(window, true, false);
                        if (!window.Environment.PCBRouteSetting.IsAllowLoopRoute)
                        {
                            LoopDeleter.Execute(window, loopDeleteTargetObjectIDsWhichLayerDifferent);
                            if(Split1HitFlag == false)
                                RouteSpreadHelper.ApplyRouteSpread(window, NetName_, ids, firstPoint, cursorPoint, startLayerLen);
                        }

                        // The temporary data is cleared right after fixing, before the new
                        // objects' areas are gathered.
                        window.TempDataManager.Clear(true);

                        areaVariousUpdate_.AddRange(RouteSpreadHelper.GetAreas(window, ids));
                    }

                    // isCopper is true only when the object captured at the start still exists and
                    // is an AbstractCopper.
                    bool isCopper = window.DataManager.Objects.AllObjectsContainsKey(lastLayerMovedDataId_) && window.DataManager.Objects[lastLayerMovedDataId_] is AbstractCopper;
                    // NetMerge returns the nets it touched. The routed net is optimized with the
                    // collected areas only when NetMerge did not already cover it, and it is then
                    // added to the set, so its rats are always updated once.
                    HashSet<string> optimizedNets = new HashSet<string>(OptimizeDummyNetCommand.NetMerge(window, NetName_));
                    if (!optimizedNets.Contains(NetName_))
                    {
                        window.NetMap.ExecuteOptimizeRouteObject(NetName_, areaVariousUpdate_);
                    }

                    optimizedNets.Add(NetName_);
                    foreach (var net in optimizedNets)
                    {
                        UpdateRatsCommand.Instance.UpdateRats(window, net, true, true, isCopper);
                    }
                }
            }
            // After the section closes, the routing state is torn down: temporary objects,
            // temporary settings, creating and snap modes, the navigation line and the list of
            // vias connected to the start object. A refresh runs before the final temporary clear.
            window.TempDataManager.Objects.Clear();
            window.Environment.ResetTempSetting();
            window.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.NoDetail;
            window.Environment.SnapMode = PCBEnvironment.PCBSnapMode.None;
            window.ActiveDocument.ClearNavigationLine();
            window.CommandManager.Commands.Refresh.Exucecute();
            window.Environment.ConnectedViaStackIDsToRoutingStartedObject.Clear();
            window.TempDataManager.Clear(true);
        }
    }
}
