/*
 * Reloads an embedded browser control when certain properties on a view-model change. The
 * constructor and DataContextChanged subscribe to the view-model's PropertyChanged. A change to a
 * property named Background or Source then runs a refresh, which evaluates a stop script in the
 * page, invokes the caller's refresh action and asks WPF to re-query command states. Dispose
 * unsubscribes and drops both references.
 */
using System;
using System.ComponentModel;
using Inside = Renrano.Utility.Debug;

namespace Renrano.UI.Dialog.Force
{
    /// <summary>
    /// ブラウザコントロールにおける、イベントのまとめ役
    /// </summary>
    public class QBrowserControl : IDisposable
    {
        #region Fields
        /// <summary>
        /// This may be null, and script evaluation is then skipped without error.
        /// </summary>
        private Renrano.UserControlLibrary.QBrowser _browser = null;
        /// <summary>
        /// Only the latest view-model passed in stays subscribed.
        /// </summary>
        private INotifyPropertyChanged _vm = null;
        /// <summary>
        /// This supplies the actual reload, since this class never navigates the browser itself.
        /// </summary>
        private Action _refresh_action = null;
        #endregion

        #region Constractors
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="browser">ブラウザコントロールのインスタンス</param>
        /// <param name="vm">DataContextのインスタンス</param>
        /// <param name="refresh_action">ブラウザをリフレッシュする時の任意の処理</param>
        public QBrowserControl(UserControlLibrary.QBrowser browser, INotifyPropertyChanged vm, Action refresh_action)
        {
            this._browser = browser;
            this._refresh_action = refresh_action;

            this._vm = vm;
            if (this._vm != null)
            {
                // Removing before adding keeps a single subscription even if this view-model was
                // already hooked to this handler.
                this._vm.PropertyChanged -= this._vm_property_changed;
                this._vm.PropertyChanged += this._vm_property_changed;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// DataContext が変更されたら呼び出す
        /// 再設定では無い為 throws で処理を行わない
        /// </summary>
        /// <param name="vm"></param>
        public void DataContextChanged(INotifyPropertyChanged vm)
        {
            // The old view-model is unhooked first, so it can no longer trigger refreshes.
            if (this._vm != null)
            {
                this._vm.PropertyChanged -= this._vm_property_changed;
            }

            // A null argument leaves this instance with no subscription at all, and the field
            // becomes null.
            if (vm != null)
            {
                vm.PropertyChanged -= this._vm_property_changed;
                // This is the same remove-then-add step as in the constructor, and it avoids
                // double subscription when the same view-model is passed again.
                vm.PropertyChanged += this._vm_property_changed;
            }
            this._vm = vm;
        }

        /// <summary>
        /// リフレッシュ
        /// 通常はこの関数を使用する
        /// バックグラウンド再生成の確認不要の通常の方法
        /// </summary>
        public void Refresh()
        {
            // Exceptions are handled inside _refresh, so callers never see them.
            _refresh();
        }
        #endregion

        #region IDisposable
        /// <summary>
        /// IDisposableの実装
        /// </summary>
        public void Dispose()
        {
            // Only the subscription is undone. The browser and the refresh action themselves are
            // left untouched.
            if (this._vm != null)
            {
                this._vm.PropertyChanged -= this._vm_property_changed;
            }
            this._vm = null;
            this._browser = null;
        }
        #endregion

        #region Events
        /// <summary>
        /// ブラウザコントロールのプロパティが変更された時、ブラウザをリロードする
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _vm_property_changed(object sender, PropertyChangedEventArgs e)
        {            
            // The names are matched as plain strings taken from QBrowser's property names, so a
            // view-model property with the same name triggers the refresh.
            switch (e.PropertyName)
            {
                case nameof(UserControlLibrary.QBrowser.Background):
                    {
                        // Both branches run the same steps: stop script, refresh action, requery.
                        _delay_refresh();
                        return;
                    }
                case nameof(UserControlLibrary.QBrowser.Source):
                    {
                        _refresh();
                        return;
                    }
                default: return;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// ブラウザー再読み込み
        /// </summary>
        private void _delay_refresh()
        {
            // If the script evaluation throws, the refresh action and the requery are skipped and
            // the exception is only logged.
            try
            {
                {
                    const string script = @"
if (!window.document.readyState === ""complete"") {
    if (window.stop !== undefined) {
        window.stop();
    } else if (document.execCommand !== undefined) {
        document.execCommand(""Stop"", false);
    }
}
";
                    // Passing true makes _browser_eval rethrow, so a failed evaluation stops this
                    // refresh before the refresh action runs.
                    this._browser_eval(script, true);
                }

                this._refresh_action?.Invoke();

                // WPF re-evaluates CanExecute on bound commands, because state may differ after
                // the refresh.
                System.Windows.Input.CommandManager.InvalidateRequerySuggested();
            }
            catch (Exception ex)
            {
                Inside.Logger.Default.Out(ex.ToString());
            }
        }

        /// <summary>
        /// ブラウザー再読み込み
        /// </summary>
        private void _refresh()
        {
            // This follows the same order and error handling as _delay_refresh.
            try
            {
                {
                    const string script = @"
if (!window.document.readyState === ""complete"") {
    if (window.stop !== undefined) {
        window.stop();
    } else if (document.execCommand !== undefined) {
        document.execCommand(""Stop"", false);
    }
}
";
                    this._browser_eval(script, true);
                }

                this._refresh_action?.Invoke();

                System.Windows.Input.CommandManager.InvalidateRequerySuggested();
            }
            catch (Exception ex)
            {
                Inside.Logger.Default.Out(ex.ToString());
            }
        }

        /// <summary>
        /// JS の実行
        /// </summary>
        /// <param name="script"></param>
        private void _browser_eval(string script, bool throwable = false)
        {
            try
            {
                // Eval runs only when a browser is set, so after Dispose this call does nothing.
                this._browser?.Eval(script);
            }
            catch (Exception ex)
            {
                // With throwable true the exception goes to the caller. Otherwise it is logged
                // here and discarded.
                if (throwable) throw;

                Inside.Logger.Default.Out(ex.ToString());
            }
        }
        #endregion
    }
}
