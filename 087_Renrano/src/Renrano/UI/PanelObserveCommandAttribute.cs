/*
 * Enables the panel command only while at least one panel is selected.
 */
using Renrano.Type;
using Renrano.Interface.UI.Window;
using System.Linq;

namespace Renrano.UI
{
    /// <summary>
    /// パネルコマンド属性
    /// </summary>
    public class PanelObserveCommandAttribute : PCBObserveCommandAttribute
    {
        #region コンストラクタ
        /// <summary>
        /// パネル属性コマンド属性のコンストラクタ
        /// </summary>
        /// <param name="identify">コマンドの識別子</param>
        /// <param name="main_frame">メインフレーム</param>
        public PanelObserveCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame) : base(identify, main_frame) { }
        #endregion

        /// <summary>
        /// 有効判定
        /// </summary>
        protected override bool _get_is_enable()
        {
            // Any on PanelIDs is false for an empty selection, so the command stays disabled until
            // a panel is picked.
            return SelectedObjects.PanelIDs.Any();
        }
    }
}
