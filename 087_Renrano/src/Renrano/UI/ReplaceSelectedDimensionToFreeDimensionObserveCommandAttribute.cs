/*
 * Enables the command that replaces selected dimensions with free dimensions when the selection
 * contains a dimension of any of eight kinds.
 */
using Renrano.Interface.UI.Window;
using Renrano.Type;
using System.Linq;

namespace Renrano.UI
{
    /// <summary>
    /// 選択寸法をフリー寸法に置換するコマンド属性
    /// </summary>
    public class ReplaceSelectedDimensionToFreeDimensionObserveCommandAttribute : PCBObserveCommandAttribute
    {
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="identify">コマンドの識別子</param>
        /// <param name="main_frame">メインフレーム</param>
        public ReplaceSelectedDimensionToFreeDimensionObserveCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame) : base(identify, main_frame) { }
        #endregion

        /// <summary>
        /// 有効判定
        /// </summary>
        protected override bool _get_is_enable()
        {
            // Every kind is tested up front, so all eight Any calls run even when the first one
            // already finds a selected dimension.
            bool angle = SelectedObjects.AngleDimensionIDs.Any();
            bool circle = SelectedObjects.CircleDimensionIDs.Any();
            bool c = SelectedObjects.CornerCDimensionIDs.Any();
            bool r = SelectedObjects.CornerRDimensionIDs.Any();
            bool distance = SelectedObjects.DistanceDimensionIDs.Any();
            bool length = SelectedObjects.LengthDimensionIDs.Any();
            bool pad = SelectedObjects.PadDimensionIDs.Any();
            bool rectangle = SelectedObjects.RectangleDimensionIDs.Any();

            // One selected dimension of any kind is enough to return true, for example a single
            // corner R dimension and nothing else. If all eight ID lists are empty, the result is
            // false.
            return angle
                || circle
                || c
                || r
                || distance
                || length
                || pad
                || rectangle;
        }
    }
}
