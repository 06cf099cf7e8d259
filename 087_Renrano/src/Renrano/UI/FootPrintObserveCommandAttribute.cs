/*
 * Enables a footprint command when a selected symbol is a non-library footprint whose shared type
 * is FootPrint, so jumper and test land types do not count.
 */
using Renrano.Data.PCB;
using Renrano.Interface.UI.Window;
using Renrano.Type;

namespace Renrano.UI
{
    /// <summary>
    /// フットプリントを有効化するか判定する属性
    /// </summary>
    public class FootPrintObserveCommandAttribute : PCBObserveCommandAttribute
    {
        #region コンストラクタ
        /// <summary>
        /// フットプリントコマンド属性のコンストラクタ
        /// </summary>
        /// <param name="identify">コマンドの識別子</param>
        /// <param name="main_frame">メインフレーム</param>
        public FootPrintObserveCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame) : base(identify, main_frame) { }
        #endregion

        /// <summary>
        /// 有効判定
        /// </summary>
        protected override bool _get_is_enable()
        {
            // The loop returns at the first match, so the order of SymbolIDs affects only how far
            // it runs, not the result.
            foreach (var id in SelectedObjects.SymbolIDs)
            {
                var footprint = SelectedObjects[id] as FootPrint;

                // Library footprints are skipped even when their type matches.
                if (footprint.IsLibrary)
                    continue;

                if ((footprint.SharedFootPrintType == FootPrintType.FootPrint))
                    return true;
            }

            return false;
        }
    }
}
