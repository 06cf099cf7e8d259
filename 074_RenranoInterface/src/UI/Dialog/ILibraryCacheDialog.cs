using System;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// 部品ライブラリキャッシュ設定ダイアログ
    /// </summary>
    public interface ILibraryCacheDialog : IDialog, IDisposable, IFactoryProduct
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
