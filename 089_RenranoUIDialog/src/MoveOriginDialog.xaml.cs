/*
 * Keeps one tracked origin-move dialog per editor window, keyed by the window's Shadow string in a
 * static dictionary. DoOpen activates a visible tracked dialog or creates and shows a new one,
 * DoClose closes it and drops the entry, and SetVisibility shows, collapses or discards it. While
 * it is shown, edits to OriginX or OriginY are written into the editor environment as a preview
 * offset, and the resulting redraws are merged through the dispatcher into one refresh. The move
 * command applies the offset through the SetOrigin command and closes the dialog, and closing
 * switches the editor back to Select if SetOrigin is still the current command, then refreshes.
 */
namespace Renrano.UI.Dialog
{
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Input;
    using Renrano.Data.Interface;
    using Renrano.Interface.Manager;
    using Renrano.Interface.UI;
    using Renrano.Interface.UI.Dialog;
    using Renrano.Type;
    using Renrano.Utility.Extension;
    using Renrano.UserControlLibrary.Resources.CustomWindow;

    /// <summary>
    /// MoveOriginDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class MoveOriginDialog : RenranoWindow, IMoveOriginDialog
    {
        #region フィールド
        //パターン編集の原点移動ダイアログ=====
        //殻IDを利用して管理するデータベース
        static Dictionary<string, MoveOriginDialog> _originDictionary = new Dictionary<string, MoveOriginDialog>();

        //PCBDataCoreをここに入れる
        IPCBDataCore _window;

        //ビューモデル
        MoveOriginViewModel _vm = new MoveOriginViewModel();

        //動的な原点移動時の再描画待ちカウンタ
        long _condition = 0;
        #endregion フィールド

        #region ダイアログのオープン関連
        //原点移動ダイアログのインスタンス返す=====
        public static MoveOriginDialog GetInstance(IDataCoreInfoBase window)
        {
            //引数のウィンドウがnullなら、処理を抜ける
            if (window is null) return null;

            //窓IDをの作成(PCB編集・回路図・シンボル編集)
            var key = window.Shadow;

            //窓IDに対するインスタンスが作成済みなら、それを返す
            if (_originDictionary.ContainsKey(key)) return _originDictionary[key];

            //初返す(入力ダイアログ用)
            return null;
        }

        /// <summary>
        /// Only a visible tracked dialog is reused. An entry that exists but is not visible, such
        /// as one collapsed by SetVisibility or one already closed from its own buttons, is
        /// overwritten by a fresh instance.
        /// </summary>
        public static void DoOpen(IPCBDataCore window)
        {
            // 窓がnullなら、処理を抜ける
            if (window is null) return;

            // 窓IDを作成(PCB編集・回路図・シンボル編集)
            var key = ((IDataCoreInfoBase)window).Shadow;

            // 窓IDに対するインスタンスが取得できるなら、アクティブにして抜ける
            if (_originDictionary.At(key) is MoveOriginDialog dialog) 
                if (dialog.IsVisible) { dialog.Activate(); return; }

            // 新規インスタンスを作成して表示
            _originDictionary[key] = new MoveOriginDialog(window);
            // Show opens the dialog modelessly, so the editor stays usable while the preview is
            // adjusted.
            _originDictionary[key].Show();
        }

        //ダイアログを終了
        public static void DoClose(IDataCoreInfoBase window)
        {
            // 窓がnullなら、処理を抜ける
            if (window is null) { return; }

            // 窓IDを作成(PCB編集・回路図・シンボル編集)
            var key = window.Shadow;

            // 窓IDに対するダイアログがなければ、処理を抜ける
            if (_originDictionary.At(key) is MoveOriginDialog dialog)
            {
                // Close runs OnClosed, which may switch the editor to Select and always refreshes
                // it. Entries leave the dictionary only here and in SetVisibility.
                dialog.Close();

                //管理対象から外す
                _originDictionary[key] = null;
                _originDictionary.Remove(key);
            }
        }

        public static void SetVisibility(IDataCoreInfoBase window, bool visible)
        {
            // 窓がnullなら、処理を抜ける
            if (window is null) return;

            //窓IDを作成(PCB編集・回路図・シンボル編集)
            var key = window.Shadow;

            // 窓IDに対するダイアログがなければ、処理を抜ける
            if (_originDictionary.At(key) is MoveOriginDialog dialog)
                        try
                        {
                            // A zero Hwnd is taken to mean there is no live native window, so the
                            // entry is discarded instead of toggled. Any exception while setting
                            // Visibility also discards the entry.
                            if (dialog.Hwnd != IntPtr.Zero)
                                dialog.Visibility = visible ? Visibility.Visible : Visibility.Collapsed;
                            else { _originDictionary[key] = null; _originDictionary.Remove(key); }
                        }
                        catch (Exception ef)
                        {
                            _originDictionary[key] = null; _originDictionary.Remove(key);
                        }
        }

        /// <summary>
        /// The constructor is protected, and DoOpen is the only caller shown.
        /// </summary>
        protected MoveOriginDialog(IPCBDataCore window)
        {
            InitializeComponent();

            _window = window;
            // The unit text is read once here, so a unit change made while the dialog is open is
            // not shown.
            _vm.CurrentUnit = this._window.Environment.Unit;

            // The commands must be on the view model before it becomes the DataContext. Their
            // setters raise no change notification, so bindings resolved earlier would keep null.
            this.AddEventlisner();
            this.DataContext = _vm;
        }
        #endregion ダイアログのオープン関連

        /// <inheritdoc/>
        public override bool DoOk() => false;

        #region ■ 原点移動を行う時のイベント・関連メソッド ==========================
        //原点移動の為のイベント登録
        void AddEventlisner()
        {
            // 原点移動デリゲートコマンド
            this._vm.MoveCommand = new RoutedCommand(Resource.O2001_G, typeof(MoveOriginDialog));
            //別の実行処理にするために新規リスナー使用
            this.CommandBindings.Add(new CommandBinding(this._vm.MoveCommand, (_, _) => DoMove()));

            // 原点移動のキャンセルデリゲートコマンド
            this._vm.CancelCommand = new RoutedCommand(Resource.O2002_G, typeof(MoveOriginDialog));
            // Both commands are bound on this window, so a button bound to MoveCommand runs DoMove
            // and one bound to CancelCommand runs DoCancel.
            this.CommandBindings.Add(new CommandBinding(this._vm.CancelCommand, (_, _) => DoCancel()));

            //動的な原点移動の為にイベント
            this._vm.PropertyChanged += this._vm_PropertyChanged;
            this.Loaded += MoveOriginDialog_Loaded;
        }

        /// <summary>
        /// The preview starts from offset (0,0), which matches the view model's initial OriginX and
        /// OriginY, and the refresh draws it right away.
        /// </summary>
        private void MoveOriginDialog_Loaded(object sender, RoutedEventArgs e)
        {
            if (this._window is not null)
            {
                this._window.Environment.CustomMoveOriginX = 0;
                this._window.Environment.CustomMoveOriginY = 0;
                this._window.Environment.IsDrawCustomMove = true;

                this._window.CommandManager.Commands.Refresh.Exucecute();
            }
        }

        //動的な原点移動を行う時のイベント
        private void _vm_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // 原点移動ダイアログが表示中でなければ、処理を抜ける
            if (!base.IsVisible) 
                return;

            // Only the two coordinate properties drive the preview, and CurrentUnit changes are
            // ignored. Changes made while the dialog is hidden are skipped by the IsVisible check
            // above.
            if (e.PropertyName.EqualsAny(nameof(MoveOriginViewModel.OriginX), nameof(MoveOriginViewModel.OriginY)))
            {
                //座標のプロパティが変更されたら、環境に反映させる
                this._window.Environment.CustomMoveOriginX = this._vm.OriginX;
                this._window.Environment.CustomMoveOriginY = this._vm.OriginY;

                this._window.Environment.IsDrawCustomMove = true;
                // Instead of refreshing on every keystroke, the redraw is deferred, so typing
                // "125" causes one refresh rather than three.
                this.ReCondition();
            }
        }

        //原点移動を実行する
        private void DoMove()
        {
            //座標がゼロの場合は、処理を抜ける（移動不要の為）
            if (this._vm.OriginX.Equals(0))
                if (this._vm.OriginY.Equals(0))
                    return;

            {
                // An offset of (0,0) returns above, leaving the dialog open and the preview on.
                // Otherwise the preview is switched off before SetOrigin runs, and Close then
                // triggers OnClosed's refresh.
                this._window.Environment.IsDrawCustomMove = false;
                //パターン編集上の原点を移動移動する
                this._window.CommandManager.Commands.SetOrigin.Exucecute(this._vm.OriginX, this._vm.OriginY);
                //移動位置に反映して終了
                this.Close();
            }
        }

        //ダイアログを閉じた時
        protected override void OnClosed(EventArgs e)
        {
            // Select is restored only when SetOrigin is still the active command. The refresh runs
            // on every close.
            if (this._window.CommandManager.CurrentType == PCBDetailCmdExecuteType.SET_ORIGIN)
                this._window.CommandManager.Commands.Select.Exucecute();
            this._window.CommandManager.Commands.Refresh.Exucecute();
            base.OnClosed(e);
        }

        /// <summary>
        /// ビューモデルに座標を反映する
        /// </summary>
        /// <param name="originx"></param>
        /// <param name="originy"></param>
        public void SyncViewmodel(long originx, long originy)
        {
            // Each assignment can raise PropertyChanged and so reach the preview handler. Because
            // that handler goes through ReCondition, setting both coordinates yields a single
            // refresh.
            this._vm.OriginX = originx;
            this._vm.OriginY = originy;
        }

        /// <summary>
        /// This merges bursts of changes into one redraw. The first change finds _condition at 0,
        /// raises it to 1 and posts ReCondition(1) at Background priority. Two more changes before
        /// that runs only raise the counter to 3.
        /// </summary>
        private void ReCondition()
        {
            //再描画を遅延させて実行する
            if (this._condition > 0)
                this._condition++;
            else
            {
                this.Dispatcher.BeginInvoke(
                    new Action<long>(this.ReCondition),
                    System.Windows.Threading.DispatcherPriority.Background,
                    new object[] {
                ++this._condition
                    });
            }
        }

        /// <summary>
        /// When the posted value differs from the counter, it is re-posted with the current count.
        /// Tracing the example: 1≠3 re-posts 3, and when 3 arrives with no further change, the
        /// counter resets to 0 and one refresh runs.
        /// </summary>
        private void ReCondition(long time)
        {
            if (this._condition != time)
                this.Dispatcher.BeginInvoke(
                    new Action<long>(this.ReCondition),
                    System.Windows.Threading.DispatcherPriority.Normal,
                    new object[] {
                    this._condition
                        });
            else
            {
                this._condition = 0;
                this._window.CommandManager.Commands.Refresh.Exucecute();
            }
        }
        #endregion イベント・関連メソッド

        #region ■ ダイアログ(X,y)でエンター押下時　==========================
        //エンター押下でフォーカスをOKに移す
        private void ctlX_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Enter moves focus to the next element but does not mark the event handled.
            if (e.Key == Key.Return)
                (sender as UIElement).MoveFocus(new System.Windows.Input.TraversalRequest(System.Windows.Input.FocusNavigationDirection.Next));
        }

        //エンター押下でフォーカスをOKに移す
        private void ctlY_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.Return)
                (sender as UIElement).MoveFocus(new System.Windows.Input.TraversalRequest(System.Windows.Input.FocusNavigationDirection.Next));
        }
        #endregion イベント

        #region IDialog 実装 ============================================
        /// <summary>
        /// WPF accepts a DialogResult value only on a window shown with ShowDialog, and DoOpen uses
        /// Show.
        /// </summary>
        bool? IDialog.DialogResult { get => base.DialogResult; set => base.DialogResult = value; }
        #endregion IDialog 実装
    }
}
