/*
 * Keeps at most one CCM2 approval window alive through the static _shownDialog field, and offers
 * static entry points to open, restore, hide, close and query it. DoOpen either reuses the stored
 * window or creates and shows a new one. Each window builds its view model around a private
 * Messenger and listens on it for request-ID messages. For each received ID it opens the detail
 * dialog on the dispatcher. Closing the window also closes the detail dialog, disposes the window
 * and clears _shownDialog, so the next DoOpen creates a fresh instance.
 */
using System;
using System.Windows;
using System.Windows.Input;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog
{
    /// <summary> CCM2承認ダイアログのビューモデルを所有する。 </summary>
    public partial class Ccm2ApprovalDialog : RenranoWindow, IDisposable, ICcm2ApprovalDialog
    {
        /// <summary> 現在シングルトンのダイアログを保持する。 </summary>
        protected static RenranoWindow _shownDialog;

        /// <summary> メッセージャー。 </summary>
        private readonly Messenger _messenger = new Messenger();

        /// <summary> 承認申請ID。 </summary>
        private StateCondition<int?> _requestId = new StateCondition<int?>(default(int?), null);

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public Ccm2ApprovalDialog()
        {
            InitializeComponent();

            // The listener is registered on the same Messenger the view model is given below;
            // otherwise the request-ID messages the view model sends would never reach _listerner.
            _messenger.Register<Ccm2ApprovalDetailDialogViewModel.PushRequestIdMessage>(this, _listerner);

            DataContext = new Ccm2ApprovalDialogViewModel(_messenger);
            // No owner window is set, so WPF does not minimize or close this window together with
            // any other window.
            Owner = null;
        }

        #region 外部インターフェイス

        #region IDisposable

        /// <inheritdoc />
        void IDisposable.Dispose()
        {
            // The view model is disposed and detached first. A detail-open call still queued by
            // _listerner then finds no ObservableObject data context in _open and does nothing.
            DataContext.SafeDispose(true); DataContext = null;

            this.DeepDispose();
        }

        #endregion

        #region IDialog

        /// <inheritdoc />
        bool? IDialog.DialogResult { get { return base.DialogResult; } set { base.DialogResult = value; } }

        #endregion

        #endregion

        #region 内部の処理

        #region オーバーライド

        /// <inheritdoc />
        protected override void OnClosed(EventArgs e)
        {
            Ccm2ApprovalDetailDialog.DoClose();
            // Base close handling runs before the window disposes itself. _shownDialog is cleared
            // last, so GetInstance and DoOpen stop seeing the closed window.
            e.Chain(base.OnClosed).Chain(() => this.SafeDispose(false));
            _shownDialog = null;
        }

        #endregion

        #endregion

        #region RenranoWindow

        /// <inheritdoc />
        public override bool DoOk() { return false; }

        #endregion

        #region 外部インターフェイス

        #region Messenger

        /// <summary> メッセージ、「承認申請ID」 を受け取る。 </summary>
        /// <param name="message">メッセージ</param>
        private void _listerner(Ccm2ApprovalDetailDialogViewModel.PushRequestIdMessage message)
        {
            // 送信先が違ったら、おさらばする
            if (!ReferenceEquals(message.Sender, DataContext)) return;
            // BeginInvoke queues the open on the UI thread instead of running it inside message
            // delivery, so the detail dialog opens after the current work finishes.
            Dispatcher.BeginInvoke(new Action<int>(_open), message.RequestId);
        }

        /// <summary> 詳細ダイアログを表示する。 </summary>
        /// <param name="request_id">申請ID</param>
        private void _open(int request_id)
        {
            if (!(WpfUtility.GetDataContext(this) is ObservableObject)) return;

            Ccm2ApprovalDetailDialog.DoOpen(request_id);
        }

        #endregion

        #endregion

        #region 静的メソッド

        /// <summary> 表示中のダイアログを取得する。 </summary>
        /// <returns>表示中のダイアログ</returns>
        public static Ccm2ApprovalDialog GetInstance()
        {
            return _shownDialog as Ccm2ApprovalDialog;
        }

        /// <summary> ダイアログの起動可能か取得する。 </summary>
        /// <returns>起動できるか</returns>
        public static bool CanOpen()
        {
            // CCM2.0の使用の有無
            if (!Data.IO.Parts.UseCcm2IO) return false;
            return true;
        }

        /// <summary> ダイアログを表示する。 </summary>
        public static void DoOpen()
        {
            // Any exception while reusing or creating the window is swallowed, so callers get no
            // signal that nothing was shown.
            try
            {
                //既に開いているかチェック
                if (_shownDialog != null)
                {
                    // A visible window is restored from minimized and activated. One hidden
                    // through SetVisibility(false) is only made visible again, so no second
                    // instance is created.
                    if (_shownDialog.IsVisible)
                    {
                        //最小化状態であれば、元に戻す
                        ((Window)_shownDialog).WindowState = WindowState.Normal;

                        ((Window)_shownDialog).Activate();
                    }
                    else
                    {
                        // 非表示であれば、表示する
                        SetVisibility(true);
                    }
                }
                else
                {
                    // ダイアログを作成して表示する
                    _shownDialog = new Ccm2ApprovalDialog();
                    ((Window)_shownDialog).ShowEx();
                }
            }
            catch
            {
            }
        }

        /// <summary> ダイアログを隠す。 </summary>
        public static void DoClose()
        {
            // 既に開いているかチェック
            _shownDialog?.Chain(((Window)_shownDialog).Close).Chain(() => _shownDialog = null);
        }

        /// <summary> ダイアログの表示・非表示を設定する。 </summary>
        /// <param name="visible">表示するのか</param>
        public static void SetVisibility(Boolean visible)
        {
            if (_shownDialog != null) ((UIElement)_shownDialog).Visibility = visible ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary> 表示/非表示を取得する。 </summary>
        /// <returns>表示中のダイアログの表示/非表示</returns>
        public static Boolean? GetVisibility()
        {
            if (_shownDialog == null) return null;
            // Example: a normally shown window gives true. After SetVisibility(false) the
            // Visibility is Collapsed, IsVisible turns false and the result is false. With no
            // window the result is null.
            return _shownDialog.IsVisible ? (bool?)(((UIElement)_shownDialog).Visibility == Visibility.Visible) : false;
        }

        #region CommandBinding

        private void CommandBinding_CanOK(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        private void CommandBinding_DoOK(object sender, ExecutedRoutedEventArgs e)
        {
            DialogResult = true;
        }

        private void CommandBinding_CanCancel(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        private void CommandBinding_DoCancel(object sender, ExecutedRoutedEventArgs e)
        {
            // Closing here runs OnClosed, which also closes the detail dialog and clears the
            // singleton.
            Close();
        }

        #endregion

        #endregion
    }
}
