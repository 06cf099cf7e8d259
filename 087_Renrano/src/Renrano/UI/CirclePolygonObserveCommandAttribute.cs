/*
 * Enables a command for selected polygons that form circles, checking each selected polygon ID
 * against the shared selection.
 */
using Renrano.Interface.UI.Window;
using Renrano.Type;
using System.Linq;
using Renrano.Data.PCB;

namespace Renrano.UI
{
    /// <summary>
    /// 円の多角形コマンド属性
    /// </summary>
    public class CirclePolygonObserveCommandAttribute : PCBObserveCommandAttribute
    {
        #region コンストラクタ
        /// <summary>
        /// 円の多角形属性コマンド属性のコンストラクタ
        /// </summary>
        /// <param name="identify">コマンドの識別子</param>
        /// <param name="main_frame">メインフレーム</param>
        public CirclePolygonObserveCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame) : base(identify, main_frame) { }
        #endregion

        /// <summary>
        /// 有効判定
        /// </summary>
        protected override bool _get_is_enable()
        {
            // Each ID is looked up in the selection and cast with as, so a result that is not a
            // Polygon becomes null and ?? false skips it. Only a polygon whose IsCircle returns
            // true enables the command.
            return SelectedObjects.PolygonIDs.Select(id => SelectedObjects[id] as Polygon).Where(polygon => polygon?.IsCircle() ?? false).Any();
        }
    }
}
