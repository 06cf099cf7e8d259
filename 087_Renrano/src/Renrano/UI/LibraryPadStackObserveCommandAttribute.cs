/*
 * Enables a library pad stack command when at least one selected pad stack belongs to a footprint.
 */
using Renrano.Data.PCB;
using Renrano.Interface.UI.Window;
using Renrano.Type;

namespace Renrano.UI
{
    /// <summary>
    /// ライブラリパッドスタックを有効化するか判定する属性
    /// </summary>
    public class LibraryPadStackObserveCommandAttribute : PCBObserveCommandAttribute
    {
        #region コンストラクタ
        /// <summary>
        /// ライブラリパッドスタックコマンド属性のコンストラクタ
        /// </summary>
        /// <param name="identify">コマンドの識別子</param>
        /// <param name="main_frame">メインフレーム</param>
        public LibraryPadStackObserveCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame) : base(identify, main_frame) { }
        #endregion

        /// <summary>
        /// 有効判定
        /// </summary>
        protected override bool _get_is_enable()
        {
            foreach (var id in SelectedObjects.PadStackIDs)
            {
                // The parent is checked by type. A pad stack whose ParentData is a FootPrint
                // counts, and one with any other parent or a null parent does not.
                if (SelectedObjects[id].ParentData is FootPrint)
                    return true;
            }

            // This line is reached when no pad stack is selected or none sits inside a footprint.
            return false;
        }
    }
}
