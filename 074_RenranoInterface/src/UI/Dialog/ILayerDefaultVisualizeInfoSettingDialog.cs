using System;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// レイヤデフォルト可視情報設定ダイアログ
    /// </summary>
    public interface ILayerDefaultVisualizeInfoSettingDialog : IDialog, IDisposable, IFactoryProduct
    {
        /// <summary>
        /// OK実行可能か
        /// </summary>
        bool CanExecuteOk { get; }
        
        /// <summary>
        /// コンポーネント初期化
        /// </summary>
        void InitializeComponent();
    }
}
