/*
 * Implements dummy-net handling for one PCB data core: merging, splitting, copying and pasting
 * nets, plus net navigation while routing. The public merge entry points first ask the shared
 * dummy-net section whether merging is deferred. If it is not, they call NetMergeNetName and then
 * run route optimization for target nets that still exist. NetMergeNetName splits dummy nets, then
 * either merges fixed nets from old nets or copies the dummy nets, and finally pastes into every
 * fixed net it has collected. p_section holds the route or place connection info that the copy
 * queries read while it is set, and p_mouse_move keeps the last navigation so it can be exited.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Data.PCB;
using Renrano.Data;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Command;
using Renrano.Utility.CSharp;
using static Renrano.Command.PCB.DetailCommand.DummyNet.TargetType;

namespace Renrano.Command.PCB.DetailCommand
{
    public class OptimizeDummyNet: IDummyNet
    {
        /// <summary>
        /// Shared result for every merge call that is skipped, so callers always get a non-null
        /// empty sequence.
        /// </summary>
        public static readonly string[] EMPTY = Array.Empty<string>();

        #region フィールド
        /// <summary>
        /// Data core that every helper is built from; nets, temp objects, environment and command
        /// state are all read from it.
        /// </summary>
        private IPCBDataCore p_windows;
        /// <summary>
        /// Holds the route and place connection info and the old-net-merge info; NetMergeAllNetName
        /// reads the latter to choose the merge branch.
        /// </summary>
        private DummyNet.Section p_section;
        /// <summary>
        /// Null until NavigationNetWhenRoute runs; ClearNavigationNet uses ?. so clearing before
        /// any navigation does nothing.
        /// </summary>
        private DummyNet.NavigationNet p_mouse_move;
        #endregion
        #region プロパティ
        public IDummyNetSection Section { get => p_section; }
        #endregion 

        #region コンストラクタ
        public OptimizeDummyNet(IPCBDataCore window)
        {
            p_windows = window;
            p_section = new DummyNet.Section(window);
        }
        #endregion

        #region public メソッド

        /// <summary>
        /// SkipNetName is static on DummyNet, so clearing it affects every instance, not just this
        /// one.
        /// </summary>
        public void ClearTempData()
        {
            DummyNet.SkipNetName.Clear();
            p_section.ClearWhenRouteInfo();
            p_section.ClearWhenPlaceInfo();
        }

        public IEnumerable<(string, IEnumerable<AbstractData>)> GetCopyNet(string netname, IEnumerable<AbstractData> targets)
        {
            // Only dummy or empty net names yield copy candidates; a real net name gets an empty
            // array.
            return !netname.IsDummyNetOrEmptyNet() ? Array.Empty<(string, IEnumerable<AbstractData>)>() : GetCopyNetObjects(targets);
        }

        public IEnumerable<(string, IEnumerable<AbstractData>)> GetOldNetMergeNet(string netname, IEnumerable<AbstractData> targets)
        {
            // This is the mirror of GetCopyNet: old-net merging applies only to real net names,
            // and the query reads temp data through DataSourceTemp.
            return netname.IsDummyNetOrEmptyNet()
                ? Array.Empty<(string, IEnumerable<AbstractData>)>()
                : new DummyNet.OldNetMerge(p_windows, new DummyNet.DataSourceTemp(p_windows)).GetOldNetMergeNetName(targets).Get().Select(x => x.Get());
        }

        public IEnumerable<AbstractData> GetPasteNetObject(string netname, IEnumerable<AbstractData> sources)
        {
            // The HashSet drops duplicate sources; the result flattens the object list of every
            // returned pair and discards their net names.
            var sources2 = new HashSet<AbstractData>(sources);
            return new DummyNet.PasteDummyNet(p_windows, new DummyNet.DataSourceWithTemp(p_windows)).GetPasteNetNames(sources2).Get().Select(x => x.Get().Item2).SelectMany(x => x);
        }
        public IEnumerable<string> NetMergeAllRecalcNetNames()
        {
            // ToArray takes the names once, so the lazy check, the merge and the optimize loop all
            // see the same set.
            var target_netnames = p_windows.NetMap.RecalcNetName.GetRecalcNetNames().ToArray();

            // Both sections stay open until the method returns, so they also wrap the early EMPTY
            // return and the optimize loop.
            using var section = p_windows.NetMap.CreateSection_LazyOptimizeRouteObject();

            using var section2 = p_windows.CreateSection_SheetMultiEntryCommand();
            // When merging is deferred, nothing is merged or optimized.
            if (OptimizeDummyNetCommand.GetDummyNetSection(p_windows).CheckLazyNetMerge(target_netnames))
                return EMPTY;

            var result = NetMergeNetName(target_netnames);

            // Names that no longer have a net object after merging are skipped before NetObjects
            // is indexed.
            foreach (var name in target_netnames.Where(NetNameExists))
            {
                p_windows.NetMap.ExecuteOptimizeRouteObject(p_windows.DataManager.Objects.NetObjects[name]);
            }
            return result;
        }

        public IEnumerable<string> NetMergeByCopper(AbstractCopper source)
        {
            // Only the net shared by the given copper is merged and optimized.
            var target_netname = source.SharedNetName;

            using var section = p_windows.NetMap.CreateSection_LazyOptimizeRouteObject();
            using var section3 = p_windows.CreateSection_SheetMultiEntryCommand();

            var target_netnames = new string[] { target_netname };
            if (OptimizeDummyNetCommand.GetDummyNetSection(p_windows).CheckLazyNetMerge(target_netnames))
                return EMPTY;

            var result = NetMergeNetName(new string[] { target_netname });

            if (p_windows.DataManager.Objects.NetObjects.ContainsKey(target_netname))
                p_windows.NetMap.ExecuteOptimizeRouteObject(p_windows.DataManager.Objects.NetObjects[target_netname]);
            return result;
        }
       
        /// <summary>
        /// ネットをマージする
        /// </summary>
        /// <param name="target_netname">処理対象ネット名</param>
        /// <returns>処理網羅ネット名</returns>
        public IEnumerable<string> NetMerge(string target_netname)
        {
            // Unlike the other overloads, this one opens no sections and runs no route
            // optimization afterwards.
            var target_netnames = new string[] { target_netname };
            if (OptimizeDummyNetCommand.GetDummyNetSection(p_windows).CheckLazyNetMerge(target_netnames))
                return EMPTY;
            return NetMergeNetName(target_netnames);
        }
        public IEnumerable<string> NetMerge(IEnumerable<string> target_netnames)
        {
            if (OptimizeDummyNetCommand.GetDummyNetSection(p_windows).CheckLazyNetMerge(target_netnames))
                return EMPTY;

            var result = NetMergeNetName(target_netnames);
            // No sections are opened here, and target_netnames is enumerated up to three times, so
            // a lazy sequence is evaluated again each time.
            foreach (var name in target_netnames.Where(x=> p_windows.DataManager.Objects.NetObjects.ContainsKey(x)))
                p_windows.NetMap.ExecuteOptimizeRouteObject(p_windows.DataManager.Objects.NetObjects[name]);
            return result;
        }
        public IEnumerable<AbstractData> GetDummyNetObjects()
        {
            // Manual mode means the net is not fixed; only in that mode do objects that carry a
            // temp dummy net name also count.
            var isManualMode = !IsFixedNet();
            foreach (var obj in p_windows.TempDataManager.Objects.Objects.Where(DummyNet.TargetType.IsMergeTarget))
            {
                // An object that passes both tests yields its group twice, once from each branch.
                if (obj.SharedNetName.IsDummyNetOrEmptyNet())
                {
                    foreach (var target in GetGroupOnlyDummyNetnetObjects(obj))
                    {
                        yield return target;
                    }
                }
                if (isManualMode && !obj.SharedTempDummyNetName.IsEmpty())
                {
                    foreach (var target in GetGroupOnlyDummyNetnetObjects(obj))
                    {
                        yield return target;
                    }
                }
            }
        }

        public void NavigationNetWhenRoute(PointLClass point)
        {
            // GetDummyNetObjects is passed without being enumerated, so it runs when NavigationNet
            // reads it.
            p_mouse_move = new DummyNet.NavigationNet(p_windows, new DummyNet.ConnectionInfoWhenRoute(p_windows, point), GetDummyNetObjects(),true);
            p_mouse_move.Execute();
        }
        public void NavigationNetWhenPlace(PointLClass point)
        {

        }

        public string GetCopyNetWhenRoute(DummyNet.ConnectionInfoWhenRoute connection_info, IEnumerable<AbstractData> targets)
        {

            // Empty targets return null without setting the route info.
            if (targets.Any())
            {
                using (p_section.SetWhenRouteInfo(connection_info))
                {
                    // Only the first pair's net name is used; the using block resets the route
                    // info even when returning from inside the loop.
                    foreach (var x in GetCopyNetObjects(targets.ToArray()))
                    {
                        return x.Item1;
                    }
                }
            }
            return null;
        }
        public string GetCopyNetWhenPlace(DummyNet.ConnectionInfoWhenPlace connection_info, IEnumerable<AbstractData> targets)
        {
            
            // A copy net is proposed only when the targets form exactly one temp connection group;
            // for example, two unconnected pads give 2 groups and the method returns null.
            if (targets.Any() && GetTempConnectionGroupCount(targets) == 1)
            {
                using (p_section.SetWhenPlaceInfo(connection_info))
                {
                    foreach (var x in GetCopyNetObjects(targets.ToArray()))
                    {
                        return x.Item1;
                    }
                }
            }
            return null;
        }
        public int GetTempConnectionGroupCount(IEnumerable<AbstractData> targets)
        {
            // Placed items contribute their inner dummy-net objects and other items contribute
            // themselves; Merge joins objects that the hit judge finds touching, and each
            // resulting group counts once.
            var objects = targets.SelectMany(GetGroupOnlyDummyNetnetObjects);
            var group = DummyNet.ConnectionGroup.Merge(objects, OptimizeDummyNetCommand.GetDummyNetSection(p_windows).GetHitJudge(), false);
            return group.Count();
        }
        public void ClearNavigationNet()
        {
            p_mouse_move?.Exit();
        }
        public bool IsFixedNet()
        {
            // The net is fixed when the environment flag is set or when the current command type
            // is not a no-fixed-net mode.
            return p_windows.Environment.IsFixNet || !p_windows.CommandManager.CurrentType.IsNoFixedNetMode();
        }
        public bool IsOldNetMerget(IEnumerable<string> target_netnames)
        {
            // Wraps the names so callers can query in advance the rule NetMergeNetName uses to
            // pick its old-net-merge branch.
            return NetMergeAllNetName(new DummyNet.NetMergeNetNames(target_netnames));
        }

        #endregion
        #region private メソッド
        private IEnumerable<string> NetMergeNetName(IEnumerable<string> p)
        {
            // The disable check pairs with the disable-net-merge section that NetMergeStart opens
            // below.
            if (OptimizeDummyNetCommand.GetDummyNetSection(p_windows).CheckLazyNetMerge(p))
                return EMPTY;
            if (OptimizeDummyNetCommand.GetDummyNetSection(p_windows).CheckDisableNetMerge())
                return EMPTY;

            // Names listed in the static SkipNetName are dropped, and if none remain, nothing is
            // merged.
            var target_net_names = new DummyNet.NetMergeNetNames(
                p.Where(x => 
                !DummyNet.SkipNetName.Contains(x)));

            if (!target_net_names.Any())
                return EMPTY;

            using (NetMergeStart(p_windows))
            {
                var result = new HashSet<string>();
                // Starts with the target dummy nets and grows with every net split off, so the
                // copy phase also covers the split nets.
                var dummynets = new HashSet<string>(target_net_names.GetDummyNetNames());

                // Step 1 splits each dummy net; when a split yields names, both those names and
                // the original name are recorded in the result.
                foreach (var target_name in target_net_names.GetDummyNetNames().ToArray())
                {
                    var names = new DummyNet.SepalateDummyNet(p_windows).Execute(target_name).ToArray();
                    if (names.Any())
                    {
                        result.AddRange(names);
                        result.Add(target_name);
                        dummynets.AddRange(names);
                    }
                }

                var fixnets = new HashSet<string>(target_net_names.GetFixNetNames());
                // Step 2: with old-net-merge info and no dummy targets, fixed nets are merged from
                // old nets; otherwise each dummy net is copied, and the nets it produces join
                // fixnets.
                if (NetMergeAllNetName(target_net_names))
                {
                    foreach (var target_name in target_net_names.GetFixNetNames())
                    {
                        var names = new DummyNet.OldNetMerge(p_windows, new DummyNet.DataSource(p_windows)).Execute(target_name).ToArray();
                        if (names.Any())
                        {
                            result.AddRange(names);
                            result.Add(target_name);
                            fixnets.AddRange(names);
                        }
                    }
                }
                else
                {
                    foreach (var net_name in dummynets)
                    {
                        var inner_ret_name = new DummyNet.CopyDummyNet(p_windows, new DummyNet.DataSource(p_windows)).Execute(net_name).ToArray();
                        if (inner_ret_name.Any())
                        {
                            result.AddRange(inner_ret_name);
                            result.Add(net_name);
                            fixnets.AddRange(inner_ret_name);
                        }
                    }
                }

                // Step 3 pastes into every collected fixed net. For example, target D splits into
                // D1, copying D1 gives F, and pasting F gives G, so the result is {D1, D, F, G}.
                foreach (var net_name in fixnets)
                {
                    var names = new DummyNet.PasteDummyNet(p_windows, new DummyNet.DataSource(p_windows)).Execute(net_name, null).ToArray();
                    if (names.Any())
                    {
                        result.AddRange(names);
                        result.Add(net_name);
                    }
                }
                // The result is returned while the sections are still open; the using block
                // disposes them after the return.
                return result;
            }
        }
        private IEnumerable<(string, IEnumerable<AbstractData>)> GetCopyNetObjects(IEnumerable<AbstractData> p)
        {
            return new DummyNet.CopyDummyNet(p_windows, new DummyNet.DataSourceTemp(p_windows)).GetCopyNetName(p).Get().Select(x => x.Get());
        }
        /// <summary>
        /// Enumerating a Stack is last-in-first-out, so the sections are disposed in reverse order:
        /// lazy optimize first and disable-net-merge last.
        /// </summary>
        private static IDisposable NetMergeStart(IPCBDataCore p)
        {
            var stack = new Stack<IDisposable>();
            stack.Push(DummyNet.Section.CreateSectionDisableNetMerge(p));
            stack.Push(DummyNet.Section.CreateSectionNetMergeCache(p));
            stack.Push(p.CreateSection_SheetMultiEntryCommand());
            stack.Push(p.NetMap.CreateSection_LazyOptimizeRouteObject());
            return new CallbackSection(() =>
            {
                foreach (var x in stack)
                {
                    x.SafeDispose();
                }
            });
        }

        private IEnumerable<AbstractData> GetGroupOnlyDummyNetnetObjects(AbstractData p)
        {
            // A placed item yields only its inner objects that pass IsDummyNetObjects, and nothing
            // when it has no inner objects; every other item yields itself.
            if (p.ItemTypeBit == PCBItemType.BitType.Placed)
            {
                if(p.SharedInnerObjects != null)
                    foreach (var x in p.SharedInnerObjects.Objects.Where(IsDummyNetObjects))
                    {
                        yield return x;
                    }
                yield break;
            }
            yield return p;
        }

        private bool NetMergeAllNetName(DummyNet.NetMergeNetNames p)
        {
            // Any dummy name among the targets makes this false, even when old-net-merge info is
            // present.
            return p_section.HasOldNetMergeInfo() && !p.GetDummyNetNames().Any();
        }
        #endregion

        private bool NetNameExists(string p)
        {
            // Used as the filter in the optimize loop, so only nets that survived the merge are
            // optimized.
            return p_windows.DataManager.Objects.NetObjects.ContainsKey(p);
        }
    }
}
