using System;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// ネットマップ設定ダイアログ
    /// </summary>
    public interface INetMapSettingsDialog : IDialog, IDisposable, IFactoryProduct
    {
        /// <summary>
        /// フォーカスがなくなった時に反透明状態へとなるか
        /// </summary>
        bool IsBecomeTranslucentWhenLostFocus { get; }

        /// <summary>
        /// ネットのキャンセル実行
        /// </summary>
        /// <returns></returns>
        bool DoCancel();

        /// <summary>
        /// ネットのOK実行
        /// </summary>
        /// <returns></returns>
        bool DoOk();

        /// <summary>
        /// コンポーネント初期化
        /// </summary>
        void InitializeComponent();
    }
}
