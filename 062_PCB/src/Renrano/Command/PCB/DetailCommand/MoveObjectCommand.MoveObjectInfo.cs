/*
 * Builds the bookkeeping for dragging one straight route segment on a board and writes chain
 * geometry into the temp data store. MoveObjectInfo's constructor takes either a plain Route or
 * the handled segment of a PolyRoute. It walks the routes attached at each end into a start and an
 * end RouteChain, and judges each end free or tied to another object of the same net. It selects
 * and work-flags the routes it gathers. RouteChain.ApplyRoutes copies a chain's routes into
 * TempDataManager by ID. ReleaseChains clears the flags again and drops the chains.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Extension;

namespace Renrano.Command.PCB.DetailCommand
{
    public partial class MoveObjectCommand
    {
        private partial class RouteChain
        {
            /// <summary>
            /// Writes this chain's routes into the temp object store by ID. The first segmentIndex
            /// - 1 routes are collapsed to a zero-length point, and the rest get the chain's own
            /// endpoints and width. LinkedRoutes are then copied the same way, but only their
            /// endpoints.
            /// </summary>
            public void ApplyRoutes(IPCBDataCore dataCore)
            {
                // A segmentIndex below 1 leaves the temp store untouched, as does a null or empty
                // route list.
                if (segmentIndex < 1) { return; }

                if (routes == null || routes.Count < 1) { return; }

                // Example: segmentIndex 3 gives collapseCount 2, so routes[0] and routes[1]
                // collapse and routes[2] onward keep their geometry. A segmentIndex of 1 collapses
                // none.
                int collapseCount = segmentIndex - 1;
                for (var n = 0; n < routes.Count; n++)
                {
                    Route RouteObj = routes[n];
                    if (!dataCore.TempDataManager.Objects.ContainsKey(RouteObj.ID))
                    {
                        // Only a missing ID gets a clone; an entry already present is reused and
                        // overwritten below.
                        dataCore.TempDataManager.Objects.Add(RouteObj.Clone(false));
                    }

                    Route th = dataCore.TempDataManager.Objects[RouteObj.ID] as Route;
                    if (n < collapseCount)
                    {
                        // Truncating integer midpoint: start (0,0) and end (5,3) give (2,1), and
                        // both ends are then placed on that point.
                        long x = (th.SharedStartPointX + th.SharedEndPointX) / 2;
                        long y = (th.SharedStartPointY + th.SharedEndPointY) / 2;
                        th.SharedStartPointX = th.SharedEndPointX = x;
                        th.SharedStartPointY = th.SharedEndPointY = y;
                        th.LineThickness = 1;
                    }
                    else
                    {
                        // A route past collapseCount has its endpoints reset from the chain's
                        // copy, so a temp entry collapsed by an earlier call with a larger
                        // segmentIndex gets its ends back.
                        th.SharedStartPointX = RouteObj.SharedStartPointX;
                        th.SharedStartPointY = RouteObj.SharedStartPointY;
                        th.SharedEndPointX = RouteObj.SharedEndPointX;
                        th.SharedEndPointY = RouteObj.SharedEndPointY;
                        th.SharedLineThickness = RouteObj.SharedLineThickness;
                    }
                }

                // Linked routes only get their endpoints copied; whatever width the temp entry has
                // stays as it is.
                if (LinkedRoutes != null)
                {
                    foreach (var RouteObj in LinkedRoutes)
                    {
                        if (!dataCore.TempDataManager.Objects.ContainsKey(RouteObj.ID))
                        {
                            // Unlike the loop above, the route object itself is stored rather than
                            // a clone.
                            dataCore.TempDataManager.Objects.Add(RouteObj);
                        }

                        AbstractData obj = (Route)dataCore.TempDataManager.Objects[RouteObj.ID];
                        obj.SharedStartPointX = RouteObj.SharedStartPointX;
                        obj.SharedStartPointY = RouteObj.SharedStartPointY;
                        obj.SharedEndPointX = RouteObj.SharedEndPointX;
                        obj.SharedEndPointY = RouteObj.SharedEndPointY;
                    }
                }
            }
        }

        private partial class MoveObjectInfo
        {
            /// <summary>
            /// Set by SetFixed or SetFixedAt; ClearFixed resets it without touching AnchorPoint.
            /// </summary>
            private bool IsFixed = false;
            /// <summary>
            /// Starts as the moved segment's start point; SetFixedAt replaces it.
            /// </summary>
            private PointL AnchorPoint;
            /// <summary>
            /// Copy of the segment being dragged; ContainsId and ClearWorkFlags go through it.
            /// </summary>
            private Route movedRoute = null;
            /// <summary>
            /// Copy of the segment as it was at construction; the stubs, CurrentPoint and
            /// GetMovePoint read its endpoints.
            /// </summary>
            private Route OriginalRoute = null;
            /// <summary>
            /// Routes leading away from the segment's start point, kept only when the walk produced
            /// more than one point.
            /// </summary>
            private RouteChain StartChain = null;
            /// <summary>
            /// Routes leading away from the segment's end point, built the same way as StartChain.
            /// </summary>
            private RouteChain EndChain = null;
            /// <summary>
            /// Zero-length route at the start point, built only when the start is tied but has no
            /// chain.
            /// </summary>
            private Route StartStub = null;
            /// <summary>
            /// Zero-length route at the end point, built only when the end is tied but has no
            /// chain.
            /// </summary>
            private Route EndStub = null;
            /// <summary>
            /// Last point passed to SetPoint; starts at the original start point.
            /// </summary>
            private PointL CurrentPoint;
            /// <summary>
            /// Last route listed in fixedCopyRoutes that a chain walk came across; such routes are
            /// never joined to a chain.
            /// </summary>
            private Route ExcludedRoute = null;
            /// <summary>
            /// A null changedObj, or one whose work flag is already set, returns at once, leaving
            /// no moved route, no chains and both ends free. Otherwise the segment is cloned, the
            /// routes attached at each end are walked into chains, each end is judged free or tied,
            /// and stubs are built for tied ends that have no chain.
            /// </summary>
            public MoveObjectInfo(IPCBDataCore dataCore, AbstractData changedObj, List<int> fixedCopyRoutes = null)
            {
                if (changedObj == null) { return; }

                // Every route gathered below gets its work flag set, so an object that was already
                // gathered is skipped here.
                if (Instance.GetWorkFlag(changedObj)) { return; }

                IsFixed = false;
                StartStub = null;
                EndStub = null;

                bool isEnd = false;
                bool fixBeginFlag = false;
                bool moveEndFlag = false;
                if (changedObj.ItemType == PCBItemType.PolyRoute) // ポリルートなら・・・
                {
                    // The polyroute is split into straight segments. The first segment whose
                    // handle type is not None is the one dragged, with HandleTypes[i] taken as
                    // belonging to prRoutes[i].
                    PolyRoute pr = changedObj as PolyRoute;
                    List<Route> prRoutes = pr.ToRoutes(false, LineCapType.Square);
                    int fixIndex = 0;
                    for (var i = 0; i < pr.HandleTypes.Length; i++)
                    {
                        if (pr.HandleTypes[i] != ItemHandleType.None)
                        {
                            movedRoute = (Route)prRoutes[i].Clone(false);
                            OriginalRoute = (Route)prRoutes[i].Clone(false);
                            fixIndex = i;
                            break;
                        }
                    }

                    AnchorPoint = movedRoute.GetStartPoint();

                    // Segments before the dragged one form the start chain, anchored at its start,
                    // and segments after it form the end chain. Example: with five segments and
                    // the handle on index 2, segments 0 and 1 form StartChain and segments 3 and 4
                    // form EndChain.
                    List<Route> FixBegin = new List<Route>();

                    for (var i = 0; i < fixIndex; i++)
                    {
                        FixBegin.Add(prRoutes[i]);
                    }

                    if (FixBegin.Any())
                    {
                        StartChain = new RouteChain(FixBegin, movedRoute.GetStartPoint());
                    }

                    var List_ = new List<Route>();
                    for (var i = fixIndex + 1; i < prRoutes.Count; i++)
                    {
                        List_.Add(prRoutes[i]);
                    }

                    if (List_.Any())
                    {
                        EndChain = new RouteChain(List_, movedRoute.GetEndPoint());
                    }

                    // An end with a chain is tied. Only an end without a chain is checked for an
                    // attached object at the polyroute's own start or end point.
                    fixBeginFlag = (StartChain != null);
                    if (!fixBeginFlag)
                    {
                        fixBeginFlag = HasAdjacentObject(dataCore, movedRoute, changedObj.GetStartPoint());
                    }

                    moveEndFlag = (EndChain != null);
                    if (!moveEndFlag)
                    {
                        moveEndFlag = HasAdjacentObject(dataCore, movedRoute, changedObj.GetEndPoint());
                    }

                    // Every split segment, the dragged one included, is selected and work-flagged.
                    foreach (var iter in prRoutes)
                    {
                        if (!dataCore.TempDataManager.SelectedObjects.ContainsKey(iter.ID))
                        {
                            dataCore.TempDataManager.SelectedObjects.Add(iter);
                        }

                        Instance.SetWorkFlag(iter, true);
                    }
                }
                else
                {
                    // For a plain route, two clones are taken: one to change and one to keep as
                    // the reference geometry.
                    movedRoute = (Route)changedObj.Clone(false);
                    OriginalRoute = (Route)changedObj.Clone(false);
                    PointL start = movedRoute.GetStartPoint();
                    PointL end = movedRoute.GetEndPoint();
                    // The routes touching each end seed the series walks below.
                    Route beginobj = dataCore.GetAdjRouteObj(movedRoute, start.X, start.Y);
                    Route endobj = dataCore.GetAdjRouteObj(movedRoute, end.X, end.Y);
                    long linetheme = movedRoute.SharedLineThickness;
                    AnchorPoint = start;

                    List<Route> sorc = new List<Route>();
                    // A start already tied to another object is not walked, so sorc stays empty
                    // and no start chain is built.
                    fixBeginFlag = HasAdjacentObject(dataCore, movedRoute, start);
                    if (!fixBeginFlag)
                    {
                        sorc = dataCore.GetSeriesRoute(beginobj, out isEnd, true);
                    }

                    // This orders the series into a path leading away from start. begin is the
                    // current path end and end1 the point just left. A route joins when one of its
                    // ends equals begin and its other end is not end1, and begin then moves to
                    // that other end. The outer loop only caps the passes at sorc.Count and stops
                    // once a pass joins nothing.
                    if (sorc.Count > 0)
                    {
                        List<Route> dist = new List<Route>();
                        // Example: moved route (0,0)-(10,0), series routes A (0,0)-(0,10) and B
                        // (5,10)-(0,10). A starts at begin and does not end at (10,0), so begin
                        // becomes (0,10). B ends at (0,10) and starts away from (0,0), so begin
                        // becomes (5,10).
                        var begin = start;
                        var end1 = end;
                        foreach (var pass in sorc)
                        {
                            var findflag = false;
                            foreach (var rt in sorc)
                            {
                                if (rt.ID == movedRoute.ID) { continue; }

                                // Routes in fixedCopyRoutes are recorded but never joined, so the
                                // path cannot pass through them.
                                if (fixedCopyRoutes != null && fixedCopyRoutes.Contains(rt.ID))
                                {
                                    ExcludedRoute = rt;
                                }
                                else if (rt.GetStartPoint() == begin)
                                {
                                    if (rt.GetEndPoint() != end1)
                                    {
                                        // A route of a different width is compared with the last
                                        // joined route, or with the dragged object when none has
                                        // joined yet. If the two overlap, this pass ends without
                                        // joining it.
                                        if (rt.SharedLineThickness != linetheme)
                                        {
                                            Route tempobj = changedObj as Route;
                                            if (dist.Count > 0)
                                            {
                                                tempobj = dist[dist.Count - 1];
                                            }

                                            if (AreRoutesOverlapping(rt, tempobj))
                                            {
                                                break;
                                            }
                                        }

                                        end1 = begin;
                                        begin = rt.GetEndPoint();
                                        dist.Add(rt);
                                        findflag = true;
                                    }
                                }
                                else if (rt.GetEndPoint() == begin && rt.GetStartPoint() != end1)
                                {
                                    if (rt.SharedLineThickness != linetheme)
                                    {
                                        Route tempobj = changedObj as Route;
                                        if (dist.Count > 0)
                                        {
                                            tempobj = dist[dist.Count - 1];
                                        }

                                        if (AreRoutesOverlapping(rt, tempobj))
                                        {
                                            break;
                                        }
                                    }

                                    end1 = begin;
                                    begin = rt.GetStartPoint();
                                    dist.Add(rt);
                                    findflag = true;
                                }
                            }

                            if (!findflag)
                            {
                                break;
                            }
                        }

                        // The walked routes are selected and flagged even when the chain is
                        // discarded for having too few points.
                        RouteChain temp = new RouteChain(dist, start);
                        if (temp.GetPointCount() > 1)
                        {
                            StartChain = temp;
                        }

                        foreach (Route item in dist)
                        {
                            if (!dataCore.TempDataManager.SelectedObjects.ContainsKey(item.ID))
                            {
                                dataCore.TempDataManager.SelectedObjects.Add(item);
                            }

                            Instance.SetWorkFlag(item, true);
                        }
                    }

                    // The end side mirrors the start side, walking from end with start as the
                    // point left behind.
                    moveEndFlag = HasAdjacentObject(dataCore, movedRoute, end);
                    if (!moveEndFlag)
                    {
                        sorc = dataCore.GetSeriesRoute(endobj, out isEnd, true);
                    }

                    if (sorc.Count > 0)
                    {
                        List<Route> dist = new List<Route>();
                        PointL begin = end;
                        PointL end1 = start;
                        foreach (var pass in sorc)
                        {
                            var findflag = false;
                            foreach (Route rt_2 in sorc)
                            {
                                if (rt_2.ID == movedRoute.ID) { continue; }

                                if (fixedCopyRoutes != null && fixedCopyRoutes.Contains(rt_2.ID))
                                {
                                    ExcludedRoute = rt_2;
                                }
                                else if (rt_2.GetStartPoint() == begin)
                                {
                                    if (rt_2.GetEndPoint() != end1)
                                    {
                                        if (rt_2.SharedLineThickness != linetheme)
                                        {
                                            Route check1 = changedObj as Route;
                                            if (dist.Count > 0)
                                            {
                                                check1 = dist[dist.Count - 1];
                                            }

                                            if (AreRoutesOverlapping(rt_2, check1))
                                            {
                                                break;
                                            }
                                        }

                                        end1 = begin;
                                        begin = rt_2.GetEndPoint();
                                        dist.Add(rt_2);
                                        findflag = true;
                                    }
                                }
                                else if (rt_2.GetEndPoint() == begin && rt_2.GetStartPoint() != end1)
                                {
                                    if (rt_2.SharedLineThickness != linetheme)
                                    {
                                        Route check = changedObj as Route;
                                        if (dist.Count > 0)
                                        {
                                            check = dist[dist.Count - 1];
                                        }

                                        if (AreRoutesOverlapping(rt_2, check))
                                        {
                                            break;
                                        }
                                    }

                                    end1 = begin;
                                    begin = rt_2.GetStartPoint();
                                    dist.Add(rt_2);
                                    findflag = true;
                                }
                            }

                            if (!findflag)
                            {
                                break;
                            }
                        }

                        // Anchored at the segment's end point, the opposite of the start chain.
                        RouteChain temp = new RouteChain(dist, end);
                        if (temp.GetPointCount() > 1)
                        {
                            EndChain = temp;
                        }

                        foreach (Route item in dist)
                        {
                            if (!dataCore.TempDataManager.SelectedObjects.ContainsKey(item.ID))
                            {
                                dataCore.TempDataManager.SelectedObjects.Add(item);
                            }

                            Instance.SetWorkFlag(item, true);
                        }
                    }
                }

                // A chain is marked when its last point meets another object of the changed
                // object's net on the chain's layer.
                string thisNetname = changedObj.SharedNetName;
                RouteChain begin1 = StartChain;
                if (begin1 != null)
                {
                    if (Instance.FindConnectingObject(dataCore, thisNetname, begin1.GetLayer(), begin1.GetLastPoint()) != null)
                    {
                        begin1.SetMarked();
                    }
                }

                RouteChain fixEnd = EndChain;
                if (fixEnd != null)
                {
                    if (Instance.FindConnectingObject(dataCore, thisNetname, fixEnd.GetLayer(), fixEnd.GetLastPoint()) != null)
                    {
                        fixEnd.SetMarked();
                    }
                }

                // An end stops being free when it has a chain or was found tied above. Otherwise
                // it keeps its initial value of true.
                if (StartChain != null)
                {
                    StartFree = false;
                }
                else if (fixBeginFlag)
                {
                    StartFree = false;
                }

                if (EndChain != null)
                {
                    EndFree = false;
                }
                else if (moveEndFlag)
                {
                    EndFree = false;
                }

                // A tied end without a chain gets a stub: a clone of the original route with its
                // end moved onto its start point, giving a zero-length route there. EndStub does
                // the same at the end point.
                if (StartChain == null && !StartFree)
                {
                    StartStub = OriginalRoute.Clone(true) as Route;
                    PointL pstart = OriginalRoute.GetStartPoint();
                    StartStub.EndPointX = pstart.X;
                    StartStub.EndPointY = pstart.Y;
                }

                if (EndChain == null && !EndFree)
                {
                    EndStub = OriginalRoute.Clone(true) as Route;
                    PointL pend = OriginalRoute.GetEndPoint();
                    EndStub.StartPointX = pend.X;
                    EndStub.StartPointY = pend.Y;
                }

                // CurrentPoint starts at the original start point until SetPoint is called.
                this.CurrentPoint.X = OriginalRoute.GetStartPoint().X;
                this.CurrentPoint.Y = OriginalRoute.GetStartPoint().Y;
            }
            /// <summary>
            /// These initializers run before the constructor body, so an early return leaves both
            /// ends free.
            /// </summary>
            private bool StartFree = true;
            private bool EndFree = true;
            /// <summary>
            /// Work flags are cleared before the chains are dropped. ClearWorkFlags reaches the
            /// flagged routes through StartChain, EndChain and movedRoute, so nulling those first
            /// would leave the flags set.
            /// </summary>
            public void ReleaseChains()
            {
                ClearWorkFlags();
                StartChain?.Reset();
                EndChain?.Reset();
                StartChain = null;
                EndChain = null;
                movedRoute = null;
                OriginalRoute = null;
            }
            /// <summary>
            /// Clears the flags but keeps the chains and the moved route, unlike ReleaseChains.
            /// </summary>
            public void ClearWorkFlags()
            {
                StartChain?.ResetWorkFlags();
                EndChain?.ResetWorkFlags();
                if (movedRoute != null)
                {
                    Instance.SetWorkFlag(movedRoute, false);
                }
            }
            /// <summary>
            /// True when FindConnectedObject finds anything of the route's net at point.
            /// </summary>
            private bool HasAdjacentObject(IPCBDataCore p, Route RouteObj, PointL point)
            {
                if (FindConnectedObject(p, RouteObj, point) != null) { return true; }

                return false;
            }
            /// <summary>
            /// Instance.FindConnectingObject is asked first. Failing that, the net's objects are
            /// scanned for four kinds of match: an arc on the same layer with an end exactly at
            /// Point; a via or pad enabled on the layer and centred at Point; a Route of a
            /// different width that ends at Point and overlaps RouteObj; or a PolyRoute of a
            /// different width with a segment that does the same.
            /// </summary>
            private AbstractData FindConnectedObject(IPCBDataCore p, Route RouteObj, PointL Point)
            {
                if (RouteObj == null) { return null; }

                string pads = RouteObj.SharedNetName;
                int pad = RouteObj.SharedLayer;
                long dots = RouteObj.SharedLineThickness;
                AbstractData dataObj = Instance.FindConnectingObject(p, pads, pad, Point);
                if (dataObj != null)
                {
                    return dataObj;
                }

                // A net with no object list is scanned as an empty list, so only the first lookup
                // can succeed.
                foreach (var i in p.DataManager.Objects.NetObjects.At(pads) ?? new List<AbstractData>())
                {
                    if (i.ID == RouteObj.ID) { continue; }

                    if (i is ArcRoute arc)
                    {
                        if (arc.SharedLayer != pad) { continue; }

                        if (arc.SharedStartPointX == Point.X && arc.SharedStartPointY == Point.Y) { return i; }

                        if (arc.SharedEndPointX == Point.X && arc.SharedEndPointY == Point.Y) { return i; }

                        continue;
                    }

                    if (i is ViaStack via)
                    {
                        if (!via.IsEnableLayer(pad)) { continue; }

                        if (via.CenterX == Point.X && via.CenterY == Point.Y) { return i; }

                        continue;
                    }

                    if (i is PadStack pad1)
                    {
                        if (!pad1.IsEnableLayer(pad)) { continue; }

                        if (pad1.CenterX == Point.X && pad1.CenterY == Point.Y) { return i; }

                        continue;
                    }

                    // A Route of the same width as RouteObj is not matched by this check.
                    if (i is Route route && route.SharedLineThickness != dots)
                    {
                        var terminator = false;
                        if (Point.IsSame(route.GetStartPoint()))
                        {
                            terminator = true;
                        }

                        if (Point.IsSame(route.GetEndPoint()))
                        {
                            terminator = true;
                        }

                        if (!terminator || !AreRoutesOverlapping(RouteObj, route)) { continue; }

                        return i;
                    }

                    // A polyroute is split into segments, and the first segment that ends at Point
                    // and overlaps RouteObj returns the whole polyroute.
                    PolyRoute poly = i as PolyRoute;
                    if ((poly != null) && (poly.SharedLineThickness != dots))
                    {
                        foreach (var tempRoute in poly.ToRoutes(false, LineCapType.Square))
                        {
                            var terminator = false;
                            if (Point.IsSame(tempRoute.GetStartPoint()))
                            {
                                terminator = true;
                            }
                            else if (Point.IsSame(tempRoute.GetEndPoint()))
                            {
                                terminator = true;
                            }

                            if (!terminator || !AreRoutesOverlapping(RouteObj, tempRoute)) { continue; }

                            return i;
                        }
                    }
                }

                return null;
            }
            /// <summary>
            /// True when id is the moved route or any route held by either chain.
            /// </summary>
            public bool ContainsId(int id)
            {
                if (movedRoute != null)
                {
                    if (movedRoute.ID == id)
                    {
                        return true;
                    }
                }

                if (StartChain != null && StartChain.ContainsRouteId(id))
                {
                    return true;
                }

                if (EndChain != null && EndChain.ContainsRouteId(id))
                {
                    return true;
                }

                return false;
            }
            public void SetFixed()
            {
                IsFixed = true;
            }

            /// <summary>
            /// Fixes the move and replaces the anchor with point.
            /// </summary>
            public void SetFixedAt(PointL point)
            {
                IsFixed = true;
                AnchorPoint = point;
            }

            public void ClearFixed()
            {
                IsFixed = false;
            }

            public bool HasFixedPoint()
            {
                return IsFixed;
            }

            public PointL GetAnchorPoint()
            {
                return AnchorPoint;
            }

            public Route GetPrimaryRoute()
            {
                return movedRoute;
            }

            /// <summary>
            /// Yields 0, 1 or 2 depending on which chains exist.
            /// </summary>
            public int CountChains()
            {
                int count = 0;
                if (StartChain != null)
                {
                    count++;
                }

                if (EndChain != null)
                {
                    count++;
                }

                return count;
            }

            /// <summary>
            /// Picks the reference point for the move. With no chains it is the original start, or
            /// the anchor when fixed. With chains it is the original start when not fixed, or when
            /// fixed with no start chain. When fixed with only a start chain it is the original
            /// end, and when fixed with both chains it is (0,0).
            /// </summary>
            public PointL GetMovePoint()
            {
                long x = 0L;
                long y = 0L;
                PointL match = new PointL(x, y);
                if (StartChain == null && EndChain == null)
                {
                    if (!HasFixedPoint())
                    {
                        return OriginalRoute.GetStartPoint();
                    }

                    return GetAnchorPoint();
                }

                if (!HasFixedPoint())
                {
                    return OriginalRoute.GetStartPoint();
                }

                if (StartChain == null)
                {
                    return OriginalRoute.GetStartPoint();
                }

                if (EndChain == null)
                {
                    return OriginalRoute.GetEndPoint();
                }

                return match;
            }

            /// <summary>
            /// True only when neither end was found tied nor given a chain.
            /// </summary>
            public bool BothSidesFree()
            {
                return StartFree && EndFree;
            }

            public bool NeitherSideFree()
            {
                return !StartFree && !EndFree;
            }

            public bool IsStartFree()
            {
                return StartFree;
            }

            public bool IsEndFree()
            {
                return EndFree;
            }

            /// <summary>
            /// Stores the latest point; GetPoint hands it back as a new PointL built from these
            /// coordinates.
            /// </summary>
            public void SetPoint(long x, long y)
            {
                CurrentPoint.X = x;
                CurrentPoint.Y = y;
            }

            public PointL GetPoint()
            {
                return new PointL(CurrentPoint.X, CurrentPoint.Y);
            }
        }
    }
}
