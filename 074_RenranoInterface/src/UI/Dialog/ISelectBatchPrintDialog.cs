/*
 * Declares a dialog contract for choosing a batch print setting. Callers read the chosen position
 * through GetBatchSettingIndex.
 */
namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// 出力するデータのバッチ設定を選択するダイアログのインターフェース
    /// </summary>
    public interface ISelectBatchPrintDialog : IDialog, IFactoryProduct
    {
        bool CanExecuteOk { get; }

        bool DoOk();

        void InitializeComponent();

        /// <summary>
        /// 選択されているインデックスを返す
        /// </summary>
        int GetBatchSettingIndex();
    }
}
