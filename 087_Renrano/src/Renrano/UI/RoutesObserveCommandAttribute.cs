/*
 * Enables a routing command when the selection contains a route of any of the three route kinds.
 */
using Renrano.Interface.UI.Window;
using Renrano.Type;
using System.Linq;

namespace Renrano.UI
{
    /// <summary>
    /// 配線コマンド属性
    /// </summary>
    public class RoutesObserveCommandAttribute : PCBObserveCommandAttribute
    {
        #region コンストラクタ
        /// <summary>
        /// 配線属性コマンド属性のコンストラクタ
        /// </summary>
        /// <param name="identify">コマンドの識別子</param>
        /// <param name="main_frame">メインフレーム</param>
        public RoutesObserveCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame) : base(identify, main_frame) { }
        #endregion

        /// <summary>
        /// 有効判定
        /// </summary>
        protected override bool _get_is_enable()
        {
            // Routes, arc routes and poly routes are checked in turn, and || stops at the first
            // kind with a selected ID. Lines or arcs that are not routes do not count.
            return SelectedObjects.RouteIDs.Any()
                || SelectedObjects.ArcRouteIDs.Any()
                || SelectedObjects.PolyRouteIDs.Any();
        }
    }
}
