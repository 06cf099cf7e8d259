/*
 * Sets the start-up state of the CSiEDA conversion command: a global flag decides whether it is
 * enabled, and visibility depends on no state.
 */
using Renrano.Data.Web;
using Renrano.Interface.UI.Window;
using Renrano.Type;

namespace Renrano.UI
{
    /// <summary>
    /// CSiEDA変換コマンド属性
    /// </summary>
    public class ConvertCSiEDACommandAttribute : StartUpCommandAttribute
    {
        /// <summary>
        /// CSiEDA変換コマンド属性のコンストラクタ
        /// </summary>
        /// <param name="identify">コマンドの識別子</param>
        /// <param name="main_frame">メインフレーム</param>
        public ConvertCSiEDACommandAttribute(CommandIdentify identify, IRenranoWindow main_frame) : base(identify, main_frame) { }

        /// <summary>
        /// CSiEDA変換可否の判定 フラグに依存する
        /// </summary>
        protected override bool _get_is_enable_initialize()
        {
            // The singleton's EnableCsiedaConvert flag decides the result directly, and false
            // keeps the command greyed out.
            if (GlobalFlag.Instance.EnableCsiedaConvert)
                return true;
            else
                return false;
        }

        /// <summary>
        /// 常に表示する
        /// </summary>
        protected override bool _get_is_visible_initialize()
        {
            // The command stays visible even when the flag disables it.
            return true;
        }
    }
}
