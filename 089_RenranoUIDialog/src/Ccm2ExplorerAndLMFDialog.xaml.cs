/*
 * Tracks one shared, non-modal dialog through the static _shownDialog field. DoOpen restores or
 * shows that instance or creates a new one, DoClose and OnClosed clear it, and GetInstance,
 * SetVisibility and GetVisibility act on whatever it holds. The view model receives JSON tokens
 * through QBrowserPushCommand; approval-request-detail tokens become a request id that is opened,
 * via the dispatcher, in Ccm2ApprovalDetailDialog. Closing disposes the window and its view model.
 */
using Renrano.Data.Extension;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Window;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.Windows;
using System.Windows.Input;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// 外部部品作成モーダルダイアログ
    /// </summary>
    public partial class Ccm2ExplorerAndLMFDialog : RenranoWindow, IDisposable, ICcm2ExplorerAndLMFDialog
    {
        #region public 外部部品作成ダイアログのインスタンスへのアクセスと操作

        /// <summary>
        /// このウィンドウの静的インスタンスへのアクセス
        /// 外部部品作成ダイアログのインスタンスAPIを外部から使用するために使用します
        /// </summary>
        protected static RenranoWindowBase _shownDialog = null;

        /// <summary>
        /// Ccm2ExplorerAndLMFDialog のインスタンスを返す（CommandExecutor から使用します）
        /// </summary>
        /// <returns>Ccm2ExplorerAndLMFDialog のインスタンス</returns>
        public static Ccm2ExplorerAndLMFDialog GetInstance() => _shownDialog as Ccm2ExplorerAndLMFDialog;

        /// <summary>
        /// ダイアログを開けるかどうかを返す
        /// </summary>
        /// <returns>ダイアログを開けるかどうか</returns>
        public static bool CanOpen()
        {
            // Opening is allowed only when the UseCcm2IO flag of Data.IO.Parts is set.
            if (Data.IO.Parts.UseCcm2IO)
                return true;
            return false;
        }

        /// <summary>
        /// 外部部品作成ダイアログのインスタンスを開く
        /// </summary>
        public static void DoOpen()
        {
            try
            {
                // An existing instance is reused: a visible one is set back to Normal (e.g. from
                // minimized), a hidden one is made visible, and either is then activated.
                if (_shownDialog != null)
                {
                    if (_shownDialog.IsVisible)
                        _shownDialog.WindowState = WindowState.Normal;
                    else
                        SetVisibility(true);
                    _shownDialog.Activate();
                    return;
                }
            }
            catch { }

            // If reusing the old instance throws, a new one replaces it. Nothing opens when the
            // application is not an IRenranoApplication.
            if (System.Windows.Application.Current is IRenranoApplication app)
            {
                _shownDialog = new Ccm2ExplorerAndLMFDialog(app?.IRenranoWindow);
                _shownDialog.ShowEx();
            }
        }

        /// <summary>
        /// 外部部品作成ダイアログのインスタンスを終了する
        /// </summary>
        public static void DoClose()
        {
            if (_shownDialog != null)
            {
                // OnClosed clears the field too, so it ends up null either way.
                _shownDialog.Close();
                _shownDialog = null;
            }
        }

        /// <summary>
        /// 外部部品作成ダイアログのインスタンスを表示状態を切り替える
        /// </summary>
        /// <param name="visible">表示状態 (true=表示)</param>
        public static void SetVisibility(bool visible)
        {
            if (_shownDialog != null)
            {
                _shownDialog.Visibility = visible ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        /// <summary>
        /// 外部部品作成ダイアログのインスタンスを表示状態を返す
        /// </summary>
        /// <returns></returns>
        public static bool? GetVisibility()
        {
            // There are three results: null means no instance exists, true means shown and
            // Visible, and false covers hidden or not yet shown.
            if (_shownDialog == null) return default(bool?);
            if (_shownDialog.IsVisible) return _shownDialog.Visibility == Visibility.Visible;
            return false;
        }

        #endregion

        #region public Constructor
        public Ccm2ExplorerAndLMFDialog(IRenranoWindow mainframe)
        {
            InitializeComponent();
            DataContext = new PartsObjects.Ccm2ExplorerAndLMFDialogViewModel(mainframe)
            {
                QBrowserPushCommand = new RelayCommand<Utility.Utf8JsonToken>((token) =>
                {
                    var app = System.Windows.Application.Current as IRenranoApplication;
                    if (app == null) return;

                    // 承認依頼IDを取得
                    var type = token["type"].ToStringOrNull();
                    // Only tokens whose type is approvalRequestDetail are handled; any other type
                    // is ignored.
                    if (type == "approvalRequestDetail")
                    {
                        // An id that is missing or not an int falls back to 0 via OrDefault(0),
                        // and 0 is still passed on.
                        int request_id = token["id"].ToStringOrEmpty().OrDefault(0);

                        // BeginInvoke queues _open on the window's dispatcher, so the command
                        // returns before the approval dialog opens.
                        this.Dispatcher.BeginInvoke(new Action<int>(_open), request_id);
                        return;
                    }
                }),
            };
            // No owner is set, so the dialog is not tied to the main window's minimizing or
            // z-order.
            this.Owner = null;
        }
        #endregion

        #region IDisposable
        void IDisposable.Dispose()
        {
            // The DataContext is detached before the old view model is disposed, so bindings no
            // longer point at it while it is torn down.
            var temp = DataContext;
            DataContext = null;
            temp.SafeDispose(true);
            this.DeepDispose();
        }
        #endregion

        #region Overrided Methods
        /// <summary>
        /// ダイアログがクローズされた時の処理
        /// </summary>
        /// <param name="e">ダイアログクローズ時のイベントデータ</param>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            this.SafeDispose();
            // Clearing the static field makes the next DoOpen create a fresh instance instead of
            // reusing the closed one.
            _shownDialog = null;
        }
        /// <summary>
        /// OK ボタンが押されたことと同等の処理を行う
        /// </summary>
        public override bool DoOk()
        {
            return false;
        }
        #endregion

        #region ダイアログを開く

        /// <summary>
        /// 承認ダイアログを開く
        ///   承認依頼IDを指定して承認依頼詳細を開きます
        /// </summary>
        /// <param name="request_id">承認依頼ID</param>
        private void _open(int request_id)
        {
            // Does nothing once the DataContext is gone, for example after Dispose has set it to
            // null.
            if (!(WpfUtility.GetDataContext(this) is ObservableObject)) return;

            // 承認依頼詳細ダイアログを開く
            Ccm2ApprovalDetailDialog.DoOpen(request_id);
            return;
        }

        #endregion

        #region CommandBindings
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
            try
            {
                // Closes whatever instance _shownDialog holds, which is this window when it came
                // from DoOpen; failures are reported through Trap_ShowMessage instead of
                // propagating.
                DoClose();
            }
            catch (Exception ex)
            {
                Utility.ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        #endregion
    }
}
