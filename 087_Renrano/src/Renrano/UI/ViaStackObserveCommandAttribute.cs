/*
 * Shows the via stack command when a via stack is selected, and enables it only when no selected
 * via stack is grouped with another in the stack via map.
 */
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.Data.PCB;
using System.Linq;

namespace Renrano.UI
{
    /// <summary>
    /// ライブラリビアスタックコマンド属性
    /// </summary>
    public class ViaStackObserveCommandAttribute : PCBObserveCommandAttribute
    {
        #region コンストラクタ
        /// <summary>
        /// ライブラリビアスタックコマンド属性のコンストラクタ
        /// </summary>
        /// <param name="identify">コマンドの識別子</param>
        /// <param name="main_frame">メインフレーム</param>
        public ViaStackObserveCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame) : base(identify, main_frame) { }
        #endregion

        /// <summary>
        /// 可視判定
        /// </summary>
        protected override bool _get_is_visible()
        {
            // The command is visible only when the base check passes and at least one via stack is
            // selected.
            return base._get_is_visible() && SelectedObjects.ViaStackIDs.Any();
        }

        /// <summary>
        /// 有効判定
        /// </summary>
        protected override bool _get_is_enable()
        {
            // The enable check reads the base visibility rather than this class's own, so it does
            // not itself require a selected via stack.
            bool is_visible = base._get_is_visible();

            // When the base visibility fails, the command is disabled.
            if (!is_visible)
                return false;

            var data_core = _preview.LibraryManager;
            // For resolves the selected via stack IDs to ViaStack objects from the data manager.
            var select_via_stacks = data_core.DataManager.Objects.For<ViaStack>(data_core.TempDataManager.SelectedObjects.ViaStackIDs);

            // Each value of the map is a group of via stacks, and a group with more than one entry
            // disables the command. Example: groups of sizes 1 and 2 give false, while groups of
            // size 1 only give true.
            foreach (var via_stack_list in ((IPCBDataCoreInfo)data_core).StackViaMap.GetStackVia(select_via_stacks).Values)
            {
                if (via_stack_list.Count() > 1)
                    return false;
            }

            return true;
        }
    }
}
