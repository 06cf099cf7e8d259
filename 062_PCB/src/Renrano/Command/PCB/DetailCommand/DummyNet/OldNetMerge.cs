/*
 * Moves objects that belong to a given net over to the nets their connection groups resolve to.
 * Execute first rejects unknown, dummy or empty nets. It then takes the net's recalc objects and
 * keeps those TargetType.IsChangeNetByOldNetMerge accepts. SepalateDummyNet splits them into
 * groups, and OldNetMergeSearchConnection resolves one Connection per group. For each connection,
 * every object has its route area optimized under both its old and its new net before SetNetName
 * rewrites it.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Extension;

namespace Renrano.Command.PCB.DetailCommand.DummyNet
{
    public class OldNetMerge
    {
        private DataSource ds;

        private IPCBDataCore pcb;

        public OldNetMerge(IPCBDataCore window, DataSource data_source)
        {
            ds = data_source;
            pcb = window;
        }

        /// <summary>
        /// 旧ネットマージ処理
        /// </summary>
        /// <param name="netname">旧ネットマージするネット名</param>
        /// <returns>変更結果データ</returns>
        public IEnumerable<string> Execute(string netname)
        {
            // An unknown net, or one the extension treats as dummy or empty, returns the shared
            // empty result and nothing is renamed.
            if (!pcb.DataManager.Objects.NetObjects.ContainsKey(netname) || netname.IsDummyNetOrEmptyNet())
                return OptimizeDummyNet.EMPTY;
            return OldNetMergeByNetName(netname);
        }

        public ConnectionCollection GetOldNetMergeNetName(
            IEnumerable<AbstractData> targets)
        {
            var objs = GetOldNetMergeTargets(targets).ToArray();
            // No eligible objects gives a collection built from null instead of an empty list.
            if (objs.IsEmpty()) return new ConnectionCollection(null);


            // Whether the data source is a DataSourceTemp is passed through to the grouping.
            var resulted_group_objects =
                new SepalateDummyNet(pcb).GetGroupingPatternObjs(objs.Select(x => x.ID), ds is DataSourceTemp);


            var results = new List<Connection>();
            foreach (var parts in resulted_group_objects)
            {
                // ネット名取ってくる
                var result =
                    new OldNetMergeSearchConnection(pcb, parts, ds)
                        .Get();
                // A group whose search finds no connection is dropped, so the result can hold
                // fewer connections than there are groups.
                if (result == null) continue;
                results.Add(result);
            }

            return new ConnectionCollection(results);
        }

        private IEnumerable<string> OldNetMergeByNetName(string netname)
        {
            var connections = GetOldNetMergeConnectionsInner(netname);

            foreach (var connection in connections.Get())
            {
                // Item1 is the net name the objects move to, and Item2 holds the objects to
                // rename.
                var pair = connection.Get();
                // NetNameの書き換えが目的なので、
                // 変更前の物に対して実施する
                foreach (var o in pair.Item2.Where(x => !(x is DynamicCopper d) || d.ParentData == null))
                {
                    // This runs before SetNetName, because SharedNetName still holds the old net
                    // here and the old net's route over this area must be optimized.
                    pcb.NetMap.ExecuteOptimizeRouteObject(o.SharedNetName,
                        new HashSet<System.Drawing.RectangleLClass> { o.GetArea() });
                    pcb.NetMap.ExecuteOptimizeRouteObject(pair.Item1, new HashSet<System.Drawing.RectangleLClass> { o.GetArea() });
                    pcb.CommandManager.Commands.SetNetName.Exucecute(o.ID, pair.Item1, false);
                }
            }

            // This is lazily evaluated, and it yields one target net name per connection, so names
            // can repeat.
            return connections.Get().Select(x => x.Get().Item1);
        }


        private IEnumerable<AbstractData> GetOldNetMergeTargets(string p)
        {
            var objects = pcb.NetMap.RecalcNetName.GetRecalcNetNameObjects(pcb, p).ToArray();
            foreach (var o in GetOldNetMergeTargets(objects))
            {
                yield return o;
            }
        }

        private IEnumerable<AbstractData> GetOldNetMergeTargets(IEnumerable<AbstractData> p)
        {
            return p.Where(TargetType.IsChangeNetByOldNetMerge);
        }

        private ConnectionCollection GetOldNetMergeConnectionsInner(string p)
        {
            var target = GetOldNetMergeTargets(p).ToList();

            return GetOldNetMergeNetName(target);
        }
    }
}
