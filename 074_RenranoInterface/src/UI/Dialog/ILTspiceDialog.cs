using System;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// L-Tspice生成ダイアログ
    /// </summary>
    public interface ILTspiceDialog : IDialog, IDisposable, IFactoryProduct
    {
        /// <summary>
        /// キャンセル実行
        /// </summary>
        /// <returns></returns>
        bool DoCancel();
        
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
