/*
 * Rebuilds teardrops for temp routes unless online DRC is disabled. It clears the taper objects,
 * then handles cloned routes net by net: it splits them at pad stacks, combines them again, and
 * recalculates their teardrops against the via stacks.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;

namespace Renrano.Command.PCB.DetailCommand.DRC2
{
    public class EmulateTeadrop
    {
        private IPCBDataCore window;
        public EmulateTeadrop(IPCBDataCore window)
        {
            this.window = window;
        }

        public void Emulate()
        {
            if(window.Environment.DesignRule.RuleCheck.OnlineDRCType == OnlineDRCType.Disable)
            {
                return;
            }

            // The routes are cloned, so splitting and combining never change the temp objects
            // themselves.
            var netNameGroup = window.TempDataManager.Objects.Objects
                .Where(p => p.ItemType.IsRoute())
                .GroupBy(p => p.SharedNetName)
                .ToDictionary(p => p.Key, p => p.Select(q => q.Clone(false)).ToList());

            window.TempDataManager.TaperObjects.Clear();

            foreach (var netNameValues in netNameGroup)
            {
                // The via stack list is rebuilt for each net because each net's calls get a fresh
                // list.
                var viaStacks = window.TempDataManager.Objects.ViaStacks.ToList();

                // Committed via stacks are added only if no temp object has the same ID, so the
                // temp version wins.
                viaStacks.AddRange(window.DataManager.Objects.ViaStacks.Where(p => !window.TempDataManager.Objects.AllObjectsContainsKey(p.ID)));

                var values = netNameValues.Value.ToList();
                NetLogic.Instance.SplitRouteWithPadStack(window, values, viaStacks, false);
                NetLogic.Instance.CombineRoute(window, values, viaStacks, false);
                TearDropCommand.RecalcTempNetObjectsTearDrop(window, values, netNameValues.Key);
            }
        }
    }
}
