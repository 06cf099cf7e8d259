namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// トリミングダイアログのインターフェース
    /// </summary>
    public interface ITrimmingDialog : IDialog, IFactoryProduct
    {
        /// <summary>
        /// OKボタンが押された時に走るメソッド
        /// </summary>
        bool DoOk();

        /// <summary>
        /// Beyond IDialog, only DoOk and InitializeComponent are declared; there is no result
        /// property.
        /// </summary>
        void InitializeComponent();
    }
}
