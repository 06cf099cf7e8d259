using System;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// ネットリスト設定ダイアログインターフェイス
    /// </summary>
    public interface INetlistSettingDialog : IDialog, IDisposable,  IFactoryProduct
    {
        /// <summary>
        /// 実行可能か
        /// </summary>
        bool CanExecuteOk { get; }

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
