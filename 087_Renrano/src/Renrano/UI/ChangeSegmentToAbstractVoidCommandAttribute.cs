/*
 * Decides whether the command that turns selected segments into an abstract void can run, by
 * overriding the enable check of the PCB observe base class with a test on the current selection.
 */
using Renrano.Interface.UI.Window;
using Renrano.Type;
using System.Linq;

namespace Renrano.UI
{
    /// <summary>
    /// セグメントを抽象導電体に変換するコマンド属性
    /// </summary>
    public class ChangeSegmentToAbstractVoidCommandAttribute : PCBObserveCommandAttribute
    {
        #region コンストラクタ
        /// <summary>
        /// 配線属性コマンド属性のコンストラクタ
        /// </summary>
        /// <param name="identify">コマンドの識別子</param>
        /// <param name="main_frame">メインフレーム</param>
        public ChangeSegmentToAbstractVoidCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame) : base(identify, main_frame) { }
        #endregion

        /// <summary>
        /// 有効判定
        /// </summary>
        protected override bool _get_is_enable()
        {
            // The command is enabled when at least one line, arc, circle, route, arc route or poly
            // route is selected, and an empty selection gives false.
            return SelectedObjects.LineIDs.Concat(SelectedObjects.ArcIDs)
                .Concat(SelectedObjects.CircleIDs)
                .Concat(SelectedObjects.RouteIDs)
                .Concat(SelectedObjects.ArcRouteIDs)
                .Concat(SelectedObjects.PolyRouteIDs)
                .Any();
        }
    }
}
