/*
 * Moves the objects tied to a base net onto that net after a paste or a dynamic dummy merge. The
 * net's recalc objects are filtered by TargetType.IsSourceNet. If rectangles are given, only
 * objects inside them are kept. PasteNetSearchConnection resolves the connections. Each object in
 * them has its route area optimized under its previous net and under the base net, and its net
 * name is then set to the base net. Execute returns the distinct previous net names.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Extension;

namespace Renrano.Command.PCB.DetailCommand.DummyNet
{
    public class PasteDummyNet
    {
        private IPCBDataCore pcb;

        private DataSource ds;

        public PasteDummyNet(IPCBDataCore window, DataSource data_source)
        {
            pcb = window;
            ds = data_source;
        }

        /// <summary>
        /// 動的DUMMYマージ/ペースト
        /// </summary>
        /// <param name="netname">基準ネット</param>
        /// <param name="bbx">比較対象矩形節</param>
        /// <returns>YN_MERGEデータ</returns>
        public IEnumerable<string> Execute(string netname, IEnumerable<RectangleLClass> bbx = null)
        {
            return DynamicDummyNetBase(netname, bbx);
        }

        /// <summary>
        /// ペースト後のネット名情報取得処理
        /// </summary>
        /// <param name="sources">ペーストに変更があったオブジェクト群</param>
        public ConnectionCollection GetPasteNetNames(IEnumerable<AbstractData> sources)
        {
            var ops = GetPasteTargets(sources).ToArray();

            // No eligible sources gives a collection built from null, so the loop in
            // DynamicDummyNetBase has nothing to process.
            if (ops.IsEmpty()) return new ConnectionCollection(null);

            return new PasteNetSearchConnection(pcb, ops, ds).Get();
        }

        private IEnumerable<string> DynamicDummyNetBase(string p, IEnumerable<RectangleLClass> x = null)
        {
            var objects = GetDynamicDummyNetConnectionsInner(p, x);

            var netNames = new HashSet<string>();

            foreach (var o in objects.Get().SelectMany(y => y.Get().Item2))
            {
                // The set keeps each previous net name once, while optimization and renaming still
                // run for every object.
                var col = netNames.Add(o.SharedNetName);
                {
                    // previousの情報をまず記録する
                    pcb.NetMap.ExecuteOptimizeRouteObject(o.SharedNetName,
                        new HashSet<RectangleLClass> { o.GetArea() });
                    // The previous net is recorded from SharedNetName above, before SetNetName
                    // overwrites it below.
                    pcb.NetMap.ExecuteOptimizeRouteObject(p, new HashSet<RectangleLClass> { o.GetArea() });
                }
                // netの書き換え
                pcb.CommandManager.Commands.SetNetName.Exucecute(o.ID, p, false);
            }

            return netNames;
        }

        private ConnectionCollection GetDynamicDummyNetConnectionsInner(string p, IEnumerable<RectangleLClass> x)
        {
            // An unknown base net yields an empty collection, so Execute renames nothing and
            // returns an empty set.
            if (!pcb.DataManager.Objects.NetObjects.ContainsKey(p)) return new ConnectionCollection(null);

            var targets = GetPasteTargets(p).ToList();

            if (x != null)
            {
                // 比較対象矩形
                var mask = new HashSet<RectangleLClass>(x);
                // A null or empty rectangle list leaves the targets unfiltered.
                if (!mask.IsEmpty()) targets = NetLogic.Instance.GetAreaContainsObjects(targets, mask);
            }

            return GetPasteNetNames(targets);
        }

        private IEnumerable<AbstractData> GetPasteTargets(string p)
        {
            var objects = pcb.NetMap.RecalcNetName.GetRecalcNetNameObjects(pcb, p).ToArray();
            foreach (var o in GetPasteTargets(objects))
            {
                yield return o;
            }
        }

        /// <summary>
        /// Static because the filter uses only TargetType and no instance state.
        /// </summary>
        private static IEnumerable<AbstractData> GetPasteTargets(IEnumerable<AbstractData> p)
        {
            return p.Where(TargetType.IsSourceNet);
        }
    }
}
