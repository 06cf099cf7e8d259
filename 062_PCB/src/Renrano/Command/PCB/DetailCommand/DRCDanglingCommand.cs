/*
 * Finds route endpoints that connect to nothing, for a design-rule check. GetConnectedRoutes
 * splits all route shapes into groups that reach each other by spreading. For each group it
 * records which tracks end at each point, and which points count as pad or connection centres.
 * CheckDanglingRoutes gathers those groups by net and treats a point reached by exactly one track
 * as an open end. It clears the point if it is a pad point or lies within same-net copper on the
 * same layer; otherwise it records an error, and it stops once the configured error limit is
 * reached.
 */
using Renrano.Command.RuleCheck.Interface;
using Renrano.Data;
using Renrano.Data.Collection;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Data.PCB;
using static Renrano.Data.PCB.Helper.GeoCalculator;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Builder;
using System;
using System.Collections.Generic;
using System.Linq;
using Math = Renrano.Utility.Math;
using DrcErrorConfig = Renrano.Data.PCB.DrcErrorConfig;

namespace Renrano.Command.PCB.DetailCommand
{
    public class DRCDanglingCommand : RuleCheckCommandBase, IRuleCheckCommand, IRuleCheckSettingType
    {
        /// <summary>
        /// The constructor is internal, so instances can only be created inside this assembly.
        /// </summary>
        internal DRCDanglingCommand() { }
        public bool Active(IRuleCheckSource source) => ((IRuleCheckActiveSetting)source.GetSetting(this)).Active();
        /// <summary>
        /// Returns true only when the error limit has been reached; an inactive setting or a full
        /// pass under the limit gives false.
        /// </summary>
        public bool Check(IRuleCheckSource source) => Active(source) && CheckDanglingRoutes(source.DataSource, source.GetSetting(this));
        private bool CheckDanglingRoutes(IRuleCheckDataSource dataSource, IRuleCheckSetting setting)
        {
            IPCBDataCore dataCore = dataSource as IPCBDataCore;
            ErrorDataDictionary errors = dataCore.DataManager.ErrorDataDictionary;
            ErrorType errorType = ((IRuleCheckActiveSetting)setting).ToErrorType();
            var spliter = new DynamicCopperSpliter(false);
            var routesByNet = new Dictionary<string, List<RouteGroup>>();
            foreach (RouteGroup route in GetConnectedRoutes(dataCore))
            {
                // Groups with no track endpoints, such as a lone pad stack, are skipped, because
                // NetName and Layer read the first PointObjects entry and First() throws on an
                // empty collection.
                if (route.PointObjects.Count == 0) continue;
                string netName = route.NetName;
                if (!routesByNet.ContainsKey(netName)) routesByNet[netName] = new List<RouteGroup>();
                routesByNet[netName].Add(route);
            }
            foreach (string net in routesByNet.Keys)
            {
                // The copper index and piece list belong to one net: they are built on the first
                // open end that needs them and reused for every other group of the same net.
                PCBDivisionedSpaceClearance copperSpace = null;
                List<VectorsCopper> coppers = new List<VectorsCopper>();
                foreach (var group in routesByNet[net])
                {
                    var pointObjects = group.PointObjects;
                    var padPoints = group.PadPoints;
                    int layer = group.Layer;

                    foreach (var point in pointObjects.Keys)
                    {
                        // A point shared by two joined tracks has a count of 2, so only a count of
                        // 1 marks a loose end; a count of 3 or more, such as a T junction, is
                        // never reported.
                        if (pointObjects[point].Count == 1)
                        {
                            bool dangling = true;
                            if (padPoints.Contains(point)) dangling = false;
                            else
                            {
                                // A null index means copper for this net has not been collected
                                // yet, so this block runs at most once per net.
                                if (copperSpace == null)
                                {
                                    var areaBuilder = new MaximalAreaBuilder();
                                    foreach (var dynamicCopper in dataCore.DataManager.Objects.DynamicCoppers)
                                    {
                                        if (dynamicCopper.SharedNetName != net) continue;
                                        foreach (AbstractData inner in dynamicCopper.SharedInnerObjects.Objects)
                                        {
                                            if (inner.ItemTypeBit == PCBItemType.BitType.Coppers)
                                            {
                                                foreach (var piece in spliter.Split((FillingShape)inner))
                                                {
                                                    coppers.Add(piece);
                                                }
                                            }
                                            else if (inner.ItemTypeBit == PCBItemType.BitType.StaticCopper)
                                            {
                                                foreach (var piece in spliter.Split((StaticCopper)inner))
                                                {
                                                    coppers.Add(piece);
                                                }
                                            }

                                            // Every inner object of the net's dynamic coppers
                                            // widens the overall area, including objects that are
                                            // neither Coppers nor StaticCopper and were not split
                                            // into pieces.
                                            areaBuilder.AddArea(inner.GetArea());
                                        }
                                    }
                                    copperSpace = new PCBDivisionedSpaceClearance(true, areaBuilder.Build(), 0);
                                    for (int i = 0; i < coppers.Count; i++)
                                    {
                                        // Each area is stored under its position in coppers, so
                                        // the indexes GetHits returns can be used directly to look
                                        // up the piece.
                                        copperSpace.Add(i, coppers[i].GetArea());
                                    }
                                }

                                // With no copper pieces for the net, nothing can cover the point
                                // and it stays dangling.
                                if (coppers.Count > 0)
                                {
                                    foreach (int index in copperSpace.GetHits(point))
                                    {
                                        var copper = coppers[index];
                                        // A hit from the index only counts if the piece is on the
                                        // group's layer and its area really contains the endpoint.
                                        if (copper.SharedLayer == layer && copper.GetArea().Contains(point.X, point.Y))
                                        {
                                            foreach (VectorsSet shape in copper.Shapes)
                                            {
                                                Pair<PointL, PointL> closest = Vectors.GetClosestPoints(shape, point);
                                                long distance = Math.Instance.Diagonal(closest.Type1, closest.Type2);
                                                // Half the outline thickness is subtracted because
                                                // the outline is drawn around the shape: a closest
                                                // distance of 30 with a thickness of 100 gives 30 -
                                                // 50 = -20, so the end is treated as touching.
                                                if (!copper.IsOldStaticCopper) distance -= copper.SharedOutlineThickness / 2;
                                                if (distance <= 0)
                                                {
                                                    dangling = false;
                                                    break;
                                                }
                                            }
                                        }
                                        // Once one piece covers the endpoint, the remaining hits
                                        // are not examined.
                                        if (!dangling) break;
                                    }
                                }
                            }
                            if (dangling)
                            {
                                // The error takes its layer and display net name from the single
                                // track that ends at this point.
                                errors.AddDrcError(new DrcErrorConfig().
                                    SetType(errorType, DRCCheckType.DanglingRoute).
                                    SetLayer(pointObjects[point].First().SharedLayer).
                                    SetTarget(pointObjects[point].First().SharedDisplayNetName).
                                    SetPoint(point));

                                // Reaching the limit ends the whole check at once, so later points
                                // and nets are not examined.
                                if (dataCore.Environment.DesignRule.Check.Options.ErrorLimit <= errors.DrcErrorCount) return true;
                            }
                        }
                    }
                }
            }

            return false;
        }

        public List<RouteGroup> GetConnectedRoutes(IPCBDataCore window)
        {
            List<RouteGroup> routes = new List<RouteGroup>();
            // The ID list is copied so entries can be removed here without changing the manager's
            // collection.
            var remainingIds = window.DataManager.Objects.RouteShapeIDs.ToList();
            var groups = new List<HashSet<AbstractData>>();
            // Each pass starts from the first ungrouped ID, spreads to the routes it connects to,
            // and removes every member's ID, so later passes begin from objects not yet grouped.
            while (remainingIds.Count > 0)
            {
                int firstId = remainingIds[0];
                var group = new HashSet<AbstractData>() { window.DataManager.Objects[firstId] };
                groups.Add(group);
                foreach (int spreadId in SpreadHelper.SelectRouteSpread_stopBeforeViaStack_includeViaStackIdEvenStopBeforeViaStack(window, new[] { window.DataManager.Objects[firstId] }))
                {
                    var obj = window.DataManager.Objects[spreadId];
                    group.Add(obj);
                }

                foreach (AbstractData member in group) remainingIds.Remove(member.ID);
            }

            // For each net, collects the centre points of all connection-point objects; an object
            // carrying several net names adds its centre under each of those nets.
            var netPoints = new Dictionary<string, HashSet<PointL>>();
            foreach (int id in window.DataManager.Objects.ConnectionPointIDs)
            {
                PointL center = window.DataManager.Objects[id].CenterPoint();
                foreach (string netName in window.DataManager.Objects[id].AllNetNames)
                {
                    if (!netPoints.ContainsKey(netName)) netPoints[netName] = new HashSet<PointL>();
                    netPoints[netName].Add(center);
                }
            }

            foreach (var members in groups)
            {
                var pointObjects = new Dictionary<PointL, List<AbstractData>>();
                var padPoints = new HashSet<PointL>();
                // The group's net comes from whichever member the HashSet yields first, on the
                // assumption that a connected group shares one net.
                string net = members.First().SharedNetName;
                if (netPoints.ContainsKey(net)) foreach (PointL netPoint in netPoints[net]) padPoints.Add(netPoint);
                foreach (AbstractData item in members)
                {
                    // Only signal tracks contribute endpoints, and both ends are recorded; a track
                    // whose start equals its end appears twice at that point, so the point's count
                    // is 2.
                    if (item.IsSignalTrack)
                    {
                        PointL start = item.GetStartPoint();
                        PointL end = item.GetEndPoint();
                        if (!pointObjects.ContainsKey(start)) pointObjects[start] = new List<AbstractData>();
                        pointObjects[start].Add(item);
                        if (!pointObjects.ContainsKey(end)) pointObjects[end] = new List<AbstractData>();
                        pointObjects[end].Add(item);
                    }
                    else if (item is PadStack)
                    {
                        // Pad stacks reached by the spread add their centres, so tracks ending on
                        // them are not reported.
                        padPoints.Add(item.CenterPoint());
                    }
                }
                routes.Add(new RouteGroup(pointObjects, padPoints));
            }
            return routes;
        }

        /// <summary>
        /// PointObjects maps each track endpoint to the tracks ending there, and PadPoints holds
        /// the points where an end is treated as terminated.
        /// </summary>
        public class RouteGroup//一通り繋がっているルートの集まり
        {
            private Dictionary<PointL, List<AbstractData>> _pointObjects;
            private HashSet<PointL> _padPoints;
            public RouteGroup(Dictionary<PointL, List<AbstractData>> pointObjects, HashSet<PointL> padPoints)
            {
                PointObjects = pointObjects;
                PadPoints = padPoints;
            }
            public Dictionary<PointL, List<AbstractData>> PointObjects { get => _pointObjects; set => _pointObjects = value; }
            public HashSet<PointL> PadPoints { get => _padPoints; set => _padPoints = value; }
            /// <summary>
            /// Net and layer are read from the first track of the first entry, so the group must
            /// not be empty and is assumed to lie on one net and one layer.
            /// </summary>
            public string NetName { get { return PointObjects.Values.First()[0].SharedNetName; } }
            public int Layer { get => PointObjects.Values.First()[0].SharedLayer; }
        }

    }

}
