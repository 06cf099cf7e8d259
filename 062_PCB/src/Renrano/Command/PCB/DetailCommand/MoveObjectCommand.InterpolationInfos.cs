/*
 * Prepares a move of selected PCB tracks by deciding which shapes move whole, which get
 * length-keeping interpolation info, and which neighbouring objects are pulled along or pinned at
 * their contact points. CreateRouteInterpolationInfos walks the selected route shapes. Straight
 * and poly routes go into movingRouteSegs, and every other shape goes with the routes at its start
 * and end points to TryAddInterpolationInfo. CreateRouteLowLevelInterpolationInfos works on the
 * same selection. It sets keep-distance handle flags, copies bridging routes and vias into the
 * temporary data, and adds zero-length anchors where a moved track touches copper that is not
 * selected. Work flags on data stop an object from being handled twice within a pass.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.Manager;
using Renrano.Data.PCB;
using Renrano.Data.PCB.InterpolationWire;
using static Renrano.Data.PCB.ViaStack;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
using Renrano.Utility.Identifier;
using Renrano.AutoRouter;
using System.Drawing;

namespace Renrano.Command.PCB.DetailCommand
{
    public partial class MoveObjectCommand
    {
        /// <summary>
        /// Builds a new Route with a fresh ID whose ends are y and ab, copying net, thickness, cap
        /// and layer from x and setting the given handle type; a null x yields null.
        /// </summary>
        private Route CloneRouteWithPoints(IPCBDataCore p, Route x, PointL y, PointL ab, ItemHandleType @as)
        {
            if (x == null) return null;
            return new Route(IDManagerPCB.Instance.GetUniqueID(), x.SharedNetName, y.X, y.Y, ab.X, ab.Y, x.SharedLineThickness, x.SharedLineCap, x.SharedLayer)
            {
                HandleType = @as
            };
        }

        /// <summary>
        /// Returns the largest number of selected routes and arc routes that share a net and layer
        /// with one selected route; with no selected routes the result is 0, even when arcs are
        /// selected.
        /// </summary>
        private int CountMaxRoutesPerNet(IPCBDataCore p)
        {
            int max = 0;
            List<Route> lr = new List<Route>();
            List<ViaStack> lvs = new List<ViaStack>();
            List<ArcRoute> la = new List<ArcRoute>();
            // Each selected object lands in at most one list, tested in the order route, via
            // stack, arc route; other types are ignored.
            foreach (AbstractData data in p.TempDataManager.SelectedObjects.Objects)
            {
                var r = data as Route;
                if (r != null)
                {
                    lr.Add(r);
                    continue;
                }
                var v = data as ViaStack;
                if (v != null)
                {
                    lvs.Add(v);
                    continue;
                }
                var ar = data as ArcRoute;
                if (ar != null)
                {
                    la.Add(ar);
                }
            }
            // Starts from every route, so a single selected route gives 1.
            for (int i = 0; i < lr.Count; i++)
            {
                int c = 1;
                Route ri = lr[i];
                string name = ri.SharedNetName;
                int layer = ri.Layer;
                // Only later routes are compared, so the first route of a group gets the full
                // group size. Example: three routes on one net and layer give counts 3, 2 and 1,
                // and max ends at 3.
                for (int j = i + 1; j < lr.Count; j++)
                {
                    Route rj = lr[j];
                    if (name == rj.SharedNetName && layer == rj.SharedLayer)
                        c++;
                }
                // Every matching arc route adds to each route's count, not only arcs after it, so
                // two arcs raise the example above to 5.
                for (int j = 0; j < la.Count; j++)
                {
                    ArcRoute ra = la[j];
                    if (name == ra.SharedNetName && layer == ra.SharedLayer)
                        c++;
                }
                if (c > max) max = c;
            }
            return max;
        }

        /// <summary>
        /// Rebuilds the environment's route interpolation group from the current selection and adds
        /// straight and poly routes to movingRouteSegs, which is created on first use and otherwise
        /// only appended to.
        /// </summary>
        public void CreateRouteInterpolationInfos(IPCBDataCore window)
        {
            var interpolationRouteInfoGroup = window.Environment.MoveRouteInterpolationInfoGroup;
            interpolationRouteInfoGroup.Clear();
            // ToList takes a copy of the IDs up front, so the loop runs over a fixed list.
            var movableShapes = window.TempDataManager.SelectedObjects.RouteShapeIDs.ToList();
            foreach (int id in movableShapes)
            {
                AbstractData data = window.TempDataManager.SelectedObjects[id];
                // A shape already flagged as worked, here or in an earlier call, is not handled
                // again.
                if (GetWorkFlag(data)) { continue; }
                if (data.ItemType == PCBItemType.PolyRoute)
                {
                    var drawRoute = CreateMoveInfo(window, data);
                    if (drawRoute == null) continue;
                    movingRouteSegs = movingRouteSegs ?? new List<MoveObjectInfo>();
                    movingRouteSegs.Add(drawRoute);
                    SetWorkFlag(data, true);
                    // Only poly routes have their ID recorded in IgnoreAndMustBeDeletedIds;
                    // straight routes in the next branch are not.
                    window.Environment.IgnoreAndMustBeDeletedIds.Add(id);
                    continue;
                }
                if (data.ItemType == PCBItemType.Route)
                {
                    var drawRoute = CreateMoveInfo(window, data);
                    if (drawRoute == null) continue;
                    movingRouteSegs = movingRouteSegs ?? new List<MoveObjectInfo>();
                    movingRouteSegs.Add(drawRoute);
                    SetWorkFlag(data, true);
                    continue;
                }
                // Shapes that are neither poly nor straight routes are handled with the routes
                // connected at their start and end points.
                List<AbstractData> fp = SpreadHelper.GetRoutes(window, data, SpreadHelper.SearchPoint.StartPoint);
                List<AbstractData> ep = SpreadHelper.GetRoutes(window, data, SpreadHelper.SearchPoint.Endpoint);
                // The flag is set before the call because TryAddInterpolationInfo returns false
                // for any shape without AllowConstDistanceLength.
                data.HandleType |= ItemHandleType.AllowConstDistanceLength;
                // A copy of the ID list is passed, so the callee cannot change movableShapes.
                if (!TryAddInterpolationInfo(window, new List<int>(movableShapes), data, fp, ep, false, out MoveRouteInterpolationInfo interpolationInfo)) continue;
                // A successful call can still yield null info, and that case is skipped as well.
                if (interpolationInfo == null) continue;
                window.Environment.MoveRouteInterpolationInfoGroup.Add(interpolationInfo);
            }
        }

        /// <summary>
        /// Extends the move to nearby objects in three phases. First, routes that bridge two
        /// selected shapes are collected and the touching ends are flagged. Next, vias at points
        /// where selected shapes meet are collected. Finally, unselected objects touching flagged
        /// track ends are cloned with keep-distance handles, or zero-length anchors are added at
        /// those points.
        /// </summary>
        public void CreateRouteLowLevelInterpolationInfos(IPCBDataCore window)
        {
            var movableShapes = window.TempDataManager.SelectedObjects.RouteShapeIDs.ToList();
            var addIdHashSet = new HashSet<int>();
            foreach (int @id in movableShapes)
            {
                AbstractData data = window.TempDataManager.SelectedObjects[id];
                // Both ends of the shape are searched in turn, start point first.
                var connectPoints = new[] { data.GetStartPoint(), data.GetEndPoint() };
                for (int index = 0; index < connectPoints.Length; index++)
                {
                    PointL point = connectPoints[index];
                    // The spread search is seeded from this one point, on this net and layer, with
                    // the shape's own ID excluded.
                    var dataPoints = new Dictionary<string, HashSet<SpreadHelper.DataPointPair>>
                    {
                        { data.SharedNetName,new HashSet<SpreadHelper.DataPointPair>(){new SpreadHelper.DataPointPair{Layer=data.SharedLayer,Point=point}} }
                    };
                    var lineIds = new List<int>();
                    var spreadRouteIds = SpreadHelper.SelectRouteSpreadSelectMode_stopBeforeBranchedRoutes_stopVisibleRoutes_stopBeforePadStack(window, dataPoints, new[] { id });
                    foreach (int spreadRouteID in spreadRouteIds)
                    {
                        // A route already claimed by an earlier search ends this one, so a chain
                        // found from one selected shape is not added again when it is reached from
                        // the shape at its other end.
                        if (addIdHashSet.Contains(spreadRouteID))
                        {
                            break;
                        }
                        // Reaching another selected shape closes the chain; if it was reached
                        // directly with no routes in between, nothing is added.
                        if (movableShapes.Contains(spreadRouteID))
                        {
                            if (lineIds.Count < 1)
                            {
                                break;
                            }
                            foreach (var lid in lineIds)
                            {
                                addIdHashSet.Add(lid);
                            }
                            // Handle flags are set on the board objects in DataManager, not on the
                            // temporary copies.
                            AbstractData movableData = window.DataManager.Objects[id];
                            AbstractData nextData = window.DataManager.Objects[spreadRouteID];
                            AbstractData backData = window.DataManager.Objects[lineIds[lineIds.Count - 1]];

                            // The flag goes on whichever end of the searched shape the chain left
                            // from.
                            if (point == data.GetStartPoint())
                            {
                                movableData.HandleType |= ItemHandleType.VertexStartKeepDistance;
                            }
                            else
                            {
                                movableData.HandleType |= ItemHandleType.VertexEndKeepDistance;
                            }

                            // The end of the shape that closes the chain is found by checking
                            // whether the last bridging route touches that shape's start point;
                            // otherwise its end point is flagged.
                            if (backData.NetPoints.Contains(nextData.GetStartPoint()))
                            {
                                nextData.HandleType |= ItemHandleType.VertexStartKeepDistance;
                            }
                            else
                            {
                                nextData.HandleType |= ItemHandleType.VertexEndKeepDistance;
                            }

                            break;
                        }
                        // Routes passed on the way are kept only if the search later reaches a
                        // selected shape; otherwise the list is discarded with the next point.
                        lineIds.Add(spreadRouteID);
                    }
                }
            }

            
            // Maps net and point to the span of layers used by selected shapes meeting there;
            // reading a missing net key is relied on to give an empty collection.
            var dpls_layers = new SafetyNewDictionary<string, Dictionary<PointL, LayerLength>>();
            {
                var pointHash = new SafetyNewDictionary<string, HashSet<PointL>>();
                foreach (int id in movableShapes)
                {
                    if (window.TempDataManager.Objects.ContainsKey(id))
                    {
                        AbstractData tmpData = window.TempDataManager.Objects[id];
                        var dictionary = dpls_layers[tmpData.SharedNetName];
                        var start = tmpData.GetStartPoint();
                        // A point already seen is widened to cover both layers, and it is then
                        // recorded in pointHash as a meeting point. Example: span (1,1) plus a
                        // track on layer 4 gives (1,4).
                        if (dictionary.ContainsKey(start))
                        {
                            int lowLayer = tmpData.SharedLayer < dictionary[start].Type1 ? tmpData.SharedLayer : dictionary[start].Type1;
                            int highLayer = tmpData.SharedLayer > dictionary[start].Type2 ? tmpData.SharedLayer : dictionary[start].Type2;
                            dictionary[start] = new LayerLength(lowLayer, highLayer);
                            pointHash[tmpData.SharedNetName].Add(start);
                        }
                        else
                        {
                            // The first shape at a point stores its own layer span, and the point
                            // is not yet a meeting point.
                            dictionary[start] = tmpData.GetLayerLength();
                        }
                        var end = tmpData.GetEndPoint();
                        if (dictionary.ContainsKey(end))
                        {
                            int lowLayer = tmpData.SharedLayer < dictionary[end].Type1 ? tmpData.SharedLayer : dictionary[end].Type1;
                            int highLayer = tmpData.SharedLayer > dictionary[end].Type2 ? tmpData.SharedLayer : dictionary[end].Type2;
                            dictionary[end] = new LayerLength(lowLayer, highLayer);
                            pointHash[tmpData.SharedNetName].Add(end);
                        }
                        else
                        {
                            dictionary[end] = tmpData.GetLayerLength();
                        }
                    }
                }

                // All vias on the board are checked, but only one centred on a meeting point of
                // its own net, whose span passes In against the combined span, is added.
                foreach (int id in window.DataManager.Objects.ViaStackIDs)
                {
                    var viaStack = window.DataManager.Objects[id];
                    if (pointHash.ContainsKey(viaStack.SharedNetName) && pointHash[viaStack.SharedNetName].Contains(viaStack.CenterPoint()))
                    {
                        LayerLength viaLayer = dpls_layers[viaStack.SharedNetName][viaStack.CenterPoint()];
                        if (viaStack.GetLayerLength().In(viaLayer))
                        {
                            addIdHashSet.Add(id);
                        }
                    }
                }

                // Each bridging route and via gets a handle and a clone in the temporary objects,
                // so it moves along with the selection.
                foreach (int id in addIdHashSet)
                {
                    AbstractData val = window.DataManager.Objects[id];
                    window.TempDataManager.AddHandle(val);
                    AbstractData clone = val.Clone(false);
                    window.TempDataManager.Objects.Add(clone);
                }

                // Everything already moving; these IDs are excluded from the contact search below.
                int[] concatIds = movableShapes.Concat(addIdHashSet).ToArray();


                var netPointHash = new SafetyNewDictionary<string, HashSet<PointL>>();
                // Board connection points are indexed by centre and then layer, so each track end
                // can look up its connection points directly.
                var connectionPointLayerMap = new Dictionary<PointL, Dictionary<int, List<ConnectionPoint>>>();//コネクション点の座標とレイヤー
                foreach (ConnectionPoint connectionPoint in window.DataManager.Objects.ConnectionPoints)
                {
                    var c = connectionPoint.CenterPoint();
                    if (!connectionPointLayerMap.ContainsKey(c))
                    {
                        connectionPointLayerMap[c] = new Dictionary<int, List<ConnectionPoint>>();
                    }
                    if (!connectionPointLayerMap[c].ContainsKey(connectionPoint.Layer))
                    {
                        connectionPointLayerMap[c][connectionPoint.Layer] = new List<ConnectionPoint>();
                    }
                    connectionPointLayerMap[c][connectionPoint.Layer].Add(connectionPoint);
                }
                // GetData may return null; such entries and shapes that are not signal tracks are
                // skipped.
                foreach (int id in movableShapes)
                {
                    AbstractData tmpData = window.GetData(id);
                    if (tmpData != null && tmpData.IsSignalTrack)
                    {
                        var notUseDataList = new List<AbstractData>();
                        var PointList = new List<PointL>();
                        // For a poly route, segment i runs from vertex i to vertex i+1, and its
                        // handle flags choose which of these ends to check;
                        // AllowConstDistanceLength adds both ends. A poly route without
                        // HandleTypes is skipped entirely.
                        if (tmpData.ItemTypeBit == PCBItemType.BitType.PolyRoute)
                        {
                            if (tmpData.HandleTypes == null)
                            {
                                continue;
                            }
                            for (int i = 0; i < tmpData.SharedPointXs.Count - 1; i++)
                            {
                                ItemHandleType handleType = tmpData.HandleTypes[i];
                                PointL fr = new PointL(tmpData.SharedPointXs[i], tmpData.SharedPointYs[i]);
                                PointL t = new PointL(tmpData.SharedPointXs[i + 1], tmpData.SharedPointYs[i + 1]);
                                if ((handleType & ItemHandleType.VertexStartToBoardLine) != 0 || (handleType & ItemHandleType.VertexStartKeepDistance) != 0 || (handleType & ItemHandleType.AllowConstDistanceLength) != 0)
                                {
                                    PointList.Add(fr);
                                    notUseDataList.Add(tmpData);
                                }
                                if ((handleType & ItemHandleType.VertexEndToBoardLine) != 0 || (handleType & ItemHandleType.VertexEndKeepDistance) != 0 || (handleType & ItemHandleType.AllowConstDistanceLength) != 0)
                                {
                                    PointList.Add(t);
                                    notUseDataList.Add(tmpData);
                                }
                            }
                        }
                        else
                        {
                            // A straight shape uses its single HandleType with the same flag tests
                            // on its start and end points.
                            var pointType = tmpData.HandleType;
                            PointL s = tmpData.GetStartPoint();
                            PointL e = tmpData.GetEndPoint();
                            if ((pointType & ItemHandleType.VertexStartToBoardLine) != 0 || (pointType & ItemHandleType.VertexStartKeepDistance) != 0 || (pointType & ItemHandleType.AllowConstDistanceLength) != 0)
                            {
                                PointList.Add(s);
                                notUseDataList.Add(tmpData);
                            }
                            if ((pointType & ItemHandleType.VertexEndToBoardLine) != 0 || (pointType & ItemHandleType.VertexEndKeepDistance) != 0 || (pointType & ItemHandleType.AllowConstDistanceLength) != 0)
                            {
                                PointList.Add(e);
                                notUseDataList.Add(tmpData);
                            }
                        }


                        // PointList and notUseDataList grow in step, so index i pairs each point
                        // with its shape.
                        for (int i = 0; i < PointList.Count; i++)
                        {
                            PointL point = PointList[i];
                            AbstractData notUseData = notUseDataList[i];
                            // Each point is handled once per net across all shapes, so a vertex
                            // shared by two segments or two tracks is searched only once.
                            if (netPointHash.ContainsKey(tmpData.SharedNetName) && netPointHash[tmpData.SharedNetName].Contains(point))
                            {
                                continue;
                            }
                            netPointHash[tmpData.SharedNetName].Add(point);
                            //移動オブジェクトに繋がっているネット名
                            var NetnameHash = new HashSet<string>();
                            //裏に繋がっているネット
                            var backNetnameSet = new List<string>();
                            //Netnameを列挙
                            if (connectionPointLayerMap.ContainsKey(point) && connectionPointLayerMap[point].ContainsKey(tmpData.SharedLayer))
                            {
                                foreach (var connectPoint in connectionPointLayerMap[point][tmpData.SharedLayer])
                                {
                                    if (connectPoint.NetNames.Contains(tmpData.SharedNetName))
                                    {
                                        NetnameHash.AddRange(connectPoint.NetNames);
                                    }
                                    if (connectPoint.HandleType == ItemHandleType.UnknownType)
                                    {
                                        backNetnameSet.Add(tmpData.SharedNetName);
                                    }
                                }
                            }
                            // With no connection point here, only the track's own net is searched.
                            if (NetnameHash.Count == 0)
                            {
                                NetnameHash.Add(tmpData.SharedNetName);
                            }
                            //接続しているデータを探索
                            bool isPadStackDesicion = false;
                            foreach (string netname in NetnameHash)
                            {
                                // A net with no objects yields null from At, which is treated as
                                // an empty list.
                                foreach (AbstractData comparisonData in window.DataManager.Objects.NetObjects.At(netname) ?? new List<AbstractData>())
                                {
                                    if (!concatIds.Contains(comparisonData.ID))
                                    {
                                        AbstractData c = comparisonData;
                                        bool addFail = false;
                                        // Walks up the parent chain; an object whose ancestor is
                                        // selected already moves with the selection and is
                                        // skipped.
                                        while (c != null)
                                        {
                                            if (window.TempDataManager.SelectedIDs.Contains(c.ID))
                                            {
                                                addFail = true;
                                                break;
                                            }
                                            c = c.ParentData;
                                        }
                                        // The object must be on the track's layer, tested with In
                                        // against its layer span.
                                        if (!addFail && comparisonData.GetLayerLength().In(tmpData.SharedLayer))
                                        {
                                            var currentPadStack = comparisonData as PadStack;
                                            foreach (PointL cndPoint in comparisonData.NetPoints)
                                            {
                                                // A contact needs an exact coordinate match with one
                                                // of the object's net points.
                                                if (point == cndPoint)
                                                {
                                                    if (currentPadStack == null)
                                                    {//パッドストック以外はデータ複製して節点よせ
                                                        // Any other object is cloned with a keep-distance
                                                        // handle on its start if the point is its start,
                                                        // otherwise on its end.
                                                        if (point.X == comparisonData.SharedStartPointX && point.Y == comparisonData.SharedStartPointY)
                                                        {
                                                            window.TempDataManager.AddHandle(comparisonData, ItemHandleType.VertexStartKeepDistance);
                                                            window.TempDataManager.Objects.Add((AbstractData)((Entity)comparisonData).Clone());//節点よせ
                                                        }
                                                        else
                                                        {
                                                            window.TempDataManager.AddHandle(comparisonData, ItemHandleType.VertexEndKeepDistance);
                                                            window.TempDataManager.Objects.Add((AbstractData)((Entity)comparisonData).Clone());//節点よせ
                                                        }
                                                    }
                                                    // The net is recorded as found; a pad stack is only
                                                    // noted, because it cannot be cloned and pulled like
                                                    // a route.
                                                    backNetnameSet.Add(netname);
                                                    if (currentPadStack == null)
                                                    {
                                                        break;
                                                    }
                                                    isPadStackDesicion = true;
                                                    break;
                                                }
                                            }
                                            // The first contact ends the search through this net's
                                            // objects, and the check after the loop ends the
                                            // search through the other nets.
                                            if (backNetnameSet.Count > 0)
                                            {
                                                break;
                                            }
                                        }
                                    }
                                }
                                if (backNetnameSet.Count > 0)
                                {
                                    break;
                                }
                            }
                            // Each recorded net gets an anchor or handle change at the point; a
                            // net can appear more than once when it was recorded from several
                            // connection points.
                            if (backNetnameSet.Count > 0)
                            {
                                //見つかったデータに応じてセット
                                foreach (string netname in backNetnameSet)
                                {
                                    if (tmpData.ItemTypeBit == PCBItemType.BitType.PolyRoute)//折れ線には背後ネットが見つかれば折れ線を配置
                                    {
                                        // A two-vertex poly route of zero length at the point,
                                        // with an end keep-distance handle, is added to both the
                                        // temporary objects and the selection.
                                        var pr = new PolyRoute(IDManagerPCB.Instance.GetUniqueID(), netname, tmpData.SharedLineThickness, tmpData.SharedLineCap, tmpData.SharedLayer)
                                        {
                                            HandleTypes = new[] { ItemHandleType.VertexEndKeepDistance }//節点寄せ
                                        };
                                        pr.PointX.Add(point.X);
                                        pr.PointX.Add(point.X);
                                        pr.PointY.Add(point.Y);
                                        pr.PointY.Add(point.Y);
                                        window.TempDataManager.Objects.Add(pr);
                                        window.TempDataManager.SelectedObjects.Add(pr);
                                    }
                                    else
                                    {
                                        // A straight track meeting a pad stack has its whole
                                        // HandleType replaced, not combined. Its start point gets
                                        // end keep-distance and its end point gets start
                                        // keep-distance. Any other point gets a zero-length
                                        // UnknownType route.
                                        if (isPadStackDesicion)
                                        {
                                            if (point == tmpData.GetStartPoint())//線で背後ネットがパッドストックなら太いより屈曲に
                                            {
                                                tmpData.HandleType = ItemHandleType.VertexEndKeepDistance;
                                            }
                                            else if (point == tmpData.GetEndPoint())
                                            {
                                                tmpData.HandleType = ItemHandleType.VertexStartKeepDistance;
                                            }
                                            else
                                            {
                                                //線で背後ネットがパッドストックならめんどくさいので強制終端
                                                var route = new Route(IDManagerPCB.Instance.GetUniqueID(), netname, point.X, point.Y, point.X, point.Y, tmpData.SharedLineThickness, tmpData.SharedLineCap, tmpData.SharedLayer)
                                                {
                                                    HandleType = ItemHandleType.UnknownType
                                                };
                                                window.TempDataManager.Objects.Add(route);
                                                window.TempDataManager.SelectedObjects.Add(route);
                                            }
                                        }
                                        else
                                        {
                                            //線で背後ネットが線なら強制終端(コネクション点でない時だけ)
                                            if (!window.TempDataManager.SelectedObjects.ContainsKey(notUseData.ID))
                                            {
                                                var route = new Route(IDManagerPCB.Instance.GetUniqueID(), netname, point.X, point.Y, point.X, point.Y, tmpData.SharedLineThickness, tmpData.SharedLineCap, tmpData.SharedLayer)
                                                {
                                                    HandleType = ItemHandleType.UnknownType
                                                };
                                                window.TempDataManager.Objects.Add(route);
                                                window.TempDataManager.SelectedObjects.Add(route);
                                            }
                                        }

                                    }


                                }
                            }

                        }
                    }
                }
            }
        }

        /// <summary>
        /// 線の処理
        /// </summary>
        private bool TryAddInterpolationInfo(IPCBDataCore window, List<int> movableShapeIds, AbstractData route, List<AbstractData> startPointRoutes, List<AbstractData> endPointRoutes, bool isMoveAmount, out MoveRouteInterpolationInfo interpolationInfo)
        {
            // The out value is cleared first, so every false return leaves it null.
            interpolationInfo = null;
            if (route == null) return false;
            if (GetWorkFlag(route)) return false;
            HitTest(route);
            List<AbstractData> tempStartPointRoutes = new List<AbstractData>();
            List<AbstractData> tempEndPointRoutes = new List<AbstractData>();

            // AdjustRouteForMove works on clones of the neighbours in new lists, so the caller's
            // lists are left as they were.
            foreach (var sprt in startPointRoutes) tempStartPointRoutes.Add(sprt.Clone(false));
            foreach (var eprt in endPointRoutes) tempEndPointRoutes.Add(eprt.Clone(false));

            // Only shapes flagged AllowConstDistanceLength get interpolation info; any other shape
            // returns false here.
            if (route.HandleType.HasFlag(ItemHandleType.AllowConstDistanceLength))
            {
                //線長を保ったまま移動するアルゴリズム
                AdjustRouteForMove(window, ref route, ref tempStartPointRoutes, ref tempEndPointRoutes);//線長一定線移動情報作成
            }
            else return false;
            // The route, which AdjustRouteForMove may have replaced through ref, is passed on with
            // the adjusted neighbour clones.
            return TryCreateMoveRouteInfo(window, movableShapeIds, route, tempStartPointRoutes, tempEndPointRoutes, isMoveAmount, out interpolationInfo);
        }
    }
}
