/*
 * Tidies the routing of one PCB net and answers connectivity questions about nets and copper
 * areas. FixTempLines is the main path, reached through OptimizeRouteObject. It removes stacked
 * duplicate vias, then splits routes at pad, via and route points. Next it deletes zero-length and
 * overlapping duplicates and joins collinear, concentric or end-to-end pieces, and finally
 * recalculates teardrops. Most edits go through CommandManager commands; when the command flag is
 * false, SplitRouteWithPadStack and CombineRoute instead change the objects and the passed list
 * directly. Separate static queries find which objects a copper area reaches, which nets hit a
 * copper on visible layers, and how net objects group into connected sets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using Renrano.Data.Collection;
using Renrano.Data.PCB;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Builder;
using Renrano.Utility.Calc;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
using static Renrano.Utility.CSharp.ProgressNavigator;
using Math = Renrano.Utility.Math;

namespace Renrano.Command.PCB.DetailCommand
{
    /// <summary>
    /// Holds no per-call state apart from the lazily created singleton; every method works on the
    /// window or lists it is given.
    /// </summary>
    public class NetLogic : IPCBNetLogic
    {
        /// <summary>
        /// Set on the first read of Instance and reused afterwards; the private constructor below
        /// means Instance is the only way to obtain an object.
        /// </summary>
        static NetLogic instance;
        NetLogic() { }

        /// <summary>
        /// The null-coalescing assignment creates the object on first access and returns the stored
        /// one on every later access.
        /// </summary>
        public static NetLogic Instance => instance ?? (instance = new NetLogic());

        /// <summary>
        /// Each Extract helper filters with LINQ and calls ToList, so the caller gets a new list it
        /// can add to or remove from without touching the source sequence.
        /// </summary>
        public static List<AbstractData> ExtractRoutes(IEnumerable<AbstractData> sources) =>
            sources.Where(p => p.IsSignalTrack).ToList();
        
        /// <summary>
        /// Matches on runtime type, so it keeps any object that is a PolyRoute or derives from it.
        /// </summary>
        public static List<AbstractData> ExtractPolyRoutes(IEnumerable<AbstractData> sources) =>
            sources.Where(p => p is PolyRoute).ToList();
        
        /// <summary>
        /// Compares ItemTypeBit exactly with Route, so arc routes and poly routes are left out even
        /// though ExtractRoutes keeps them when they are signal tracks.
        /// </summary>
        public static List<AbstractData> ExtractRoutesWithoutArc(IEnumerable<AbstractData> sources) =>
            sources.Where(p => p.ItemTypeBit == PCBItemType.BitType.Route).ToList();
        
        public static List<AbstractData> ExtractArcRoutes(IEnumerable<AbstractData> sources) =>
            sources.Where(p => p.ItemTypeBit == PCBItemType.BitType.ArcRoute).ToList();
        
        /// <summary>
        /// Uses a type test, so any subclass of PadStack also passes; ExtractPadStacks below
        /// instead requires ItemType to equal PCBItemType.PadStack exactly.
        /// </summary>
        public static List<AbstractData> ExtractPadStacksAndViaStacks(IEnumerable<AbstractData> sources) =>
            sources.Where(p => p is PadStack).ToList();
        
        public static List<AbstractData> ExtractPadStacks(IEnumerable<AbstractData> sources) =>
            sources.Where(p => p.ItemType.Equals(PCBItemType.PadStack)).ToList();
        
        public static List<AbstractData> ExtractViaStacks(IEnumerable<AbstractData> sources) =>
            sources.Where(p => p is ViaStack).ToList();
        
        /// <summary>
        /// Scans the net's via stacks in list order and returns the first one whose shared point
        /// equals point. It returns null when nothing matches, or when the net lookup yields null
        /// and the loop runs over an empty list.
        /// </summary>
        public ViaStack GetPointViaStack(IPCBDataCore window, PointL point, string netName)
        {
            foreach (var via in ExtractViaStacks(window.DataManager.Objects.NetObjects.At(netName) ?? new List<AbstractData>()))
            {
                if (point.Equals(via.SharedPointX, via.SharedPointY))
                {
                    return via as ViaStack;
                }
            }
            
            return null;
        }

        /// <summary>
        /// Deletes via stacks of the net that repeat an earlier via stack at the same centre with
        /// the same layer span. Example: vias with IDs 5 and 9, both centred at (100,200) and both
        /// spanning layers 1 to 4, arrive in that order. Via 5 opens the bucket, via 9 matches it
        /// and is queued, so only 9 is deleted. The first via met in enumeration order always
        /// survives.
        /// </summary>
        void FixTempObjects(IPCBDataCore window, string netName)
        {
            var viaStacks = ExtractViaStacks(window.DataManager.Objects.NetObjects.At(netName) ?? new List<AbstractData>());
            // Buckets the via stacks seen so far by centre point, so each via is compared only
            // with earlier vias at exactly the same coordinates.
            var pointDic = new Dictionary<PointL, List<AbstractData>>();
            var removeNotTrackIds = new HashSet<int>();

            foreach (var viaStack in viaStacks)
            {
                var center = viaStack.CenterPoint();
                
                if (pointDic.ContainsKey(center))
                {
                    var layerLength = viaStack.GetLayerLength();
                    
                    foreach (var i in pointDic[center])
                    {
                        var instanceLayerLength = i.GetLayerLength();
                        
                        // Both ends of the layer span (Type1 and Type2) must agree; a via at the
                        // same spot that spans different layers is kept.
                        if (layerLength.Type1 == instanceLayerLength.Type1 && layerLength.Type2 == instanceLayerLength.Type2)
                        {
                            removeNotTrackIds.Add(viaStack.ID);
                        }
                    }
                }
                else
                {
                    pointDic[center] = new List<AbstractData>();
                }

                // A marked via is still added to its bucket, so a third via at the same point is
                // compared against both earlier ones; the HashSet keeps its ID from being queued
                // twice.
                pointDic[center].Add(viaStack);
            }
            
            // Deletion runs as one DeleteObjects call, and only when at least one duplicate was
            // found.
            if (removeNotTrackIds.Any())
            {
                window.CommandManager.Commands.DeleteObjects.Exucecute(false, removeNotTrackIds.ToArray());
            }
        }

        /// <summary>
        /// Returns the objects whose whole area lies inside at least one rectangle of bbx, each
        /// object at most once. The order follows the rectangles, then the order in which the tree
        /// reports hits. An empty input returns a new empty list without building a tree.
        /// </summary>
        public List<AbstractData> GetAreaContainsObjects(List<AbstractData> netObjs, HashSet<RectangleLClass> bbx)
        {
            if (netObjs.IsEmpty())
            {
                return new List<AbstractData>();
            }
            
            // The builder takes every object's area, so the extent passed to the tree covers all
            // objects inserted below.
            var maximalAreaBuilder = new MaximalAreaBuilder();
            foreach (var netInstance in netObjs)
            {
                maximalAreaBuilder.AddArea(netInstance.GetArea());
            }

            var tree = new Renrano.Data.PCBDivisionedSpaceClearance(true, maximalAreaBuilder.Build(), 0);

            for (var i = 0; i < netObjs.Count; i++)
            {
                // Objects are stored in the tree under their index in netObjs, so a hit maps
                // straight back to netObjs[index].
                tree.Add(i, netObjs[i].GetArea());
            }

            var result = new List<AbstractData>(netObjs.Count);
            var hashSet = new HashSet<int>();

            foreach (var a in bbx)
            {
                // GetHits only narrows the candidates to those near the rectangle; full
                // containment is tested with a.Contains below.
                foreach (var b in tree.GetHits(a))
                {
                    if (hashSet.Contains(b))
                    {
                        continue;
                    }

                    var data = netObjs[b];
                    // Null entries and objects that only partly overlap the rectangle are skipped;
                    // hashSet.Add records the index so another rectangle that also contains the
                    // object does not return it again.
                    if (data == null || !a.Contains(data.GetArea()) || !hashSet.Add(b))
                    {
                        continue;
                    }

                    result.Add(data);
                }
            }

            return result;
        }

        /// <summary>
        /// Returns the objects whose area is hit by at least one rectangle of bbx, without the full
        /// containment that GetAreaContainsObjects requires. Lists shorter than 30 objects are
        /// returned as a copy with no spatial filtering, so small nets are always handled whole.
        /// </summary>
        public List<AbstractData> GetAreaHitObjects(List<AbstractData> netObjs, HashSet<RectangleLClass> bbx)
        {
            if (netObjs.IsEmpty())
            {
                return new List<AbstractData>();
            }

            if (netObjs.Count < 30)
            {
                return netObjs.ToList();
            }

            var maximalAreaBuilder = new MaximalAreaBuilder();
            
            foreach (var netInstance in netObjs)
            {
                maximalAreaBuilder.AddArea(netInstance.GetArea());
            }

            // Same index-keyed tree as in GetAreaContainsObjects; a tree hit alone is enough to
            // include the object here.
            var tree = new Renrano.Data.PCBDivisionedSpaceClearance(true, maximalAreaBuilder.Build(), 0);

            for (var i = 0; i < netObjs.Count; i++)
            {
                tree.Add(i, netObjs[i].GetArea());
            }

            var list = new List<AbstractData>(netObjs.Count);
            var hashSet = new HashSet<int>();

            foreach (var rectangle in bbx)
            {
                foreach (var key in tree.GetHits(rectangle))
                {
                    // HashSet.Add returns false for an index already taken, so an object hit by
                    // several rectangles appears once.
                    if (hashSet.Add(key))
                    {
                        list.Add(netObjs[key]);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Splits each poly route at vertices of other poly routes on the same layer. It first
        /// gathers every vertex as (layer, ID, point), then calls SplitByPoints with the vertices
        /// that belong to other routes. Any route that breaks into two or more pieces is queued.
        /// All queued originals are deleted in one command before their pieces are added through
        /// FixTempObjectsCommand.FixObject, so the pieces never coexist with the route they
        /// replace.
        /// </summary>
        void FixTempStaightLines(IPCBDataCore window, List<AbstractData> polyRoutes)
        {
            var routeIDs = new HashSet<int>();
            var result = new LinkedList<List<PolyRoute>>();
            var list = new List<(int Layer, int ID, PointL Point)>();

            // The foreach casts each element to PolyRoute, so the list must hold only poly routes;
            // FixTempLines passes the output of ExtractPolyRoutes.
            foreach (PolyRoute polyRoute in polyRoutes)
            {
                for (var i = 0; i < polyRoute.PointX.Count; i++)
                {
                    list.Add((polyRoute.Layer, polyRoute.ID, new PointL(polyRoute.PointX[i], polyRoute.PointY[i])));
                }
            }

            foreach (var polyRoute in polyRoutes)
            {
                var polyRootePtr = (PolyRoute)polyRoute;
                // Filters the full vertex list once per route, so the work grows with the number
                // of routes times the total number of vertices on the layer.
                var pos = list.Where(q => q.Layer == polyRootePtr.Layer).Where(q => q.ID != polyRootePtr.ID).Select(q => q.Point).ToList();
                var subdivPolyRoutes = polyRootePtr.SplitByPoints(pos);

                // A route that SplitByPoints leaves as one piece is not replaced; routeIDs.Add
                // also stops the same ID from being queued twice.
                if (subdivPolyRoutes.Count < 2 || !routeIDs.Add(polyRootePtr.ID))
                {
                    continue;
                }
            
                result.AddLast(subdivPolyRoutes);
            }

            if (routeIDs.Any())
            {
                window.CommandManager.Commands.DeleteObjects.Exucecute(false, routeIDs.ToArray());
                
                foreach (var i in result)
                {
                    foreach (var j in i)
                    {
                        FixTempObjectsCommand.Instance.FixObject(window, -1, j);
                    }
                }
            }
        }

        /// <summary>
        /// Splits straight routes and poly routes wherever a pad or via centre, a route endpoint or
        /// a poly vertex on the same layer lies inside them. Arc routes are never split; they only
        /// add their endpoints as split points. With command true every change is issued as an
        /// undoable command. With false the route objects are edited in place, and new or
        /// replacement pieces are added to or removed from netRoutes.
        /// </summary>
        public void SplitRouteWithPadStack(IPCBDataCore window, List<AbstractData> netRoutes, List<AbstractData> pads, bool command)
        {
            // The per-layer arrays are indexed directly by layer number, so every layer number
            // used must lie from 0 to 255.
            var linesRoutes = new List<Route>[256];
            var arcRoutes = new List<ArcRoute>[256];
            var polyRoutes = new List<PolyRoute>[256];
            var layerNos = window.DataManager.Objects.LayerNos.ToList();

            // Layer -1 is dropped from the list of layers to process, and no lists are prepared
            // for it.
            layerNos.Remove(-1);

            foreach (var layerNo in layerNos)
            {
                linesRoutes[layerNo] = new List<Route>();
                arcRoutes[layerNo] = new List<ArcRoute>();
                polyRoutes[layerNo] = new List<PolyRoute>();
            }

            // Routes on a layer missing from layerNos get a list lazily here, but the per-layer
            // pass below walks only layerNos, so those routes are collected without being split.
            foreach (var netRoute in netRoutes)
            {
                // ReSharper disable PossibleNullReferenceException
                if (netRoute.ItemType == PCBItemType.Route)
                {
                    if (linesRoutes[netRoute.SharedLayer] == null)
                    {
                        linesRoutes[netRoute.SharedLayer] = new List<Route>();
                    }
                    
                    linesRoutes[netRoute.SharedLayer].Add(netRoute as Route);
                }
                else if (netRoute.ItemType == PCBItemType.ArcRoute)
                {
                    if (arcRoutes[netRoute.SharedLayer] == null)
                    {
                        arcRoutes[netRoute.SharedLayer] = new List<ArcRoute>();
                    }
                    
                    arcRoutes[netRoute.SharedLayer].Add(netRoute as ArcRoute);
                }
                else if (netRoute.ItemType == PCBItemType.PolyRoute)
                {
                    if (polyRoutes[netRoute.SharedLayer] == null)
                    {
                        polyRoutes[netRoute.SharedLayer] = new List<PolyRoute>();
                    }
                    
                    polyRoutes[netRoute.SharedLayer].Add(netRoute as PolyRoute);
                }
                // ReSharper restore PossibleNullReferenceException
            }

            foreach (var layerNo in layerNos)
            {
                var linesRoute = linesRoutes[layerNo];
                var arcRoute = arcRoutes[layerNo];
                var polyRoute = polyRoutes[layerNo];

                // The lists are never null here because every layer in layerNos got one above; a
                // layer with no routes of any kind is skipped.
                if (!linesRoute.Any() && !arcRoute.Any() && !polyRoute.Any()) continue;
                var positions = new HashSet<PointLClass>();
                
                // Only pads whose IsEnableLayer reports this layer contribute their centres; pads
                // are cast with as, so each element of pads must be a PadStack.
                foreach (var pad in pads)
                {
                    // ReSharper disable once PossibleNullReferenceException
                    // ReSharper disable once PossibleInvalidCastExceptionWithAsOperator
                    if ((pad as PadStack).IsEnableLayer(layerNo))
                    {
                        positions.Add((PointLClass)pad.CenterPoint());
                    }
                }

                // Straight and arc route endpoints are added as split points, so a route that ends
                // in the middle of another route on the same layer splits it there.
                foreach (var lineRoute in linesRoute)
                {
                    positions.Add(lineRoute.GetStartPointClass());
                    positions.Add(lineRoute.GetEndPointClass());
                }

                foreach (var lineRoute in arcRoute)
                {
                    positions.Add(lineRoute.GetStartPointClass());
                    positions.Add(lineRoute.GetEndPointClass());
                }

                foreach (var polyRouteInstance in polyRoute)
                {
                    for (var i = 0; i < polyRouteInstance.PointX.Count; i++)
                    {
                        positions.Add(new PointLClass(polyRouteInstance.PointX[i], polyRouteInstance.PointY[i]));
                    }
                }

                if (!positions.Any()) continue;
                {
                    var lineRouteDic = new Dictionary<Route, HashSet<PointL>>();
                    var maximalAreaBuilder = new MaximalAreaBuilder();
                    
                    foreach (var i in linesRoute)
                    {
                        maximalAreaBuilder.AddArea(i.GetArea());
                    }

                    {
                        // The tree holds this layer's straight routes; GetHits returns candidates
                        // near the point, and the checks below decide whether the point really
                        // splits the route.
                        var tree = new TwoTree<Route>(maximalAreaBuilder.Build(), linesRoute);

                        foreach (var i in positions)
                        {
                            var x = i.X;
                            var y = i.Y;
                            
                            foreach (var pos in tree.GetHits(x, y))
                            {
                                // A point equal to one of the route's own endpoints would produce
                                // a zero-length piece, so both ends are skipped before the on-line
                                // test.
                                if (x == pos.StartPointX && y == pos.StartPointY)
                                {
                                    continue;
                                }
                                
                                if (x == pos.EndPointX && y == pos.EndPointY)
                                {
                                    continue;
                                }
                                
                                // CheckOnLine confirms that the point lies on the segment itself
                                // and not just inside the area the tree matched.
                                if (!CrossTest.Instance.CheckOnLine(pos.StartPointX, pos.StartPointY, pos.EndPointX, pos.EndPointY, x, y))
                                {
                                    continue;
                                }
                                
                                if (!lineRouteDic.ContainsKey(pos))
                                {
                                    lineRouteDic[pos] = new HashSet<PointL>();
                                }

                                lineRouteDic[pos].Add(i);
                            }
                        }

                        foreach (var pair in lineRouteDic)
                        {
                            var route = pair.Key;
                            var posList = pair.Value.ToList();
                            
                            // Orders the split points by distance from the route's start. Example:
                            // route (0,0)-(100000,0) with split points x=70000 and x=30000 sorts
                            // to [30000, 70000]. The route is cut back to end at (30000,0), a new
                            // route spans 30000 to 70000, and a last one spans 70000 to the old
                            // end (100000,0).
                            posList.Sort(PointLDistanceComparer.Instance(new PointL(route.StartPointX, route.StartPointY)));
                            
                            var endPoint = new PointL(route.EndPointX, route.EndPointY);
                            // posList always has at least one entry here, because a dictionary
                            // entry is only created when a point is added to it.
                            var startPoint = posList.FirstOrDefault();
                            var ownPoint = posList.LastOrDefault();

                            // The command path updates the stored route through SetEndPoint; the
                            // direct path edits the object in memory without recording an undo
                            // step.
                            if (command)
                            {
                                window.CommandManager.Commands.SetEndPoint.Exucecute(route.ID, startPoint.X, startPoint.Y);
                            }
                            else
                            {
                                route.SetEndPoint(startPoint);
                            }

                            for (var i = 0; i < posList.Count - 1; i++)
                            {
                                var posA = posList[i];
                                var posB = posList[i + 1];
                                
                                // Pieces of length 10000 or less, as measured by
                                // GetDistance.PointToPoint, are not created.
                                if (10000L >= GetDistance.PointToPoint(posA.X, posA.Y, posB.X, posB.Y))
                                {
                                    continue;
                                }
                                
                                if (command)
                                {
                                    window.CommandManager.Commands.AddRoute.Exucecute(route.NetName, posA.X, posA.Y,
                                        posB.X, posB.Y, route.LineThickness, route.SharedLineCap, route.Layer);
                                        
                                }
                                else
                                {
                                    // In direct mode the new piece is built from the original
                                    // route and the two points and appended to netRoutes, so the
                                    // caller's list grows as routes split.
                                    netRoutes.Add(Route.CreateRoute(route, posA, posB, true));
                                }
                            }
                            
                            // Recreates the tail from the farthest split point to the original end
                            // that SetEndPoint removed above, under the same length threshold.
                            if (10000L < GetDistance.PointToPoint(ownPoint.X, ownPoint.Y, endPoint.X, endPoint.Y))
                            {
                                if (command)
                                {
                                    window.CommandManager.Commands.AddRoute.Exucecute(route.NetName, ownPoint.X, ownPoint.Y, 
                                        endPoint.X, endPoint.Y, route.LineThickness, route.SharedLineCap, route.Layer);
                                }
                                else
                                {
                                    netRoutes.Add(Route.CreateRoute(route, ownPoint, endPoint, true));
                                }
                            }
                            
                            posList.Clear();
                        }
                    }

                    {
                        var polyRouteDic = new Dictionary<PolyRoute, HashSet<PointL>>();
                        var maximalAreaBuilder1 = new MaximalAreaBuilder();
                        
                        foreach (var i in polyRoute)
                        {
                            maximalAreaBuilder1.AddArea(i.GetArea());
                        }

                        {
                            var tree = new TwoTree<PolyRoute>(maximalAreaBuilder1.Build(), polyRoute);

                            foreach (var i in positions)
                            {
                                var x = i.X;
                                var y = i.Y;

                                // Poly routes near the point are candidates; a point that already
                                // equals one of the route's own vertices is ignored so a route is
                                // not split where it already bends.
                                foreach (var pos in tree.GetHits(x, y))
                                {
                                    var isSameObject = false;
                                    var netPointsIter = pos.NetPoints.GetEnumerator();
                                    
                                    // ReSharper disable once UseMethodAny.1
                                    while (netPointsIter.MoveNext())
                                    {
                                        if (i != netPointsIter.Current)
                                        {
                                            continue;
                                        }
                                        
                                        isSameObject = true;
                                        break;
                                    }
                                    
                                    // IsOnLine confirms that the point lies on one of the poly
                                    // route's segments.
                                    if (isSameObject || !pos.IsOnLine(i))
                                    {
                                        continue;
                                    }

                                    if (!polyRouteDic.ContainsKey(pos))
                                    {
                                        polyRouteDic[pos] = new HashSet<PointL>();
                                    }

                                    polyRouteDic[pos].Add(i);
                                }
                            }

                            foreach (var pair in polyRouteDic)
                            {
                                var route = pair.Key;
                                var posList = pair.Value.ToList();
                                // SplitByPoints cuts the poly route at every collected point at
                                // once. The command path deletes the original and adds each piece
                                // through FixObject; the direct path swaps the original for its
                                // pieces inside netRoutes.
                                var subdivPolyRoute = route.SplitByPoints(posList);

                                if (command)
                                {
                                    window.CommandManager.Commands.DeleteObject.Exucecute(route.ID);
                                    
                                    foreach (var i in subdivPolyRoute)
                                    {
                                        FixTempObjectsCommand.Instance.FixObject(window, -1, i);
                                    }
                                }
                                else
                                {
                                    netRoutes.Remove(route);
                                    
                                    foreach (var i in subdivPolyRoute)
                                    {
                                        netRoutes.Add(i);
                                    }
                                }
                                
                                posList.Clear();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Joins route pieces that SplitRouteWithPadStack or earlier editing left behind, and
        /// deletes routes with no length. With command true the work runs inside a multi-entry
        /// command section that the using block closes at the end. With false the expression is
        /// null and using does nothing. All deletions are collected in deleteIDs and carried out
        /// once, after all three combine phases.
        /// </summary>
        public void CombineRoute(IPCBDataCore window, List<AbstractData> netRoutes, List<AbstractData> viastacks, bool command)
        {
            using (command ? window.CreateSection_SheetMultiEntryCommand() : null)
            {
                var deleteIDs = new HashSet<int>();
                // Per-layer buckets; the code indexes these dictionaries without inserting keys
                // first and adds to the returned list.
                var lineRoutes = new SafetyNewDictionary<int, List<AbstractData>>();
                var arcRoutes = new SafetyNewDictionary<int, List<AbstractData>>();
                var polyRoutes = new SafetyNewDictionary<int, List<AbstractData>>();
                // True only while the current command is one of the listed route-creation, tuning
                // or move commands; CombineArcPair uses it to decide whether an arc may be flipped
                // so that it absorbs a reversed partner.
                var isRouteCommand = Object_.EqualsAny(window.CommandManager.CurrentType, new object[]
                {
                    PCBDetailCmdExecuteType.CREATE_DIFFERENTIALPAIRROUTE,
                    PCBDetailCmdExecuteType.CREATE_ROUTEMULTIPLE,
                    PCBDetailCmdExecuteType.CREATE_ROUTE,
                    PCBDetailCmdExecuteType.TUNING_NETLENGTHS,
                    PCBDetailCmdExecuteType.TUNING_DIFFERENTIALPAIRNETLENGTHS,
                    PCBDetailCmdExecuteType.MOVE_ROUTE
                });

                foreach (var route in netRoutes)
                {
                    // Zero-length routes are queued for deletion and join no bucket, so no combine
                    // phase sees them.
                    if (!route.IsHaveLengthLine())
                    {
                        deleteIDs.Add(route.ID);
                    }
                    else if (route.ItemType == PCBItemType.Route || route.ItemType == PCBItemType.Line)
                    {
                        lineRoutes[route.SharedLayer].Add(route);
                    }
                    else if (route.ItemType == PCBItemType.ArcRoute || route.ItemType == PCBItemType.Arc)
                    {
                        arcRoutes[route.SharedLayer].Add(route);
                    }
                    else if (route.ItemType == PCBItemType.PolyRoute)
                    {
                        polyRoutes[route.SharedLayer].Add(route);
                    }
                }
                
                var posDic = new SafetyNewDictionary<int, List<PointL>>();
                // posDic gets an entry only for layers that carry at least one route.
                var viastackLayers = lineRoutes.Keys.Concat(arcRoutes.Keys).Concat(polyRoutes.Keys).Distinct();
                
                foreach (var layer in viastackLayers)
                {
                    // Centres of the via stacks enabled on each layer become fixed points, and no
                    // combine phase merges routes across them.
                    posDic[layer].AddRange(viastacks.Where(item => item.IsEnableLayer(layer)).Select(item => item.CenterPoint()));
                }

                // The phases run in this order and share deleteIDs, so a route already deleted by
                // one phase is skipped by the next. The line phase treats arc endpoints and poly
                // vertices as junctions, and the poly phase does the same with line and arc
                // endpoints.
                CombineRouteLine(window, command, posDic, lineRoutes, arcRoutes, polyRoutes, deleteIDs);
                CombineRouteArc(window, command, posDic, arcRoutes, polyRoutes, deleteIDs, isRouteCommand);
                CombineRoutePoly(window, command, posDic, lineRoutes, arcRoutes, polyRoutes, deleteIDs);

                if (command)
                {
                    window.CommandManager.Commands.DeleteObjects.Exucecute(false, deleteIDs.ToArray());
                }
                else
                {
                    // In direct mode the deleted routes are removed from the caller's list instead
                    // of from the document.
                    netRoutes.RemoveAll(item => deleteIDs.Contains(item.ID));
                }
            }
        }

        /// <summary>
        /// Merges straight routes on each layer that share a direction, a thickness and a free
        /// endpoint. Directions are folded with NormalizeAngle so that a route and its reverse
        /// share a key. Junction points are excluded: points shared by routes of two different
        /// directions, via centres, arc endpoints and poly vertices. Merging repeats until a full
        /// pass removes nothing.
        /// </summary>
        static void CombineRouteLine(IPCBDataCore window, bool command, SafetyNewDictionary<int, List<PointL>> posDic, SafetyNewDictionary<int, List<AbstractData>> lineRoutes, SafetyNewDictionary<int, List<AbstractData>> arcRoutes, SafetyNewDictionary<int, List<AbstractData>> polyRoutes, HashSet<int> deleteIDs)
        {
            foreach (var pair in lineRoutes)
            {
                var layer = pair.Key;
                var angleDic = new Dictionary<long, List<AbstractData>>();
                var posList = posDic.ContainsKey(layer) ? posDic[layer] : new List<PointL>();

                foreach (var route in pair.Value)
                {
                    var angle = Math.Instance.GetAngleOfRightAngledTriangle(route.SharedStartPointX, route.SharedStartPointY,
                        route.SharedEndPointX, route.SharedEndPointY);
                    
                    // Folding with 180000000000 gives a route drawn from A to B and one drawn from
                    // B to A the same angle key.
                    angle = Math.Instance.NormalizeAngle(angle, 180000000000L);

                    if (!angleDic.ContainsKey(angle))
                    {
                        angleDic[angle] = new List<AbstractData>();
                    }

                    angleDic[angle].Add(route);
                }

                var routeDic = new Dictionary<long, SafetyNewDictionary<PointL, List<AbstractData>>>();

                foreach (var j in angleDic)
                {
                    var pointDic = new SafetyNewDictionary<PointL, List<AbstractData>>();

                    foreach (var t in j.Value)
                    {
                        // Maps each endpoint to the same-direction routes that touch it; a point
                        // shared by two such routes is a merge candidate.
                        pointDic[t.GetStartPoint()].Add(t);
                        pointDic[t.GetEndPoint()].Add(t);
                    }

                    // Via points are removed from the candidate map, so routes meeting at a via
                    // stay separate.
                    foreach (var t in posList)
                    {
                        pointDic.Remove(t);
                    }

                    routeDic[j.Key] = pointDic;
                }

                var hitList = new HashSet<PointL>();
                var hitAngle = new HashSet<long>();

                // hitAngle grows as the outer loop advances, so each pair of direction groups is
                // compared once. Any endpoint found in two groups is a corner where differently
                // angled routes meet, so it is blocked.
                foreach (var posPair in routeDic)
                {
                    hitAngle.Add(posPair.Key);

                    var pointDic = posPair.Value;
                    
                    foreach (var posPair2 in routeDic)
                    {
                        if (hitAngle.Contains(posPair2.Key))
                        {
                            continue;
                        }
                        
                        hitList.AddRange(pointDic.Keys.Intersect(posPair2.Value.Keys));
                    }
                }

                if (arcRoutes.ContainsKey(layer))
                {
                    foreach (var i in arcRoutes[layer])
                    {
                        hitList.Add(i.GetStartPoint());
                        hitList.Add(i.GetEndPoint());
                    }
                }
                
                if (polyRoutes.ContainsKey(layer))
                {
                    foreach (var polyRoute in polyRoutes[layer])
                    {
                        for (var i = 0; i < polyRoute.SharedPointXs.Count; i++)
                        {
                            hitList.Add(new PointL(polyRoute.SharedPointXs[i], polyRoute.SharedPointYs[i]));
                        }
                    }
                }
            
                foreach (var posPair in angleDic)
                {
                    var angleRoutes = posPair.Value;
                    var removeCount = 0;
                    
                    // Repeats the scan for this direction until a pass leaves the number of routes
                    // unchanged, because one merge can leave a new pair meeting at the extended
                    // end.
                    while (true)
                    {
                        if (angleRoutes.Count == removeCount)
                        {
                            break;
                        }
                        
                        removeCount = angleRoutes.Count;
                        
                        var routeDiv = routeDic[posPair.Key];

                        foreach (var targetDic in routeDiv)
                        {
                            var pos = targetDic.Key;
                            
                            if (hitList.Contains(pos))
                            {
                                continue;
                            }
                            
                            var targetList = targetDic.Value;
                        
                            // A point touched by only one route has nothing to merge with.
                            if (targetList.Count <= 1)
                            {
                                continue;
                            }
                        
                            for (var k = 0; k < targetList.Count; k++)
                            {
                                var routeK = targetList[k];
                            
                                if (deleteIDs.Contains(routeK.ID))
                                {
                                    continue;
                                }
                        
                                for (var m = k + 1; m < targetList.Count; m++)
                                {
                                    var routeM = targetList[m];
                                
                                    if (deleteIDs.Contains(routeM.ID))
                                    {
                                        continue;
                                    }
                                
                                    // Only routes of equal line thickness are combined.
                                    if (routeK.SharedLineThickness != routeM.SharedLineThickness)
                                    {
                                        continue;
                                    }
                                    
                                    var isExtended = false;
                                    var isMerged = false;
                                    
                                    // An end of routeK that sits on a via point is never moved.
                                    if (!posList.Contains(routeK.GetStartPoint()))
                                    {
                                        // When the two routes share a start point, routeK takes
                                        // routeM's far end as its new start if that point lies
                                        // outside routeK's copper area. If it lies inside, or both
                                        // routes have the same far end, routeM is merely contained
                                        // and is marked merged.
                                        if (routeK.SharedStartPointX == routeM.SharedStartPointX &&
                                            routeK.SharedStartPointY == routeM.SharedStartPointY)
                                        {
                                            if ((routeK.SharedEndPointX != routeM.SharedEndPointX ||
                                                 routeK.SharedEndPointY != routeM.SharedEndPointY) &&
                                                !routeK.GetArea(AbstractData.AreaStates.Copper).Contains(routeM.SharedEndPointX,
                                                    routeM.SharedEndPointY))
                                            {
                                                if (command)
                                                {
                                                    window.CommandManager.Commands.SetStartPoint.Exucecute(routeK.ID, routeM.SharedEndPointX,
                                                        routeM.SharedEndPointY);
                                                }
                                                else
                                                {
                                                    routeK.SetStartPoint(routeM.GetEndPoint());
                                                }
                                                
                                                isExtended = true;
                                            }
                                            else
                                            {
                                                isMerged = true;
                                            }
                                        }
                                        else if (routeK.SharedStartPointX == routeM.SharedEndPointX &&
                                                 routeK.SharedStartPointY == routeM.SharedEndPointY)
                                        {
                                            if ((routeK.SharedEndPointX != routeM.SharedStartPointX ||
                                                 routeK.SharedEndPointY != routeM.SharedStartPointY) &&
                                                !routeK.GetArea(AbstractData.AreaStates.Copper).Contains(routeM.SharedStartPointX,
                                                    routeM.SharedStartPointY))
                                            {
                                                if (command)
                                                {
                                                    window.CommandManager.Commands.SetStartPoint.Exucecute(
                                                        routeK.ID, routeM.SharedStartPointX,
                                                        routeM.SharedStartPointY);
                                                }
                                                else
                                                {
                                                    routeK.SetStartPoint(routeM.GetStartPoint());
                                                }
                                                
                                                isExtended = true;
                                            }
                                            else
                                            {
                                                isMerged = true;
                                            }
                                        }
                                    }
                                    
                                    // Mirror case for routeK's end. Example: K (0,0)-(50000,0) and
                                    // M (50000,0)-(90000,0) meet at (50000,0). M's end lies
                                    // outside K's copper, so K's end moves to (90000,0) and M is
                                    // deleted.
                                    if (!posList.Contains(routeK.GetEndPoint()))
                                    {
                                        if (routeK.SharedEndPointX == routeM.SharedStartPointX && routeK.SharedEndPointY == routeM.SharedStartPointY)
                                        {
                                            if ((routeK.SharedStartPointX != routeM.SharedEndPointX || routeK.SharedStartPointY != routeM.SharedEndPointY) &&
                                                !routeK.GetArea(AbstractData.AreaStates.Copper).Contains(routeM.SharedEndPointX, routeM.SharedEndPointY))
                                            {
                                                if (command)
                                                {
                                                    window.CommandManager.Commands.SetEndPoint.Exucecute(routeK.ID, routeM.SharedEndPointX,
                                                        routeM.SharedEndPointY);
                                                }
                                                else
                                                {
                                                    routeK.SetEndPoint(routeM.GetEndPoint());
                                                }
                                                
                                                isExtended = true;
                                            }
                                            else
                                            {
                                                isMerged = true;
                                            }
                                        }
                                        else if (routeK.SharedEndPointX == routeM.SharedEndPointX && routeK.SharedEndPointY == routeM.SharedEndPointY)
                                        {
                                            if ((routeK.SharedStartPointX != routeM.SharedStartPointX || routeK.SharedStartPointY != routeM.SharedStartPointY) &&
                                                !routeK.GetArea(AbstractData.AreaStates.Copper).Contains(routeM.SharedStartPointX, routeM.SharedStartPointY))
                                            {
                                                if (command)
                                                {
                                                    window.CommandManager.Commands.SetEndPoint.Exucecute(routeK.ID, routeM.SharedStartPointX, routeM.SharedStartPointY);
                                                }
                                                else
                                                {
                                                    routeK.SetEndPoint(routeM.GetStartPoint());
                                                }
                                                
                                                isExtended = true;
                                            }
                                            else
                                            {
                                                isMerged = true;
                                            }
                                        }
                                    }

                                    if (isMerged || isExtended)
                                    {
                                        // Finds routeM's endpoint opposite the shared point. That
                                        // endpoint's bucket drops M and, after an extension, gets
                                        // K instead, because K now ends there and later passes
                                        // must find it.
                                        var getOtherPos = routeM.GetStartPoint() == pos ? routeM.GetEndPoint() : routeM.GetStartPoint();

                                        if (routeDiv.ContainsKey(getOtherPos))
                                        {
                                            routeDiv[getOtherPos].Remove(routeM);
                                            
                                            if (isExtended)
                                            {
                                                routeDiv[getOtherPos].Add(routeK);
                                            }
                                        }

                                        angleRoutes.Remove(routeM);
                                        
                                        if (isMerged)
                                        {
                                            // A merged routeM is also dropped from the current
                                            // point's list; an extended one stays but is skipped
                                            // through deleteIDs.
                                            targetList.Remove(routeM);
                                        }
                                        
                                        deleteIDs.Add(routeM.ID);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Merges arc routes on each layer that share a radius, a centre, a thickness and a free
        /// endpoint. It follows the same bucket-and-repeat scheme as CombineRouteLine. Blocked
        /// points come from TwoCollectionHit: points shared by arcs of different radii, plus poly
        /// vertices. Straight route endpoints are not blocked in this phase.
        /// </summary>
        static void CombineRouteArc(IPCBDataCore window, bool command, SafetyNewDictionary<int, List<PointL>> posDic, SafetyNewDictionary<int, List<AbstractData>> arcRoutes, SafetyNewDictionary<int, List<AbstractData>> polyRoutes, HashSet<int> deleteIDs, bool isRouteCommand)
        {
            foreach (var posPair in arcRoutes)
            {
                var layer = posPair.Key;
                var arcList = posPair.Value;
                var posList = posDic.ContainsKey(layer) ? posDic[layer] : new List<PointL>();
                // Radius takes the place that direction has in CombineRouteLine; arcs of different
                // radii are never compared with each other.
                var radiusDic = new Dictionary<long, List<AbstractData>>();

                foreach (var arc in arcList)
                {
                    if (!radiusDic.ContainsKey(arc.SharedRadius))
                    {
                        radiusDic[arc.SharedRadius] = new List<AbstractData>();
                    }
                    
                    radiusDic[arc.SharedRadius].Add(arc);
                }

                var routeDic = new Dictionary<long, SafetyNewDictionary<PointL, List<AbstractData>>>();

                foreach (var j in radiusDic)
                {
                    var pointDic = new SafetyNewDictionary<PointL, List<AbstractData>>();

                    foreach (var t in j.Value)
                    {
                        pointDic[t.GetStartPoint()].Add(t);
                        pointDic[t.GetEndPoint()].Add(t);
                    }

                    foreach (var t in posList)
                    {
                        pointDic.Remove(t);
                    }

                    routeDic[j.Key] = pointDic;
                }

                var result = TwoCollectionHit(polyRoutes, layer, routeDic);

                foreach (var radiusPair in radiusDic)
                {
                    var radiusArcs = radiusPair.Value;
                    var removeCount = 0;
                
                    while (true)
                    {
                        if (radiusArcs.Count == removeCount)
                        {
                            break;
                        }

                        removeCount = radiusArcs.Count;

                        var routeDiv = routeDic[radiusPair.Key];

                        foreach (var posPair2 in routeDiv)
                        {
                            var pos = posPair2.Key;
                            
                            if (result.Contains(pos))
                            {
                                continue;
                            }
                            
                            var routeList = posPair2.Value;
                            
                            if (routeList.Count <= 1)
                            {
                                continue;
                            }

                            for (var k = 0; k < routeList.Count; k++)
                            {
                                var arcK = routeList[k];

                                if (deleteIDs.Contains(arcK.ID))
                                {
                                    continue;
                                }

                                for (var m = k + 1; m < routeList.Count; m++)
                                {
                                    var arcM = routeList[m];

                                    if (deleteIDs.Contains(arcM.ID))
                                    {
                                        continue;
                                    }

                                    if (arcK.SharedLineThickness != arcM.SharedLineThickness)
                                    {
                                        continue;
                                    }
                        
                                    // Arcs with the same radius but different centres lie on
                                    // different circles, so they are skipped.
                                    if (arcK.SharedPointX != arcM.SharedPointX || arcK.SharedPointY != arcM.SharedPointY)
                                    {
                                        continue;
                                    }

                                    // CombineArcPair edits arcK when needed and reports whether
                                    // arcM was absorbed (merged) or used to lengthen arcK
                                    // (extended); the bucket updates below match the straight-line
                                    // phase.
                                    var (isExtended, isMerged) = CombineArcPair(window, command, isRouteCommand, posList, arcK, arcM);

                                    if (isMerged || isExtended)
                                    {
                                        var getOtherPos = arcM.GetStartPoint() == pos ? arcM.GetEndPoint() : arcM.GetStartPoint();

                                        if (routeDiv.ContainsKey(getOtherPos))
                                        {
                                            routeDiv[getOtherPos].Remove(arcM);

                                            if (isExtended)
                                            {
                                                routeDiv[getOtherPos].Add(arcK);
                                            }
                                        }

                                        radiusArcs.Remove(arcM);

                                        if (isMerged)
                                        {
                                            routeList.Remove(arcM);
                                        }

                                        deleteIDs.Add(arcM.ID);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Decides how arcK absorbs arcM when they touch at a free end of arcK. It takes the
        /// direction from arcK's centre to arcM's far end and asks ArcMath.WithInArc whether that
        /// direction falls inside arcK's sweep. Inside means arcM overlaps arcK: it is reported
        /// merged, sometimes only when isRouteCommand allows arcK to be flipped first. Outside
        /// means arcK is stretched to arcM's far end. Which end of arcK moves depends on whether
        /// SharedIsClockwise matches.
        /// </summary>
        static (bool IsExtended, bool IsMerged) CombineArcPair(IPCBDataCore window, bool command, bool isRouteCommand, List<PointL> posList, AbstractData arcK, AbstractData arcM)
        {
            var isExtended = false;
            var isMerged = false;

            if (!posList.Contains(arcK.GetStartPoint()))
            {
                // Shared start points: the far end of arcM is its end point, so the angle is
                // measured from arcK's centre to that point.
                if (arcK.SharedStartPointX == arcM.SharedStartPointX && arcK.SharedStartPointY == arcM.SharedStartPointY)
                {
                    var angleK = Math.Instance.GetAngleOfRightAngledTriangle(arcK.SharedPointX, arcK.SharedPointY, arcM.SharedEndPointX, arcM.SharedEndPointY);

                    if (ArcMath.WithInArc(arcK.SharedStartAngle, arcK.SharedEndAngle, arcK.SharedIsClockwise, angleK))
                    {
                        if (arcK.SharedIsClockwise == arcM.SharedIsClockwise)
                        {
                            // Same turning direction with the far end inside arcK's sweep: arcM
                            // lies along arcK and is only deleted.
                            isMerged = true;
                        }
                        else if (isRouteCommand)
                        {
                            // Opposite directions: only during a route command is arcK turned
                            // around by moving its start to its own end before arcM counts as
                            // merged; otherwise nothing changes for this case.
                            if (command)
                            {
                                window.CommandManager.Commands.SetStartPoint.Exucecute(arcK.ID, arcK.SharedEndPointX, arcK.SharedEndPointY);
                            }
                            else
                            {
                                arcK.SetStartPoint(arcK.GetEndPoint());
                            }

                            isMerged = true;
                        }
                    }
                    else
                    {
                        // Far end outside the sweep: arcK is extended to arcM's end point, moving
                        // its end when the directions match and its start when they differ.
                        if (arcK.SharedIsClockwise == arcM.SharedIsClockwise)
                        {
                            if (command)
                            {
                                window.CommandManager.Commands.SetEndPoint.Exucecute(arcK.ID, arcM.SharedEndPointX, arcM.SharedEndPointY);
                            }
                            else
                            {
                                arcK.SetEndPoint(arcM.GetEndPoint());
                            }
                        }
                        else
                        {
                            if (command)
                            {
                                window.CommandManager.Commands.SetStartPoint.Exucecute(arcK.ID, arcM.SharedEndPointX, arcM.SharedEndPointY);
                            }
                            else
                            {
                                arcK.SetStartPoint(arcM.GetEndPoint());
                            }
                        }

                        isExtended = true;
                    }
                }
                else if (arcK.SharedStartPointX == arcM.SharedEndPointX && arcK.SharedStartPointY == arcM.SharedEndPointY)
                {
                    // arcK's start meets arcM's end, so arcM's far end is its start point.
                    var angleK = Math.Instance.GetAngleOfRightAngledTriangle(arcK.SharedPointX, arcK.SharedPointY, arcM.SharedStartPointX, arcM.SharedStartPointY);

                    if (ArcMath.WithInArc(arcK.SharedStartAngle, arcK.SharedEndAngle, arcK.SharedIsClockwise, angleK))
                    {
                        // Same-direction arcs need isRouteCommand here before arcK is flipped and
                        // arcM counted as merged; opposite-direction arcs are merged without
                        // editing arcK.
                        if (arcK.SharedIsClockwise == arcM.SharedIsClockwise)
                        {
                            if (isRouteCommand)
                            {
                                if (command)
                                {
                                    window.CommandManager.Commands.SetStartPoint.Exucecute(arcK.ID, arcK.SharedEndPointX, arcK.SharedEndPointY);
                                }
                                else
                                {
                                    arcK.SetStartPoint(arcK.GetEndPoint());
                                }

                                isMerged = true;
                            }
                        }
                        else
                        {
                            isMerged = true;
                        }
                    }
                    else
                    {
                        if (arcK.SharedIsClockwise == arcM.SharedIsClockwise)
                        {
                            if (command)
                            {
                                window.CommandManager.Commands.SetStartPoint.Exucecute(arcK.ID, arcM.SharedStartPointX, arcM.SharedStartPointY);
                            }
                            else
                            {
                                arcK.SetStartPoint(arcM.GetStartPoint());
                            }
                        }
                        else
                        {
                            if (command)
                            {
                                window.CommandManager.Commands.SetEndPoint.Exucecute(arcK.ID, arcM.SharedStartPointX, arcM.SharedStartPointY);
                            }
                            else
                            {
                                arcK.SetEndPoint(arcM.GetStartPoint());
                            }
                        }

                        isExtended = true;
                    }
                }
            }

            // Same tests for arcK's end point; both blocks can fire for one pair, and each sets
            // the flags it matches.
            if (!posList.Contains(arcK.GetEndPoint()))
            {
                if (arcK.SharedEndPointX == arcM.SharedStartPointX && arcK.SharedEndPointY == arcM.SharedStartPointY)
                {
                    var angleK = Math.Instance.GetAngleOfRightAngledTriangle(arcK.SharedPointX, arcK.SharedPointY, arcM.SharedEndPointX, arcM.SharedEndPointY);

                    if (ArcMath.WithInArc(arcK.SharedStartAngle, arcK.SharedEndAngle, arcK.SharedIsClockwise, angleK))
                    {
                        // arcK's end meets arcM's start inside the sweep: same-direction arcs flip
                        // arcK only during a route command, opposite-direction arcs are merged as
                        // they are.
                        if (arcK.SharedIsClockwise == arcM.SharedIsClockwise)
                        {
                            if (isRouteCommand)
                            {
                                if (command)
                                {
                                    window.CommandManager.Commands.SetEndPoint.Exucecute(arcK.ID, arcK.SharedStartPointX, arcK.SharedStartPointY);
                                }
                                else
                                {
                                    arcK.SetEndPoint(arcK.GetStartPoint());
                                }

                                isMerged = true;
                            }
                        }
                        else
                        {
                            isMerged = true;
                        }
                    }
                    else
                    {
                        // Outside the sweep, arcK's end moves to arcM's end when the directions
                        // match, and arcK's start moves there when they differ.
                        if (arcK.SharedIsClockwise == arcM.SharedIsClockwise)
                        {
                            if (command)
                            {
                                window.CommandManager.Commands.SetEndPoint.Exucecute(arcK.ID, arcM.SharedEndPointX, arcM.SharedEndPointY);
                            }
                            else
                            {
                                arcK.SetEndPoint(arcM.GetEndPoint());
                            }
                        }
                        else
                        {
                            if (command)
                            {
                                window.CommandManager.Commands.SetStartPoint.Exucecute(arcK.ID, arcM.SharedEndPointX, arcM.SharedEndPointY);
                            }
                            else
                            {
                                arcK.SetStartPoint(arcM.GetEndPoint());
                            }
                        }

                        isExtended = true;
                    }
                }
                else if (arcK.SharedEndPointX == arcM.SharedEndPointX && arcK.SharedEndPointY == arcM.SharedEndPointY)
                {
                    var angleK = Math.Instance.GetAngleOfRightAngledTriangle(arcK.SharedPointX, arcK.SharedPointY, arcM.SharedStartPointX, arcM.SharedStartPointY);

                    if (ArcMath.WithInArc(arcK.SharedStartAngle, arcK.SharedEndAngle, arcK.SharedIsClockwise, angleK))
                    {
                        // Shared end points inside the sweep: same direction merges directly,
                        // opposite direction needs a route command and a flip of arcK.
                        if (arcK.SharedIsClockwise == arcM.SharedIsClockwise)
                        {
                            isMerged = true;
                        }
                        else if (isRouteCommand)
                        {
                            if (command)
                            {
                                window.CommandManager.Commands.SetEndPoint.Exucecute(arcK.ID, arcK.SharedStartPointX, arcK.SharedStartPointY);
                            }
                            else
                            {
                                arcK.SetEndPoint(arcK.GetStartPoint());
                            }

                            isMerged = true;
                        }
                    }
                    else
                    {
                        if (arcK.SharedIsClockwise == arcM.SharedIsClockwise)
                        {
                            if (command)
                            {
                                window.CommandManager.Commands.SetStartPoint.Exucecute(arcK.ID, arcM.SharedStartPointX, arcM.SharedStartPointY);
                            }
                            else
                            {
                                arcK.SetStartPoint(arcM.GetStartPoint());
                            }
                        }
                        else
                        {
                            if (command)
                            {
                                window.CommandManager.Commands.SetEndPoint.Exucecute(arcK.ID, arcM.SharedStartPointX, arcM.SharedStartPointY);
                            }
                            else
                            {
                                arcK.SetEndPoint(arcM.GetStartPoint());
                            }
                        }

                        isExtended = true;
                    }
                }
            }

            return (isExtended, isMerged);
        }

        /// <summary>
        /// Returns the points where endpoints of two different radius groups meet, plus every
        /// vertex of the layer's poly routes; CombineRouteArc does not merge arcs at these points.
        /// hitKeys makes each pair of groups compare only once.
        /// </summary>
        static HashSet<PointL> TwoCollectionHit(SafetyNewDictionary<int, List<AbstractData>> polyRoutes, int layer, Dictionary<long, SafetyNewDictionary<PointL, List<AbstractData>>> routeDic)
        {
            var hitList = new HashSet<PointL>();
            var hitKeys = new HashSet<long>();

            foreach (var posPair in routeDic)
            {
                hitKeys.Add(posPair.Key);

                var keys = posPair.Value.Keys;

                foreach (var posPair2 in routeDic)
                {
                    if (hitKeys.Contains(posPair2.Key))
                    {
                        continue;
                    }

                    hitList.AddRange(keys.Intersect(posPair2.Value.Keys));
                }
            }

            if (polyRoutes.ContainsKey(layer))
            {
                foreach (var polyRoute in polyRoutes[layer])
                {
                    for (var i = 0; i < polyRoute.SharedPointXs.Count; i++)
                    {
                        hitList.Add(new PointL(polyRoute.SharedPointXs[i], polyRoute.SharedPointYs[i]));
                    }
                }
            }

            return hitList;
        }

        /// <summary>
        /// Joins pairs of poly routes on each layer that meet end to end at a free point, writing
        /// the combined points into the first route and deleting the second. A point is free when
        /// it is not a via centre and not an endpoint of a straight or arc route on the layer.
        /// After each join the scan starts over, because the endpoint map has changed, and it stops
        /// after a pass that joins nothing.
        /// </summary>
        static void CombineRoutePoly(IPCBDataCore window, bool command, SafetyNewDictionary<int, List<PointL>> posDic, SafetyNewDictionary<int, List<AbstractData>> lineRoutes, SafetyNewDictionary<int, List<AbstractData>> arcRoutes, SafetyNewDictionary<int, List<AbstractData>> polyRoutes, HashSet<int> deleteIDs)
        {
            foreach (var pair in polyRoutes)
            {
                var ids = new HashSet<PointL>();
                var removeDic = new Dictionary<PointL, List<PolyRoute>>();
                var posList = posDic.ContainsKey(pair.Key) ? posDic[pair.Key] : new List<PointL>();

                // removeDic maps each poly route's start and end point to the routes that end
                // there.
                foreach (PolyRoute obj in pair.Value)
                {
                    var endPos = obj.GetStartPoint();
                    
                    if (!removeDic.ContainsKey(endPos))
                    {
                        removeDic[endPos] = new List<PolyRoute>();
                    }
                    
                    removeDic[endPos].Add(obj);
                    
                    endPos = obj.GetEndPoint();
                    
                    if (!removeDic.ContainsKey(endPos))
                    {
                        removeDic[endPos] = new List<PolyRoute>();
                    }

                    removeDic[endPos].Add(obj);
                }
                
                if (lineRoutes.ContainsKey(pair.Key))
                {
                    foreach (var i in lineRoutes[pair.Key])
                    {
                        ids.Add(i.GetStartPoint());
                        ids.Add(i.GetEndPoint());
                    }
                }
                
                if (arcRoutes.ContainsKey(pair.Key))
                {
                    foreach (var i in arcRoutes[pair.Key])
                    {
                        ids.Add(i.GetStartPoint());
                        ids.Add(i.GetEndPoint());
                    }
                }

                while (true)
                {
                    var isCombined = false;

                    foreach (var posPair in removeDic)
                    {
                        var pos = posPair.Key;
                        
                        if (posList.Contains(pos) || ids.Contains(pos))
                        {
                            continue;
                        }

                        var polyRouteList = posPair.Value;
                        
                        // Exactly two poly routes must meet; a point where three or more meet is a
                        // branch and stays unjoined.
                        if (polyRouteList.Count != 2)
                        {
                            continue;
                        }
                        
                        var polyRouteK = polyRouteList[0];
                        var polyRouteM = polyRouteList[1];

                        if (polyRouteK.SharedLineThickness != polyRouteM.SharedLineThickness)
                        {
                            continue;
                        }
                        
                        var equalsK = polyRouteK.GetEndPoint() == pos;
                        var equalsM = polyRouteM.GetEndPoint() == pos;
                        int removeKIndex;
                        int removeKIndex2;

                        // Picks the end segment of polyRouteK that touches pos: the last two
                        // vertices if pos is its end, otherwise the first two. The same is done
                        // for polyRouteM below.
                        if (equalsK)
                        {
                            removeKIndex = polyRouteK.PointX.Count - 1;
                            removeKIndex2 = removeKIndex - 1;
                        }
                        else
                        {
                            removeKIndex = 0;
                            removeKIndex2 = 1;
                        }
                        
                        var angleK = Math.Instance.GetAngleOfRightAngledTriangle(polyRouteK.PointX[removeKIndex], 
                            polyRouteK.PointY[removeKIndex], polyRouteK.PointX[removeKIndex2],
                            polyRouteK.PointY[removeKIndex2]);

                        int removeMIndex;
                        int removeMIndex2;

                        if (equalsM)
                        {
                            removeMIndex = polyRouteM.PointX.Count - 1;
                            removeMIndex2 = removeMIndex - 1;
                        }
                        else
                        {
                            removeMIndex = 0;
                            removeMIndex2 = 1;
                        }
                        
                        var angleM = Math.Instance.GetAngleOfRightAngledTriangle(polyRouteM.PointX[removeMIndex], 
                            polyRouteM.PointY[removeMIndex], polyRouteM.PointX[removeMIndex2], 
                            polyRouteM.PointY[removeMIndex2]);

                        // Equal angles mean both routes leave the shared point in the same
                        // direction and lie on top of each other, so they are not joined.
                        if (angleK == angleM)
                        {
                            continue;
                        }
                        
                        // Both routes are taken out of the endpoint map before their points
                        // change; polyRouteK is put back under its new endpoints afterwards.
                        removeDic[polyRouteK.GetStartPoint()].Remove(polyRouteK);
                        removeDic[polyRouteK.GetEndPoint()].Remove(polyRouteK);
                        removeDic[polyRouteM.GetStartPoint()].Remove(polyRouteM);
                        removeDic[polyRouteM.GetEndPoint()].Remove(polyRouteM);
                
                        var connectPoints = new List<PointL>();
                        
                        var routeKPointXs = polyRouteK.SharedPointXs.ToList();
                        var routeKPointYs = polyRouteK.SharedPointYs.ToList();

                        // polyRouteK is reversed when needed so it ends at pos, and polyRouteM so
                        // it starts there. Example: K (0,0),(10,0),(10,10) ends at pos (10,10) and
                        // M (10,10),(20,10) starts there, so neither is reversed. The list becomes
                        // (0,0),(10,0),(10,10),(10,10),(20,10) before BondPoint.
                        if (!equalsK)
                        {
                            routeKPointXs.Reverse();
                            routeKPointYs.Reverse();
                        }

                        for (var i = 0; i < routeKPointXs.Count; i++)
                        {
                            connectPoints.Add(new PointL(routeKPointXs[i], routeKPointYs[i]));
                        }

                        var routeMPointXs = polyRouteM.SharedPointXs.ToList();
                        var routeMPointYs = polyRouteM.SharedPointYs.ToList();

                        if (equalsM)
                        {
                            routeMPointXs.Reverse();
                            routeMPointYs.Reverse();
                        }

                        for (var i = 0; i < routeMPointXs.Count; i++)
                        {
                            connectPoints.Add(new PointL(routeMPointXs[i], routeMPointYs[i]));
                        }
                        
                        // The joined list, which holds the shared point twice, is passed through
                        // Math.BondPoint before it is written back.
                        connectPoints = Math.BondPoint(connectPoints, true, 0);
                        
                        if (command)
                        {
                            // The command path rewrites polyRouteK by clearing its points and
                            // adding each new point with a separate command; the direct path edits
                            // the coordinate lists in place.
                            window.CommandManager.Commands.ClearPolygonPoints.Exucecute(polyRouteK.ID);
                            
                            for (var i = 0; i < connectPoints.Count; i++)
                            {
                                window.CommandManager.Commands.AddPointToPolygon.Exucecute(polyRouteK.ID, connectPoints[i].X, connectPoints[i].Y);
                            }
                        }
                        else
                        {
                            polyRouteK.SharedPointXs.Clear();
                            polyRouteK.SharedPointYs.Clear();
                            
                            for (var i = 0; i < connectPoints.Count; i++)
                            {
                                polyRouteK.SharedPointXs.Add(connectPoints[i].X);
                                polyRouteK.SharedPointYs.Add(connectPoints[i].Y);
                            }
                        }
                        
                        removeDic[polyRouteK.GetStartPoint()].Add(polyRouteK);
                        removeDic[polyRouteK.GetEndPoint()].Add(polyRouteK);
                        
                        // polyRouteM goes into the shared deleteIDs, which CombineRoute deletes
                        // after all phases.
                        deleteIDs.Add(polyRouteM.ID);
                        
                        isCombined = true;
                        // Leaving the foreach at once restarts the scan from the first point with
                        // the updated map.
                        break;
                    }
                    
                    if (!isCombined)
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// For every poly route of the named net with more than two points, runs its points through
        /// Math.BondPoint. The stored points are replaced only when the point count changes. It
        /// walks all poly routes in the document and filters by net name, so it does not depend on
        /// any area filter.
        /// </summary>
        public void CombinePolyRoute(IPCBDataCore window, string netName)
        {
            foreach (var item in window.DataManager.Objects.PolyRoutes)
            {
                if (item.NetName != netName)
                {
                    continue;
                }

                if (item.PointX.Count <= 2)
                {
                    continue;
                }
                
                var net = item.NetPoints.ToList();
                var result = Math.BondPoint(net, true, 0);

                if (net.Count == result.Count)
                {
                    continue;
                }

                window.CommandManager.Commands.ClearPolygonPoints.Exucecute(item.ID);
                
                foreach (var point in result)
                {
                    window.CommandManager.Commands.AddPointToPolygon.Exucecute(item.ID, point.X, point.Y);
                }
            }
        }

        /// <summary>
        /// Returns the IDs of same-net objects on the copper's layer that the copper reaches. An
        /// ordinary object counts when one of its net points lies inside the copper's clearance
        /// outline and outside all of its cutouts. Another AbstractVoid object counts when its
        /// outline hits the copper's outline and hits none of the cutouts. A null copper yields an
        /// empty list.
        /// </summary>
        public static IEnumerable<int> GetIDsWhereCopperHitAndSumNet(IPCBDataCore window, AbstractCopper baseCopper)
        {
            if (baseCopper == null)
            {
                return new List<int>();
            }
            
            var clearanceVectors = baseCopper.GetClearanceVectors();
            var cutoutVectorsList = new List<Vectors>();
            
            foreach (var id in baseCopper.SharedInnerObjects.CutoutIDs)
            {
                // Each cutout inside the copper supplies its own clearance outline, which later
                // excludes points and areas from the hit test.
                cutoutVectorsList.Add((baseCopper.SharedInnerObjects[id] as Cutout).GetClearanceVectors());
            }
            
            var layer = baseCopper.SharedLayer;
            var net = baseCopper.SharedNetName;
            var posDic = new SafetyNewDictionary<PointL, HashSet<int>>();
            var dynamicCopper = new List<AbstractData>();

            // Only objects whose layer span includes the copper's layer are considered;
            // AbstractVoid objects are kept aside for the outline-against-outline test.
            foreach (AbstractData i in window.DataManager.Objects.NetObjects.At(net) ?? new List<AbstractData>())
            {
                if (!i.GetLayerLength().In(layer))
                {
                    continue;
                }
                
                if (i is AbstractVoid)
                {
                    dynamicCopper.Add(i);
                    continue;
                }
                
                foreach (var pos in i.NetPoints)
                {
                    // Grouping IDs by point means each point is tested against the outlines once,
                    // however many objects share it.
                    posDic[pos].Add(i.ID);
                }
            }
            
            var hits = new HashSet<int>();
            
            foreach (var pair in posDic)
            {
                var pos = pair.Key;
                
                // The point must lie inside the copper outline, and the second argument of
                // Contains is passed as true.
                if (!clearanceVectors.Contains(pos, true))
                {
                    continue;
                }
                
                var hitCutout = true;
                
                // A point that falls inside any cutout is not reached by the copper, so its
                // objects are not added.
                foreach (var cutoutVectors in cutoutVectorsList)
                {
                    if (!cutoutVectors.Contains(pos, true))
                    {
                        continue;
                    }
                    
                    hitCutout = false;
                    break;
                }
                
                if (!hitCutout)
                {
                    continue;
                }
                
                hits.AddRange(pair.Value);
            }
            
            foreach (AbstractCopper d in dynamicCopper)
            {
                // The copper never reports itself.
                if (d == null || d.ID == baseCopper.ID)
                {
                    continue;
                }

                var dynamicCopperVectors = d.GetClearanceVectors();
                
                // Other coppers count only when IsHitWithoutOnline reports a hit with the base
                // outline and with none of the cutout outlines.
                if (!clearanceVectors.IsHitWithoutOnline(dynamicCopperVectors))
                {
                    continue;
                }
                
                var hitCutout = true;
                
                foreach (var cutoutVectors in cutoutVectorsList)
                {
                    if (!cutoutVectors.IsHitWithoutOnline(dynamicCopperVectors))
                    {
                        continue;
                    }
                    
                    hitCutout = false;
                    break;
                }
                
                if (hitCutout)
                {
                    hits.Add(d.ID);
                }
            }
            
            return hits;
        }

        /// <summary>
        /// Returns the names of nets that have an object, visible on screen, touching this copper
        /// on its layer. A net qualifies with one such point inside the copper outline and outside
        /// its cutouts, or with a visible dynamic copper whose outline hits this one. Route points,
        /// pad stacks and via stacks are collected only when the physical layer and the electrical
        /// layer for this layer number are both visible.
        /// </summary>
        public static IEnumerable<string> GetNetNamesWhereHitCopperIsVisibleOnly(IPCBDataCore window, AbstractCopper copper)
        {
            var clearanceVectors = copper.GetClearanceVectors();
            var cutoutList = new List<Vectors>();
            
            foreach (var cutoutId in copper.SharedInnerObjects.CutoutIDs)
            {
                cutoutList.Add((copper.SharedInnerObjects[cutoutId] as Cutout).GetClearanceVectors());
            }
            
            var layer = copper.SharedLayer;
            var posDic = new SafetyNewDictionary<string, HashSet<PointL>>();
            var physicalLayer = window.Environment.LayerSetting.GetPhysicalLayer(layer);
            var routes = new HashSet<AbstractData>();

            if (physicalLayer != null && physicalLayer.IsVisible)
            {
                // GetLayer is called with a string from StringTable, and only an ElectricLayer
                // that is visible is used.
                if (window.Environment.LayerSetting.GetLayer(layer, StringTable.GetString(70711)) is ElectricLayer routeLayer && routeLayer.IsVisible)
                {
                    if (routeLayer.IsVisibleRoute)
                    {
                        // Route points come from NetMap.SegmentPointDic, keyed by net name, for
                        // this layer only.
                        foreach (var i in window.NetMap.SegmentPointDic)
                        {
                            var net = i.Key;
                    
                            foreach (var j in i.Value[layer].Keys)
                            {
                                posDic[net].Add((PointL)j);
                            }
                        }
                    }
                    
                    if (routeLayer.IsVisiblePadStack)
                    {
                        // Pad and via stacks must span the copper's layer and carry a non-empty
                        // net name; the set stops an object from being counted twice.
                        var padStacks = window.DataManager.Objects.PadStacks.Where(p => p.ItemType == PCBItemType.PadStack)
                            .Where(p => p.GetLayerLength().In(layer))
                            .Where(p => !string.IsNullOrEmpty(p.SharedNetName));
                    
                        routes.UnionWith(padStacks);
                    }
                    
                    if (routeLayer.IsVisibleViaStack)
                    {
                        var viastacks = window.DataManager.Objects.ViaStacks.Where(p => p.ItemType == PCBItemType.ViaStack)
                            .Where(p => p.GetLayerLength().In(layer))
                            .Where(p => !string.IsNullOrEmpty(p.SharedNetName));
                        
                        routes.UnionWith(viastacks);
                    }
                }
            }
            
            // With the drill layer visible, the pad stacks that own drills are added as well,
            // whatever the routing layer's visibility; drills without a PadStack parent are
            // dropped.
            if (window.Environment.LayerSetting.DrillLayer.IsVisible)
            {
                var copperPads = window.DataManager.Objects.AllDrillIDs.Select(p => window.DataManager.Objects[p] as AbstractDrill).Select(q =>
                {
                    var parent = q != null ? q.ParentData : null;

                    return parent as PadStack;
                }).Where(p => p != null).Where(p => p.GetLayerLength().In(layer))
                    .Where(p => !string.IsNullOrEmpty(p.SharedNetName));
                
                routes.UnionWith(copperPads);
            }
            
            foreach (var obj in routes)
            {
                posDic[obj.SharedNetName].Add(obj.CenterPoint());
            }
            
            var result = new HashSet<string>();
            
            foreach (var pair in posDic)
            {
                var net = pair.Key;

                // One qualifying point is enough, so the break leaves the point loop as soon as
                // the net is added.
                foreach (var pos in pair.Value)
                {
                    if (!clearanceVectors.Contains(pos, true))
                    {
                        continue;
                    }
                    
                    var hitCutout = true;
                    
                    foreach (var cutoutVectors in cutoutList)
                    {
                        if (!cutoutVectors.Contains(pos, true))
                        {
                            continue;
                        }

                        hitCutout = false;
                        break;
                    }

                    if (!hitCutout)
                    {
                        continue;
                    }
                    
                    result.Add(net);
                    break;
                }
            }
            
            foreach (AbstractCopper i in window.DataManager.Objects.DynamicCoppers)
            {
                // Dynamic coppers count only when they span this layer and the physical layer is
                // visible.
                if (i == null || !i.GetLayerLength().In(layer) || physicalLayer == null || !physicalLayer.IsVisible)
                {
                    continue;
                }
                
                var dynamicCopperVectors = i.GetClearanceVectors();
                
                if (!clearanceVectors.IsHit(dynamicCopperVectors))
                {
                    continue;
                }
                
                var useHit = true;
                
                foreach (var cutoutVectors in cutoutList)
                {
                    // A dynamic copper is excluded when any cutout's ContainsOrOnlineAllVector
                    // reports that it holds every vector of that copper's outline.
                    if (!cutoutVectors.ContainsOrOnlineAllVector(dynamicCopperVectors, true))
                    {
                        continue;
                    }
                    
                    useHit = false;
                    break;
                }
                
                if (useHit)
                {
                    result.Add(i.SharedNetName);
                }
            }

            return result;
        }

        /// <summary>
        /// Splits the objects of one net into groups of IDs that are connected to each other. Each
        /// ungrouped route, pad or via is spread through SpreadHelper.SelectRouteSpread_NoStop.
        /// Copper areas are then attached through GetIDsWhereCopperHitAndSumNet, and any groups a
        /// copper touches are merged with it. The returned list holds one HashSet per connected
        /// group.
        /// </summary>
        public static IEnumerable<HashSet<int>> GetNodeIDsGroupingNetObjects(IPCBDataCore window, string targetNet)
        {
            var result = new List<HashSet<int>>();
            var dic = new Dictionary<int, HashSet<int>>();
            var copperObjList = new List<AbstractCopper>();
            var targetTypes = new List<PCBItemType>
            {
                PCBItemType.Route,
                PCBItemType.ArcRoute,
                PCBItemType.PolyRoute,
                PCBItemType.PadStack,
                PCBItemType.ViaStack
            };

            foreach (var i in window.DataManager.Objects.NetObjects.At(targetNet) ?? new List<AbstractData>())
            {
                // dic maps every grouped ID to its group, so an object already reached by an
                // earlier spread does not start a group of its own.
                if (dic.ContainsKey(i.ID))
                {
                    continue;
                }
                
                if (i is AbstractCopper copper)
                {
                    copperObjList.Add(copper);
                    continue;
                }
                
                // Objects owned by a copper area are left to the copper step below.
                if (i.ParentData is AbstractCopper)
                {
                    continue;
                }
                
                if (!targetTypes.Contains(i.ItemType))
                {
                    continue;
                }
                
                var nodeSet = new HashSet<int>();
                var data = i;
                
                nodeSet.Add(data.ID);
                nodeSet.AddRange(SpreadHelper.SelectRouteSpread_NoStop(window, new List<AbstractData>
                {
                    data
                }));

                // ToArray materialises the jumper list before nodeSet is changed, since changing a
                // HashSet while enumerating it throws. Each jumper's ID is replaced with the IDs
                // of its inner pad stacks.
                foreach (var padStack in nodeSet.Select(q => window.DataManager.Objects[q]).
                    Where(q => q != null && q.SharedFootPrintType == FootPrintType.Jumper).ToArray())
                {
                    nodeSet.AddRange(padStack.SharedInnerObjects.PadStackIDs);
                    nodeSet.Remove(padStack.ID);
                }

                result.Add(nodeSet);
                
                foreach (var routes in nodeSet)
                {
                    dic[routes] = nodeSet;
                }
            }
            
            if (copperObjList.Any())
            {
                // Example: groups {10,11} and {20} exist, and copper 30 reaches 11 and 20. hs
                // becomes {30,11,20,10}, both old groups are removed from result, and hs is added,
                // so all four IDs end up in one group.
                foreach (var i in copperObjList)
                {
                    var accessPad = GetIDsWhereCopperHitAndSumNet(window, i);
                    var nodeSet = new HashSet<int> { i.ID };

                    // Objects inside the copper itself are excluded from the reached set.
                    nodeSet.AddRange(accessPad.Where(p => !i.SharedInnerObjects.AllObjectIDs.Contains(p)));
                    
                    var hs = new HashSet<int>();
                    hs.AddRange(nodeSet);
                    
                    // dic points the copper's own ID at hs before the loop, so when n equals the
                    // copper's ID the lookup finds hs, which is not yet in result, and nothing is
                    // removed.
                    dic[i.ID] = hs;
                    
                    foreach (var n in nodeSet)
                    {
                        if (dic.ContainsKey(n))
                        {
                            var refNodeSet = dic[n];
                            
                            // An existing group touched by the copper is folded into hs, and the
                            // copper's ID is also added to that old group.
                            hs.AddRange(refNodeSet);
                            refNodeSet.Add(i.ID);
                            
                            // Looks through the old group's members for one whose mapped group is
                            // still in result and removes that group; members already remapped to
                            // hs are skipped because hs is not in result yet.
                            foreach (var refNodeIndex in refNodeSet)
                            {
                                if (!dic.ContainsKey(refNodeIndex))
                                {
                                    continue;
                                }
                                
                                var refNodeSet2 = dic[refNodeIndex];
                                
                                if (!result.Contains(refNodeSet2))
                                {
                                    continue;
                                }
                                
                                result.Remove(refNodeSet2);
                                break;
                            }
                        }
                    }

                    // Every member is remapped to hs so that later coppers touching any of them
                    // merge into this combined group.
                    foreach (var h in hs)
                    {
                        dic[h] = hs;
                    }
                    
                    result.Add(hs);
                }
            }

            return result;
        }
        
        /// <summary>
        /// Lazily yields the net's objects whose NetPoints include p; the net list is read when
        /// enumeration starts, not when the method is called.
        /// </summary>
        public static  IEnumerable<AbstractData> GetNetObjectsOnThePoint(IPCBDataCoreInfo core, string netName, PointL p)
        {
            foreach (var net in core.DataManager.Objects.NetObjects.At(netName) ?? new List<AbstractData>())
            {
                // ReSharper disable once AssignNullToNotNullAttribute
                // ReSharper disable once PossibleInvalidOperationException
                if (!net.NetPoints.Contains(p)) continue;
                yield return net;
            }
        }

        /// <summary>
        /// Brings a filtered working list up to date after edits to the net. Objects in the old
        /// snapshot but missing from the new one are removed from list, and objects that are new in
        /// the new one are appended. Example: list {A,B}, old {A,B,C}, new {A,C,D} gives removed
        /// {B} and added {D}, so list becomes {A,D}.
        /// </summary>
        static void TwoPosRouteObjectInnerReplace(List<AbstractData> list, List<AbstractData> oldObjs, List<AbstractData> newObjs)
        {
            var removedHash = new HashSet<AbstractData>(oldObjs);
            var addedHash = new HashSet<AbstractData>(newObjs);
            
            removedHash.ExceptWith(newObjs);
            addedHash.ExceptWith(oldObjs);
            list.RemoveAll(item => removedHash.Contains(item));
            
            list.AddRange(addedHash);
        }

        /// <summary>
        /// Runs the whole clean-up for one net. A null name does nothing. Duplicate vias are
        /// removed even for an empty name, which then returns. A non-empty bbx limits each step to
        /// objects hit by those rectangles. The working list is then re-synced with the net after
        /// each batch of command edits. Steps: split routes, delete overlapping straight and arc
        /// routes, split poly routes, delete overlapping poly routes, combine, bond poly points,
        /// then recalculate teardrops.
        /// </summary>
        void FixTempLines(IPCBDataCore window, string netName, HashSet<RectangleLClass> bbx)
        {
            if (netName == null)
            {
                return;
            }

            FixTempObjects(window, netName);
            
            if (Renrano.Utility.Extension.String_.IsEmpty(netName))
            {
                return;
            }

            // copyObjs is the snapshot that TwoPosRouteObjectInnerReplace compares against, so the
            // filtered list gains new pieces and loses deleted ones without taking in objects
            // outside the area.
            var areaHit = !bbx.IsEmpty();
            var list = window.DataManager.Objects.NetObjects.At(netName) ?? new List<AbstractData>();
            List<AbstractData> copyObjs = null;
            
            if (areaHit)
            {
                copyObjs = list.ToList();
                list = GetAreaHitObjects(list, bbx);
            }
            
            // 配線を分割し直す
            SplitRouteWithPadStack(window, ExtractRoutes(list), ExtractPadStacksAndViaStacks(list), true);
            
            {
                // The split step edited the net through commands, so the net objects are read
                // again and folded into the filtered list.
                var routes = window.DataManager.Objects.NetObjects.At(netName) ?? new List<AbstractData>();
            
                if (areaHit)
                {
                    TwoPosRouteObjectInnerReplace(list, copyObjs, routes);
                    copyObjs = routes.ToList();
                }
            }
            
            var normalLines = ExtractRoutesWithoutArc(list);

            // FindOverlappingRouteIds also removes zero-length routes from normalLines, but
            // normalLines is a fresh list, so list itself is untouched.
            var removeIds = OverlapRemover.FindOverlappingRouteIds(normalLines);
            
            window.CommandManager.Commands.DeleteObjects.Exucecute(false, removeIds.ToArray());
            
            var arcLines = ExtractArcRoutes(list);
            
            removeIds = OverlapRemover.FindOverlappingArcRouteIds(arcLines);
            
            window.CommandManager.Commands.DeleteObjects.Exucecute(false, removeIds.ToArray());
            
            // 直線・円弧の修正・削除が行われたため、再度取得
            if (areaHit)
            {
                var routes = window.DataManager.Objects.NetObjects.At(netName) ?? new List<AbstractData>();
            
                TwoPosRouteObjectInnerReplace(list, copyObjs, routes);
                copyObjs = routes.ToList();
            }
            
            // Poly routes are split at each other's vertices only after overlapping straight and
            // arc routes have been deleted and the list re-synced.
            FixTempStaightLines(window, ExtractPolyRoutes(list));
            
            if (areaHit)
            {
                var routes = window.DataManager.Objects.NetObjects.At(netName) ?? new List<AbstractData>();
            
                TwoPosRouteObjectInnerReplace(list, copyObjs, routes);
                copyObjs = routes.ToList();
            }
            
            var polyRoutes = ExtractPolyRoutes(list);
            
            removeIds = OverlapRemover.FindOverlappingPolyRouteIds(polyRoutes);

            window.CommandManager.Commands.DeleteObjects.Exucecute(false, removeIds.ToArray());
            
            if (areaHit)
            {
                var routes = window.DataManager.Objects.NetObjects.At(netName) ?? new List<AbstractData>();
            
                TwoPosRouteObjectInnerReplace(list, copyObjs, routes);
            }
            
            var routeObjs = ExtractRoutes(list);
            var viaObjs = ExtractPadStacksAndViaStacks(list);

            // CombineRoute is called with command true, so joins and deletions are recorded as
            // commands inside one multi-entry section.
            CombineRoute(window, routeObjs, viaObjs, true);
            
            // CombinePolyRoute works on every poly route of the net, whatever the area filter.
            CombinePolyRoute(window, netName);

            if (areaHit)
            {
                IEnumerable<AbstractData> virtualObj = window.DataManager.TaperObjects.GetNetNameObejcts(netName);
                virtualObj = GetAreaHitObjects(virtualObj.ToList(), bbx);

                var rectangles = list.Concat(virtualObj).Select(q => q.GetArea());

                // bbx belongs to the caller and is enlarged in place with the areas of the working
                // objects and of the taper objects the rectangles hit, before the area teardrop
                // recalculation.
                bbx.AddRange(rectangles);

                TearDropCommand.RecalcNetAreaTearDrop(window, netName, bbx);
            }
            else
            {
                TearDropCommand.RecalcNetTearDrop(window, netName);
            }
        }

        /// <summary>
        /// Acts only when the window also implements IPCBDataCore; any other IPCBDataCoreInfo is
        /// ignored without error.
        /// </summary>
        public static void OptimizeRouteObject(IPCBDataCoreInfo window, string netname, HashSet<RectangleLClass> bbx)
        {
            if (window is IPCBDataCore core)
            {
                Instance.FixTempLines(core, netname, bbx);
            }
        }

        /// <summary>
        /// Recalculates the clearance of the given coppers. The selection is cleared and net names
        /// are recomputed first. CalcClearance then runs inside a section that disables net merging
        /// and a geometry cache section. IDs that are not dynamic coppers are skipped, and rats are
        /// rebuilt afterwards.
        /// </summary>
        public void OptimizeCopperObject(IPCBDataCore window, IEnumerable<int> ids)
        {
            window.TempDataManager.SelectedObjects.Clear();
            OptimizeDummyNetCommand.NetMergeAllRecalcNetNames(window);
            using (DummyNet.Section.CreateSectionDisableNetMerge(window))
            {
                using (AbstractVoid.GeometriesCaches.Instance.CreateSection_Cache())
                {
                    foreach (var id in ids.Where(p => window.DataManager.Objects.AllDynamicCopperIDs.Contains(p)))
                    {
                        window.CommandManager.Commands.CalcClearance.Exucecute(id);
                    }
                }
            }
            UpdateRatsCommand.Instance.UpdateAllRats(window);
        }
        
        /// <summary>
        /// Recalculates the coppers touched by temporary edits, then discards the temporary data.
        /// Parents of temporary cutouts that also exist in the main data are queued, except
        /// polygons, which only have their cache cleared. Temporary dynamic coppers and the IDs
        /// recorded in CoppersNeedToBeREcalced that still exist are queued too. Each recalculation
        /// hides the other temporary coppers from drawing.
        /// </summary>
        public void OptimizeTempCopperObject(IPCBDataCore window)
        {
            var list = new HashSet<int>();
            var hasOutlines = window.TempDataManager.Objects.AllCutoutIDs.Any();

            if (hasOutlines)
            {
                foreach (var i in window.TempDataManager.Objects.AllCutoutIDs.Where(p => window.DataManager.Objects.AllCutoutIDs.Contains(p)).Select(p => window.DataManager.Objects[p]).
                             Where(p => p != null).Select(p => p.ParentData as AbstractVoid).
                             Where(p => p != null))
                {
                    if (i.ItemType != PCBItemType.Polygon)
                    {
                        list.Add(i.ID);
                        continue;
                    }

                    i.ClearCache();
                }
            }

            if (window.TempDataManager.Objects.AllDynamicCopperIDs.Any())
            {
                var dynamicIDs = window.TempDataManager.Objects.AllDynamicCopperIDs.Where(p => window.TempDataManager.Objects[p] is AbstractVoid);
                list.AddRange(dynamicIDs);
            }

            if (window.Environment.TempEnv.CoppersNeedToBeREcalced.Any())
            {
                var ids = window.Environment.TempEnv.CoppersNeedToBeREcalced.Where(p => window.DataManager.Objects.AllObjectsContainsKey(p));
                list.AddRange(ids);
            }
            // The recorded set is cleared whether or not anything was queued.
            window.Environment.TempEnv.CoppersNeedToBeREcalced.Clear();

            // The temporary copper IDs are captured before TempDataManager.Clear, which empties
            // them; they are needed below to hide those coppers while each clearance is computed.
            var temporary = window.TempDataManager.Objects.AllDynamicCopperIDs.ToArray();
            window.TempDataManager.Clear(true);
            OptimizeDummyNetCommand.NetMergeAllRecalcNetNames(window);

            if (list.Any())
            {
                using (DummyNet.Section.CreateSectionDisableNetMerge(window))
                {
                    using (AbstractVoid.GeometriesCaches.Instance.CreateSection_Cache())
                    {
                        using (var client = CreateNavigator())
                        {
                            // The sub-navigator is sized to the queue length, and each copper
                            // advances it by one step.
                            using (var subClient = client.CreateSubNavigator(1d, list.Count))
                            {
                                foreach (var i in list)
                                {
                                    // Queued IDs can be gone from the main data after the
                                    // temporary data is cleared, so missing ones are skipped.
                                    if (!window.DataManager.Objects.AllObjectsContainsKey(i))
                                    {
                                        continue;
                                    }
                                    
                                    var obj = window.DataManager.Objects[i];
                                    
                                    // Every temporary copper except the one being recalculated is
                                    // added to IgnoreObjectIdsFromDrawing, and the loop after
                                    // CalcClearance removes the same IDs again.
                                    foreach (var j in temporary)
                                    {
                                        if (obj.ID == j)
                                        {
                                            continue;
                                        }
                                        
                                        window.Environment.IgnoreObjectIdsFromDrawing.Add(j);
                                    }

                                    using (subClient.IncStepCreateSubNavigator(1))
                                    {
                                        window.CommandManager.Commands.CalcClearance.Exucecute(obj.ID);
                                    }
                                    
                                    foreach (var j in temporary)
                                    {
                                        if (obj.ID == j)
                                        {
                                            continue;
                                        }
                                        
                                        window.Environment.IgnoreObjectIdsFromDrawing.Remove(j);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            
            UpdateRatsCommand.Instance.UpdateAllRats(window);
        }

        /// <summary>
        /// Finds redundant routes for FixTempLines to delete; it returns IDs only and never deletes
        /// anything itself.
        /// </summary>
        internal class OverlapRemover
        {
            /// <summary>
            /// Returns zero-length straight routes plus routes that duplicate or lie inside another
            /// collinear route of the same direction on the same layer. Zero-length routes are also
            /// removed from the list passed in. Within each group, BruteForce on the tree calls the
            /// callback with pairs of routes. A pair where one route already appears in removedIds
            /// is ignored.
            /// </summary>
            internal static List<int> FindOverlappingRouteIds(List<AbstractData> routes)
            {
                var removedIds = new List<int>();
                var groups = new SafetyNewDictionary<int, SafetyNewDictionary<long, List<AbstractData>>>();
                var noLengthRoutes = new HashSet<AbstractData>();

                foreach (var route in routes)
                {
                    if (!route.IsHaveLengthLine())
                    {
                        removedIds.Add(route.ID);
                        noLengthRoutes.Add(route);
                        continue;
                    }

                    // The same folding as in CombineRouteLine puts reversed routes in one
                    // direction group.
                    var angle = Math.Instance.NormalizeAngle(route.GetLineAngle(), 180000000000L);

                    groups[route.SharedLayer][angle].Add(route);
                }

                routes.RemoveAll(noLengthRoutes.Contains);

                foreach (var layerGroups in groups.Values)
                {
                    foreach (var pair in layerGroups)
                    {
                        var angle = pair.Key;

                        UseTree<AbstractData>.CreateTree(pair.Value).BruteForce((a, b) =>
                        {
                            if (removedIds.Contains(a.ID) || removedIds.Contains(b.ID))
                            {
                                return;
                            }

                            // Sharing a direction is not enough; the two routes must lie on the
                            // same line, which IsOverlappingLine checks.
                            if (!IsOverlappingLine(angle, a, b))
                            {
                                return;
                            }

                            // When every net point of a also belongs to b the routes coincide, and
                            // the lower of the two IDs is the one removed.
                            if (a.NetPoints.Except(b.NetPoints).IsEmpty())
                            {
                                removedIds.Add(a.ID < b.ID ? a.ID : b.ID);
                                return;
                            }

                            var areaA = a.GetArea(AbstractData.AreaStates.Copper);
                            var areaB = b.GetArea(AbstractData.AreaStates.Copper);

                            // Otherwise the route whose copper area lies inside the other's is
                            // removed. Example: a (0,0)-(100,0) and b (20,0)-(60,0) of equal
                            // width: b's area is inside a's, so b is removed. Partly overlapping
                            // routes, where neither area contains the other, are both kept.
                            if (areaB.Contains(areaA))
                            {
                                removedIds.Add(a.ID);
                            }
                            else if (areaA.Contains(areaB))
                            {
                                removedIds.Add(b.ID);
                            }
                        });
                    }
                }

                return removedIds;
            }

            /// <summary>
            /// Same scheme for arcs, grouped by layer and radius; only arcs that IsOverlappingArc
            /// finds to be the same arc are compared further.
            /// </summary>
            internal static List<int> FindOverlappingArcRouteIds(List<AbstractData> routes)
            {
                var removedIds = new List<int>();
                var groups = new SafetyNewDictionary<int, SafetyNewDictionary<long, List<AbstractData>>>();
                var noLengthRoutes = new HashSet<AbstractData>();

                foreach (var route in routes)
                {
                    if (!route.IsHaveLengthLine())
                    {
                        removedIds.Add(route.ID);
                        noLengthRoutes.Add(route);
                        continue;
                    }

                    groups[route.SharedLayer][route.SharedRadius].Add(route);
                }

                routes.RemoveAll(noLengthRoutes.Contains);

                foreach (var layerGroups in groups.Values)
                {
                    foreach (var arcs in layerGroups.Values)
                    {
                        UseTree<AbstractData>.CreateTree(arcs).BruteForce((a, b) =>
                        {
                            if (removedIds.Contains(a.ID) || removedIds.Contains(b.ID))
                            {
                                return;
                            }

                            if (!IsOverlappingArc(a, b))
                            {
                                return;
                            }

                            if (a.NetPoints.Except(b.NetPoints).IsEmpty())
                            {
                                removedIds.Add(a.ID < b.ID ? a.ID : b.ID);
                                return;
                            }

                            var areaA = a.GetArea(AbstractData.AreaStates.Copper);
                            var areaB = b.GetArea(AbstractData.AreaStates.Copper);

                            if (areaB.Contains(areaA))
                            {
                                removedIds.Add(a.ID);
                            }
                            else if (areaA.Contains(areaB))
                            {
                                removedIds.Add(b.ID);
                            }
                        });
                    }
                }

                return removedIds;
            }

            /// <summary>
            /// Poly routes are grouped by layer only, with no zero-length filter. When
            /// IsOverlappingPoly finds one lying along the other, the one whose area is contained
            /// is removed. Separately, a pair with identical coordinate sequences has a removed, as
            /// long as neither is already listed.
            /// </summary>
            internal static List<int> FindOverlappingPolyRouteIds(List<AbstractData> routes)
            {
                var removedIds = new List<int>();
                var groups = new SafetyNewDictionary<int, List<PolyRoute>>();

                foreach (var route in routes)
                {
                    // The as cast gives null for anything that is not a PolyRoute; FixTempLines
                    // passes only ExtractPolyRoutes output.
                    groups[route.SharedLayer].Add(route as PolyRoute);
                }

                foreach (var pair in groups)
                {
                    UseTree<PolyRoute>.CreateTree(pair.Value).BruteForce((a, b) =>
                    {
                        if (removedIds.Contains(a.ID) || removedIds.Contains(b.ID))
                        {
                            return;
                        }

                        if (IsOverlappingPoly(a, b))
                        {
                            var areaA = a.GetArea();
                            var areaB = b.GetArea();

                            if (areaB.Contains(areaA))
                            {
                                removedIds.Add(a.ID);
                            }
                            else if (areaA.Contains(areaB))
                            {
                                removedIds.Add(b.ID);
                            }
                        }

                        if (a.SharedPointXs.SequenceEqual(b.SharedPointXs) &&
                            a.SharedPointYs.SequenceEqual(b.SharedPointYs) &&
                            !removedIds.Contains(a.ID) &&
                            !removedIds.Contains(b.ID))
                        {
                            removedIds.Add(a.ID);
                        }
                    });
                }

                return removedIds;
            }

            /// <summary>
            /// Collinearity test for two straight routes already known to share the folded
            /// direction angle. For the key 90000000000 only the start X values are compared, and
            /// for 0 only the start Y values. Other directions need the direction from a's start to
            /// a point of b to fold to the same key.
            /// </summary>
            static bool IsOverlappingLine(long angle, AbstractData a, AbstractData b)
            {
                if (angle == 90000000000L)
                {
                    return a.SharedStartPointX == b.SharedStartPointX;
                }

                if (angle == 0L)
                {
                    return a.SharedStartPointY == b.SharedStartPointY;
                }

                long pairAngle;

                // If the starts coincide, the direction from a point to itself is meaningless, so
                // b's end point is used instead of its start.
                if (a.GetStartPoint().Equals(b.GetStartPoint()))
                {
                    pairAngle = Math.Instance.GetAngleOfRightAngledTriangle(a.SharedStartPointX, a.SharedStartPointY, b.SharedEndPointX, b.SharedEndPointY);
                }
                else
                {
                    pairAngle = Math.Instance.GetAngleOfRightAngledTriangle(a.SharedStartPointX, a.SharedStartPointY, b.SharedStartPointX, b.SharedStartPointY);
                }

                // Folds the pair direction into the same range as the group key so that direction
                // and its reverse compare equal.
                if (pairAngle >= 180000000000L)
                {
                    pairAngle -= 180000000000L;
                }

                return angle.Equals(pairAngle);
            }

            /// <summary>
            /// True only for the same arc: equal radius and centre, with matching endpoints when
            /// both turn the same way and swapped endpoints when they turn opposite ways.
            /// </summary>
            static bool IsOverlappingArc(AbstractData a, AbstractData b)
            {
                if (a.SharedRadius != b.SharedRadius)
                {
                    return false;
                }

                if (a.SharedPointX != b.SharedPointX || a.SharedPointY != b.SharedPointY)
                {
                    return false;
                }

                if (a.SharedIsClockwise == b.SharedIsClockwise)
                {
                    return a.GetStartPoint() == b.GetStartPoint() && a.GetEndPoint() == b.GetEndPoint();
                }

                return a.GetStartPoint() == b.GetEndPoint() && a.GetEndPoint() == b.GetStartPoint();
            }

            /// <summary>
            /// True when every segment of the smaller poly route has both ends on a single segment
            /// of the larger one. Size is judged by bounding box width, with height breaking ties.
            /// A smaller route with no segments passes the loop and returns true.
            /// </summary>
            static bool IsOverlappingPoly(PolyRoute a, PolyRoute b)
            {
                var areaA = a.GetArea();
                var areaB = b.GetArea();
                PolyRoute larger;
                PolyRoute smaller;

                if (areaA.Width < areaB.Width || (areaA.Width == areaB.Width && areaA.Height < areaB.Height))
                {
                    larger = b;
                    smaller = a;
                }
                else
                {
                    larger = a;
                    smaller = b;
                }

                foreach (var segment in smaller.EnumLineSegments())
                {
                    var isOnLine = false;

                    foreach (var other in larger.EnumLineSegments())
                    {
                        // Both ends of the segment must lie on the same segment of the larger
                        // route; ends spread over two different segments do not count.
                        if (CrossTest.Instance.CheckOnLine(other.Type1, other.Type2, segment.Type1) &&
                            CrossTest.Instance.CheckOnLine(other.Type1, other.Type2, segment.Type2))
                        {
                            isOnLine = true;
                            break;
                        }
                    }

                    if (!isOnLine)
                    {
                        return false;
                    }
                }

                return true;
            }
        }
    }
}
