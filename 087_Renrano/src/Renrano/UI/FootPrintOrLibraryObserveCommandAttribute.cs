/*
 * Enables a command when any selected symbol is a footprint of type FootPrint, whether or not it
 * is a library footprint.
 */
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.Data.PCB;

namespace Renrano.UI
{
    /// <summary>
    /// フットプリント/ライブラリを有効化するか判定する属性
    /// </summary>
    public class FootPrintOrLibraryObserveCommandAttribute : PCBObserveCommandAttribute
    {
        #region コンストラクタ
        /// <summary>
        /// フットプリント/ライブラリコマンド属性のコンストラクタ
        /// </summary>
        /// <param name="identify">コマンド</param>
        /// <param name="main_frame">メインフレーム</param>
        public FootPrintOrLibraryObserveCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame) : base(identify, main_frame) { }
        #endregion

        /// <summary>
        /// 有効判定
        /// </summary>
        protected override bool _get_is_enable()
        {
            foreach (var id in SelectedObjects.SymbolIDs)
            {
                // IsLibrary is not tested here, so unlike the plain footprint check, a library
                // footprint of type FootPrint also enables the command.
                if (((SelectedObjects[id] as FootPrint).SharedFootPrintType == FootPrintType.FootPrint))
                    return true;
            }

            // If no symbol is selected, or none has type FootPrint, the command stays disabled.
            return false;
        }
    }
}
