using System;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// フィルターダイアログインターフェイス
    /// </summary>
    public interface IFilterDialog : IDialog, IDisposable, IFactoryProduct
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
    }
}
