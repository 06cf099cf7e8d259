/*
 * Enables the command that confirms a selected shape only while the trimming mode is choosing a
 * fixed shape from several candidates.
 */
using Renrano.Command.PCB;
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Interface.UI.Window;
using Renrano.Type;

namespace Renrano.UI
{
    /// <summary>
    /// 選択図形確定コマンド属性
    /// </summary>
    public class PreviewChangeCommandAttribute : PCBObserveCommandAttribute
    {

        #region コンストラクタ
        /// <summary>
        /// 選択図形確定コマンド属性のコンストラクタ
        /// </summary>
        /// <param name="identify">コマンドの識別子</param>
        /// <param name="main_flame">メインフレーム</param>
        public PreviewChangeCommandAttribute(CommandIdentify identify, IRenranoWindow main_flame) : base(identify, main_flame) { }
        #endregion

        /// <summary>
        /// 有効判定
        /// </summary>
        protected override bool _get_is_enable()
        {
            // Each check narrows the state by one step, starting here: a preview whose command
            // manager is not a PCBCommandManager disables the command.
            if (_preview.CommandManager is not PCBCommandManager pcb_command_manager)
                return false;

            // The active detail mode must be the trimming mode.
            if (pcb_command_manager.CurrentMode.CurrentMode is not TrimmingMode trimming_mode)
                return false;

            // Outside the fixed-shape selection state, the command is disabled.
            if (!trimming_mode.IsSelectFixedShapeState())
                return false;

            // Once all the guards pass, the result is whatever IsMultipleCandidate reports for the
            // trimming mode.
            return trimming_mode.IsMultipleCandidate();
        }
    }
}
