/*
 * Shows and enables commands for vias in a stack only when the via stacks concerned form exactly
 * one group of two or more. The visibility check and the enable check run the same procedure. In
 * select mode they start from the selected via stacks found in the data manager, and in other
 * modes from the via stacks held by the temporary data manager. The first via stack handled is
 * expanded into its group through the StackViaMap, and any later via stack outside that group
 * makes the result false. Visibility also requires the base visibility check, and footprint
 * creation mode turns both checks off.
 */
using Renrano.Utility.Extension;
using System.Collections.Generic;
using System.Linq;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.Data.PCB;

namespace Renrano.UI
{
    /// <summary>
    /// ライブラリビアスタックに含まれる
    /// ビアのコマンドを有効化するか判定する属性
    /// </summary>
    public class StackViaObserveCommandAttribute : PCBObserveCommandAttribute
    {
        #region コンストラクタ
        /// <summary>
        /// ライブラリビアスタック中ビアコマンド属性のコンストラクタ
        /// </summary>
        /// <param name="identify">コマンドの識別子</param>
        /// <param name="main_frame">メインフレーム</param>
        public StackViaObserveCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame) : base(identify, main_frame) { }
        #endregion

        /// <summary>
        /// 可視判定
        /// </summary>
        protected override bool _get_is_visible()
        {
            // The base visibility is checked first, so this class can only hide a command that the
            // base would show.
            bool is_visible = base._get_is_visible();
            if (!is_visible)
                return false;

            var data_core = _preview.LibraryManager;

            // While a footprint is being created, the command is hidden whatever is selected.
            if (data_core.Environment.CreatingMode == PCBEnvironment.PCBCreatingMode.FOOTPRINT)
                return false;

            // The list starts empty, and the first group added to it fixes the group that every
            // later via stack must belong to.
            List<ViaStack> via_stack_list = new List<ViaStack>();

            if (data_core.CommandManager.CurrentType == PCBDetailCmdExecuteType.SELECT)
            {
                List<ViaStack> selected_via_stack_list = new List<ViaStack>();

                // Selected IDs that are not in the data manager are dropped before grouping.
                foreach (var id in data_core.TempDataManager.SelectedObjects.ViaStackIDs)
                {
                    if(data_core.DataManager.ContainsKey(id))
                        selected_via_stack_list.Add(data_core.DataManager.Objects[id] as ViaStack);
                }

                foreach(var via_stack in selected_via_stack_list)
                {
                    // Via stacks already added as members of the group are skipped.
                    if (via_stack_list.Contains(via_stack))
                        continue;

                    // A non-empty list here means this via stack lies outside the group already
                    // gathered, so the selection spans two groups. Example: select A and B, and
                    // suppose GetStackVia for A returns {A, C}; then B reaches this line and the
                    // result is false.
                    if (via_stack_list.Any())
                        return false;

                    // The group for this via stack is looked up with the whole selected list
                    // passed in, and each member is appended.
                    foreach(var via in ((IPCBDataCoreInfo)data_core).StackViaMap.GetStackVia(selected_via_stack_list, via_stack))
                    {
                        via_stack_list.Add(via);
                    }
                }

                // A group of fewer than two, including none at all when nothing is selected, hides
                // the command.
                if (via_stack_list.Count < 2)
                    return false;
            }
            else
            {
                // Outside select mode, the via stacks held by the temporary data manager take the
                // place of the selection, under the same one-group rule.
                foreach (var via_stack in data_core.TempDataManager.Objects.ViaStacks)
                {
                    if (!via_stack_list.Contains(via_stack))
                    {
                        if (via_stack_list.Any())
                            return false;

                        // Each element is cast to ViaStack when it is passed to GetStackVia as the
                        // target.
                        foreach (var via in ((IPCBDataCoreInfo)data_core).StackViaMap.GetStackVia(data_core.TempDataManager.Objects.ViaStacks, (ViaStack)via_stack))
                        {
                            via_stack_list.Add(via);
                        }
                    }
                }

                // If fewer than two via stacks were collected, the command is hidden.
                if (via_stack_list.Count < 2)
                    return false;
            }

            return true;
        }

        /// <summary>
        /// 有効判定
        /// </summary>
        protected override bool _get_is_enable()
        {
            // This repeats the grouping from the visibility check but does not call the base, so
            // the two checks can disagree only through the base visibility.
            var data_core = _preview.LibraryManager;

            // Footprint creation mode disables the command.
            if (data_core.Environment.CreatingMode == PCBEnvironment.PCBCreatingMode.FOOTPRINT)
                return false;

            List<ViaStack> via_stack_list = new List<ViaStack>();

            if (data_core.CommandManager.CurrentType == PCBDetailCmdExecuteType.SELECT)
            {
                List<ViaStack> selected_via_stack_list = new List<ViaStack>();

                foreach (var id in data_core.TempDataManager.SelectedObjects.ViaStackIDs)
                {
                    if (data_core.DataManager.ContainsKey(id))
                        selected_via_stack_list.Add(data_core.DataManager.Objects[id] as ViaStack);
                }

                // The same one-group rule as in the visibility check applies, with the group built
                // from the first selected via stack not already in the list.
                foreach (var via_stack in selected_via_stack_list)
                {
                    if (via_stack_list.Contains(via_stack))
                        continue;

                    if (via_stack_list.Any())
                        return false;

                    foreach (var via in ((IPCBDataCoreInfo)data_core).StackViaMap.GetStackVia(selected_via_stack_list, via_stack))
                    {
                        via_stack_list.Add(via);
                    }
                }

                // A group of fewer than two disables the command.
                if (via_stack_list.Count < 2)
                    return false;
            }
            else
            {
                // Modes other than select use the via stacks held by the temporary data manager.
                foreach (var via_stack in data_core.TempDataManager.Objects.ViaStacks)
                {
                    if (!via_stack_list.Contains(via_stack))
                    {
                        if (via_stack_list.Any())
                            return false;

                        foreach (var via in ((IPCBDataCoreInfo)data_core).StackViaMap.GetStackVia(data_core.TempDataManager.Objects.ViaStacks, (ViaStack)via_stack))
                        {
                            via_stack_list.Add(via);
                        }
                    }
                }

                if (via_stack_list.Count < 2)
                    return false;
            }

            return true;
        }
    }
}
