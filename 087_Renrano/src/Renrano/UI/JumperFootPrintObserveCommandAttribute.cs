/*
 * Enables a jumper command when a selected symbol is a non-library footprint of type Jumper. It
 * uses the same scan as the footprint check but tests for the jumper type.
 */
using Renrano.Data.PCB;
using Renrano.Interface.UI.Window;
using Renrano.Type;

namespace Renrano.UI
{
    /// <summary>
    /// ジャンパ用フットプリントを有効化するか判定する属性
    /// </summary>
    public class JumperFootPrintObserveCommandAttribute : PCBObserveCommandAttribute
    {
        #region コンストラクタ
        /// <summary>
        /// フットプリントコマンド属性のコンストラクタ
        /// </summary>
        /// <param name="identify">コマンド</param>
        /// <param name="main_frame">メインフレーム</param>
        public JumperFootPrintObserveCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame) : base(identify, main_frame) { }
        #endregion

        /// <summary>
        /// 有効判定
        /// </summary>
        protected override bool _get_is_enable()
        {
            foreach (var id in SelectedObjects.SymbolIDs)
            {
                var footprint = SelectedObjects[id] as FootPrint;

                // Library footprints are passed over, so a selection of only library jumpers
                // leaves the command disabled.
                if (footprint.IsLibrary)
                    continue;

                // The first non-library jumper found ends the scan with true.
                if ((footprint.SharedFootPrintType == FootPrintType.Jumper))
                    return true;
            }

            return false;
        }
    }
}
