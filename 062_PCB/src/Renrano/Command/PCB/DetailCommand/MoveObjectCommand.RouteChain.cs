/*
 * Collects the routes that meet at a via or point into working clones with an ordered point list,
 * then finds where a moved line crosses that chain. RouteChain keeps three pieces of state side by
 * side: the clones, their IDs and the chain points. Clones get their work flag set while held and
 * cleared by ResetWorkFlags. RegisterRoutes puts the clones into the temporary objects and the
 * saved originals into the selection. ComputeMoveTarget first calls RestoreRoutes, which reads
 * those selection entries back onto the clones, and then searches the points for a crossing. The
 * outer class also builds end-point axis info for a moved route and hit-tests route ends against a
 * rectangle.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.PCB;
using Renrano.Data.PCB;
using Renrano.Data.PCB.InterpolationWire;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Calc;
using Renrano.Utility.Checker;
using Renrano.Utility.Extension;

namespace Renrano.Command.PCB.DetailCommand
{
    public partial class MoveObjectCommand
    {
        private partial class RouteChain
        {
            /// <summary>
            /// Chooses the point order when one route is captured: false only when the first
            /// route's end is inside the capture area and its start is not.
            /// </summary>
            private bool isForward = true;
            /// <summary>
            /// Set and cleared only through SetMarked and ClearMarked; Reset leaves it unchanged.
            /// </summary>
            private bool marked;
            /// <summary>
            /// Working clones, index-aligned with routeIds; RestoreRoutes depends on routes[i] and
            /// routeIds[i] naming the same route. Null until a capture runs and again after Reset.
            /// </summary>
            private List<Route> routes;
            /// <summary>
            /// Chain vertices; in the single-route and fallback capture paths the end inside the
            /// capture area comes first. ComputeMoveTarget overwrites element 0 while it runs and
            /// puts it back before returning.
            /// </summary>
            private List<PointL> points;
            /// <summary>
            /// Rebuilt from routes after the segment helper returns, so it matches whatever order
            /// and subset of routes that helper produced.
            /// </summary>
            private List<int> routeIds;
            /// <summary>
            /// ResetWorkFlags clears the work flags of these routes, and RestoreRoutes removes
            /// their IDs from the temporary objects and then empties the list without nulling it.
            /// </summary>
            private List<Route> LinkedRoutes;
            /// <summary>
            /// Start of the tail that SplitPointsFromIndex copies. Any negative value makes that
            /// method return empty lists, including -1 after Reset and the value SaveAnchor stores.
            /// </summary>
            private int segmentIndex = -1;

            /// <summary>
            /// Copy of points[0] made by SaveAnchor, which SplitPointsFromIndex places ahead of the
            /// tail.
            /// </summary>
            private PointL anchorPoint;

            /// <summary>
            /// Captures routes inside a 40 by 40 square centred on the via; a via at (100,100)
            /// gives the area from (80,80) to (120,120). With a null via nothing is captured and
            /// the list fields stay null.
            /// </summary>
            public RouteChain(List<Route> sourceRoutes, ViaStack viaStack)
            {
                if (viaStack == null) return;
                var rioLockSize = 40;
                var rioArea = new RectangleL(viaStack.CenterX - rioLockSize / 2, viaStack.CenterY - rioLockSize / 2,
                    rioLockSize, rioLockSize);
                CaptureRoutes(sourceRoutes, rioArea);
            }

            /// <summary>
            /// Same capture around an arbitrary point; center (0,0) gives left and top of -20. An
            /// empty route list leaves the list fields null.
            /// </summary>
            public RouteChain(List<Route> sourceRoutes, PointL center)
            {
                if (sourceRoutes.Count < 1) return;
                var rioLockSize = 40;
                var left = center.X - rioLockSize / 2;
                var top = center.Y - rioLockSize / 2;
                var rioArea = new RectangleL(left, top, rioLockSize, rioLockSize);
                CaptureRoutes(sourceRoutes, rioArea);
            }

            /// <summary>
            /// Clones the source routes, then turns them into an ordered point chain anchored at
            /// the area. A single route is ordered directly; several routes go through the
            /// interpolation helper, which also decides which routes are kept.
            /// </summary>
            public void CaptureRoutes(List<Route> sourceRoutes, RectangleL area)
            {
                if (sourceRoutes.Count < 1) return;

                isForward = true;
                // Only the first source route decides the direction, and a route with neither end
                // inside the area keeps isForward true.
                if (!area.Contains(sourceRoutes[0].GetStartPoint()) && area.Contains(sourceRoutes[0].GetEndPoint()))
                    isForward = false;
                // Lists that already exist are reused, so a second capture appends to the routes
                // and IDs from the first.
                routes = routes ?? new List<Route>();
                points = points ?? new List<PointL>();
                routeIds = routeIds ?? new List<int>();

                for (var i = 0; i < sourceRoutes.Count; i++)
                {
                    var box = sourceRoutes[i];
                    routeIds.Add(box.ID);
                    // Clone(false) gives working copies to move; the IDs are kept so the originals
                    // can be found again in the data managers.
                    var clone = (Route) box.Clone(false);
                    routes.Add(clone);
                    Instance.SetWorkFlag(clone, true);
                }

                // This count covers every held route, including any from an earlier capture, not
                // just this call's sources.
                if (routes.Count == 1)
                {
                    if (isForward)
                    {
                        points.Add(routes[0].GetStartPoint());
                        points.Add(routes[0].GetEndPoint());
                    }
                    else
                    {
                        points.Add(routes[0].GetEndPoint());
                        points.Add(routes[0].GetStartPoint());
                    }

                    return;
                }

                // The clones are moved to a scratch list because the helper hands back new points
                // and routes lists through out parameters.
                var list = new List<Route>();
                for (var j = 0; j < routes.Count; j++)
                    list.Add(routes[j]);
                routes.Clear();
                InterpolationMoveRouteCommand.Instance.GetPntsListFromRouteSegs(list, out points, out routes, area);
                // The IDs are cleared here and rebuilt at the end from whichever routes the helper
                // returned.
                routeIds.Clear();
                // When the helper returns no routes, only the first clone is kept. Here the start
                // point alone decides the order: start first if it is inside the area, otherwise
                // end first.
                if (routes.Count < 1 && list.Count > 0)
                {
                    routes.Add(list[0]);
                    var start = list[0].GetStartPoint();
                    var end = list[0].GetEndPoint();
                    if (area.Contains(start.X, start.Y))
                    {
                        points.Add(start);
                        points.Add(end);
                    }
                    else
                    {
                        points.Add(end);
                        points.Add(start);
                    }
                }

                for (var k = 0; k < routes.Count; k++) routeIds.Add(routes[k].ID);
                // If fewer than two points came out, they are rebuilt from the kept routes using
                // the helper overload without an area.
                if (points.Count >= 2) return;
                InterpolationMoveRouteCommand.Instance.GetPntsListFromRouteSegs(routes, out points);
            }

            /// <summary>
            /// Work flags are cleared before the lists are dropped, because ResetWorkFlags walks
            /// those lists. marked and anchorPoint are not touched.
            /// </summary>
            public void Reset()
            {
                isForward = true;
                ResetWorkFlags();
                routes?.Clear();
                routes = null;
                points?.Clear();
                points = null;
                routeIds?.Clear();
                routeIds = null;
                LinkedRoutes?.Clear();
                LinkedRoutes = null;
                segmentIndex = -1;
            }

            public void ResetWorkFlags()
            {
                if (routes != null)
                    foreach (var box in routes)
                        Instance.SetWorkFlag(box, false);

                if (LinkedRoutes == null) return;
                for (var i = 0; i < LinkedRoutes.Count; i++) Instance.SetWorkFlag(LinkedRoutes[i], false);
            }

            /// <summary>
            /// Undoes geometry changes from an earlier pass by copying line thickness and shared
            /// end coordinates from each route's selection entry onto the clone at the same index.
            /// Entries that are not Routes are skipped. Linked routes are then taken out of the
            /// temporary objects.
            /// </summary>
            public void RestoreRoutes(IPCBDataCore data)
            {
                for (var i = 0; i < routeIds.Count; i++)
                {
                    var routeId = routeIds[i];
                    var route = data.TempDataManager.SelectedObjects[routeId] as Route;
                    var selectedRoute = route;
                    if (selectedRoute == null)
                        continue;
                    var storedRoute = routes[i];
                    storedRoute.LineThickness = selectedRoute.LineThickness;
                    storedRoute.SharedStartPointX = selectedRoute.SharedStartPointX;
                    storedRoute.SharedStartPointY = selectedRoute.SharedStartPointY;
                    storedRoute.SharedEndPointX = selectedRoute.SharedEndPointX;
                    storedRoute.SharedEndPointY = selectedRoute.SharedEndPointY;
                }

                if (LinkedRoutes == null) return;
                for (var j = 0; j < LinkedRoutes.Count; j++)
                {
                    var iD = LinkedRoutes[j].ID;
                    if (data.TempDataManager.Objects.ContainsKey(iD))
                        data.TempDataManager.Objects.Remove(iD);
                }

                LinkedRoutes.Clear();
            }

            public void SetForward() => isForward = true;

            public void SetBackward() => isForward = false;

            public bool IsMarked()
            {
                return marked;
            }

            public void SetMarked() => marked = true;

            public void ClearMarked() => marked = false;

            /// <summary>
            /// The first route stands in for the whole chain; -1 when no route is held.
            /// </summary>
            public int GetLayer()
            {
                if (routes.Count < 1) return -1;
                return routes[0].SharedLayer;
            }

            /// <summary>
            /// Net name of the first route; null when no route is held.
            /// </summary>
            public string GetNetName()
            {
                if (routes.Count < 1) return null;
                return routes[0].SharedNetName;
            }

            /// <summary>
            /// Needs at least one point; an empty list makes the indexer throw.
            /// </summary>
            public PointL GetLastPoint()
            {
                return points[points.Count - 1];
            }

            /// <summary>
            /// A missing list or an out-of-range index gives default(PointL) instead of throwing.
            /// </summary>
            public PointL GetPoint(int index)
            {
                if (points == null) return default;

                return index < 0 ? default : index >= points.Count ? default : points[index];
            }

            public int GetPointCount()
            {
                if (points == null)
                    return 0;
                return points.Count;
            }

            /// <summary>
            /// Maps a chain index to the selection entry with the same ID. Returns null for an
            /// index outside routes or an ID that is not selected; the ContainsKey check comes
            /// before the indexer.
            /// </summary>
            private Route FindSelectedRoute(IPCBDataCore data, int index)
            {
                if (index < 0)
                    return null;

                if (index >= routes.Count)
                    return null;

                var id = routes[index].ID;
                if (data.TempDataManager.SelectedObjects.ContainsKey(id))
                    return data.TempDataManager.SelectedObjects[id] as Route;

                return null;
            }

            /// <summary>
            /// Linear scan over routeIds, which after a multi-route capture holds only the routes
            /// the helper kept.
            /// </summary>
            public bool ContainsRouteId(int routeId)
            {
                for (var i = 0; i < routeIds.Count; i++)
                {
                    var id = routeIds[i];
                    if (id == routeId)
                        return true;
                }

                return false;
            }

            public Route GetFirstRoute()
            {
                return GetRoute(0);
            }

            public Route GetRoute(int index)
            {
                var count = routes.Count;
                if (index < 0 || index >= count)
                    return null;
                return routes[index];
            }

            /// <summary>
            /// Reports the first two points, not the chain's last point: points (5,5),(9,5),(9,9)
            /// give start (5,5) and end (9,5). One point gives a zero-length pair and no points
            /// give all zeros.
            /// </summary>
            public void GetEndPointCoords(out long startX, out long startY, out long endX, out long endY)
            {
                startX = startY = endX = endY = 0;

                if (points.Count < 1)
                    return;

                if (points.Count < 2)
                {
                    startX = endX = points[0].X;
                    startY = endY = points[0].Y;
                    return;
                }

                startX = points[0].X;
                startY = points[0].Y;

                endX = points[1].X;
                endY = points[1].Y;
            }

            /// <summary>
            /// Stores a negative segmentIndex, which SplitPointsFromIndex treats as no split.
            /// points[0] is kept as the anchor only when a point exists.
            /// </summary>
            public void SaveAnchor()
            {
                segmentIndex = -88;
                if (points.Count > 0)
                    anchorPoint = points[0];
            }

            /// <summary>
            /// For segmentIndex 2 and five points, splitPoints is [anchor, p2, p3, p4] and indices
            /// is [1, 2, 3, 4]. The return value is false on both paths, so the result comes only
            /// through the lists.
            /// </summary>
            public bool SplitPointsFromIndex(out List<PointL> splitPoints, out List<int> indices)
            {
                splitPoints = new List<PointL>();
                indices = new List<int>();
                var startIndex = segmentIndex;
                if (startIndex >= 0)
                {
                    splitPoints.Add(anchorPoint);
                    indices.Add(segmentIndex - 1);
                    var index = segmentIndex;
                    while (index < points.Count)
                    {
                        splitPoints.Add(points[index]);
                        indices.Add(index);
                        index++;
                    }

                    return false;
                }

                return false;
            }

            /// <summary>
            /// Publishes the clones as the objects being edited. Each clone goes into the temporary
            /// objects, and its ID gets a selection entry that RestoreRoutes later copies geometry
            /// from.
            /// </summary>
            public void RegisterRoutes(IPCBDataCore data)
            {
                if (routes.Count < 1) return;
                for (var i = 0; i < routes.Count; i++)
                {
                    var objectId = routes[i].ID;
                    if (!data.TempDataManager.Objects.ContainsKey(objectId))
                        data.TempDataManager.Objects.Add(routes[i]);

                    if (!data.TempDataManager.SelectedObjects.ContainsKey(objectId))
                    {
                        // The selection entry prefers the saved original from DataManager. When
                        // there is none, a clone of the working route is used, so RestoreRoutes
                        // still finds an entry.
                        var savedObject = data.DataManager.Objects[objectId];
                        if (savedObject == null)
                            data.TempDataManager.SelectedObjects.Add(routes[i].Clone(false));
                        else
                            data.TempDataManager.SelectedObjects.Add(savedObject);
                    }

                    // Flags are set again here because a clone may have been registered after
                    // ResetWorkFlags cleared it.
                    Instance.SetWorkFlag(routes[i], true);
                }
            }

            /// <summary>
            /// Extends the line through start and end far in both directions and walks the chain
            /// segments for the first usable crossing. Outputs are the index of the point the move
            /// starts from, that point, and the crossing on the line. Returns false only when there
            /// are fewer than two points or no point can be projected onto the moved line.
            /// </summary>
            public bool ComputeMoveTarget(IPCBDataCore data, long startX, long startY, long endX, long endY,
                long moveX, long moveY, Route startRoute, Route endRoute, bool isFreeAngle, out PointL basePoint,
                out PointL crossPoint, out int pointIndex)
            {
                var shortestPoint = default(PointL);
                var nearestCrossPoint = default(PointL);
                // Free-angle mode comes from whether Control or Shift is held, whatever value was
                // passed in.
                isFreeAngle = KeyState.Instance.IsControlKeyDown || KeyState.Instance.IsShiftKeyDown;

                // Outputs start at a negative index with both points at the line start, which is
                // what the caller sees on a false return.
                pointIndex = -99;
                basePoint.X = startX;
                basePoint.Y = startY;
                crossPoint.X = startX;
                crossPoint.Y = startY;
                // Geometry is reset before the search so an earlier pass's edits don't skew the
                // crossings.
                RestoreRoutes(data);

                var count = points.Count;
                if (count < 2)
                    return false;

                // The first segment is pushed back 100 times its length so crossings behind the
                // chain's first point still count. For example, (0,0) to (10,0) makes points[0]
                // (-1000,0); firstPoint keeps the real value for restoring.
                var firstPoint = points[0];
                var firstX = points[0].X;
                var firstY = points[0].Y;
                var secondX = points[1].X;
                var secondY = points[1].Y;
                var stepX = (secondX - firstX) * 100;
                var stepY = (secondY - firstY) * 100;
                firstX -= stepX;
                firstY -= stepY;

                points[0] = new PointL(firstX, firstY);

                var hasFallback = false;
                var fallbackIndex = -1;
                var fallbackBase = new PointL(0, 0);
                var fallbackCross = new PointL(0, 0);
                var found = false;
                // The moved line is stretched 100 spans each way: start (0,0) and end (10,5)
                // become (-1000,-500) and (1010,505).
                stepX = endX - startX;
                stepY = endY - startY;
                startX -= stepX * 100;
                startY -= stepY * 100;
                endX += stepX * 100;
                endY += stepY * 100;

                for (var i = 1; i < count; i++)
                {
                    var pntPrevious = points[i - 1];
                    var pntNext = points[i];
                    var segX = pntNext.X - pntPrevious.X;
                    var segY = pntNext.Y - pntPrevious.Y;
                    long crossX;
                    long crossY;

                    // A segment parallel to the line can't cross it, so the chain point itself is
                    // projected or the next segment is tested instead.
                    if (VectorChecker.IsParallel(stepX, stepY, segX, segY))
                    {
                        // When the second segment is parallel and free-angle is off, points[1] is
                        // projected onto the line and becomes the base at index 1.
                        if (i == 2 && i <= count - 1 && !isFreeAngle)
                        {
                            PointL point = pntPrevious;
                            PointL a = new PointL(startX, startY);
                            PointL b = new PointL(endX, endY);

                            CrossTest.Instance.GetShortestCrossPointInc135Line(a, b, point.X, point.Y, out shortestPoint);

                            pointIndex = i - 1;
                            basePoint = point;
                            crossPoint.X = shortestPoint.X;
                            crossPoint.Y = shortestPoint.Y;
                            found = true;
                            break;
                        }

                        // canCross stays true for the last segment, since there is no following
                        // segment to test.
                        var canCross = true;
                        long nextSegX = 0;
                        long nextSegY = 0;
                        var pntNext2 = points[i];
                        var pntNext3 = points[i];
                        if (i < count - 1)
                        {
                            pntNext3 = points[i + 1];
                            nextSegX = pntNext3.X - pntNext2.X;
                            nextSegY = pntNext3.Y - pntNext2.Y;

                            // For axis-aligned moves, the next segment blocks the crossing when it
                            // points the same way as the move (product of signed components above
                            // zero).
                            if (moveX == 0L)
                            {
                                if (moveY * (double) nextSegY > 0.0)
                                    canCross = false;
                            }
                            else if (moveY == 0L)
                            {
                                if (moveX * (double) nextSegX > 0.0)
                                    canCross = false;
                            }
                            else
                            {
                                // For diagonal moves, the next segment blocks the crossing unless
                                // CrossTest.IsAcute reports the angle at points[i], between the
                                // moved point and points[i+1], as acute.
                                long testX = pntNext2.X + moveX;
                                long testY = pntNext2.Y + moveY;
                                if (!CrossTest.IsAcute(testX, testY, pntNext2.X, pntNext2.Y, pntNext3.X, pntNext3.Y,
                                    false))
                                    canCross = false;
                            }
                        }

                        // Except at i == 2, a middle parallel segment hands off to the next
                        // segment. That segment is extended back 100 times its length, and a hit
                        // makes points[i+1] the base at index i+1.
                        if (i != 2 && i < count - 1)
                        {
                            CrossTest.Instance.LineToLine(startX, startY, endX, endY, pntNext2.X, pntNext2.Y,
                                pntNext3.X, pntNext3.Y, out crossX, out crossY);
                            if (canCross)
                            {
                                // Next segment (10,0)→(10,20) starts from (10,-2000) after this
                                // step.
                                pntNext2.X -= nextSegX * 100;
                                pntNext2.Y -= nextSegY * 100;
                                if (CrossTest.Instance.LineToLine(startX, startY, endX, endY, pntNext2.X,
                                    pntNext2.Y, pntNext3.X, pntNext3.Y, out crossX, out crossY))
                                {
                                    pointIndex = i + 1;
                                    basePoint = pntNext3;
                                    crossPoint.X = crossX;
                                    crossPoint.Y = crossY;
                                    found = true;
                                    break;
                                }
                            }
                        }
                        else if (canCross)
                        {
                            PointL point = pntNext;
                            PointL a = new PointL(startX, startY);
                            PointL b = new PointL(endX, endY);

                            CrossTest.Instance.GetShortestCrossPointInc135Line(a, b, point.X, point.Y, out shortestPoint);

                            pointIndex = i;
                            basePoint = point;
                            crossPoint.X = shortestPoint.X;
                            crossPoint.Y = shortestPoint.Y;
                            found = true;
                            break;
                        }
                    }

                    // Ordinary case: a direct crossing with this segment makes points[i] the base.
                    // For i == 1 the segment begins at the extended first point.
                    if (CrossTest.Instance.LineToLine(startX, startY, endX, endY, pntPrevious.X, pntPrevious.Y,
                        pntNext.X, pntNext.Y, out crossX, out crossY))
                    {
                        pointIndex = i;
                        basePoint = pntNext;
                        crossPoint.X = crossX;
                        crossPoint.Y = crossY;
                        found = true;
                        break;
                    }

                    // runsAgainstMove marks a segment that the move direction runs against. Only such
                    // segments can give a fallback.
                    var runsAgainstMove = false;
                    long diffX = pntNext.X - pntPrevious.X;
                    long diffY = pntNext.Y - pntPrevious.Y;
                    // Axis case example: segment diffY -10 with moveY 5 gives -50, so the segment
                    // runs against the move.
                    if (moveX == 0L || diffX == 0L)
                    {
                        if (diffY * (double) moveY < 0.0)
                            runsAgainstMove = true;
                    }
                    else if (moveY == 0L || diffY == 0L)
                    {
                        if (diffX * (double) moveX < 0.0)
                            runsAgainstMove = true;
                    }
                    else
                    {
                        long testX = pntPrevious.X + moveX;
                        long testY = pntPrevious.Y + moveY;
                        if (!CrossTest.IsAcute(testX, testY, pntPrevious.X, pntPrevious.Y, pntNext.X, pntNext.Y, false))
                            runsAgainstMove = true;
                    }

                    if (!runsAgainstMove)
                        continue;
                    if (hasFallback)
                        continue;

                    // The segment is extended back four lengths: (0,0)→(10,0) is tested as
                    // (-40,0)→(10,0).
                    PointL pnt = pntPrevious;
                    PointL pntNext4 = pntNext;
                    pnt.X = pntPrevious.X - (pntNext.X - pntPrevious.X) * 4;
                    pnt.Y = pntPrevious.Y - (pntNext.Y - pntPrevious.Y) * 4;

                    if (!CrossTest.Instance.LineToLine(startX, startY, endX, endY, pnt.X, pnt.Y, pntNext4.X, pntNext4.Y, out crossX, out crossY))
                        continue;

                    // Only the first qualifying segment becomes the fallback; later ones are
                    // skipped by hasFallback.
                    fallbackIndex = i;
                    fallbackBase = pntNext;
                    fallbackCross.X = crossX;
                    fallbackCross.Y = crossY;
                    hasFallback = true;
                }

                if (!found)
                {
                    if (hasFallback)
                    {
                        pointIndex = fallbackIndex;
                        basePoint = fallbackBase;
                        crossPoint = fallbackCross;
                        found = true;
                    }
                    else
                    {
                        // When nothing crossed, the already stretched line is stretched again by
                        // 100 of its current spans for the projection below.
                        long lineStartX = startX - (endX - startX) * 100;
                        long lineStartY = startY - (endY - startY) * 100;
                        long lineEndX = endX + (endX - startX) * 100;
                        long lineEndY = endY + (endY - startY) * 100;
                        // Picks the chain point closest to the moved line; -1 means no point
                        // projected, so points[0] is restored and the search fails.
                        var nearestIndex = FindNearestPointIndex(startX, startY, endX, endY, moveX, moveY);
                        if (nearestIndex < 0)
                        {
                            points[0] = firstPoint;
                            return false;
                        }

                        var nearestPoint = points[nearestIndex];

                        PointL pnt1;
                        PointL pnt2;
                        var movedStartX = startX + moveX;
                        var movedStartY = startY + moveY;
                        var movedEndX = endX + moveX;
                        var movedEndY = endY + moveY;

                        // Distances from the moved line's two ends to that point decide which end
                        // the projection starts from.
                        var startDistance = System.Math.Sqrt((movedStartX - nearestPoint.X) * (double) (movedStartX - nearestPoint.X) +
                                                             (movedStartY - nearestPoint.Y) * (double)
                                                             (movedStartY - nearestPoint.Y));
                        var endDistance = System.Math.Sqrt((movedEndX - nearestPoint.X) * (double) (movedEndX - nearestPoint.X) +
                                                           (movedEndY - nearestPoint.Y) * (double)
                                                           (movedEndY - nearestPoint.Y));
                        // With only two points, or when the start end is nearer, the line runs
                        // start to end; otherwise it runs reversed.
                        if (count < 3 || startDistance < endDistance)
                        {
                            pnt1.X = lineStartX;
                            pnt1.Y = lineStartY;
                            pnt2.X = lineEndX;
                            pnt2.Y = lineEndY;
                        }
                        else
                        {
                            pnt1.X = lineEndX;
                            pnt1.Y = lineEndY;
                            pnt2.X = lineStartX;
                            pnt2.Y = lineStartY;
                        }

                        // A negative result from the projection helper triggers one retry with the
                        // line ends swapped.
                        if (CrossTest.Instance.GetShortestCrossPointInc135Line(pnt1, pnt2, nearestPoint.X,
                            nearestPoint.Y, out nearestCrossPoint) < 0)
                        {
                            CrossTest.Instance.GetShortestCrossPointInc135Line(pnt2, pnt1, nearestPoint.X,
                                nearestPoint.Y, out nearestCrossPoint);
                        }

                        pointIndex = nearestIndex;
                        basePoint = nearestPoint;
                        crossPoint.X = nearestCrossPoint.X;
                        crossPoint.Y = nearestCrossPoint.Y;
                    }

                    found = true;
                }

                // Every other path after the early return reaches here, so points[0] is restored
                // from its extended value.
                points[0] = firstPoint;
                return found;
            }

            /// <summary>
            /// Shifts the line by the move and stretches it 100 spans each way. For each point it
            /// drops a perpendicular and measures the distance to where it meets that line.
            /// Example: line (0,0)-(10,0), move (0,5), point (3,0): the foot is (3,5) and the
            /// distance is 5. Returns -1 when there are no points or no perpendicular meets the
            /// line.
            /// </summary>
            public int FindNearestPointIndex(long startX, long startY, long endX, long endY, long moveX, long moveY)
            {
                var result = -1;
                var minDistance = double.MaxValue;
                var dirX = (endX - startX) * 100;
                var dirY = (endY - startY) * 100;
                var lineStartX = startX + moveX - dirX;
                var lineStartY = startY + moveY - dirY;
                var lineEndX = endX + moveX + dirX;
                var lineEndY = endY + moveY + dirY;
                for (var i = 0; i < points.Count; i++)
                {
                    var pointX = points[i].X;
                    var pointY = points[i].Y;
                    // The perpendicular uses the direction rotated a quarter turn, (-dirY, dirX),
                    // with the same 100-span length.
                    var perpStartX = pointX - dirY;
                    var perpStartY = pointY + dirX;
                    var perpEndX = pointX + dirY;
                    var perpEndY = pointY - dirX;
                    if (!CrossTest.Instance.LineToLine(lineStartX, lineStartY, lineEndX, lineEndY, perpStartX,
                        perpStartY, perpEndX, perpEndY, out var crossX, out var crossY))
                        continue;
                    double diffX = crossX - pointX;
                    double diffY = crossY - pointY;
                    var distance = System.Math.Sqrt(diffX * diffX + diffY * diffY);
                    // Strict less-than keeps the earliest index on ties.
                    if (!(distance < minDistance))
                        continue;
                    result = i;
                    minDistance = distance;
                }

                return result;
            }
        }

        /// <summary>
        /// Builds two long axes from the target's end point: MoveRouteAngle plus the constant goes
        /// to EndPointAxis, and minus it goes to EndPointAxis90. It also adds a zero-length route
        /// there carrying the target's net, thickness, cap and layer, tagged ModifyNodeAxis90. info
        /// is passed by ref so these assignments reach the caller.
        /// </summary>
        private void BuildEndPointInfo(IPCBDataCore data, AbstractData target, ref MoveRouteInterpolationInfo info)
        {
            var moveRouteAngle = info.MoveRouteAngle;
            var startPoint2 = target.GetEndPoint();
            PointL startPoint = startPoint2;
            var areaLarge = new VectorLine(startPoint,
                Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(startPoint, 2000000000L,
                    Renrano.Utility.Math.Instance.NormalizeAngle(moveRouteAngle + 45000000000L), false));
            var areaLarge2 = new VectorLine(startPoint,
                Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(startPoint, 2000000000L,
                    Renrano.Utility.Math.Instance.NormalizeAngle(moveRouteAngle - 45000000000L), false));
            var item = new Pair<AbstractData, ItemHandleType>(
                new Route(target.SharedNetName, startPoint.X, startPoint.Y, startPoint.X, startPoint.Y,
                    target.SharedLineThickness,
                    target.SharedLineCap, target.SharedLayer), ItemHandleType.ModifyNodeAxis90);
            info.EndPointAxis = areaLarge;
            info.EndPointAxis90 = areaLarge2;
            info.EndPointObjects.Add(item);

            info.ShouldStopByEndPointAxis90 = false;
        }

        /// <summary>
        /// Hit-tests against the command's defaultBounds.
        /// </summary>
        private int HitTest(AbstractData target)
        {
            return HitTestInArea(target, defaultBounds);
        }

        /// <summary>
        /// Returns 1 when the bounds hit the route's start cap, 2 when they hit its end cap, 0 for
        /// no cap hit or any non-route target, and -99 for null. The start cap is checked first, so
        /// a box covering both ends yields 1.
        /// </summary>
        private int HitTestInArea(AbstractData target, RectangleL bounds)
        {
            if (target == null)
                return -99;

            var box = bounds;
            var route = target as Route;

            if (route != null)
            {
                var thickness = route.LineThickness;

                // A box smaller than the line width on both axes is grown by the larger of an
                // eighth of the route length and the width. Width 20 and length 400 give an
                // inflation of 50.
                if (box.Width < thickness && box.Height < thickness)
                {
                    var eighthLength = route.Length / 8L;
                    if (eighthLength > thickness)
                        box.Inflate(eighthLength, eighthLength);
                    else
                        box.Inflate(thickness, thickness);
                }

                var startPoint = route.GetStartPoint();
                var endPoint = route.GetEndPoint();
                // Each cap is a thickness-sized square centred on the end point.
                var startBox = new RectangleL(startPoint.X - thickness / 2, startPoint.Y - thickness / 2, thickness, thickness);
                if (box.IsHit(startBox))
                    return 1;

                var endBox = new RectangleL(endPoint.X - thickness / 2, endPoint.Y - thickness / 2, thickness, thickness);
                if (box.IsHit(endBox))
                    return 2;
                return 0;
            }

            // Vias are looked up and tested, but the result is 0 either way.
            var viaStack = target as ViaStack;
            if (viaStack == null)
                return 0;

            var area2 = viaStack.GetArea();
            if (box.IsHit(area2))
                return 0;
            return 0;
        }
    }
}
