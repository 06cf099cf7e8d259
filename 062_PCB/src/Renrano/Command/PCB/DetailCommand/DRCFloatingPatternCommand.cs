/*
 * Runs the floating pattern design rule check: when the rule is active, every net is split into
 * connected object groups, and groups that touch no non-jumper footprint and are not made only of
 * via or pad stacks become DRC errors. One representative object per group supplies the error's
 * point and layer. Errors go into the data manager's shared ErrorDataDictionary, and the scan
 * stops once that dictionary reaches the design rule's error limit.
 */
using Renrano.Command.RuleCheck.Interface;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Extension;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Command.PCB.DetailCommand
{
    // フローティングパターン（浮き島）の DRC チェック条件
    public class DRCFloatingPatternCommand : RuleCheckCommandBase, IRuleCheckCommand, IRuleCheckSettingType
    {
        internal DRCFloatingPatternCommand()
        {

        }

        public bool Active(IRuleCheckSource source)
        {
            return ((IRuleCheckActiveSetting)source.GetSetting(this)).Active();
        }

        /// <summary>
        /// Returns true only when the error limit was reached during this check; an inactive rule,
        /// or a full scan that stays under the limit, returns false.
        /// </summary>
        public bool Check(IRuleCheckSource source)
        {
            if (!Active(source))
            {
                return false;
            }

            if (CheckDropedPad(source.DataSource, source.GetSetting(this)))
            {
                return true;
            }
            return false;
        }

        #region ルール別処理
        private bool CheckDropedPad(IRuleCheckDataSource src, IRuleCheckSetting x)
        {
            IPCBDataCore pcb = src as IPCBDataCore;

            // 浮き島検知
            {
                ErrorDataDictionary errors = pcb.DataManager.ErrorDataDictionary;
                var errorType = ((IRuleCheckActiveSetting)x).ToErrorType();
                // Keys are copied to an array first, so the loop does not enumerate the dictionary
                // directly while errors are being added.
                var nets = pcb.DataManager.Objects.NetObjects.Keys.ToArray(); // nets はnet名.EMPTY、net名.empty、net名.DUMMY という名前になりうる。
                for (int i = 0; i < nets.Length; i++)
                {
                    var net = nets[i];
                    foreach (HashSet<int> groupedNodeIDs in GetIsolatedNodeIDs(pcb, net))
                    {
                        // 1つのグループは浮き島の一纏まりと考え指摘位置は最初の1点のみとする。優先順位に基づき、指摘は線路とベタを優先する。
                        AbstractData representative = null;
                        // Stops at the first Route or DynamicCopper; otherwise the last object
                        // visited is used. For a group of pad, route and via, the route is chosen
                        // whatever its position, but with no route or copper the result depends on
                        // HashSet order.
                        foreach (var nodeID in groupedNodeIDs)
                        {
                            representative = pcb.DataManager.Objects[nodeID];
                            if (representative is Route)
                            {
                                break;
                            }
                            if (representative is DynamicCopper)
                            {
                                break;
                            }
                        }

                        // Dummy and empty net names are reported with an empty target instead of
                        // the raw key.
                        string netName = net.IsDummyNetOrEmptyNet() ? string.Empty : net;
                        PointL foundPoint = (representative == null) ? new PointL() : representative.CenterPoint();
                        DrcErrorConfig drcError = new DrcErrorConfig().SetType(errorType, DRCCheckType.FloatingPattern)
                            .SetTarget(netName).SetPoint(foundPoint);
                        if (representative != null)
                        {
                            drcError.SetLayer(representative.SharedLayer);
                        }
                        errors.AddDrcError(drcError);
                        // This compares against the dictionary's total DRC error count, not just
                        // errors added by this loop, so an already full dictionary ends the check
                        // after one new error.
                        if (pcb.Environment.DesignRule.Check.Options.ErrorLimit <= errors.DrcErrorCount)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        // 浮き島検知。
        private static IEnumerable<HashSet<int>> GetIsolatedNodeIDs(IPCBDataCore window, string net)
        {
            List<HashSet<int>> isolatedObjsGrouped = new List<HashSet<int>>();
            // An empty net name produces no groups.
            if (net.IsEmpty())
            {
                return isolatedObjsGrouped;
            }

            foreach (HashSet<int> nodeIDs in NetLogic.GetNodeIDsGroupingNetObjects(window, net))
            {
                if (nodeIDs.Any() == false)
                {
                    continue;
                }
                // A lone object is floating unless it is, or belongs to, a via stack, pad stack or
                // dynamic copper. For example, a single trace is flagged, while a single via is
                // not.
                if (nodeIDs.Count == 1)
                {
                    int id = nodeIDs.First();
                    AbstractData data = window.DataManager.Objects[id];
                    if (data.ItemType.EqualsAny(PCBItemType.ViaStack, PCBItemType.PadStack, PCBItemType.DynamicCopper))
                    {
                        continue;
                    }
                    if ((data.ParentData != null) && data.ParentData.ItemType.EqualsAny(PCBItemType.ViaStack, PCBItemType.PadStack, PCBItemType.DynamicCopper))
                    {
                        continue;
                    }
                    isolatedObjsGrouped.Add(nodeIDs);
                    continue;
                }
                IEnumerable<AbstractData> objs = nodeIDs.Select(p => window.DataManager.Objects[p]);
                // Any object whose parent footprint is not a jumper exempts the whole group;
                // jumper footprints do not.
                if (objs.Select(p => p.GetParentFootPrint()).Where(p => (p != null) && (p.SharedFootPrintType != FootPrintType.Jumper)).Any())
                {
                    continue;
                }
                // Objects are mapped to their jumper footprint where they have one, and the group
                // is skipped when every result is a via or pad stack or a child of one. Two vias
                // alone are skipped, but a via plus a trace is flagged.
                if (objs.Select(p => p.GetParentFootPrint() ?? p).Where(p => (p != null) && (p.ItemType.EqualsAny(PCBItemType.ViaStack, PCBItemType.PadStack) == false))
                    .Where(p => (p.ParentData == null) || (p.ParentData.ItemType.EqualsAny(PCBItemType.ViaStack, PCBItemType.PadStack) == false)).Any() == false)
                {
                    continue;
                }
                isolatedObjsGrouped.Add(nodeIDs);
            }
            return isolatedObjsGrouped;
        }
        #endregion
    }
}
