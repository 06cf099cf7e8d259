/*
 * Finds the route groups of one net that form loops with a given set of routes, and passes them to
 * LoopDeleter.Execute. ApplyRouteSpread gets the net's groups from BuildNodes and indexes their
 * areas. It walks them depth first from a start group, linking groups that share an object or an
 * endpoint on a layer; FindConnectPoint decides where they touch. States then spread through
 * RouteNode2.UpdateState to mark groups that reach the start again at a different point, with a
 * triangle check and two fallbacks after it. NodeSet caches each group's geometry, and
 * ConnectPoint is the key for each link.
 */
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Collection;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using System.Collections.Generic;
using System.Linq;

internal sealed class RouteSpreadHelper
{
    /// <summary>
    /// Every early return leaves the method before the temp-data clear and refresh at the end. This
    /// happens when routeIds is empty, when BuildNodes finds fewer than three groups, or when no
    /// group is left to pass on.
    /// </summary>
    public static void ApplyRouteSpread(IPCBDataCore core, string netName, List<int> routeIds, PointLClass startPoint, PointLClass endPoint, LayerLength layer)
    {
        Logger log = Logger.Default;
        log.Out(StringTable.GetString(70718));
        {
            if (routeIds.Count < 1) { return; }
            // Collects the chosen groups as id lists. The entries are the nodes' own NodeSet
            // references, which is what lets start.Nodes be removed from this list later.
            List<List<int>> ids = new List<List<int>>();
            // start is the group that overlaps routeIds when there is one; otherwise it is a
            // separate node built from routeIds that is not in all.
            if (!BuildNodes(core, netName, routeIds, out List<RouteNode2> all, out RouteNode2 start)) { return; }
            // The spatial index needs a region covering every group before any group is added, so
            // all areas are combined first.
            Renrano.Utility.Builder.MaximalAreaBuilder mab = new Renrano.Utility.Builder.MaximalAreaBuilder();
            foreach (RouteNode2 n in all)
                mab.AddArea(n.Nodes.GetArea2());
            PCBDivisionedSpaceClearance rt = new PCBDivisionedSpaceClearance(true, mab.BuildClass(), 0);
            // Index keys are positions in all; GetHits returns them and all[i] turns them back
            // into nodes.
            for (int i = 0; i < all.Count; i++)
            {
                RouteNode2 n = all[i];
                rt.Add(i, n.Nodes.GetArea2());
            }

            // Object ids shared by two linked groups. They are removed from the sets at the end,
            // so a connecting object is never in a set that is passed on.
            HashSet<int> solderIds = new HashSet<int>();
            // Groups already expanded. Add returning false skips a group that was pushed twice
            // before it was popped.
            HashSet<RouteNode2> ends = new HashSet<RouteNode2>();
            Stack<RouteNode2> sear = new Stack<RouteNode2>();
            sear.Push(start);
            // Depth-first walk. Area overlap in the index proposes candidates and FindConnectPoint
            // confirms them. The forward link is added when a new neighbour is found. The reverse
            // link is copied with the same key when that neighbour is expanded later and meets its
            // already-visited parent, so links end up in both directions.
            while (sear.Any())
            {
                RouteNode2 now = sear.Pop();
                if (ends.Add(now))
                    foreach (int i in rt.GetHits(now.Nodes.GetArea2()))
                    {
                        RouteNode2 n = all[i];
                        // Already-visited neighbour: copy each of its links that points at now, so
                        // now gets the same key back to n.
                        if (ends.Contains(n))
                        {
                            foreach (var link in n.Links)
                                if (link.Value.Contains(now))
                                {
                                    var key = link.Key;
                                    now.AddLink(key, n);
                                    if (key.HasNodeId()) { solderIds.Add(key.NodeId); }
                                }
                        }
                        else
                        {
                            // An unvisited group with no shared object and no common endpoint only
                            // overlaps in area and is ignored.
                            var key = FindConnectPoint(core, now.Nodes, n.Nodes);
                            if (key.IsNone()) { continue; }
                            now.AddLink(key, n);
                            sear.Push(n);
                            if (key.HasNodeId()) { solderIds.Add(key.NodeId); }
                        }
                    }

            }

            // Only start is Open at first. UpdateState makes a node Open when, searching past the
            // link it came in on, it reaches an Open node through a key other than origin. In
            // practice this means the group lies on a cycle that leaves start at one point and
            // returns at another.
            start.State = RouteNode2.NodeState.Open;
            foreach (var link in start.Links)
            {
                ConnectPoint key = link.Key;
                foreach (RouteNode2 n in link.Value)
                {
                    // UpdateState returns at once for any state but Unknown, so a direct neighbour
                    // left Closed by an earlier branch is reset before it is searched again.
                    if (n.State != RouteNode2.NodeState.Open) { n.State = RouteNode2.NodeState.Unknown; }
                    // origin and from are both the start link key. For example, start touches A at
                    // P and B at Q, and A touches B at R: A enters at P and reaches B via R. B
                    // reaches start via Q, which differs from P, so B and then A turn Open.
                    n.UpdateState(key, key, start);
                    if (n.State == RouteNode2.NodeState.Open) { ids.Add(n.Nodes); }
                }
            }

            // Second pass over start's links, for pairs of neighbours that stayed non-Open. If two
            // of them connect at a point other than either of their contact points with start,
            // they form a triangle with start, and both are marked Open and added. Each popped
            // link is compared only with links still on the stack, so each pair of links is
            // checked once.
            Stack<KeyValuePair<ConnectPoint, HashSet<RouteNode2>>> ps = new Stack<KeyValuePair<ConnectPoint, HashSet<RouteNode2>>>(start.Links);
            while (ps.Any())
            {
                KeyValuePair<ConnectPoint, HashSet<RouteNode2>> link = ps.Pop();
                ConnectPoint last = link.Key;
                foreach (RouteNode2 n in link.Value)
                {
                    if (n.State != RouteNode2.NodeState.Open)
                    {
                        foreach (var ilink in ps)
                        {
                            ConnectPoint nowl = ilink.Key;
                            foreach (RouteNode2 l in ilink.Value)
                            {
                                if (n == l || l.State == RouteNode2.NodeState.Open)
                                    continue;
                                var key = FindConnectPoint(core, n.Nodes, l.Nodes);
                                if (key.IsNone()) { continue; }
                                // Meeting at the same point where one of them touches start does
                                // not count as a separate path.
                                if (last == key || nowl == key) { continue; }
                                n.State = RouteNode2.NodeState.Open;
                                l.State = RouteNode2.NodeState.Open;
                                ids.Add(n.Nodes);
                                ids.Add(l.Nodes);
                            }
                        }
                    }
                }
            }

            // Fallback when no loop was found: either split the start group itself or look for
            // other groups that touch it twice.
            if (ids.IsEmpty())
            {
                bool divided = false;
                List<int> list = Renrano.Command.PCB.DetailCommand.SpreadHelper.ConnectSortRouteNode(core, netName, start.Nodes);
                // Splitting needs more than two entries in the sorted list and its first and last
                // ids connected, that is, the list closes on itself.
                if (list.Count > 2)
                {
                    if (FindConnectPoint(core, new List<int> { list.First() }, new List<int> { list.Last() }).IsValid())
                    {
                        // Cuts the sorted list into runs separated by members of routeIds. For a,
                        // r1, b, c, r2, d with r1 and r2 in routeIds this gives [a], [b, c], [d].
                        // A new run opens only when the current one is non-empty, so consecutive
                        // routeIds members make no empty run in the middle.
                        ids.Add(new List<int>());
                        foreach (int i in list)
                            if (routeIds.Contains(i))
                            {
                                if (ids.Last().Count > 0) { ids.Add(new List<int>()); }
                            }
                            else
                            {
                                ids.Last().Add(i);
                            }
                        // A list that ends with a routeIds member leaves one empty run, which is
                        // removed here.
                        if (!ids.Last().Any())
                        {
                            ids.RemoveAt(ids.Count - 1);
                        }
                        divided = true;
                    }
                }
                if (!divided)
                {
                    foreach (RouteNode2 n in all)
                    {
                        if (start == n) { continue; }
                        // Otherwise keep every other group that touches start at two or more
                        // places.
                        if (IsDoublyConnected(core, start.Nodes, n.Nodes))
                        {
                            ids.Add(n.Nodes);
                        }
                    }
                }
            }
            // Removes the start group's own set, matched by reference because List<int> does not
            // override Equals, so start is not passed on.
            if (ids.Contains(start.Nodes)) { ids.Remove(start.Nodes); }

            foreach (List<int> n in ids)
            {
                Renrano.Command.PCB.DetailCommand.SpreadHelper.ConnectSortRouteNode(core, netName, n);
                // Iterates over a copy because the set is changed inside the loop. Removing ids
                // does not refresh that NodeSet's cached data.
                foreach (int ix in n.ToArray())
                    if (solderIds.Contains(ix)) { n.Remove(ix); }
            }
            // Copies again so items can be removed; drops sets that the solder removal emptied.
            foreach (List<int> n in ids.ToArray())
                if (n.IsEmpty()) { ids.Remove(n); }
            if (ids.IsEmpty()) { return; }
            // The clear and refresh below only run after this call, since every return above skips
            // them.
            LoopDeleter.Execute(core, ids);
        }
        core.TempDataManager.Clear(true);
        core.CommandManager.Commands.Refresh.Exucecute();
    }

    /// <summary>
    /// Makes one RouteNode2 per group of the net's route web and picks the start node. Returns
    /// false, with both out values null, when CreateRouteWeb yields fewer than three groups;
    /// otherwise returns true. start becomes the first group that shares a non-via id with
    /// routeIds; vias are left out of the match, so a group linked only by a via is not chosen.
    /// </summary>
    private static bool BuildNodes(IPCBDataCore core, string netName, List<int> routeIds, out List<RouteNode2> nodes, out RouteNode2 start)
    {
        RouteSpreadHelper.NodeFactory sref = new RouteSpreadHelper.NodeFactory();
        NodeFactory s = sref;
        IPCBDataCore dp = core;
        s.DataCore = dp;
        // The out values are set to null before the early return below, which leaves the method
        // without assigning them.
        List<RouteNode2> aby = null;
        nodes = aby;
        RouteNode2 sp = null;
        start = sp;
        List<List<int>> ids = Renrano.Command.PCB.DetailCommand.SpreadHelper.CreateRouteWeb(s.DataCore, netName);
        if (ids.Count < 3) { return false; }
        start = new RouteNode2(s.DataCore, routeIds);
        // CreateNode is passed as a method group, so every node gets the same data core.
        nodes = ids.Select(s.CreateNode).ToList();
        HashSet<int> sa = start.Nodes.GetNonViaIds();
        foreach (RouteNode2 n in nodes)
            if (sa.Overlaps(n.Nodes))
            {
                if (start != n) { start = n; }
                return true;
            }
        return true;
    }

    /// <summary>
    /// Shared ids are checked first: a shared id gives a point carrying only that NodeId. Otherwise
    /// endpoints are compared layer by layer, and the first common one gives a coordinate point
    /// with NodeId -1; None is returned when neither test matches. Example: a route ending at (100,
    /// 200) on layer 1 and one starting there on layer 1 give X 100, Y 200, Layer 1. All ids are
    /// read from DataManager.Objects without a presence check.
    /// </summary>
    private static ConnectPoint FindConnectPoint(IPCBDataCoreInfo core, List<int> first, List<int> second)
    {
        foreach (int i in first)
            if (second.Contains(i))
                return new ConnectPoint(i);
        SafetyPhysicalLayerDictionary<HashSet<PointLClass>> xd = new SafetyPhysicalLayerDictionary<HashSet<PointLClass>>(), yd = new SafetyPhysicalLayerDictionary<HashSet<PointLClass>>();
        foreach (int i in first)
        {
            AbstractData now = core.DataManager.Objects[i];
            // Endpoint rules: straight and arc routes give their start and end, poly routes their
            // first and last vertex, and jumper footprints the centres of their first and last pad
            // stacks. Other item types add no points.
            HashSet<PointLClass> sub = xd.SafeGet(now.SharedLayer);
            if (now.ItemType.EqualsAny(PCBItemType.Route, PCBItemType.ArcRoute))
            {
                sub.Add(now.GetStartPointClass());
                sub.Add(now.GetEndPointClass());
            }
            else if (now.ItemType == PCBItemType.PolyRoute)
            {
                // A poly route with null or empty coordinate lists contributes no endpoints.
                if (now.SharedPointXs is null || now.SharedPointYs is null || now.SharedPointXs.Count < 1 || now.SharedPointYs.Count < 1)
                    continue;
                sub.Add(new PointLClass(now.SharedPointXs.First(), now.SharedPointYs.First()));
                sub.Add(new PointLClass(now.SharedPointXs.Last(), now.SharedPointYs.Last()));
            }
            else if (now.ItemType == PCBItemType.FootPrint)
            {
                // Only jumpers with at least two pad stacks count; the centres of those pad stacks
                // act as the two ends.
                if (!now.SharedFootPrintType.Equals(FootPrintType.Jumper) || now.SharedInnerObjects is null || now.SharedInnerObjects.PadStacks.Count() < 2) { continue; }
                AbstractData start = now.SharedInnerObjects.PadStacks.First();
                AbstractData end = now.SharedInnerObjects.PadStacks.Last();
                sub.Add(start.CenterPointClass());
                sub.Add(end.CenterPointClass());
            }
        }
        // Same collection for the second list, into yd.
        foreach (int i in second)
        {
            AbstractData now = core.DataManager.Objects[i];
            HashSet<PointLClass> sub = yd.SafeGet(now.SharedLayer);
            if (now.ItemType.EqualsAny(PCBItemType.Route, PCBItemType.ArcRoute))
            {
                sub.Add(now.GetStartPointClass());
                sub.Add(now.GetEndPointClass());
            }
            else if (now.ItemType == PCBItemType.PolyRoute)
            {
                if (now.SharedPointXs is null || now.SharedPointYs is null || now.SharedPointXs.Count < 1 || now.SharedPointYs.Count < 1)
                    continue;
                sub.Add(new PointLClass(now.SharedPointXs.First(), now.SharedPointYs.First()));
                sub.Add(new PointLClass(now.SharedPointXs.Last(), now.SharedPointYs.Last()));
            }
            else if (now.ItemType == PCBItemType.FootPrint)
            {
                if (!now.SharedFootPrintType.Equals(FootPrintType.Jumper) || now.SharedInnerObjects is null || now.SharedInnerObjects.PadStacks.Count() < 2) { continue; }
                AbstractData start = now.SharedInnerObjects.PadStacks.First();
                AbstractData end = now.SharedInnerObjects.PadStacks.Last();
                sub.Add(start.CenterPointClass());
                sub.Add(end.CenterPointClass());
            }
        }
        // Points are compared only within each layer tuple yielded by Zip, so equal coordinates on
        // different layers do not connect.
        foreach ((HashSet<PointLClass> p1, HashSet<PointLClass> p2, int sp) in xd.Zip(yd))
        {
            foreach (var item in p1)
                if (p2.Contains(item))
                    return new ConnectPoint(item.X, item.Y, sp);
        }
        return ConnectPoint.None;
    }


    /// <summary>
    /// Same test as the list overload, but endpoints come from each NodeSet's cached
    /// GetPointsByLayer, so repeated calls on the same groups reuse them.
    /// </summary>
    private static ConnectPoint FindConnectPoint(IPCBDataCoreInfo core, NodeSet first, NodeSet second)
    {
        foreach (int ipc in first)
            if (second.Contains(ipc))
                return new ConnectPoint(ipc);
        var xd = first.GetPointsByLayer();
        var yd = second.GetPointsByLayer();
        foreach ((var p1, var p2, int sp) in xd.Zip(yd))
        {
            foreach (var item in p1)
                if (p2.Contains(item))
                    return new ConnectPoint(item.X, item.Y, sp);
        }
        return ConnectPoint.None;
    }

    /// <summary>
    /// Returns true once two contacts between the groups have been counted. Each shared via id
    /// counts one. Each endpoint common to both groups on the same layer counts one, except a point
    /// at a shared via's centre on a layer the via spans, which the via already counted. Shared ids
    /// that are not vias are not counted. Example: one shared via plus a route end meeting the
    /// other group elsewhere gives 2 and true; a single shared via whose wires end at it gives 1
    /// and false.
    /// </summary>
    private static bool IsDoublyConnected(IPCBDataCoreInfo core, List<int> first, List<int> second)
    {
        int xy = 0;
        // Maps each shared via's centre to the layer spans of the shared vias there.
        var mark = new Dictionary<PointL, List<LayerLength>>();
        foreach (int i in first)
        {
            if (!second.Contains(i))
                continue;
            AbstractData now = core.DataManager.Objects[i];
            if (!now.ItemType.Equals(PCBItemType.ViaStack))
                continue;
            xy++;
            // Two shared vias are already enough to return true.
            if (xy > 1)
                return true;
            if (!mark.ContainsKey(now.CenterPoint()))
                mark[now.CenterPoint()] = new List<LayerLength>();
            mark[now.CenterPoint()].Add(now.GetLayerLength());
        }
        // Per-layer endpoint sets for each group, without the points already covered by a shared
        // via.
        var xp = new SafetyNewDictionary<int, HashSet<PointL>>();
        var yp = new SafetyNewDictionary<int, HashSet<PointL>>();
        foreach (int i in first)
        {
            AbstractData now = core.DataManager.Objects[i];
            List<PointL> sub = new List<PointL>();
            if (now.ItemType.EqualsAny(PCBItemType.Route, PCBItemType.ArcRoute))
            {
                sub.Add(now.GetStartPoint());
                sub.Add(now.GetEndPoint());
            }
            else if (now.ItemType == PCBItemType.PolyRoute)
            {
                if (now.SharedPointXs is null || now.SharedPointYs is null || now.SharedPointXs.Count < 1 || now.SharedPointYs.Count < 1)
                    continue;
                sub.Add(new PointL(now.SharedPointXs.First(), now.SharedPointYs.First()));
                sub.Add(new PointL(now.SharedPointXs.Last(), now.SharedPointYs.Last()));
            }
            else if (now.ItemType == PCBItemType.FootPrint)
            {
                if (!now.SharedFootPrintType.Equals(FootPrintType.Jumper) || now.SharedInnerObjects is null || now.SharedInnerObjects.PadStacks.Count() < 2) { continue; }
                AbstractData start = now.SharedInnerObjects.PadStacks.First();
                AbstractData end = now.SharedInnerObjects.PadStacks.Last();
                sub.Add(start.CenterPoint());
                sub.Add(end.CenterPoint());
            }
            foreach (var item in sub)
            {
                bool now1 = false;
                // Skips the point if a shared via at that centre spans this item's layer.
                if (mark.ContainsKey(item))
                    foreach (var l in mark[item])
                        if (l.In(now.SharedLayer))
                        {
                            now1 = true;
                            break;
                        }
                if (now1)
                    continue;
                xp[now.SharedLayer].Add(item);
            }
        }
        foreach (int i in second)
        {
            AbstractData now = core.DataManager.Objects[i];
            List<PointL> sub = new List<PointL>();
            if (now.ItemType.EqualsAny(PCBItemType.Route, PCBItemType.ArcRoute))
            {
                sub.Add(now.GetStartPoint());
                sub.Add(now.GetEndPoint());
            }
            else if (now.ItemType == PCBItemType.PolyRoute)
            {
                if (now.SharedPointXs is null || now.SharedPointYs is null || now.SharedPointXs.Count < 1 || now.SharedPointYs.Count < 1)
                    continue;
                sub.Add(new PointL(now.SharedPointXs.First(), now.SharedPointYs.First()));
                sub.Add(new PointL(now.SharedPointXs.Last(), now.SharedPointYs.Last()));
            }
            else if (now.ItemType == PCBItemType.FootPrint)
            {
                if (!now.SharedFootPrintType.Equals(FootPrintType.Jumper) || now.SharedInnerObjects is null || now.SharedInnerObjects.PadStacks.Count() < 2) { continue; }
                AbstractData start = now.SharedInnerObjects.PadStacks.First();
                AbstractData end = now.SharedInnerObjects.PadStacks.Last();
                sub.Add(start.CenterPoint());
                sub.Add(end.CenterPoint());
            }
            foreach (var item in sub)
            {
                bool now1 = false;
                if (mark.ContainsKey(item))
                    foreach (var l in mark[item])
                        if (l.In(now.SharedLayer))
                        {
                            now1 = true;
                            break;
                        }
                if (now1)
                    continue;
                yp[now.SharedLayer].Add(item);
            }
        }
        // Only layers present in both groups can hold a common point. The count continues from the
        // shared vias, and a point met by several items counts once per layer.
        foreach (int s in xp.Keys.Intersect(yp.Keys))
            foreach (var item in xp[s])
                if (yp[s].Contains(item))
                {
                    xy++;
                    if (xy > 1)
                        return true;
                }
        return false;
    }
    /// <summary>
    /// Returns the area rectangles of the ids present in core, skipping missing ids; an empty or
    /// all-missing list gives an empty set.
    /// </summary>
    public static HashSet<RectangleLClass> GetAreas(IPCBDataCore core, List<int> ids)
    {
        HashSet<RectangleLClass> areas = new HashSet<RectangleLClass>();
        foreach (int i in ids)
        {
            if (!core.DataManager.ContainsKey(i)) { continue; }
            RectangleLClass rc = core.DataManager.Objects[i].GetArea();
            areas.Add(rc);
        }
        return areas;
    }
    /// <summary>
    /// Feeds the area of each present, non-null object to MaximalAreaBuilder and returns Build().
    /// NodeSet.ComputeArea takes the same steps but ends with BuildClass().
    /// </summary>
    public static RectangleL BuildBoundingArea(IPCBDataCore core, List<int> ids)
    {
        Renrano.Utility.Builder.MaximalAreaBuilder mb = new Renrano.Utility.Builder.MaximalAreaBuilder();
        foreach (int i in ids)
        {
            if (!core.DataManager.ContainsKey(i)) { continue; }
            var now = core.DataManager.Objects[i];
            if (now is null) { continue; }
            mb.AddArea(now.GetArea());
        }
        return mb.Build();
    }

    /// <summary>
    /// One route group's object ids plus lazily computed data. Each Get method computes its value
    /// on first call and keeps it, and nothing clears these caches. Ids added or removed
    /// afterwards, as ApplyRouteSpread does with solder ids, are not reflected in them.
    /// </summary>
    private class NodeSet : List<int>
    {
        private IPCBDataCore dataCore;
        private RectangleLClass area;
        private HashSet<RectangleLClass> areaSet;
        private HashSet<int> nonViaIds;
        private AllNeedTwoTree<AbstractData> areaTree;
        private SafetyPhysicalLayerDictionary<HashSet<PointLClass>> pointsByLayer;

        public NodeSet(IPCBDataCore core, List<int> ids)
        {
            dataCore = core;
            AddRange(ids);
        }

        /// <summary>
        /// Serves as the group's key area in the spatial index and as the bounds of its area tree.
        /// </summary>
        public RectangleLClass GetArea2()
        {
            if (area is null) { area = ComputeArea(); }
            return area;
        }

        public HashSet<RectangleLClass> GetAreaSet()
        {
            if (areaSet is null) { areaSet = ComputeAreas(); }
            return areaSet;
        }

        public AllNeedTwoTree<AbstractData> GetAreaTree()
        {
            if (areaTree is null) { areaTree = ComputeAreaTree(); }
            return areaTree;
        }

        public SafetyPhysicalLayerDictionary<HashSet<PointLClass>> GetPointsByLayer()
        {
            if (pointsByLayer is null) { pointsByLayer = ComputePointsByLayer(); }
            return pointsByLayer;
        }

        /// <summary>
        /// These are the ids BuildNodes matches against routeIds.
        /// </summary>
        public HashSet<int> GetNonViaIds()
        {
            if (nonViaIds is null) { nonViaIds = ComputeNonViaIds(); }
            return nonViaIds;
        }

        public RectangleLClass ComputeArea()
        {
            Renrano.Utility.Builder.MaximalAreaBuilder mb = new Renrano.Utility.Builder.MaximalAreaBuilder();
            foreach (int i in this)
            {
                if (!dataCore.DataManager.ContainsKey(i)) { continue; }
                AbstractData now = dataCore.DataManager.Objects[i];
                if (now is null) { continue; }
                mb.AddArea(now.GetArea());
            }
            return mb.BuildClass();
        }

        public HashSet<RectangleLClass> ComputeAreas()
        {
            HashSet<RectangleLClass> areas = new HashSet<RectangleLClass>();
            foreach (int i in this)
            {
                if (!dataCore.DataManager.ContainsKey(i)) { continue; }
                AbstractData now = dataCore.DataManager.Objects[i];
                if (now is null) { continue; }
                areas.Add(now.GetArea());
            }
            return areas;
        }

        /// <summary>
        /// Tree bounds come from GetArea2, so building the tree also fills the area cache.
        /// </summary>
        public AllNeedTwoTree<AbstractData> ComputeAreaTree()
        {
            AllNeedTwoTree<AbstractData> tree = new AllNeedTwoTree<AbstractData>(GetArea2());
            foreach (int i in this)
            {
                if (!dataCore.DataManager.ContainsKey(i)) { continue; }
                AbstractData now = dataCore.DataManager.Objects[i];
                if (now is null) { continue; }
                tree.AddObject(now, now.GetArea());
            }
            return tree;
        }

        /// <summary>
        /// Same endpoint rules as the list overload of FindConnectPoint, grouped by each object's
        /// layer.
        /// </summary>
        public SafetyPhysicalLayerDictionary<HashSet<PointLClass>> ComputePointsByLayer()
        {
            SafetyPhysicalLayerDictionary<HashSet<PointLClass>> points = new SafetyPhysicalLayerDictionary<HashSet<PointLClass>>();
            foreach (int i in this)
            {
                AbstractData now = dataCore.DataManager.Objects[i];
                HashSet<PointLClass> sub = points.SafeGet(now.SharedLayer);
                if (now.ItemType.EqualsAny(PCBItemType.Route, PCBItemType.ArcRoute))
                {
                    sub.Add(now.GetStartPointClass());
                    sub.Add(now.GetEndPointClass());
                }
                else if (now.ItemType == PCBItemType.PolyRoute)
                {
                    if (now.SharedPointXs.IsEmpty() || now.SharedPointYs.IsEmpty())
                        continue;
                    sub.Add(new PointLClass(now.SharedPointXs.First(), now.SharedPointYs.First()));
                    sub.Add(new PointLClass(now.SharedPointXs.Last(), now.SharedPointYs.Last()));
                }
                else if (now.ItemType == PCBItemType.FootPrint)
                {
                    if (!now.SharedFootPrintType.Equals(FootPrintType.Jumper) || now.SharedInnerObjects is null || now.SharedInnerObjects.PadStacks.Count() < 2) { continue; }
                    AbstractData start = now.SharedInnerObjects.PadStacks.First();
                    AbstractData end = now.SharedInnerObjects.PadStacks.Last();
                    sub.Add(start.CenterPointClass());
                    sub.Add(end.CenterPointClass());
                }
            }
            return points;
        }

        /// <summary>
        /// Leaves out vias and ids whose object is null.
        /// </summary>
        public HashSet<int> ComputeNonViaIds()
        {
            HashSet<int> result = new HashSet<int>();
            foreach (int i in this)
            {
                AbstractData now = dataCore.DataManager.Objects[i];
                if (now is null) { continue; }
                if (dataCore.DataManager.Objects[i].ItemType != PCBItemType.ViaStack)
                    result.Add(i);
            }
            return result;
        }
    }

    /// <summary>
    /// Key for a link between two groups. It is either a shared object, with NodeId set and the
    /// coordinates at their defaults, or a meeting point with X, Y and Layer and NodeId -1.
    /// Equality covers all four fields, so two links found at the same place share one entry in
    /// RouteNode2.Links.
    /// </summary>
    private class ConnectPoint
    {
        public long X;
        public long Y;
        public int Layer;

        /// <summary>
        /// NodeId starts at -1, so only points built from a shared id return true.
        /// </summary>
        public bool HasNodeId()
        {
            return 0 <= NodeId;
        }

        /// <summary>
        /// Uses the overloaded ==, so this compares field values with None rather than identity.
        /// </summary>
        public bool IsNone()
        {
            return None == this;
        }

        public bool IsValid()
        {
            return !IsNone();
        }

        public int NodeId = -1;

        private ConnectPoint()
        {
        }

        public ConnectPoint(int nodeId)
        {
            NodeId = nodeId;
        }

        public ConnectPoint(long x, long y, int layer)
        {
            X = x;
            Y = y;
            Layer = layer;
        }

        /// <summary>
        /// Truncates X and Y to int, then rotates Y left 13, Layer left 26 and NodeId left 7 before
        /// the XOR, spreading the fields over different bits. Example: X 1, Y 0, Layer 0, NodeId -1
        /// gives 1 ^ -1 = -2.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int x = (int)X;
                int y = (int)Y;
                return x ^ (y << 13 | (int)((uint)y >> 19)) ^ (Layer << 26 | (int)((uint)Layer >> 6)) ^ (NodeId << 7 | (int)((uint)NodeId >> 25));
            }
        }

        /// <summary>
        /// Compares the same four fields that GetHashCode uses.
        /// </summary>
        public override bool Equals(object obj)
        {
            ConnectPoint other = (ConnectPoint)obj;
            return other.X == X && other.Y == Y && other.Layer == Layer && other.NodeId == NodeId;
        }

        public static bool operator ==(ConnectPoint left, ConnectPoint right)
        {
            // Same reference (including two nulls) is equal; a single null is not; everything else
            // falls through to the field comparison in Equals.
            if (ReferenceEquals(left, right)) { return true; }
            if (left is null || right is null) { return false; }
            return left.Equals(right);
        }

        public static bool operator !=(ConnectPoint left, ConnectPoint right)
        {
            return !(left == right);
        }

        /// <summary>
        /// Shared value that FindConnectPoint returns when the two groups do not touch.
        /// </summary>
        public static readonly ConnectPoint None = new ConnectPoint();
    }

    /// <summary>
    /// One route group in the connection graph. Links maps each connect point to the neighbour
    /// groups reached there, and ApplyRouteSpread fills both directions with the same key. State is
    /// set by ApplyRouteSpread and UpdateState.
    /// </summary>
    private class RouteNode2
    {
        public readonly NodeSet Nodes;
        public Dictionary<ConnectPoint, HashSet<RouteNode2>> Links;
        public NodeState State;

        public RouteNode2(IPCBDataCore core, List<int> ids)
        {
            Nodes = new NodeSet(core, ids);
            Links = new Dictionary<ConnectPoint, HashSet<RouteNode2>>();
            State = NodeState.Unknown;
        }

        /// <summary>
        /// Creates the set for a key on first use; a neighbour added twice under the same key is
        /// kept once.
        /// </summary>
        public void AddLink(ConnectPoint point, RouteNode2 node)
        {
            HashSet<RouteNode2> set;
            if (!Links.ContainsKey(point))
                Links[point] = set = new HashSet<RouteNode2>();
            else
                set = Links[point];
            set.Add(node);
        }

        /// <summary>
        /// Recursive search that skips the link whose key is from and the calling node previous.
        /// Returning at once unless the node is Unknown stops revisits, and Pending marks nodes on
        /// the current path. The node turns Open when a neighbour turns Open through a key other
        /// than origin, which is the key start was left by.
        /// </summary>
        public void UpdateState(ConnectPoint origin, ConnectPoint from, RouteNode2 previous)
        {
            if (State != NodeState.Unknown) { return; }
            State = NodeState.Pending;
            foreach (KeyValuePair<ConnectPoint, HashSet<RouteNode2>> link in Links)
            {
                ConnectPoint key = link.Key;
                if (key.Equals(from)) { continue; }
                foreach (RouteNode2 node in link.Value)
                {
                    if (previous == node) { continue; }
                    node.UpdateState(origin, key, this);
                    if (node.State == NodeState.Open && !origin.Equals(key))
                    {
                        State = NodeState.Open;
                    }
                    // Stops scanning this key's neighbours once Open. The outer loop still moves
                    // on to further keys, where at most one more neighbour per key is searched
                    // before this break.
                    if (State == NodeState.Open) { break; }
                }
            }
            bool closed = true;
            foreach (KeyValuePair<ConnectPoint, HashSet<RouteNode2>> link in Links)
            {
                if (link.Key.Equals(from)) { continue; }
                foreach (RouteNode2 node in link.Value)
                {
                    // An Unknown or Open neighbour keeps the node from closing.
                    if (node.State != NodeState.Closed && node.State != NodeState.Pending)
                    {
                        closed = false;
                        break;
                    }
                }
            }
            if (closed && State != NodeState.Open) { State = NodeState.Closed; }
            // A node still Pending found no answer on this path and goes back to Unknown, so a
            // later branch can search it again.
            if (State == NodeState.Pending) { State = NodeState.Unknown; }
        }

        /// <summary>
        /// Open means start itself or a group on a cycle back to start. Closed means every
        /// neighbour past the incoming key was Closed or Pending. Pending means the node is on the
        /// current UpdateState path, and Unknown means not yet decided.
        /// </summary>
        public enum NodeState : int
        {
            Open,
            Closed,
            Pending,
            Unknown,
        }
    }

    /// <summary>
    /// Carries the data core, so CreateNode can be passed to Select in BuildNodes as a one-argument
    /// method group.
    /// </summary>
    private sealed class NodeFactory
    {
        public IPCBDataCore DataCore;

        internal RouteNode2 CreateNode(List<int> ids)
        {
            return new RouteNode2(DataCore, ids);
        }
    }
}
