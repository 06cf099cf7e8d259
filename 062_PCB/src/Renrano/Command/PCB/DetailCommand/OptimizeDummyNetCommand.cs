/*
 * Assigns "dummy net" names to PCB objects that are being pasted, copied or moved. Most net merge
 * and navigation work is handed on to the OptimizeDummyNet object behind window.DummyNet.
 * BeforeSetDummyNetToTempData splits the temp objects into connection groups and writes a fresh
 * name for each group into SharedTempDummyNetName. AfterSetDummyNetToTempData later copies those
 * temp names into SharedNetName, unless the optimizer is in fixed-net mode. GetNewDummyNet builds
 * each name from a set of names already in use, so a caller that creates several names in one pass
 * must feed back the names it has already given out.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Extension;
using Renrano.Utility.Converter;
using Renrano.Type;

namespace Renrano.Command.PCB.DetailCommand
{
    public static class OptimizeDummyNetCommand
    {
        public static readonly bool INVALID_DYNAMIC_COPPER = true;


        /// <summary>
        /// Clears DummyNet.SkipNetName, which is reached through DummyNet itself rather than
        /// through the window, and then clears the temp state of this window's optimizer.
        /// </summary>
        public static void ClearTempData(IPCBDataCore window)
        {
            DummyNet.SkipNetName.Clear();
            window.GetOptimizeDummyNet().ClearTempData();
        }

        /// <summary>
        /// パターン削減（いらないバイアを除く）処理時にNetMergeから除外する項目か
        /// </summary>
        public static bool IsExcludeNetMergeObject(AbstractData obj)
        {
            return DummyNet.TargetType.IsExceptedMergeTarget(obj);
        }

        /// <summary>
        /// The test is inverted: an object is excluded unless DummyNet.TargetType says the old net
        /// merge may change its net.
        /// </summary>
        public static bool IsExcludeNetMergeObjectForOldNetMerge(AbstractData obj)
        {
            return !DummyNet.TargetType.IsChangeNetByOldNetMerge(obj);
        }

        public static void BeforeSetDummyNetToTempData(IPCBDataCore window, bool is_reset_netname = false)
        {
            // Only temp objects that are net objects or dynamic copper are used; with none,
            // nothing is changed.
            AbstractData[] objs = window.TempDataManager.Objects.Objects.Where(p => DummyNet.TargetType.IsNetObject(p) || p.ItemTypeBit == PCBItemType.BitType.DynamicCopper).ToArray();
            if (objs.IsEmpty()) return;

            // In footprint editing no dummy names are given out; a reset only blanks every
            // collected object's net name before returning.
            if (window.EditType.Equals(EditType.FootPrint))
            {
                if (is_reset_netname)
                {
                    foreach (AbstractData p in objs)
                    {
                        p.SharedNetName = string.Empty;
                    }
                }
                return;
            }

            // Collects every name given out during this call, including the ones from the reset,
            // so that each group below gets a name different from all of them.
            HashSet<string> names = new HashSet<string>();
            if (is_reset_netname)
            {
                names.AddRange(ResetDummyNetNames(window, objs));
            }
            // Picks unfixed objects whose net is a real name, not a dummy or empty one; the query
            // runs lazily inside GetGroupingPatternObjs.
            IEnumerable<int> ids = objs.Where(p => DummyNet.TargetType.IsNoFixedObject(p)).Where(p => !p.SharedNetName.IsDummyNetOrEmptyNet()).Select(p => p.ID);
            // Each connection group gets its own name, written only to SharedTempDummyNetName.
            // With two groups, the second name is created with the first already in names, so the
            // two differ.
            foreach (DummyNet.ConnectionGroup group in new DummyNet.SepalateDummyNet(window).GetGroupingPatternObjs(ids, true))
            {
                if (!group.Any()) continue;
                string newDummyNet = GetNewDummyNet(window, false, names);
                names.Add(newDummyNet);
                foreach (AbstractData i in group)
                {
                    i.SharedTempDummyNetName = newDummyNet;
                }
            }
        }

        /// <summary>
        /// Unless the optimizer is in fixed-net mode, merge targets take their temp name as their
        /// net name; objects with an empty temp name keep their current net.
        /// </summary>
        public static void AfterSetDummyNetToTempData(IPCBDataCore window, IEnumerable<AbstractData> objs)
        {
            if (!window.GetOptimizeDummyNet().IsFixedNet())
            {
                foreach (AbstractData data in objs.Where(p => DummyNet.TargetType.IsMergeTarget(p)).Where(p => !p.SharedTempDummyNetName.IsEmpty()))
                {
                    data.SharedNetName = data.SharedTempDummyNetName;
                }
            }
        }

        /// <summary>
        /// Only acts when the net is not fixed, and then only unfixed objects get newDummyNet;
        /// fixed objects keep their names.
        /// </summary>
        public static void SetDummyNetToFixedMoveObjects(bool isFixNet, string newDummyNet, IEnumerable<AbstractData> moves)
        {
            if (!isFixNet)
            {
                foreach (AbstractData item in moves)
                {
                    if (DummyNet.TargetType.IsNoFixedObject(item))
                    {
                        item.SharedNetName = newDummyNet;
                    }
                }
            }
        }

        /// <summary>
        /// コピー先のダミーネットを設定
        /// </summary>
        public static void SetDummyNetToFixedCopyObjects(bool isFixNet, string newDummyNet, IEnumerable<AbstractData> clones)
        {
            // Footprints only lose dummy or empty pad names, whatever isFixNet is. Outside fixed
            // mode, unfixed clones always get newDummyNet and other clones lose dummy names. In
            // fixed mode only dummy or empty names change: objects excluded from net merge are
            // blanked, the rest get newDummyNet.
            foreach (AbstractData data in clones)
            {
                if (data.ItemType == PCBItemType.FootPrint)
                {
                    foreach (AbstractData p in data.SharedInnerObjects.PadStacks)
                    {
                        if (p.SharedNetName.IsDummyNetOrEmptyNet())
                        {
                            p.SharedNetName = string.Empty;
                        }
                    }
                }
                else
                {
                    if (!isFixNet)
                    {
                        if (DummyNet.TargetType.IsNoFixedObject(data))
                        {
                            data.SharedNetName = newDummyNet;
                        }
                        else
                        {
                            if (data.SharedNetName.IsDummyNetOrEmptyNet())
                            {
                                data.SharedNetName = string.Empty;
                            }
                        }
                    }
                    else
                    {
                        if (data.SharedNetName.IsDummyNetOrEmptyNet())
                        {
                            if (IsExcludeNetMergeObject(data))
                            {
                                data.SharedNetName = string.Empty;
                            }
                            else
                            {
                                data.SharedNetName = newDummyNet;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only PCB and Panel editing create names; any other edit type gets string.Empty. The set
        /// passed to StringConverter holds net names from the main and temp data, the temp dummy
        /// names when checkTempDummyNet is true, and tempNetNames when it is given.
        /// </summary>
        public static string GetNewDummyNet(IPCBDataCore window, bool checkTempDummyNet = false, HashSet<string> tempNetNames = null)
        {
            if (window.EditType.EqualsAny(EditType.PCB, EditType.Panel))
            {
                HashSet<string> netNames = new HashSet<string>(window.DataManager.Objects.NetNames);
                netNames.AddRange(window.TempDataManager.Objects.NetNames);
                if (checkTempDummyNet)
                {
                    netNames.AddRange(window.TempDataManager.GetTempDummyNetNames());
                }
                if (tempNetNames != null)
                {
                    netNames.AddRange(tempNetNames);
                }
                return StringConverter.Instance.GetDummyNet(netNames);
            }
            return string.Empty;
        }

        /// <summary>
        /// These one-line members forward to the window's OptimizeDummyNet. GetOptimizeDummyNet
        /// uses "as", so if window.DummyNet is of another type the result is null and each call
        /// throws NullReferenceException.
        /// </summary>
        public static IEnumerable<(string netname, IEnumerable<AbstractData>)> GetCopyNet(IPCBDataCore window, string netname, IEnumerable<AbstractData> targets) { return window.GetOptimizeDummyNet().GetCopyNet(netname, targets); }

        public static IEnumerable<(string unnamed, IEnumerable<AbstractData> datas)> GetOldNetMergeNet(IPCBDataCore window, string netname, IEnumerable<AbstractData> targets) { return window.GetOptimizeDummyNet().GetOldNetMergeNet(netname, targets); }

        public static IEnumerable<AbstractData> GetPasteNetObject(IPCBDataCore window, string netname, IEnumerable<AbstractData> sources)
        {
            return window.GetOptimizeDummyNet().GetPasteNetObject(netname, sources);
        }

        public static IEnumerable<string> NetMergeAllRecalcNetNames(IPCBDataCore window) { return window.GetOptimizeDummyNet().NetMergeAllRecalcNetNames(); }

        public static IEnumerable<string> NetMergeByCopper(IPCBDataCore window, AbstractCopper copper) { return window.GetOptimizeDummyNet().NetMergeByCopper(copper); }

        public static IEnumerable<string> NetMerge(IPCBDataCore window, string netname) { return window.GetOptimizeDummyNet().NetMerge(netname); }

        public static void NavigationNetWhenRoute(IPCBDataCore window, PointLClass point = null) { window.GetOptimizeDummyNet().NavigationNetWhenRoute(point); }

        public static void NavigationNetWhenPlace(IPCBDataCore window, PointLClass point = null) { window.GetOptimizeDummyNet().NavigationNetWhenPlace(point); }

        public static void ClearNavigationNet(IPCBDataCore window) { window.GetOptimizeDummyNet().ClearNavigationNet(); }

        /// <summary>
        /// 渡されたオブジェクトのネット名のindexが、すでに扱っているネット数を超えていた場合旧ネットマージに該当する
        /// </summary>
        public static bool IsOldNetMerge(IPCBDataCore window, IEnumerable<AbstractData> target_objs)
        {
            // Only dynamic copper that has a parent counts, and only its net names are passed on.
            return window.GetOptimizeDummyNet().IsOldNetMerget(target_objs.Where(p =>(p is DynamicCopper && p.ParentData != null)).Select(p => p.SharedNetName));
        }

        /// <summary>
        /// ダミーネット設定に使える中身が入ったセクションを返す
        /// </summary>
        internal static DummyNet.Section GetDummyNetSection(this IPCBDataCore window) => window.DummyNet.Section as DummyNet.Section;

        /// <summary>
        /// ダミーネット設定に使えるメソッドが入ったオブジェクトを返す
        /// </summary>
        internal static OptimizeDummyNet GetOptimizeDummyNet(this IPCBDataCore window) => window.DummyNet as OptimizeDummyNet;

        /// <summary>
        /// Renames dummy or empty nets on the given objects, logs each old name together with its
        /// object, and then applies the log through ChangeNet with the window's History. It returns
        /// only the new names given to merge targets.
        /// </summary>
        private static IEnumerable<string> ResetDummyNetNames(IPCBDataCore window, AbstractData[] objs)
        {
            List<KeyValuePair<string, AbstractData>> changes = new List<KeyValuePair<string, AbstractData>>();

            //名前を変更していいオブジェクトを格納
            var object_datas = objs.Where(p => DummyNet.TargetType.IsMergeTarget(p) && !(p.ItemType == PCBItemType.FootPrint));

            //名前を変更してはいけないオブジェクトを格納
            var non_object_datas = objs.Where(p => !DummyNet.TargetType.IsMergeTarget(p));

            HashSet<string> names = new HashSet<string>();
            // Groups by the current name, so objects that shared a dummy net still share one. For
            // example, names A, A, B and empty form three groups and get three new names.
            foreach (IGrouping<string, AbstractData> group in object_datas.Where(p => p.SharedNetName.IsDummyNetOrEmptyNet()).GroupBy(p => p.SharedNetName))
            {
                string newDummyNet = GetNewDummyNet(window, false, names);
                foreach (AbstractData data in group)
                {
                    changes.Add(new KeyValuePair<string, AbstractData>(data.SharedNetName, data));
                    data.SharedNetName = newDummyNet;
                }
                names.Add(newDummyNet);
            }
            // Objects that may not be renamed lose their dummy name rather than getting a new one.
            foreach (AbstractData data in non_object_datas.Where(p => p.SharedNetName.IsDummyNetOrEmptyNet()))
            {
                changes.Add(new KeyValuePair<string, AbstractData>(data.SharedNetName, data));
                data.SharedNetName = string.Empty;
            }
            // Pad stacks inside footprints lose dummy names instead of joining a new net.
            foreach (AbstractData footPrint in objs.Where(p => p.ItemType == PCBItemType.FootPrint))
            {
                foreach (AbstractData pad in footPrint.SharedInnerObjects.PadStacks.Where(p => p.SharedNetName.IsDummyNetOrEmptyNet()))
                {
                    changes.Add(new KeyValuePair<string, AbstractData>(pad.SharedNetName, pad));
                    pad.SharedNetName = string.Empty;
                }
            }
            // ChangeNet receives pairs whose key is the old name, because the objects already hold
            // their new names.
            window.TempDataManager.Objects.ChangeNet(changes, window.History);
            return names;
        }
    }
}
