/*
 * Manages modeless repeat-copy dialogs in a static dictionary that tracks at most one dialog per
 * data window's Shadow string. DoOpen brings a visible dialog to the front or else creates and
 * shows a new one. DoClose closes a dialog and forgets it, and SetVisibility hides or shows it,
 * refreshing on show and dropping entries whose window handle is zero or whose update throws. Each
 * instance links a private messenger between itself and a view model built from the data window,
 * and closing the window runs the view model's cancel command.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;

using Renrano.Data.Interface;

using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;

using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog
{
    using Renrano.Utility.Extension;

    using Renrano.UserControlLibrary.Resources.CustomWindow;
    /// <summary>
    /// CopyObjectRepeatedlyDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class CopyObjectRepeatedlyDialog : RenranoWindow, IDisposable, ICopyObjectRepeatedlyDialog
    {
        #region 画面構築時に必要になるもの

        /// <summary>
        /// コピー・合成繰り返し（Copy Object Repeatedly）用モードレスウィンドウを格納する辞書（キーはShadow）
        /// </summary>
        private static Dictionary<string, CopyObjectRepeatedlyDialog> s_copyObjectRepeatedlyDialogs = new Dictionary<string, CopyObjectRepeatedlyDialog>();

        /// <summary>
        /// コピー・合成繰り返しダイアログのインスタンスを取得する
        /// </summary>
        /// <param name="window">データを保有するウィンドウ</param>
        /// <returns></returns>
        public static CopyObjectRepeatedlyDialog GetInstance(IDataCoreInfoBase window)
        {
            // A null window or an unknown key gives null.
            if (window == null) { return null; }
            string k = window.Shadow;
            if (s_copyObjectRepeatedlyDialogs.ContainsKey(k))
            {
                return s_copyObjectRepeatedlyDialogs[k];
            }
            return null;
        }

        /// <summary>
        /// コピー・合成繰り返しダイアログを開く
        /// </summary>
        /// <param name="window">データを保有するウィンドウ</param>
        public static void DoOpen(IPCBDataCore window)
        {
            if (window == null) { return; }
            var k = window.Shadow;
            var tmp = s_copyObjectRepeatedlyDialogs.At(k);
            // IsVisible is false for a dialog hidden by SetVisibility or already closed, so those
            // cases fall through and a new dialog replaces the stored one.
            if (tmp != null && tmp.IsVisible == true) {
                tmp.Activate();
                return;
            }

            var dlg = new CopyObjectRepeatedlyDialog(window);
            // The dialog is registered before Show, so lookups made while it opens already find
            // it.
            s_copyObjectRepeatedlyDialogs[k] = dlg;
            // Show returns at once and leaves the dialog modeless beside the data window.
            dlg.Show();
        }
        /// <summary>
        /// コピー・合成繰り返しダイアログを閉じる
        /// </summary>
        /// <param name="window">データを保有するウィンドウ</param>
        public static void DoClose(IDataCoreInfoBase window)
        {
            if (window == null) { return; }
            string k = window.Shadow;
            var tmp = s_copyObjectRepeatedlyDialogs.At(k);
            if (tmp != null) {
                // Close runs OnClosed, which executes the view model's cancel command before the
                // entry is removed.
                tmp.Close();
                s_copyObjectRepeatedlyDialogs[k] = null;
                s_copyObjectRepeatedlyDialogs.Remove(k);
            }
        }

        /// <summary>
        /// コピー・合成繰り返しダイアログの表示、非表示を変更する
        /// </summary>
        /// <param name="window">データを保有するウィンドウ</param>
        /// <param name="visible">表示、非表示</param>
        public static void SetVisibility(IDataCoreInfoBase window, bool visible)
        {
            if (window == null) { return; }
            string k = window.Shadow;
            var dlg = s_copyObjectRepeatedlyDialogs.At(k);
            if (dlg != null)
            {
                try
                {
                    // A zero Hwnd is treated as a dialog without a live window, so its entry is
                    // dropped instead of shown.
                    if (dlg.Hwnd != IntPtr.Zero)
                    {
                        dlg.Visibility = visible ? Visibility.Visible : Visibility.Collapsed;

                        // The view model is refreshed only when the dialog becomes visible; hiding
                        // it skips the refresh.
                        if (dlg.Visibility == Visibility.Visible) {
                            dlg._refresh();
                        }
                    }
                    else
                    {
                        s_copyObjectRepeatedlyDialogs[k] = null;
                        s_copyObjectRepeatedlyDialogs.Remove(k);
                    }
                }
                catch (Exception)
                {
                    s_copyObjectRepeatedlyDialogs[k] = null;
                    s_copyObjectRepeatedlyDialogs.Remove(k);
                }
            }
        }

        #endregion

        private CopyObjectRepeatedlyViewModel _viewModel;

        private Messenger _messenger;

        /// <summary>
        /// ダイアログ結果
        /// </summary>
        Nullable<Boolean> IDialog.DialogResult
        {   get { return this.DialogResult; }
            set { this.DialogResult = value; }
        }

		/// <summary>
        /// Openダイアログボックス（モードレス）
        /// </summary>
        protected CopyObjectRepeatedlyDialog(IPCBDataCore pcb)
        {
            InitializeComponent();
            _messenger = new Messenger();
            _messenger.Register<MessageBase>(this, true, this._messenger_listerner);
            _viewModel = new CopyObjectRepeatedlyViewModel(pcb, _messenger);
            this.DataContext = _viewModel;
        }

        /// <summary>
        /// OKハンドラをオーバーライド
        /// </summary>
        public override bool DoOk()
        {
            // The base OK handling is not called, and this always returns false.
            return false;
        }

        protected override void OnClosed(EventArgs e)
        {
            // The cancel command runs on every close, whether from the title bar, the messenger
            // listener or DoClose, and it receives the close EventArgs as its parameter.
            this._viewModel.CancelCommand.Execute(e);
            base.OnClosed(e);
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
        }

        private void _messenger_listerner(MessageBase msg)
        {
            // Only messages from this dialog's own view model are handled.
            if (this.DataContext != msg.Sender) { return; }
            var kind = msg.Target.ToStringOrEmpty();
            switch (kind)
            {
            case "CommandOkExecuted":
                this.DialogResult = true;
                break;
            case "CommandCancelExecuted":
                this.Close();
                break;
            default:
                break;
            }
        }

        #region IDisposable メンバ
        /// <summary>
        /// 破棄
        /// </summary>
        void IDisposable.Dispose()
        {
            // Clearing DataContext first makes a second Dispose call return here and do nothing.
            if (this.DataContext == null) { return; }
            this.DataContext = null;
            this._viewModel.SafeDispose(false);
            this._viewModel = null;
        }

        #endregion

        /// <summary>
        /// テキストボックス上でEnterキーが押されたとき
        /// </summary>
        /// <param name="sender">オブジェクトソース</param>
        /// <param name="e">イベントパラメータ</param>
        private void ctlX_Single_PreviewKeyDown(object sender, KeyEventArgs e) {
            // Enter moves focus to the next control, so the user steps between fields. The key is
            // not marked handled, so it still reaches later handlers.
            if (e.Key == Key.Return) {
                (sender as UIElement).MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
            }
        }

        /// <summary>
        /// テキストボックス上でEnterキーが押されたとき
        /// </summary>
        /// <param name="sender">オブジェクトソース</param>
        /// <param name="e">イベントパラメータ</param>
        private void ctlY_Single_PreviewKeyDown(object sender, KeyEventArgs e) {
            // Same Enter handling as the X field above.
            if (e.Key == Key.Return) {
                (sender as UIElement).MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
            }
        }

        /// <summary>
        /// テキストボックス上でEnterキーが押されたとき
        /// </summary>
        /// <param name="sender">オブジェクトソース</param>
        /// <param name="e">イベントパラメータ</param>
        private void ctlX_Area_PreviewKeyDown(object sender, KeyEventArgs e) {
            // Same Enter handling, for the area X field.
            if (e.Key == Key.Return) {
                (sender as UIElement).MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
            }
        }

        /// <summary>
        /// テキストボックス上でEnterキーが押されたとき
        /// </summary>
        /// <param name="sender">オブジェクトソース</param>
        /// <param name="e">イベントパラメータ</param>
        private void ctlY_Area_PreviewKeyDown(object sender, KeyEventArgs e) {
            // Same Enter handling, for the area Y field.
            if (e.Key == Key.Return) {
                (sender as UIElement).MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
            }
        }

        /// <summary>
        /// リフレッシュ
        /// </summary>
        private void _refresh()
        {
            // SetVisibility calls this each time it makes the dialog visible.
            _viewModel.RefreshIsEnableOrigin();
        }
    }
}
