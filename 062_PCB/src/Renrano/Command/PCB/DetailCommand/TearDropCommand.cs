/*
 * Builds teardrops, the tapered fills where a route meets a pad or where two routes of different
 * line thickness meet, and stores them per net in the TaperObjects store of the main or the
 * temporary data manager. Per-net recalculation clears a net's teardrops and then calls the
 * CreateOrStack helpers. While the caretaker reports multi-command entry, those helpers park the
 * objects in the singleton's two net caches; otherwise they build at once through
 * CreatePadTearDrop and CreateRouteTearDrop. Both builders funnel into CreateTearDrop, which picks
 * an outline segment helper by pad kind and emits straight edge routes or delegates arc edges to
 * TearDropRouteBuilder. RecalcAllTeadropsNeedRecalc later replays the parked objects, refreshing
 * the caches before it reads them and clearing them afterwards.
 */
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Calc;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;
using Math = Renrano.Utility.Math;

namespace Renrano.Command.PCB.DetailCommand
{
    /// <summary>
    /// Singleton command object. Its instance state is the two deferral caches and the pad shape
    /// cache keeper; all the teardrop logic is in static methods that reach that state through
    /// Instance.
    /// </summary>
    public class TearDropCommand
    {
        /// <summary>
        /// Collects objects per net name while teardrop creation is deferred, and hands them back
        /// one net at a time as TearDropNetGroup snapshots. A HashSet per net keeps the same object
        /// from being queued twice.
        /// </summary>
        private class TearDropNetCache
          : IEnumerable<TearDropNetGroup>
        {
            /// <summary>
            /// Net name mapped to the objects queued for that net. Indexing by a new net name in
            /// AddObject and Refresh is done without any prior ContainsKey check.
            /// </summary>
            private SafetyNewDictionary<string, HashSet<AbstractData>> netObjects;

            public TearDropNetCache()
            {
                this.netObjects = new SafetyNewDictionary<string, HashSet<AbstractData>>();
            }

            /// <summary>
            /// Rebuilds the dictionary so that it keeps only objects whose ID is still in the
            /// window's data manager, and drops any net left with none. For example, a net with
            /// three queued objects, one of them since deleted, keeps two; a net whose objects were
            /// all deleted disappears. The old dictionary is read while the new one is filled, so
            /// the loop never modifies the collection it enumerates.
            /// </summary>
            public void Refresh(IPCBDataCore window)
            {
                var oldObjects = this.netObjects;
                this.netObjects = new SafetyNewDictionary<string, HashSet<AbstractData>>();
                foreach (var (netName, objects) in from P in oldObjects
                                                   select (P.Key, (from Q in P.Value
                                                                   where window.DataManager.Objects.AllObjectsContainsKey(Q.ID)
                                                                   select Q).ToArray()) into P
                                                   where P.Item2.Any<AbstractData>()
                                                   select P)
                {
                    this.netObjects[netName] = new HashSet<AbstractData>(objects);
                }
            }

            public bool HasAnyObjects()
                => this.netObjects.Any();

            /// <summary>
            /// Queues the object under the given net. A second add of the same object is absorbed
            /// by the HashSet.
            /// </summary>
            public void AddObject(string netName, AbstractData data)
                => this.netObjects[netName].Add(data);

            public void ClearAll()
                => this.netObjects.Clear();

            /// <summary>
            /// Yields one group per net. Each group contains only the objects whose current
            /// SharedNetName still equals the key, so an object moved to another net after it was
            /// queued is left out, and that group may be empty.
            /// </summary>
            public IEnumerator<TearDropNetGroup> GetEnumerator()
                => (from P in this.netObjects
                    select new TearDropNetGroup(P.Key, from Q in P.Value
                                                       where Q.SharedNetName == P.Key
                                                       select Q)).GetEnumerator();

            System.Collections.IEnumerator
              System.Collections.IEnumerable.GetEnumerator()
              => this.GetEnumerator();
        }

        /// <summary>
        /// Separate subclass so that the singleton holds two independent caches. This one is filled
        /// by CreateOrStackPadTearDrop, and its groups are replayed through CreatePadTearDrop.
        /// </summary>
        private class RouteNetCache : TearDropNetCache
        {
        }

        /// <summary>
        /// Second independent cache. It is filled by CreateOrStackRouteTearDrop, and its groups are
        /// replayed through CreateRouteTearDrop.
        /// </summary>
        private class PadNetCache
          : TearDropNetCache
        {
        }

        /// <summary>
        /// Immutable snapshot of one net's deferred objects, paired with the net name.
        /// </summary>
        private class TearDropNetGroup
          : IEnumerable<AbstractData>
        {
            private string netName;
            private AbstractData[] objects;

            public string GetNetName()
              => this.netName;

            public TearDropNetGroup(string netName, IEnumerable<AbstractData> objects)
            {
                this.netName = netName;
                // The objects are copied into an array here, once. Because of this, the groups a
                // TearDropRecalcPlan holds stay intact after the caches are cleared or refreshed.
                this.objects = objects.ToArray<AbstractData>();
            }

            public IEnumerator<AbstractData> GetEnumerator()
              => ((IEnumerable<AbstractData>)this.objects).AsEnumerable<AbstractData>().GetEnumerator();

            System.Collections.IEnumerator
              System.Collections.IEnumerable.GetEnumerator()
              => this.GetEnumerator();
        }

        /// <summary>
        /// Fixes, up front, what RecalcAllTeadropsNeedRecalc will do: the nets that must be fully
        /// recalculated, and the deferred groups of all the other nets.
        /// </summary>
        private class TearDropRecalcPlan
        {
            private readonly TearDropNetGroup[] routeGroups;
            private readonly TearDropNetGroup[] padGroups;
            private readonly string[] recalcNetNames;

            public TearDropNetGroup[] GetRouteGroups()
              => this.routeGroups;
            public TearDropNetGroup[] GetPadGroups()
              => this.padGroups;
            public string[] GetRecalcNetNames()
              => this.recalcNetNames;

            /// <summary>
            /// Order matters. The must-recalc net names are loaded first. Both caches are then
            /// refreshed against the window, so that deleted objects drop out. Groups of nets named
            /// for full recalculation are then excluded, because RecalcNetTearDrop later clears and
            /// rebuilds those nets anyway.
            /// </summary>
            public TearDropRecalcPlan(IPCBDataCore window)
            {
                this.recalcNetNames = this.LoadRecalcNetNames(window);
                var excludedNets = new HashSet<string>(this.GetRecalcNetNames());
                TearDropCommand.Instance.GetRouteNetCache().Refresh(window);
                TearDropCommand.Instance.GetPadNetCache().Refresh(window);
                this.routeGroups = (from P in TearDropCommand.Instance.GetRouteNetCache()
                                    where !excludedNets.Contains(P.GetNetName())
                                    select P).ToArray<TearDropNetGroup>();
                this.padGroups = (from P in TearDropCommand.Instance.GetPadNetCache()
                                  where !excludedNets.Contains(P.GetNetName())
                                  select P).ToArray<TearDropNetGroup>();
            }

            private string[] LoadRecalcNetNames(IPCBDataCore window)
              => window.NetMap.RecalcNetName.GetMustRecalcNetNames().ToArray<string>();
        }

        /// <summary>
        /// Holds the geometry for an arc-shaped teardrop. startPoint and endPoint lie on the pad or
        /// junction outline, tipPoint is where the teardrop meets the route, and axisPoint together
        /// with tipPoint gives the mirror line used to shape each arc. startArc and endArc are
        /// rebuilt whenever their point moves.
        /// </summary>
        private class TearDropRouteBuilder
        {
            private AbstractData route;
            private Vectors vectors;
            private VectorArc startArc;
            private VectorArc endArc;
            private PointL startPoint;
            private PointL endPoint;
            private PointL tipPoint;
            private PointL axisPoint;
            private long direction;

            /// <summary>
            /// Fills the area between the two edge arcs with straight routes. A chord starting at
            /// startPoint–endPoint is shifted by delta each step, and the two ends of each new
            /// route are where the shifted chord crosses the two arcs. Returns null when no foot
            /// point exists for the tip; CreateTearDrop then leaves this teardrop out.
            /// </summary>
            internal List<Route> CreateConnectRoutes(TearDrop tearDrop)
            {
                long[] startXs = default, startYs = default, endXs = default, endYs = default;
                PointL? foot = Math.Instance.GetOrthogonalPoint(this.startPoint, this.endPoint, this.tipPoint, false);
                if (!foot.HasValue)
                {
                    return null;
                }
                // The distance from the foot point to the tip bounds how far the chord may be
                // shifted.
                long distance = Math.Instance.Diagonal(foot.Value, this.tipPoint);
                // The shift per step is three quarters of the line thickness. For example,
                // thickness 200 gives 600 >> 2 = 150.
                long step = this.route.SharedLineThickness * 3L >> 2;
                PointL delta = Math.Instance.GetPointOfRightAngledTriangle(0L, 0L, step, this.direction, false);
                long startX = this.startPoint.X;
                long startY = this.startPoint.Y;
                long endX = this.endPoint.X;
                long endY = this.endPoint.Y;
                ArcRoute startRoute = tearDrop.EdgeObject1 as ArcRoute;
                ArcRoute endRoute = tearDrop.EdgeObject2 as ArcRoute;
                long startRouteStartAngle = startRoute.SharedStartAngle;
                long startRouteEndAngle = startRoute.SharedEndAngle;
                long endRouteStartAngle = endRoute.SharedStartAngle;
                long endRouteEndAngle = endRoute.SharedEndAngle;
                List<Route> routes = new List<Route>();
                // Each pass moves both chord ends by delta before intersecting, so the first fill
                // route already sits one step away from the original chord. A pass where the chord
                // misses either arc adds nothing but keeps shifting.
                for (long offset = 1L; offset < distance; offset += step)
                {
                    startX += delta.X;
                    startY += delta.Y;
                    endX += delta.X;
                    endY += delta.Y;
                    CrossTest.Instance.LineToArc(startX, startY, endX, endY, startRoute.CenterX, startRoute.CenterY, startRoute.Radius, startRouteStartAngle, startRouteEndAngle, startRoute.IsClockwise, true, out startXs, out startYs);
                    if (startXs == null)
                    {
                        continue;
                    }
                    CrossTest.Instance.LineToArc(startX, startY, endX, endY, endRoute.CenterX, endRoute.CenterY, endRoute.Radius, endRouteStartAngle, endRouteEndAngle, endRoute.IsClockwise, true, out endXs, out endYs);
                    if (endXs == null)
                    {
                        continue;
                    }
                    // Once the two crossing points are closer together than one line thickness,
                    // the arcs have converged toward the tip and any further fill would overlap,
                    // so the loop stops.
                    if (Math.Instance.Diagonal(startXs[0], startYs[0], endXs[0], endYs[0], true) < this.route.SharedLineThickness)
                    {
                        break;
                    }
                    routes.Add(new Route(this.route.SharedNetName, startXs[0], startYs[0], endXs[0], endYs[0], this.route.SharedLineThickness, LineCapType.Circle, this.route.SharedLayer));
                }
                return routes;
            }

            internal ArcRoute GetStartArcRoute()
                => this.GetArcRoute(true);
            internal ArcRoute GetEndArcRoute()
                => this.GetArcRoute(false);

            /// <summary>
            /// Turns the start or end VectorArc into an ArcRoute on the route's net, layer and
            /// thickness. It returns null when the arc is missing or its sweep exceeds
            /// 135000000000L. When the arc crosses the outline vectors at two or more distinct
            /// points, the arc's start is moved to the hit that lies closest, in angle, to the arc
            /// end, measured opposite to the arc's own direction; this trims the part of the arc
            /// inside the outline.
            /// </summary>
            private ArcRoute GetArcRoute(bool isStart)
            {
                VectorArc arc = isStart ? this.startArc : this.endArc;
                if (arc == null)
                {
                    return null;
                }
                if (ArcMath.GetDistanceAngleStartToEnd(arc.SharedStartAngle, arc.SharedEndAngle, arc.SharedIsClockwise) > 135000000000L)
                {
                    return null;
                }
                List<PointL> hits = this.vectors.GetHit(arc, false);
                if (hits != null && hits.Distinct<PointL>().Count() >= 2)
                {
                    long endAngle = arc.SharedEndAngle;
                    long minDistance = 0L;
                    PointL? nearest = null;
                    foreach (PointL hit in hits)
                    {
                        long hitAngle = Math.Instance.GetAngleOfRightAngledTriangle(arc.CenterX, arc.CenterY, hit.X, hit.Y);
                        long hitDistance = ArcMath.GetDistanceAngleStartToEnd(endAngle, hitAngle, !arc.IsClockwise);
                        if (!nearest.HasValue || minDistance > hitDistance)
                        {
                            minDistance = hitDistance;
                            nearest = hit;
                        }
                    }
                    // The start point is written onto the stored VectorArc itself, so later reads
                    // of this arc see the trimmed start. Nothing is written when the nearest hit
                    // is the arc's own end point.
                    if (nearest.HasValue && (arc.EndPointX != nearest.Value.X || arc.EndPointY != nearest.Value.Y))
                    {
                        arc.SharedStartPointX = nearest.Value.X;
                        arc.SharedStartPointY = nearest.Value.Y;
                    }
                }
                return new ArcRoute(this.route.SharedNetName, arc.CenterX, arc.CenterY, arc.Radius, arc.StartPointX, arc.StartPointY, arc.EndPointX, arc.EndPointY, this.route.SharedLineThickness, arc.IsClockwise, this.route.SharedLayer);
            }

            /// <summary>
            /// Moves each base point onto the circle given by offset (center X, center Y, radius)
            /// and rebuilds that side's arc. The two sides are updated independently, and a side
            /// with no outline hit keeps its current point and arc.
            /// </summary>
            internal void UpdateTearDropPoints(Pair<long, long, long> offset)
            {
                PointL? point = this.GetStartOffsetPoint(offset);
                if (point.HasValue)
                {
                    this.startPoint = point.Value;
                    this.UpdateStartArc();
                }
                point = this.GetEndOffsetPoint(offset);
                if (point.HasValue)
                {
                    this.endPoint = point.Value;
                    this.UpdateEndArc();
                }
            }

            private PointL? GetStartOffsetPoint(Pair<long, long, long> offset)
              => this.GetOffsetPoint(offset, true);
            private PointL? GetEndOffsetPoint(Pair<long, long, long> offset)
              => this.GetOffsetPoint(offset, false);

            /// <summary>
            /// Takes the midpoint between the current base point and the nearest outline hit on
            /// that side's arc, then projects it radially onto the offset circle. For example, with
            /// the circle centered at (0,0) and radius 500, a midpoint at (300,400) lies along the
            /// same angle on that circle, so the result is about (300,400).
            /// </summary>
            private PointL? GetOffsetPoint(Pair<long, long, long> offset, bool isStart)
            {
                PointL? hitPoint = this.GetNearestHitPoint(isStart);
                if (!hitPoint.HasValue)
                {
                    return default(PointL?);
                }
                PointL hit = hitPoint.Value;
                long centerX = offset.Type1;
                long centerY = offset.Type2;
                long radius = offset.Type3;
                PointL basePoint = isStart ? this.startPoint : this.endPoint;
                PointL middle = basePoint.GetCenter(hit);
                long angle = Math.Instance.GetAngleOfRightAngledTriangle(centerX, centerY, middle.X, middle.Y);
                return Math.Instance.GetPointOfRightAngledTriangle(centerX, centerY, radius, angle, false);
            }

            /// <summary>
            /// Returns the outline hit on that side's arc, the one nearest to the tip by angle
            /// about the arc center. A single hit is returned as it is. With several hits, any at
            /// zero angular distance from the tip is skipped, so the tip itself is never chosen.
            /// The result can be null when every hit coincides with the tip.
            /// </summary>
            private PointL? GetNearestHitPoint(bool isStart)
            {
                VectorArc arc = isStart ? this.startArc : this.endArc;
                if (arc == null)
                {
                    return default(PointL?);
                }
                List<PointL> hits = this.vectors.GetHit(arc, false);
                if (hits.IsEmpty())
                {
                    return default(PointL?);
                }
                if (hits.Count == 1)
                {
                    return hits.First<PointL>();
                }
                long tipAngle = Math.Instance.GetAngleOfRightAngledTriangle(arc.CenterX, arc.CenterY, this.tipPoint.X, this.tipPoint.Y);
                long minDistance = 0L;
                PointL? nearest = null;
                foreach (PointL hit in hits)
                {
                    long hitAngle = Math.Instance.GetAngleOfRightAngledTriangle(arc.CenterX, arc.CenterY, hit.X, hit.Y);
                    long hitDistance = ArcMath.GetDistanceAngleStartToEnd(tipAngle, hitAngle, !arc.IsClockwise);
                    if (hitDistance == 0)
                    {
                        continue;
                    }
                    if (!nearest.HasValue || minDistance > hitDistance)
                    {
                        nearest = hit;
                        minDistance = hitDistance;
                    }
                }
                return nearest;
            }

            private VectorArc UpdateStartArc()
            {
                this.startArc = this.CreateArc(true);
                return this.startArc;
            }

            private VectorArc UpdateEndArc()
            {
                this.endArc = this.CreateArc(false);
                return this.endArc;
            }

            /// <summary>
            /// Builds the edge arc through three points: the base point, the tip, and the base
            /// point mirrored across the tip–axis line, so that the arc is symmetric about that
            /// line. The arc runs from the base point to the tip. The collinearity test multiplies
            /// in double, so large coordinates do not overflow long.
            /// </summary>
            private VectorArc CreateArc(bool isStart)
            {
                PointL point = isStart ? this.startPoint : this.endPoint;
                PointL mirrored = Math.Instance.MirrorPointWithLine(point.X, point.Y, this.tipPoint.X, this.tipPoint.Y, this.axisPoint.X, this.axisPoint.Y);
                long centerX;
                long centerY;
                long radius;
                long startAngle;
                long endAngle;
                bool arcClockwise;
                Math.Instance.GetArc3Point(this.tipPoint.X, this.tipPoint.Y, point.X, point.Y, mirrored.X, mirrored.Y, out centerX, out centerY, out radius, out startAngle, out endAngle, out arcClockwise);
                // Three points on one line give no arc.
                if ((double)(point.X - this.tipPoint.X) * (mirrored.Y - this.tipPoint.Y) == (double)(point.Y - this.tipPoint.Y) * (mirrored.X - this.tipPoint.X))
                {
                    return null;
                }
                long angle = Math.Instance.GetAngleOfRightAngledTriangle(point.X, point.Y, this.tipPoint.X, this.tipPoint.Y);
                // The arc's turning direction depends on which side of the teardrop direction the
                // base-to-tip angle falls. An angular distance of at most 180000000000L from
                // direction gives clockwise, and a larger one gives counter-clockwise.
                bool isClockwise = ArcMath.GetDistanceAngleStartToEnd(this.direction, angle, false) <= 180000000000L;
                return new VectorArc(centerX, centerY, radius, point.X, point.Y, this.tipPoint.X, this.tipPoint.Y, isClockwise);
            }

            /// <summary>
            /// Both arcs are built at once, so GetStartArcRoute and GetEndArcRoute work even when
            /// UpdateTearDropPoints is never called.
            /// </summary>
            internal TearDropRouteBuilder(AbstractData route, Vectors vectors, PointL startPoint, PointL endPoint, PointL tipPoint, PointL axisPoint, long direction)
            {
                this.route = route;
                this.vectors = vectors;
                this.startPoint = startPoint;
                this.endPoint = endPoint;
                this.tipPoint = tipPoint;
                this.axisPoint = axisPoint;
                this.direction = direction;
                this.UpdateStartArc();
                this.UpdateEndArc();
            }
        }

        /// <summary>
        /// NeedNot means there was nothing to build. Success means at least one teardrop was
        /// produced. Couldnot makes CreatePadTearDropOnLayer record a same-net clearance entry
        /// instead of a teardrop.
        /// </summary>
        public enum CreateTearDropResult
        {
            NeedNot,
            Success,
            Couldnot
        }

        /// <summary>
        /// Selects the outline segment helper in CreateTearDrop. Default uses circle tangents,
        /// Rounded and Oval both use GetLineClearanceSegment, and Other uses GetOtherPadSegment.
        /// </summary>
        private enum TearDropPadKind
        {
            Default,
            Rounded,
            Oval,
            Other
        }

        #region フィールド

        /// <summary>
        /// Created on first access to Instance.
        /// </summary>
        private static TearDropCommand instance;
        private readonly RouteNetCache routeNetCache
          = new RouteNetCache();
        private readonly PadNetCache padNetCache
          = new PadNetCache();
        /// <summary>
        /// Caches pad outlines per shape key; CreatePadTearDrop opens a section on it around each
        /// batch.
        /// </summary>
        private readonly PadShapeCacheKeeper padShapeCacheKeeper
          = new PadShapeCacheKeeper();

        private TearDropCommand()
        {
        }

        #endregion フィールド

        #region プロパティ

        /// <summary>
        /// Lazily creates the single instance on first access.
        /// </summary>
        public static TearDropCommand Instance
        {
            get
            {
                if (TearDropCommand.instance == null)
                {
                    TearDropCommand.instance = new TearDropCommand();
                }
                return TearDropCommand.instance;
            }
        }

        private RouteNetCache GetRouteNetCache()
          => this.routeNetCache;
        private PadNetCache GetPadNetCache()
          => this.padNetCache;
        private PadShapeCacheKeeper GetPadShapeCacheKeeper()
          => this.padShapeCacheKeeper;

        #endregion プロパティ

        #region パブリックメソッド

        /// <summary>
        /// Rebuilds the teardrops of every net in the main data, then touches that net's taper
        /// entry. Without a net map it returns without doing anything.
        /// </summary>
        public static void RecalcAllTearDrop(IPCBDataCore window)
        {
            if (window.DataManager.Objects.NetObjects == null)
            {
                return;
            }
            foreach (var key in window.DataManager.Objects.NetObjects.Keys)
            {
                string netName = key;
                TearDropCommand.RecalcNetTearDrop(window, netName);
                window.DataManager.TaperObjects.Touch(netName);
            }
        }

        /// <summary>
        /// Replays the work deferred during multi-command entry. It calls CreatePadTearDrop and
        /// CreateRouteTearDrop directly rather than the CreateOrStack helpers, so the work is not
        /// deferred again. Groups from the route cache go to the pad builder, and groups from the
        /// pad cache go to the route builder. The nets excluded from the plan are then recalculated
        /// in full.
        /// </summary>
        public static void RecalcAllTeadropsNeedRecalc(IPCBDataCore window)
        {
            TearDropRecalcPlan plan = new TearDropRecalcPlan(window);
            TearDropNetGroup[] routeGroups = plan.GetRouteGroups();
            for (int i = 0; i < routeGroups.Length; ++i)
            {
                TearDropNetGroup group = routeGroups[i];
                foreach (AbstractData tearDrop in TearDropCommand.CreatePadTearDrop(window, group).Type1)
                {
                    window.DataManager.TaperObjects.Add(tearDrop, window.History);
                }
            }
            TearDropNetGroup[] padGroups = plan.GetPadGroups();
            for (int i = 0; i < padGroups.Length; ++i)
            {
                TearDropNetGroup group = padGroups[i];
                foreach (AbstractData tearDrop in TearDropCommand.CreateRouteTearDrop(window, group.ToList<AbstractData>(), group.GetNetName()))
                {
                    window.DataManager.TaperObjects.Add(tearDrop, window.History);
                }
            }
            // The caches are cleared only after every group has been consumed. The groups are
            // array snapshots, so clearing cannot change them.
            TearDropCommand.Instance.GetRouteNetCache().ClearAll();
            TearDropCommand.Instance.GetPadNetCache().ClearAll();
            string[] netNames = plan.GetRecalcNetNames();
            for (int i = 0; i < netNames.Length; ++i)
            {
                string netName = netNames[i];
                TearDropCommand.RecalcNetTearDrop(window, netName);
            }
        }

        /// <summary>
        /// Recalculates the whole net by passing no area.
        /// </summary>
        public static void RecalcNetTearDrop(IPCBDataCore window, string net_name)
        {
            TearDropCommand.RecalcNetAreaTearDrop(window, net_name, null);
        }

        /// <summary>
        /// Clears the net's teardrops and rebuilds them from the net's objects. Pad teardrops are
        /// rebuilt first, then route-to-route teardrops. With an area, only the teardrops inside
        /// the area are cleared and only the objects that hit the area are used.
        /// </summary>
        public static void RecalcNetAreaTearDrop(IPCBDataCore window, string net_name, HashSet<RectangleLClass> area)
        {
            // A net with no objects still gets its old teardrops cleared, because an empty list is
            // used in place of a missing one.
            var netObjects = window.DataManager.Objects.NetObjects.At<string, List<AbstractData>>(net_name) ?? new List<AbstractData>();
            List<AbstractData> targets;
            if (area.IsEmpty<RectangleLClass>())
            {
                window.DataManager.TaperObjects.Clear(net_name, window.History);
                targets = netObjects;
            }
            else
            {
                window.DataManager.TaperObjects.Clear(net_name, area, window.History);
                targets = NetLogic.Instance.GetAreaHitObjects(netObjects, area);
            }
            // forceCreate is false, so during multi-command entry these loops receive empty lists
            // and the objects are queued in the caches; the Clear above has already run.
            foreach (AbstractData tearDrop in TearDropCommand.CreateOrStackPadTearDrop(window, targets, false).Type1)
            {
                window.DataManager.TaperObjects.Add(tearDrop, window.History);
            }
            foreach (AbstractData tearDrop in TearDropCommand.CreateOrStackRouteTearDrop(window, targets, net_name, false))
            {
                window.DataManager.TaperObjects.Add(tearDrop, window.History);
            }
        }

        /// <summary>
        /// Drops temporary teardrops of any net that no longer has temporary objects, or whose
        /// object list is empty.
        /// </summary>
        public static void GCTempNetTearDrop(IPCBDataCore window)
        {
            foreach (var key in window.TempDataManager.TaperObjects.GetNetNames())
            {
                string netName = key;
                bool exists = window.TempDataManager.Objects.NetObjects.ContainsKey(netName);
                if (!exists || window.TempDataManager.Objects.NetObjects[netName].IsEmpty<AbstractData>())
                {
                    window.TempDataManager.TaperObjects.Clear(netName);
                }
            }
        }

        public static void RecalcTempNetTearDrop(IPCBDataCore window, string net_name)
        {
            TearDropCommand.RecalcTempNetObjectsTearDrop(window, window.TempDataManager.Objects.NetObjects.ContainsKey(net_name) ? window.TempDataManager.Objects.NetObjects[net_name] : new List<AbstractData>(), net_name);
        }

        /// <summary>
        /// Rebuilds the temporary teardrops of one net from the given objects. They are always
        /// cleared first, so a mode whose line cap is Square ends up with none. Pad teardrops are
        /// built even for an empty net name, but route-to-route teardrops only for a named net.
        /// </summary>
        public static void RecalcTempNetObjectsTearDrop(IPCBDataCore window, IList<AbstractData> target_objs, string net_name)
        {
            window.TempDataManager.TaperObjects.Clear(net_name);
            AbstractModeSetting modeSetting = window.Environment.GetModeSetting(window.CommandManager.CurrentType);
            if (modeSetting != null && modeSetting.SharedLineCapType == LineCapType.Square)
            {
                return;
            }
            foreach (AbstractData tearDrop in TearDropCommand.CreateTempPadTearDrop(window, target_objs, net_name))
            {
                window.TempDataManager.TaperObjects.Add(tearDrop);
            }
            if (net_name.IsEmpty())
            {
                return;
            }
            foreach (AbstractData tearDrop in TearDropCommand.CreateOrStackRouteTearDrop(window, target_objs, net_name, false))
            {
                window.TempDataManager.TaperObjects.Add(tearDrop);
            }
        }

        #endregion パブリックメソッド

        #region プライベートメソッド

        /// <summary>
        /// Builds, or defers, the pad teardrops of one committed net, and also returns the
        /// clearance entries recorded for pads where a teardrop could not fit.
        /// </summary>
        public static Pair<List<AbstractData>, List<Pair<PCBSameNetClearanceType, int, PointL>>> CreateOrStackNetTearDrop(IPCBDataCore window, string net_name)
          => TearDropCommand.CreateOrStackPadTearDrop(window, window.DataManager.Objects.NetObjects.At<string, List<AbstractData>>(net_name) ?? new List<AbstractData>(), false);

        /// <summary>
        /// Defers, during multi-command entry and unless forced, by queueing the objects in the pad
        /// net cache and returning an empty list. Otherwise it builds route-to-route teardrops
        /// immediately.
        /// </summary>
        private static List<AbstractData> CreateOrStackRouteTearDrop(IPCBDataCore window, IList<AbstractData> objects, string netName, bool forceCreate = false)
        {
            List<AbstractData> result = new List<AbstractData>();
            if (!forceCreate && window.Catetaker.IsMultiCommandEntrying)
            {
                foreach (AbstractData data in objects)
                {
                    Instance.GetPadNetCache().AddObject(netName, data);
                }
                return result;
            }
            return TearDropCommand.CreateRouteTearDrop(window, objects, netName);
        }

        /// <summary>
        /// Builds teardrops where two routes of different thickness share an end point on one
        /// layer. Route ends are first indexed by layer and point. Points at pad-stack centers are
        /// then removed, leaving those joints to the pad teardrops. For each remaining shared
        /// point, the wider route's smoothing setting decides whether and how to taper the narrower
        /// one.
        /// </summary>
        private static List<AbstractData> CreateRouteTearDrop(IPCBDataCore window, IList<AbstractData> objects, string netName)
        {
            List<AbstractData> tearDrops = new List<AbstractData>();
            SafetyNewDictionary<int, SafetyNewDictionary<PointL, List<AbstractData>>> layerEndPoints = new SafetyNewDictionary<int, SafetyNewDictionary<PointL, List<AbstractData>>>();
            List<AbstractData> routes = new List<AbstractData>();
            foreach (AbstractData data in objects)
            {
                if (data.ItemType != PCBItemType.Route)
                {
                    continue;
                }
                // Each route is registered under both of its end points, so a point where two
                // routes meet holds a list of at least two.
                SafetyNewDictionary<PointL, List<AbstractData>> endPoints = layerEndPoints[data.SharedLayer];
                endPoints[data.GetStartPoint()].Add(data);
                endPoints[data.GetEndPoint()].Add(data);
                routes.Add(data);
            }
            foreach (AbstractData data in window.DataManager.Objects.NetObjects.At<string, List<AbstractData>>(netName) ?? new List<AbstractData>())
            {
                if (data is PadStack)
                {
                    // Pad-stack centers are removed only on the layers the stack spans. The same
                    // point on another layer stays a candidate.
                    foreach (int layer in data.GetLayerLength().GetLayerIndexs(window.Environment.LayerSetting))
                    {
                        if (layerEndPoints.ContainsKey(layer))
                        {
                            layerEndPoints[layer].Remove(data.CenterPoint());
                        }
                    }
                }
            }
            // processed records, for each other route, which routes have already been tried
            // against it. This is shared across all layers, so an ordered pair (route, other) is
            // tried at most once even when the pair meets at several points or on several layers.
            // created records, per layer, the pairs that succeeded.
            SafetyNewDictionary<AbstractData, List<AbstractData>> processed = new SafetyNewDictionary<AbstractData, List<AbstractData>>();
            foreach (SafetyNewDictionary<PointL, List<AbstractData>> endPoints in layerEndPoints.Values)
            {
                SafetyNewDictionary<AbstractData, HashSet<AbstractData>> created = new SafetyNewDictionary<AbstractData, HashSet<AbstractData>>();
                foreach (AbstractData route in routes)
                {
                    foreach (PointL point in route.NetPoints)
                    {
                        List<AbstractData> connected = endPoints[point];
                        if (connected.Count < 2)
                        {
                            continue;
                        }
                        foreach (AbstractData other in connected)
                        {
                            // Pairs with equal thickness are skipped because there is no width
                            // change to taper. Pairs on different layers, and pairs already tried,
                            // are skipped too.
                            if (route == other || route.SharedLineThickness == other.SharedLineThickness || route.SharedLayer != other.SharedLayer || processed[other].Contains(route))
                            {
                                continue;
                            }
                            if (created.ContainsKey(route) && created[route].Contains(other))
                            {
                                continue;
                            }
                            Vectors vectors = new Vectors();
                            AbstractData narrowRoute;
                            long width;
                            double lengthRate;
                            double diameterRate = 1.0;
                            TearDropShapeType shapeType;
                            // The wider route decides the setting and the teardrop width; the
                            // narrower one is tapered. The junction is modeled as a circle whose
                            // radius is half the thickness difference less the shrink. For
                            // example, wide 400, narrow 100 and DiameterRate 0.9 give shrink 400 −
                            // 360 = 40 and radius (400 − 100 − 40) / 2 = 130.
                            if (route.SharedLineThickness < other.SharedLineThickness)
                            {
                                RouteSettingLayerSetting setting = window.Environment.DesignRule.GetRouteSetting(window.DesignRuleMap, other);
                                if (setting == null || !setting.Smoothing.EnableSmoothing)
                                {
                                    continue;
                                }
                                long shrink = other.SharedLineThickness - (long)(other.SharedLineThickness * setting.Smoothing.DiameterRate);
                                vectors.Add(new VectorCircle(point.X, point.Y, (other.SharedLineThickness - route.SharedLineThickness - shrink) / 2L));
                                narrowRoute = route;
                                width = other.SharedLineThickness;
                                lengthRate = setting.Smoothing.LengthRate;
                                shapeType = setting.Smoothing.ShapeType.ToTearDropShapeType();
                            }
                            else
                            {
                                RouteSettingLayerSetting setting = window.Environment.DesignRule.GetRouteSetting(window.DesignRuleMap, route);
                                if (setting == null || !setting.Smoothing.EnableSmoothing)
                                {
                                    continue;
                                }
                                long shrink = route.SharedLineThickness - (long)(route.SharedLineThickness * setting.Smoothing.DiameterRate);
                                vectors.Add(new VectorCircle(point.X, point.Y, (route.SharedLineThickness - other.SharedLineThickness - shrink) / 2L));
                                narrowRoute = other;
                                width = route.SharedLineThickness;
                                lengthRate = setting.Smoothing.LengthRate;
                                shapeType = setting.Smoothing.ShapeType.ToTearDropShapeType();
                            }
                            // diameterRate 1.0 and the Default kind are used, so the outline
                            // segment comes from the circle tangents.
                            Pair<CreateTearDropResult, List<TearDrop>> result = TearDropCommand.CreateTearDrop(vectors, narrowRoute, width, lengthRate, diameterRate, TearDropPadKind.Default, shapeType);
                            if (result.Type1 == CreateTearDropResult.Success)
                            {
                                foreach (TearDrop tearDrop in result.Type2)
                                {
                                    // Each teardrop records both routes as targets, and its inner
                                    // objects point back to it as their parent.
                                    tearDrop.TargetId1 = route.ID;
                                    tearDrop.TargetId2 = other.ID;
                                    foreach (AbstractData inner in tearDrop.AllInnerObjects)
                                    {
                                        inner.ParentData = tearDrop;
                                    }
                                    tearDrops.Add(tearDrop);
                                }
                                created[other].Add(route);
                            }
                            // Marked after every attempt, successful or not, so that a failed pair
                            // is not retried at another point.
                            processed[other].Add(route);
                        }
                    }
                }
            }
            return tearDrops;
        }

        /// <summary>
        /// Gathers the pad candidates for a temporary edit: the given objects, the committed pad
        /// stacks of the net that have no temporary copy and are not pending deletion, and the
        /// temporary pad stacks of the net. Pad teardrops are then built from that set.
        /// </summary>
        private static List<AbstractData> CreateTempPadTearDrop(IPCBDataCore window, IList<AbstractData> objects, string netName)
        {
            List<AbstractData> targets = new List<AbstractData>();
            targets.AddRange(objects);
            foreach (AbstractData data in window.DataManager.Objects.NetObjects.At<string, List<AbstractData>>(netName) ?? new List<AbstractData>())
            {
                if (window.TempDataManager.Objects.AllObjectsContainsKey(data.ID))
                {
                    continue;
                }
                if (!(data is PadStack))
                {
                    continue;
                }
                if (window.Environment.IgnoreAndMustBeDeletedIds.Contains(data.ID))
                {
                    continue;
                }
                targets.Add(data);
            }
            if (window.TempDataManager.Objects.NetObjects.ContainsKey(netName))
            {
                foreach (AbstractData data in window.TempDataManager.Objects.NetObjects[netName])
                {
                    if (data is PadStack)
                    {
                        targets.Add(data);
                    }
                }
            }
            return TearDropCommand.CreateOrStackPadTearDrop(window, targets, false).Type1;
        }

        /// <summary>
        /// Defers, during multi-command entry and unless forced, by queueing each object under its
        /// own net in the route net cache and returning empty lists. Otherwise it builds pad
        /// teardrops immediately.
        /// </summary>
        private static Pair<List<AbstractData>, List<Pair<PCBSameNetClearanceType, int, PointL>>> CreateOrStackPadTearDrop(IPCBDataCore window, IEnumerable<AbstractData> objects, bool forceCreate = false)
        {
            Pair<List<AbstractData>, List<Pair<PCBSameNetClearanceType, int, PointL>>> result = new Pair<List<AbstractData>, List<Pair<PCBSameNetClearanceType, int, PointL>>>(new List<AbstractData>(), new List<Pair<PCBSameNetClearanceType, int, PointL>>());
            if (!forceCreate && window.Catetaker.IsMultiCommandEntrying)
            {
                foreach (AbstractData data in objects)
                {
                    Instance.GetRouteNetCache().AddObject(data.SharedNetName, data);
                }
                return result;
            }
            return TearDropCommand.CreatePadTearDrop(window, objects);
        }

        /// <summary>
        /// Pairs routes with pad stacks layer by layer and builds a teardrop for each pair that
        /// overlaps. Routes are bucketed by their layer, and pad stacks under every layer they
        /// span. Only layers with both kinds are processed. The pad shape cache section stays open
        /// for the whole batch.
        /// </summary>
        private static Pair<List<AbstractData>, List<Pair<PCBSameNetClearanceType, int, PointL>>> CreatePadTearDrop(IPCBDataCore window, IEnumerable<AbstractData> objects)
        {
            List<AbstractData> tearDrops = new List<AbstractData>();
            List<Pair<PCBSameNetClearanceType, int, PointL>> clearances = new List<Pair<PCBSameNetClearanceType, int, PointL>>();
            SafetyNewDictionary<int, List<AbstractData>> layerRoutes = new SafetyNewDictionary<int, List<AbstractData>>();
            SafetyNewDictionary<int, List<AbstractData>> layerPads = new SafetyNewDictionary<int, List<AbstractData>>();
            LayerStack layerSetting = window.Environment.LayerSetting;
            foreach (AbstractData data in objects)
            {
                if (data.ItemType == PCBItemType.Route)
                {
                    layerRoutes[data.SharedLayer].Add(data);
                    continue;
                }
                if (!(data is PadStack))
                {
                    continue;
                }
                foreach (int layer in data.GetLayerLength().GetLayerIndexs(layerSetting))
                {
                    layerPads[layer].Add(data);
                }
            }
            using (TearDropCommand.Instance.GetPadShapeCacheKeeper().CreateSection())
            {
                foreach (int layer in layerRoutes.Keys.Intersect<int>(layerPads.Keys))
                {
                    SafetyNewDictionary<int, HashSet<int>> checkedPairs;
                    checkedPairs = new SafetyNewDictionary<int, HashSet<int>>();
                    UseTree<AbstractData>.BruteForce(layerRoutes[layer], layerPads[layer], delegate (AbstractData first, AbstractData second)
                    {
                        // The pair is keyed by the smaller ID with the larger ID stored under it,
                        // so each unordered pair is handled once. For example, IDs 9 and 5 are
                        // stored as 5 → 9, and a second visit finds that 9 is already present.
                        if (!checkedPairs[System.Math.Min(first.ID, second.ID)].Add(System.Math.Max(first.ID, second.ID)))
                        {
                            return;
                        }
                        // BruteForce may hand the pad stack in either argument, so the call is
                        // reordered to pass route, then pad.
                        if (first is PadStack firstPad)
                        {
                            TearDropCommand.CreatePadTearDropOnLayer(window, layer, second, firstPad, tearDrops, clearances);
                            return;
                        }
                        TearDropCommand.CreatePadTearDropOnLayer(window, layer, first, (PadStack)second, tearDrops, clearances);
                    });
                }
                return new Pair<List<AbstractData>, List<Pair<PCBSameNetClearanceType, int, PointL>>>(tearDrops, clearances);
            }
        }

        /// <summary>
        /// Builds the teardrop between one route and one pad stack on one layer. It gives up
        /// without any record when the bounding areas miss, the pad or the setting is absent,
        /// either rate is zero, or a non-custom pad is not wider and taller than the line. For
        /// example, a 500 by 300 pad under a 300 line is skipped.
        /// </summary>
        private static void CreatePadTearDropOnLayer(IPCBDataCore window, int layer, AbstractData route, PadStack padStack, List<AbstractData> tearDrops, List<Pair<PCBSameNetClearanceType, int, PointL>> clearances)
        {
            if (!route.GetArea().IsHit(padStack.GetArea()))
            {
                return;
            }
            AbstractPad pad = padStack.GetPad(layer, StringTable.GetString(82569));
            if (pad == null)
            {
                return;
            }
            TearDropSettingParticle setting = window.Environment.DesignRule.GetTearDropSetting(window.DesignRuleMap, layer, pad);
            if (setting == null)
            {
                return;
            }
            double diameterRate = setting.DiameterRate;
            double lengthRate = setting.LengthRate;
            if (diameterRate == 0.0 || lengthRate == 0.0)
            {
                return;
            }
            if (pad.ItemType != PCBItemType.CustomPad)
            {
                RectangleL padArea = pad.GetArea();
                if (padArea.Width <= route.SharedLineThickness || padArea.Height <= route.SharedLineThickness)
                {
                    return;
                }
            }
            // The pad outline for this pad, layer, line thickness and diameter rate comes from the
            // cache keeper. A null cache ends the attempt.
            PadShape padShape = new PadShape(pad, layer, route.SharedLineThickness, diameterRate);
            PadShapeCache cache = TearDropCommand.Instance.GetPadShapeCacheKeeper().GetCache(padShape.CreateCacheKey(), padShape);
            if (cache == null)
            {
                return;
            }
            TearDropPadKind padKind;
            // Rectangle and round-rectangle pads share the Rounded path; any other type not listed
            // here falls to Other.
            switch (pad.ItemType.ToBitType())
            {
                case PCBItemType.BitType.CirclePad:
                    {
                        padKind = TearDropPadKind.Default;
                        break;
                    }
                case PCBItemType.BitType.RectanglePad:
                case PCBItemType.BitType.RoundRectanglePad:
                    {
                        padKind = TearDropPadKind.Rounded;
                        break;
                    }
                case PCBItemType.BitType.OvalPad:
                    {
                        padKind = TearDropPadKind.Oval;
                        break;
                    }
                default:
                    {
                        padKind = TearDropPadKind.Other;
                        break;
                    }
            }
            // The teardrop length starts from the cached diameter and is then scaled by lengthRate
            // inside CreateTearDrop.
            Pair<CreateTearDropResult, List<TearDrop>> result = TearDropCommand.CreateTearDrop(cache.GetVectors(), route, cache.GetDiameter(), lengthRate, diameterRate, padKind, setting.SharedTearDropShapeType);
            if (result.Type1 != CreateTearDropResult.Success)
            {
                // Only Couldnot is recorded as a same-net clearance entry, at the pad center;
                // NeedNot leaves no trace.
                if (result.Type1 == CreateTearDropResult.Couldnot)
                {
                    clearances.Add(new Pair<PCBSameNetClearanceType, int, PointL>(padStack.GetSameNetClearanceType(layer), route.SharedLayer, pad.CenterPoint()));
                }
                return;
            }
            // On an inner layer, a drilled pad whose drill center is not one of the route's net
            // points gets a clearance entry instead of teardrops.
            if (AbstractLayer.IsInnerLayer(route.SharedLayer))
            {
                AbstractData drill = padStack.SharedDrill;
                if (drill != null && !route.NetPoints.Contains(drill.CenterPoint()))
                {
                    clearances.Add(new Pair<PCBSameNetClearanceType, int, PointL>(padStack.GetSameNetClearanceType(layer), route.SharedLayer, pad.CenterPoint()));
                    return;
                }
            }
            foreach (TearDrop tearDrop in result.Type2)
            {
                tearDrop.TargetId1 = route.ID;
                tearDrop.TargetId2 = padStack.ID;
                foreach (AbstractData inner in tearDrop.AllInnerObjects)
                {
                    inner.ParentData = tearDrop;
                }
                tearDrops.Add(tearDrop);
            }
        }

        /// <summary>
        /// Takes the first outline vector as the circle and returns the two tangent points seen
        /// from the tip. The center and radius are kept as the segment's offset, so that
        /// TearDropRouteBuilder can later move the arc ends onto that circle. It returns null when
        /// no tangent exists, for example when the tip lies inside the circle.
        /// </summary>
        private static TrimmedSegment GetCircleTangentSegment(Vectors vectors, PointL tip)
        {
            AbstractVector circle = vectors.First<AbstractVector>();
            long radius = circle.SharedRadius;
            long centerX = circle.SharedPointX;
            long centerY = circle.SharedPointY;
            Pair<PointL, PointL> tangents = Math.GetConnectionPointFromPointToCircle(centerX, centerY, radius, tip.X, tip.Y);
            if (tangents == null)
            {
                return null;
            }
            return TrimmedSegment.Create(tangents.Type1, tangents.Type2, new Pair<long, long, long>(centerX, centerY, radius));
        }

        /// <summary>
        /// Finds where the teardrop meets a rectangle-like or oval outline. The first outline
        /// vector that the tip line crosses away from its own end points decides: a line gives its
        /// two end points, and an arc or circle gives the tangent points from the tip. When nothing
        /// is crossed, the route's clearance outline is intersected with the vectors instead.
        /// </summary>
        private static TrimmedSegment GetLineClearanceSegment(Vectors vectors, VectorLine line, AbstractData route)
        {
            PointL tip = line.StartPoint();
            PointL end = line.EndPoint();
            foreach (AbstractVector vector in vectors)
            {
                List<PointL> hits = line.GetHit(vector);
                if (hits == null || Object_.EqualsAny(hits.First<PointL>(), new object[] { vector.StartPoint(), vector.EndPoint() }))
                {
                    continue;
                }
                if (vector is VectorLine)
                {
                    return TrimmedSegment.Create(vector.StartPoint(), vector.EndPoint(), null);
                }
                Pair<PointL, PointL> tangents = Math.GetConnectionPointFromPointToCircle(vector.SharedPointX, vector.SharedPointY, vector.SharedRadius, tip.X, tip.Y);
                if (tangents == null)
                {
                    return null;
                }
                return TrimmedSegment.Create(tangents.Type1, tangents.Type2, new Pair<long, long, long>(vector.SharedPointX, vector.SharedPointY, vector.SharedRadius));
            }
            // The first pass uses the plain clearance outline to reject cases with no hit, and
            // cases where both clearance lines land on the same outline vector. The second pass
            // uses the outline widened by the line thickness, and its points form the segment.
            Pair<AbstractVector, PointL, long>[] nearest = TearDropCommand.FindNearestHits(vectors, route.GetClearanceVectors(route.SharedLayer), tip);
            if (nearest[0] == null)
            {
                return null;
            }
            if (nearest[0].Type1 == nearest[1].Type1)
            {
                return null;
            }
            nearest = TearDropCommand.FindNearestHits(vectors, route.GetClearanceVectors(route.SharedLayer, route.SharedLineThickness), tip);
            if (nearest[0].Type1 == null)
            {
                // A clearance line that hit nothing falls back to the end of the tip line, which
                // is the outline hit on the route.
                nearest[0].Type2 = end;
            }
            if (nearest[1].Type1 == null)
            {
                nearest[1].Type2 = end;
            }
            return TrimmedSegment.Create(nearest[0].Type2, nearest[1].Type2, null);
        }

        /// <summary>
        /// For each straight line of the clearance outline, finds the intersection with the vectors
        /// that lies closest to the tip. The result has two slots, filled in the order of the
        /// clearance lines. A slot whose line hit nothing holds a pair with a null vector, and a
        /// slot never reached stays null.
        /// </summary>
        private static Pair<AbstractVector, PointL, long>[] FindNearestHits(Vectors vectors, Vectors clearance, PointL tip)
        {
            List<VectorLine> clearanceLines = new List<VectorLine>();
            foreach (AbstractVector vector in clearance)
            {
                if (vector is VectorLine)
                {
                    clearanceLines.Add(vector as VectorLine);
                }
            }
            Pair<AbstractVector, PointL, long>[] nearest = new Pair<AbstractVector, PointL, long>[2];
            int index = 0;
            foreach (VectorLine clearanceLine in clearanceLines)
            {
                Pair<AbstractVector, PointL, long> best = new Pair<AbstractVector, PointL, long>();
                foreach (AbstractVector vector in vectors)
                {
                    List<PointL> hits = clearanceLine.GetHit(vector);
                    if (hits != null)
                    {
                        PointL hit = hits.First<PointL>();
                        long distance = Math.Instance.Diagonal(tip.X, tip.Y, hit.X, hit.Y, true);
                        if (best.Type1 == null || best.Type3 > distance)
                        {
                            best.Type1 = vector;
                            best.Type2 = hit;
                            best.Type3 = distance;
                        }
                    }
                }
                nearest[index++] = best;
            }
            return nearest;
        }

        /// <summary>
        /// Chooses the segment for pads of other shapes. Candidate points are gathered from every
        /// outline vector that the tip line crosses: a line gives its end points; an arc gives
        /// tangents from the tip that lie on the outline, the points at ±90000000000L from angle
        /// that fall inside its sweep, and its end points; a circle gives its two ±90000000000L
        /// points. The widest left and right pair is then kept.
        /// </summary>
        private static TrimmedSegment GetOtherPadSegment(Vectors vectors, long angle, PointL tip, VectorLine line)
        {
            long backAngle = Math.Instance.NormalizeAngle(angle + 180000000000L);
            Dictionary<AbstractVector, HashSet<PointL>> candidates = new Dictionary<AbstractVector, HashSet<PointL>>();
            foreach (AbstractVector vector in vectors)
            {
                List<PointL> hits = line.GetHit(vector);
                if (hits == null)
                {
                    continue;
                }
                if (vector is VectorLine vectorLine)
                {
                    if (!candidates.ContainsKey(vectorLine))
                    {
                        candidates[vectorLine] = new HashSet<PointL>();
                    }
                    candidates[vectorLine].Add(vectorLine.StartPoint());
                    candidates[vectorLine].Add(vectorLine.EndPoint());
                    continue;
                }
                if (vector is VectorArc arc)
                {
                    if (!candidates.ContainsKey(arc))
                    {
                        candidates[arc] = new HashSet<PointL>();
                    }
                    PointL center = new PointL(arc.SharedPointX, arc.SharedPointY);
                    long radius = arc.SharedRadius;
                    Pair<PointL, PointL> tangents = Math.GetConnectionPointFromPointToCircle(center.X, center.Y, radius, tip.X, tip.Y);
                    if (tangents != null)
                    {
                        if (vectors.Contains(tangents.Type1, true))
                        {
                            candidates[arc].Add(tangents.Type1);
                        }
                        if (vectors.Contains(tangents.Type2, true))
                        {
                            candidates[arc].Add(tangents.Type2);
                        }
                    }
                    long leftAngle = Math.Instance.NormalizeAngle(angle + 90000000000L);
                    long rightAngle = Math.Instance.NormalizeAngle(angle - 90000000000L);
                    PointL leftPoint = Math.Instance.GetPointOfRightAngledTriangle(center.X, center.Y, radius, leftAngle, false);
                    PointL rightPoint = Math.Instance.GetPointOfRightAngledTriangle(center.X, center.Y, radius, rightAngle, false);
                    if (ArcMath.WithInArc(arc.SharedStartAngle, arc.SharedEndAngle, arc.SharedIsClockwise, leftAngle))
                    {
                        candidates[arc].Add(leftPoint);
                    }
                    if (ArcMath.WithInArc(arc.SharedStartAngle, arc.SharedEndAngle, arc.SharedIsClockwise, rightAngle))
                    {
                        candidates[arc].Add(rightPoint);
                    }
                    candidates[arc].Add(arc.StartPoint());
                    candidates[arc].Add(arc.EndPoint());
                    continue;
                }
                VectorCircle circle = vector as VectorCircle;
                if (circle == null)
                {
                    continue;
                }
                if (!candidates.ContainsKey(circle))
                {
                    candidates[circle] = new HashSet<PointL>();
                }
                long circleLeftAngle = Math.Instance.NormalizeAngle(angle + 90000000000L);
                long circleRightAngle = Math.Instance.NormalizeAngle(angle - 90000000000L);
                PointL circleLeftPoint = Math.Instance.GetPointOfRightAngledTriangle(circle.SharedPointX, circle.SharedPointY, circle.SharedRadius, circleLeftAngle, false);
                PointL circleRightPoint = Math.Instance.GetPointOfRightAngledTriangle(circle.SharedPointX, circle.SharedPointY, circle.SharedRadius, circleRightAngle, false);
                candidates[circle].Add(circleLeftPoint);
                candidates[circle].Add(circleRightPoint);
            }
            Pair<long, PointL, PointL> best = null;
            foreach (KeyValuePair<AbstractVector, HashSet<PointL>> candidate in candidates)
            {
                Pair<long, PointL> leftSide = null;
                Pair<long, PointL> rightSide = null;
                foreach (PointL point in candidate.Value)
                {
                    long pointAngle = Math.Instance.GetAngleOfRightAngledTriangle(tip.X, tip.Y, point.X, point.Y);
                    // Each point is measured from backAngle, the direction pointing back from the
                    // tip, in the counter direction. Over 180000000000L, it is re-measured the
                    // other way and counted as the right side; otherwise it is the left side. The
                    // point with the largest spread is kept on each side.
                    long distance = ArcMath.GetDistanceAngleStartToEnd(backAngle, pointAngle, false);
                    if (distance > 180000000000L)
                    {
                        distance = ArcMath.GetDistanceAngleStartToEnd(backAngle, pointAngle, true);
                        if (rightSide == null || rightSide.Type1 < distance)
                        {
                            rightSide = new Pair<long, PointL>(distance, point);
                        }
                    }
                    else if (leftSide == null || leftSide.Type1 < distance)
                    {
                        leftSide = new Pair<long, PointL>(distance, point);
                    }
                }
                if (leftSide != null && rightSide != null)
                {
                    // A vector with points on both sides replaces the current best when either of
                    // its sides spreads wider than the best's recorded spread, which is the larger
                    // of its two sides.
                    if (best == null || best.Type1 < leftSide.Type1 || best.Type1 < rightSide.Type1)
                    {
                        best = new Pair<long, PointL, PointL>(System.Math.Max(leftSide.Type1, rightSide.Type1), leftSide.Type2, rightSide.Type2);
                    }
                }
            }
            if (best == null)
            {
                return null;
            }
            return TrimmedSegment.Create(best.Type2, best.Type3, null);
        }

        /// <summary>
        /// Builds the teardrop or teardrops where one route leaves an outline. The outline hits on
        /// the route line decide which route end or ends start inside the outline. For each such
        /// end, a tip is placed length along the route, a segment on the outline is chosen by pad
        /// kind, and the edges are built as lines or arcs. Square-capped and zero-thickness routes
        /// give NeedNot.
        /// </summary>
        private static Pair<TearDropCommand.CreateTearDropResult, List<TearDrop>> CreateTearDrop(Vectors vectors, AbstractData route, long length, double lengthRate, double diameterRate, TearDropPadKind padKind, TearDropShapeType shapeType)
        {
            Pair<TearDropCommand.CreateTearDropResult, List<TearDrop>> result = new Pair<TearDropCommand.CreateTearDropResult, List<TearDrop>>();
            result.Type1 = TearDropCommand.CreateTearDropResult.NeedNot;
            if (route.SharedLineCap == LineCapType.Square)
            {
                return result;
            }
            if (route.SharedLineThickness <= 0L)
            {
                return result;
            }
            // length is scaled by lengthRate. For example, diameter 1000 with rate 1.5 gives 1500.
            if (lengthRate != 1.0)
            {
                length = (long)(length * lengthRate);
            }
            VectorLine routeLine = new VectorLine(route.SharedStartPointX, route.SharedStartPointY, route.SharedEndPointX, route.SharedEndPointY);
            List<PointL> hits = vectors.GetHit(routeLine, false);
            if (hits.IsEmpty<PointL>())
            {
                return result;
            }
            bool failed = false;
            List<Pair<PointL, bool>> ends = new List<Pair<PointL, bool>>();
            // One distinct hit means one route end lies inside the outline, and its flag says
            // which one. If both ends are inside, the route never leaves the outline, and the
            // result is NeedNot.
            if (hits.Count == 1 || hits.Count == 2 && hits[0] == hits[1])
            {
                if (vectors.Contains(route.GetStartPoint(), true))
                {
                    ends.Add(new Pair<PointL, bool>(hits.First<PointL>(), false));
                }
                if (vectors.Contains(route.GetEndPoint(), true))
                {
                    ends.Add(new Pair<PointL, bool>(hits.First<PointL>(), true));
                }
                if (ends.Count > 1)
                {
                    return result;
                }
            }
            else
            {
                // Several hits are keyed by their distance from the route start, so equal
                // distances keep only the last hit. The nearest hit is flagged true and the
                // farthest false, one teardrop per side.
                Dictionary<long, PointL> hitsByDistance;
                hitsByDistance = new Dictionary<long, PointL>();
                foreach (PointL hit in hits)
                {
                    long distance = Math.Instance.Diagonal(route.SharedStartPointX, route.SharedStartPointY, hit.X, hit.Y, true);
                    hitsByDistance[distance] = hit;
                }
                List<long> distances = hitsByDistance.Keys.ToList<long>();
                distances.Sort();
                ends.Add(new Pair<PointL, bool>(hitsByDistance[distances.FirstOrDefault<long>()], true));
                ends.Add(new Pair<PointL, bool>(hitsByDistance[distances.LastOrDefault<long>()], false));
            }
            long lineAngle = route.GetLineAngle();
            bool shortened = false;
            foreach (Pair<PointL, bool> end in ends)
            {
                PointL hit = end.Type1;
                long direction = lineAngle;
                PointL farPoint = route.GetEndPoint();
                // A true flag means the teardrop extends back toward the route start, so the
                // direction is turned round by 180000000000L and the start becomes the far point.
                if (end.Type2)
                {
                    direction = Math.Instance.NormalizeAngle(lineAngle + 180000000000L);
                    farPoint = route.GetStartPoint();
                }
                long remaining = Math.Instance.Diagonal(hit.X, hit.Y, farPoint.X, farPoint.Y, true);
                // When less than a quarter of the line thickness remains outside the outline, the
                // whole call returns Couldnot at once. For example, thickness 200 gives a limit of
                // 50. A teardrop already added for an earlier end stays in Type2.
                if (remaining < route.SharedLineThickness / 4L)
                {
                    result.Type1 = TearDropCommand.CreateTearDropResult.Couldnot;
                    return result;
                }
                // A route shorter than the teardrop shrinks it to 90 percent of what remains. For
                // example, 800 remaining against 1000 gives 720. The reduced length carries into
                // the next end's pass, and shortened also blocks the offset adjustment below.
                if (remaining < length)
                {
                    length = (long)(remaining * 0.9);
                    shortened = true;
                }
                PointL tip = Math.Instance.GetPointOfRightAngledTriangle(hit.X, hit.Y, length, direction, false);
                TrimmedSegment segment = null;
                switch (padKind)
                {
                    case TearDropPadKind.Default:
                        {
                            segment = TearDropCommand.GetCircleTangentSegment(vectors, tip);
                            break;
                        }
                    case TearDropPadKind.Rounded:
                        {
                            VectorLine tipLine = new VectorLine(tip, hit);
                            segment = TearDropCommand.GetLineClearanceSegment(vectors, tipLine, route);
                            break;
                        }
                    case TearDropPadKind.Oval:
                        {
                            VectorLine tipLine = new VectorLine(tip, hit);
                            segment = TearDropCommand.GetLineClearanceSegment(vectors, tipLine, route);
                            break;
                        }
                    default:
                        {
                            VectorLine tipLine = new VectorLine(tip, hit);
                            segment = TearDropCommand.GetOtherPadSegment(vectors, direction, tip, tipLine);
                            break;
                        }
                }
                if (segment != null)
                {
                    PointL segmentStart = segment.GetStart();
                    PointL segmentEnd = segment.GetEnd();
                    // Line shape: two edge routes run from the segment ends to the tip, and fill
                    // routes fan from points spaced half a line thickness apart along the segment
                    // to the tip.
                    if (shapeType == TearDropShapeType.Line)
                    {
                        TearDrop tearDrop = new TearDrop(route.SharedNetName, route.SharedLayer, route)
                        {
                            EdgeObject1 = new Route(route.SharedNetName, segmentStart.X, segmentStart.Y, tip.X, tip.Y, route.SharedLineThickness, LineCapType.Circle, route.SharedLayer),
                            EdgeObject2 = new Route(route.SharedNetName, segmentEnd.X, segmentEnd.Y, tip.X, tip.Y, route.SharedLineThickness, LineCapType.Circle, route.SharedLayer)
                        };
                        long pitch = route.SharedLineThickness >> 1;
                        long segmentLength = Math.Instance.Diagonal(segmentStart.X, segmentStart.Y, segmentEnd.X, segmentEnd.Y, true);
                        long segmentAngle = Math.Instance.GetAngleOfRightAngledTriangle(segmentStart.X, segmentStart.Y, segmentEnd.X, segmentEnd.Y);
                        // For example, thickness 200 gives a pitch of 100, and a 450-long segment
                        // gives 450 / 100 = 4, so three fill routes at i = 1, 2 and 3.
                        for (int i = 1; i < segmentLength / pitch; ++i)
                        {
                            PointL fillStart = Math.Instance.GetPointOfRightAngledTriangle(segmentStart.X, segmentStart.Y, pitch * i, segmentAngle, false);
                            Route fillRoute = new Route(route.SharedNetName, fillStart.X, fillStart.Y, tip.X, tip.Y, route.SharedLineThickness, LineCapType.Circle, route.SharedLayer);
                            tearDrop.FillObjects.Add(fillRoute);
                        }
                        if (result.Type2 == null)
                        {
                            result.Type2 = new List<TearDrop>();
                        }
                        result.Type2.Add(tearDrop);
                    }
                    else
                    {
                        // Arc shape: the axis point lies off the tip at direction minus
                        // 90000000000L, so the tip–axis line is the mirror line for both arcs. The
                        // offset from a circle-based segment moves the arc ends only when the
                        // length was not shortened.
                        PointL axisPoint = Math.Instance.GetPointOfRightAngledTriangle(tip.X, tip.Y, 1000000000L, Math.Instance.NormalizeAngle(direction - 90000000000L), false);
                        Pair<long, long, long> offset = segment.GetOffset();
                        TearDropRouteBuilder builder = new TearDropRouteBuilder(route, vectors, segmentStart, segmentEnd, tip, axisPoint, direction);
                        if (offset != null && !shortened)
                        {
                            builder.UpdateTearDropPoints(offset);
                        }
                        TearDrop tearDrop = new TearDrop(route.SharedNetName, route.SharedLayer, route)
                        {
                            EdgeObject1 = builder.GetStartArcRoute(),
                            EdgeObject2 = builder.GetEndArcRoute()
                        };
                        // A missing edge arc marks the attempt failed. That counts only when no
                        // teardrop was produced at all.
                        if (tearDrop.EdgeObject1 == null || tearDrop.EdgeObject2 == null)
                        {
                            failed = true;
                        }
                        else
                        {
                            // When the fill routes come back null, this teardrop is silently
                            // dropped without setting failed.
                            List<Route> fillRoutes = builder.CreateConnectRoutes(tearDrop);
                            if (fillRoutes != null)
                            {
                                tearDrop.FillObjects.AddRange(fillRoutes);
                                if (result.Type2 == null)
                                {
                                    result.Type2 = new List<TearDrop>();
                                }
                                result.Type2.Add(tearDrop);
                            }
                        }
                    }
                }
            }
            // Couldnot is returned only when an arc attempt failed and nothing was produced. Any
            // produced teardrop makes the result Success; otherwise it stays NeedNot.
            if (failed && result.Type2 == null)
            {
                result.Type1 = TearDropCommand.CreateTearDropResult.Couldnot;
                return result;
            }
            if (result.Type2 != null)
            {
                result.Type1 = TearDropCommand.CreateTearDropResult.Success;
            }
            return result;
        }

        #endregion プライベートメソッド
    }
}
