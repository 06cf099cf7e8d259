using System;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// ホーム画面-アプリ加工中-メッセージダイアログのインターフェース
    /// </summary>
    public interface IUnderReviewMessageDialog : IDialog, IDisposable, IFactoryProduct
    {
        /// <summary>
        /// 再試行の可否
        /// </summary>
        bool CanReTry { set; }

        /// <summary>
        /// データ表示することをきかけるときに実行する処理(nullの場合は処理なし)
        /// </summary>
        Action HyperLinkAction { set; }

        /// <summary>
        /// 「再試行」を有効化したときに実行する処理
        /// </summary>
        Action RetryAction { set; }

        /// <summary>
        /// CanReTry, HyperLinkAction and RetryAction are set-only, so none of them can be read
        /// back; set them before use.
        /// </summary>
        bool DoCancel();

        bool DoOk();

        void InitializeComponent();
    }
}
