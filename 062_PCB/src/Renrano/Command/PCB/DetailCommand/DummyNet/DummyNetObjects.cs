/*
 * Holds a set of PCB items treated as one dummy net and splits them into net connections. The
 * constructor copies the items and indexes their IDs, then reads the net name and the
 * dynamic-copper flag from the first item. GetNetConnections grows a connection group from each
 * route and then from each other ungrouped item. Both passes share one processed-ID set, so no
 * item starts a second group. Dynamic coppers are held back and later attached to the groups they
 * hit, or grouped among themselves.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Extension;

namespace Renrano.Command.PCB.DetailCommand.DummyNet
{
    public class DummyNetObjects : IEnumerable<AbstractData>
    {
        private List<AbstractData> _dummyNetItems;
        /// <summary>
        /// Contains matches items by ID through this set, not by reference.
        /// </summary>
        private HashSet<int> _IDs;

        private bool _dynamicCupper;

        private string _netName;

        public DummyNetObjects(IEnumerable<AbstractData> target)
        {
            _dummyNetItems = new List<AbstractData>(target);
            _IDs = new HashSet<int>(target.Select(p => p.ID));

            // An empty target leaves the name null, and getDynamicCupper then returns false.
            _netName = _dummyNetItems.FirstOrDefault()?.SharedNetName;

            _dynamicCupper = getDynamicCupper();
        }

        public IEnumerator<AbstractData> GetEnumerator()
        {
            return _dummyNetItems.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _dummyNetItems.GetEnumerator();
        }

        public bool IsDynamicCopper()
        {
            return _dynamicCupper;
        }

        public string GetNetName()
        {
            return _netName;
        }

        public IEnumerable<NetConnection> GetNetConnections(IPCBDataCore window, NeighborObjects neighbor_objects, DataSource data_source)
        {
            var processedIDs = new HashSet<int>();

            var routeItems = new List<AbstractData>(_dummyNetItems.Where((p) => p.ItemType.IsRoute()));
            var otherItems = new List<AbstractData>(_dummyNetItems.Where((p) => !p.ItemType.IsRoute()));

            // フォーカスされているネットの別ノードに接続されている配線グループを列挙する
            List<AbstractData> getConnectedRoute(AbstractData currentObj)
            {
                // Found items are resolved through data_source, and the code drops any that
                // resolve to null or whose layer range fails Hit against the seed's range.
                var movingRoute = SpreadHelper.SelectRouteNetConnection(window, currentObj, data_source is DataSourceTemp);

                var dummyRoute = movingRoute
                    .Select((p) => data_source.At(p))
                    .Where((p) => p != null)
                    .Where((p) => currentObj.GetLayerLength().Hit(p.GetLayerLength()))
                    .ToArray();

                // Recording these IDs stops reached items from seeding again. This includes
                // dynamic coppers, which then never enter the held-back list.
                processedIDs.AddRange(dummyRoute.Select((p) => p.ID));

                return dummyRoute.ToList();
            }

            var result = new List<ConnectionGroup>();

            // 配線を処理
            foreach (var currentRoute in routeItems)
            {
                if (processedIDs.Contains(currentRoute.ID)) continue;

                result.Add(new ConnectionGroup(getConnectedRoute(currentRoute)));
            }

            var processed_dynamic_coppers = new List<DynamicCopper>();

            foreach (var currentOther in otherItems)
            {
                if (processedIDs.Contains(currentOther.ID)) continue;

                // Ungrouped dynamic coppers are not spread from; getNetConnections matches them by
                // hit test instead.
                if (currentOther is DynamicCopper dynamicCopper)
                {
                    processed_dynamic_coppers.Add(dynamicCopper);
                    continue;
                }

                var movingOther = SpreadHelper.SelectRouteNetConnection(window, currentOther, data_source is DataSourceTemp);

                // Non-route candidates are filtered with In instead of Hit on the layer range.
                var dummyOthers = movingOther
                    .Select((p) => data_source.At(p))
                    .Where((p) => p != null)
                    .Where((p) => currentOther.GetLayerLength().In(p.GetLayerLength()));

                processedIDs.AddRange(dummyOthers.Select((p) => p.ID));

                result.Add(new ConnectionGroup(dummyOthers));
            }

            // The grouping above runs now, but the returned sequence is lazy. Copper matching and
            // the hit-judge lookup happen on each enumeration.
            return getNetConnections(window, result, processed_dynamic_coppers, neighbor_objects);

            // ConnectionGroup内の各DynamicCopper以外の物に結合可能なように分割する
            // 切り欠きに隣接するだけなのに同一ネットとして扱われないように対策する
            IEnumerable<NetConnection> getNetConnections(IPCBDataCore data_core, IEnumerable<ConnectionGroup> connection_groups, IEnumerable<DynamicCopper> dynamic_coppers, NeighborObjects neighbors)
            {
                var hashed_items = new HashSet<DynamicCopper>(dynamic_coppers);

                var hit_judge = OptimizeDummyNetCommand.GetDummyNetSection(data_core).GetHitJudge();

                foreach (var connection_group in connection_groups)
                {
                    var collector = new List<DynamicCopper>();

                    // This loop goes over every held-back copper, not only unclaimed ones, so one
                    // copper can join several groups. Removing it only marks it as attached.
                    foreach (var copper in dynamic_coppers)
                    {
                        if (connection_group.IsHit(copper, hit_judge))
                        {
                            collector.Add(copper);
                            hashed_items.Remove(copper);
                        }
                    }

                    yield return new NetConnection(connection_group.Concat<AbstractData>(collector), neighbors, OptimizeDummyNetCommand.GetDummyNetSection(data_core).GetHitJudge());
                }

                // Each leftover copper yields its own connection together with the leftovers that
                // directly hit it. For example, if C2 and C3 touch each other but no group, two
                // connections come out: {C2, C3} and {C3, C2}.
                foreach (var copper in hashed_items)
                {
                    var collector = new List<DynamicCopper>() { copper };

                    foreach (var current_copper in hashed_items)
                    {
                        if (current_copper == copper) continue;

                        if (hit_judge.IsHit(current_copper, copper))
                            collector.Add(current_copper);
                    }

                    yield return new NetConnection(collector, neighbors, hit_judge);
                }
            }
        }

        public NetConnection GetNetConnection(IPCBDataCore window, PasteNetSourceObjects source)
        {
            // Builds one unsplit connection from every item, checked against the paste source.
            return new NetConnection(_dummyNetItems, source, OptimizeDummyNetCommand.GetDummyNetSection(window).GetHitJudge());
        }

        public bool Contains(AbstractData obj)
        {
            return _IDs.Contains(obj.ID);
        }

        private bool getDynamicCupper()
        {
            var item = _dummyNetItems.FirstOrDefault();

            // Only the first item decides the flag: it must be of the DynamicCopper item type, and
            // its shared static flag must be false.
            if (item?.ItemType != PCBItemType.DynamicCopper) return false;

            if (!item.SharedIsStatic)
                return true;

            return false;
        }
    }
}
