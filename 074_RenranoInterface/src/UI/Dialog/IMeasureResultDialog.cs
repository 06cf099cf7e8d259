using Renrano.Data.PCB;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// 測定結果ダイアログ
    /// </summary>
    public interface IMeasureResultDialog : IDialog, IFactoryProduct
    {
        /// <summary>
        /// OK実行
        /// </summary>
        /// <returns></returns>
        bool DoOk();

        /// <summary>
        /// コンポーネント初期化
        /// </summary>
        void InitializeComponent();

        /// <summary>
        /// 対象設定
        /// </summary>
        /// <param name="measure">測定</param>
        /// <param name="first">一番目</param>
        /// <param name="second">二番目</param>
        void SetTarget(Measure measure, AbstractData first, AbstractData second);
    }
}
