/*
 * Enables the circle command only while the selection held by the PCB observe base class contains
 * a circle.
 */
using Renrano.Interface.UI.Window;
using Renrano.Type;
using System.Linq;

namespace Renrano.UI
{
    /// <summary>
    /// サークルコマンド属性
    /// </summary>
    public class CircleObserveCommandAttribute : PCBObserveCommandAttribute
    {
        #region コンストラクタ
        /// <summary>
        /// サークル属性コマンド属性のコンストラクタ
        /// </summary>
        /// <param name="identify">コマンドの識別子</param>
        /// <param name="main_frame">メインフレーム</param>
        public CircleObserveCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame) : base(identify, main_frame) { }
        #endregion

        /// <summary>
        /// 有効判定
        /// </summary>
        protected override bool _get_is_enable()
        {
            // An empty CircleIDs sequence gives false, and one or more selected circles give true.
            return SelectedObjects.CircleIDs.Any();
        }
    }
}
