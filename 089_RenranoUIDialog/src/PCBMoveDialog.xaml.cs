/*
 * Keeps one tracked move dialog per editor window, keyed by Shadow in a static dictionary, with
 * the same open, close and visibility rules as the origin dialog. The move logic lives in
 * PCBMoveDialogViewModel, which receives a Messenger owned by this window and closes the window by
 * sending a message whose Target equals Resource.WindowClose. OK runs the view model's
 * MoveCommand, and activation and closing are forwarded to the view model. After close, the view
 * model and the layer panel are disposed and the registry entry is removed by reference.
 */
namespace Renrano.UI.Dialog
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows;
    using Renrano.Data.Interface;
    using Renrano.Interface.Manager;
    using Renrano.Interface.UI;
    using Renrano.Interface.UI.Dialog;
    using Renrano.Interface.UI.Dialog.Type;
    using Renrano.UserControlLibrary.Resources.CustomWindow;
    using Renrano.Utility.Extension;
    using Renrano.Utility.Wpf;

    /// <summary>
    /// PCBMoveDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class PCBMoveDialog : RenranoWindow, IDisposable, IPCBMoveDialog
    {
        #region フィールド
        //移動画面 (パターンと、原点移動の2についてのみ使用可能)
        private PCBMoveDialogViewModel _vm = null;
        /// <summary>
        /// The dialog creates this messenger and registers its listener before passing the
        /// messenger to the view model.
        /// </summary>
        private Messenger _messenger;

        //窓IDを利用して管理するインスタンス
        static Dictionary<string, PCBMoveDialog> _moveDictionary = new Dictionary<string, PCBMoveDialog>();
        #endregion フィールド

        #region ダイアログのオープン・クローズ 管理
        //PCB移動画面取得
        public static PCBMoveDialog GetInstance(IDataCoreInfoBase window)
        {
            //引数のウィンドウがnullなら、処理を抜ける
            if (window is null) return null;

            //窓IDをの作成(PCB編集・回路図・シンボル編集)
            var key = window.Shadow;

            //窓IDに対するインスタンスが作成済みなら、それを返す
            if (_moveDictionary.ContainsKey(key))
                return _moveDictionary[key];

            //初返す(入力ダイアログ用)
            return null;
        }

        //PCB移動画面表示
        public static void DoOpen(IPCBDataCore window, PCBMoveDialog_TabType tabType)
        {
            // 窓がnullなら、処理を抜ける
            if (window is null) return;

            // 窓IDを作成(PCB編集・回路図・シンボル編集)
            var key = ((IDataCoreInfoBase)window).Shadow;

            // 窓IDに対するインスタンスが取得できるなら、アクティブにして抜ける
            if (_moveDictionary.At(key) is PCBMoveDialog dialog)
                if (dialog.IsVisible) { dialog.Activate(); return; }

            // 新規インスタンスを作成して表示
            _moveDictionary[key] = new PCBMoveDialog(window, tabType);
            // Show opens the dialog modelessly; the tab to show comes from tabType.
            _moveDictionary[key].Show();
        }

        //PCB移動画面のクローズ
        public static void DoClose(IDataCoreInfoBase window)
        {
            // 窓がnullなら、処理を抜ける
            if (window is null) return;

            // 窓IDを作成(PCB編集・回路図・シンボル編集)
            var key = window.Shadow;

            // Close runs OnClosed, which already removes this entry. Assigning null then re-adds
            // the key with a null value, and Remove drops it again, so the key ends up absent.
            if (_moveDictionary.At(key) is PCBMoveDialog dialog)
            {
                dialog.Close();

                _moveDictionary[key] = null;
                _moveDictionary.Remove(key);
            }
        }

        //PCB移動画面の表示切り替え
        public static void SetVisibility(IDataCoreInfoBase window, bool visible)
        {
            // 窓がnullなら、処理を抜ける
            if (window is null) return;

            // 窓IDを作成(PCB編集・回路図・シンボル編集)
            var key = window.Shadow;

            if (_moveDictionary.At(key) is PCBMoveDialog dialog)
                try
                {
                    // A zero Hwnd or any exception while toggling discards the entry instead of
                    // changing Visibility.
                    if (dialog.Hwnd != IntPtr.Zero)
                        dialog.Visibility = visible ? Visibility.Visible : Visibility.Collapsed;
                    else { _moveDictionary[key] = null; _moveDictionary.Remove(key); }
                }
                catch (Exception ef)
                {
                    _moveDictionary[key] = null; _moveDictionary.Remove(key);
                }
        }

        //PCB移動画面(コンストラクタ)
        private PCBMoveDialog(IPCBDataCore window, PCBMoveDialog_TabType tabType)
        {
            InitializeComponent();

            this._messenger = new Messenger();
            this._messenger.Register<MessageBase>(this, true, this._messenger_listerner);
            // The listener accepts only messages whose Sender is the DataContext, so messages sent
            // before DataContext is set below are ignored.
            this._vm = new PCBMoveDialogViewModel(window, this._messenger, tabType);

            //パターン移動のパネル作成
            this.ctlLayerMovePanel.AddPropertyControl();

            this.DataContext = this._vm;
        }
        #endregion ダイアログのオープン・クローズ 管理

        /// <inheritdoc/>
        public override bool DoOk()
        {
            // MoveCommand is executed with a null parameter, and only when it has been set.
            this._vm.MoveCommand?.Execute(null);
            return false;
        }

        #region ■ ウインドウを開いた際のフォーカスイベント ==========================
        /// <summary>
        /// PCB移動画面がアクティブになったとき
        /// </summary>
        /// <param name="e"></param>
        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);

            this._vm.OnActivated();
        }
        #endregion ウインドウを開いた際のフォーカスイベント

        #region ■ ウインドウを閉じた際のフォーカスイベント ==========================
        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
            this._vm?.OnClosing();
            // Removing the layer panel's controls pairs with AddPropertyControl in the
            // constructor. The null-conditional on _vm covers the case where Dispose has already
            // cleared it.
            this.ctlLayerMovePanel.RemovePropertyControl();
        }

        void IDisposable.Dispose()
        {
            // Clearing DataContext after the view model is disposed detaches bindings from it.
            // From here on _vm is null, so later calls that use it directly, such as
            // SyncViewmodel, cannot run.
            this._vm.SafeDispose(false);
            this._vm = null;
            this.DataContext = null;
            this.ctlLayerMovePanel.SafeDispose(false);
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            ((IDisposable)this).SafeDispose(false);

            // 閉じたダイアログの管理エントリを削除する
            string closedKey = null;
            // The key is found by reference because only this instance is known here. It is
            // removed after the loop, since changing a Dictionary during foreach throws.
            foreach (var pair in _moveDictionary)
                if (ReferenceEquals(pair.Value, this)) { closedKey = pair.Key; break; }
            if (closedKey != null) _moveDictionary.Remove(closedKey);
        }
        #endregion ウインドウを閉じた際のフォーカスイベント

        /// <summary>
        /// ビューモデルのメッセンジャー受信用メソッド
        /// </summary>
        /// <param name="msg"></param>
        private void _messenger_listerner(MessageBase msg)
        {
            // 管理対象でなければ処理抜ける
            if (this.DataContext != msg.Sender)
                return;

            // WindowClose is the only target handled, and any other message from the view model is
            // ignored.
            if (msg.Target.ToStringOrEmpty().Equals(Resource.WindowClose))
                this.Close();
        }

        /// <summary>
        /// 原点移動タブに座標を反映する
        /// </summary>
        /// <param name="originx"></param>
        /// <param name="originy"></param>
        public void SyncViewmodel(long originx,long originy)
        {
            this._vm.SyncViewmodel(originx, originy);
        }

        #region IDialog 実装 ============================================
        /// <summary>
        /// As with the origin dialog, WPF rejects a DialogResult value on a window opened with
        /// Show.
        /// </summary>
        bool? IDialog.DialogResult { get => base.DialogResult; set => base.DialogResult = value; }
        #endregion IDialog 実装
    }
}
