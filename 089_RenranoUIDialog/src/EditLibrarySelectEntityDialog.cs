/*
 * A modal window for choosing a library entity: the user picks an object through the view model's
 * selected searcher and confirms it with OK. The constructor loads the view model and binds it as
 * DataContext, and window_DataContextChanged keeps _vm_PropertyChanged attached to whichever view
 * model is current. CommandBinding_DoOK normalises the count and rejects objects that conflict or
 * fail the loadability check. It then saves UI state and sets DialogResult to true. Undo and Redo
 * swap the view model for its Prev or Next and rebind it. Dispose unbinds, disposes the view model
 * and then tears down the UI.
 */
using Renrano.Data.IO;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Extension;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// ライブラリ選択ダイアログ
    /// </summary>
    public partial class EditLibrarySelectEntityDialog : RenranoWindow, IEditLibrarySelectEntityDialog
    {
        #region フィールド

        /// <summary>
        /// ビュー モデル
        /// </summary>
        private EditLibrarySelectEntityViewModel _vm;

        #endregion

        #region プロパティ

        /// <summary>
        /// ビュー モデル
        /// </summary>
        internal EditLibrarySelectEntityViewModel ViewModel { get => this._vm; }

        /// <summary>
        /// ダイアログ結果を取得または設定します。
        /// </summary>
        Nullable<bool> IDialog.DialogResult { get => this.DialogResult; set => this.DialogResult = value; }

        #endregion

        #region 公開メソッド

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EditLibrarySelectEntityDialog()
        {
            this._vm = EditLibrarySelectEntityViewModel.LoadView();
            this.InitializeComponent();
            // The handler is attached before the first DataContext assignment, so that assignment
            // also runs window_DataContextChanged and subscribes to the initial view model.
            this.DataContextChanged += this.window_DataContextChanged;
            this.DataContext = this._vm;
        }

        /// <inheritdoc/>
        void IDisposable.Dispose()
        {
            // DataContext のハンドラ解除
            this.DataContext = null;
            // DataContext is cleared while this handler is still attached, so
            // window_DataContextChanged can unsubscribe _vm_PropertyChanged from the current view
            // model. Detaching the handler first would leave that subscription in place.
            this.DataContextChanged -= this.window_DataContextChanged;
            // The field is nulled after disposal, so the handlers that test for null leave
            // CanExecute false or return early.
            this._vm.SafeDispose(false);
            this._vm = null;
            // UI の破棄
            this.DeepDispose();
        }

        #endregion

        #region イベント処理

        /// <summary>
        /// ウィンドウが閉じられたときに発生します。
        /// </summary>
        /// <param name="e">イベント データを含む <see cref="EventArgs"/> オブジェクト。</param>
        protected override void OnClosed(EventArgs e)
        {
            // UI state is saved on every close, whether through OK, Cancel or the window frame. An
            // OK close therefore saves twice, because CommandBinding_DoOK also calls SaveUI.
            this._vm.SaveUI();

            base.OnClosed(e);
        }

        /// <summary>
        /// データ バインディングのソースプロパティが更新されたときに発生します。
        /// </summary>
        /// <param name="sender">イベントソース。</param>
        /// <param name="e">イベントデータを含む <see cref="PropertyChangedEventArgs"/> オブジェクト。</param>
        private void _vm_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// OK処理の可否状態を設定します。
        /// </summary>
        /// <param name="sender">イベントソース。</param>
        /// <param name="e">イベントデータを含む <see cref="CanExecuteRoutedEventArgs"/> オブジェクト。</param>
        private void CommandBinding_CanOK(object sender, CanExecuteRoutedEventArgs e)
        {
            var vm = this._vm;
            if (vm != null)
            {
                var searcher = vm.SelectedSearchImpl;
                if (searcher != null)
                {
                    // CanExecute is only ever set to true. If the view model, the searcher or its
                    // selected object is null, it keeps its default, so OK stays disabled.
                    if (searcher.SelectedSearchObject != null) e.CanExecute = true;
                }
            }
        }

        /// <summary>
        /// OK処理を行います。
        /// </summary>
        /// <param name="sender">イベントソース。</param>
        /// <param name="e">イベントデータを含む <see cref="ExecutedRoutedEventArgs"/> オブジェクト。</param>
        private void CommandBinding_DoOK(object sender, ExecutedRoutedEventArgs e)
        {
            var vm = this._vm;
            if (vm == null) return;

            // With UseCount true, a Count of 0 or -3 becomes 1 and a Count of 5 is kept. With
            // UseCount false, Count is not touched.
            if (vm.UseCount && !(0 < vm.Count))
            {
                vm.Count = 1;
            }

            var searcher = vm.SelectedSearchImpl;
            if (searcher != null)
            {
                var obj = searcher.SelectedSearchObject;
                if (obj != null)
                {
                    // A true result aborts the OK: DialogResult stays unset and the window stays
                    // open.
                    if (Parts.IfConflictFoundAndConfirm(obj.Path, true, false)) return;

                    // ロード可能なオブジェクトかの確認
                    if (!this._is_loadable_object(obj.Path)) return;
                }
            }

            // This is reached even when there is no searcher or no selected object, because both
            // checks above are skipped in that case.
            vm.SaveUI();

            // Setting DialogResult closes the modally shown window and makes ShowDialog return
            // true.
            this.DialogResult = true;
        }

        /// <summary>
        /// Cancelコマンドの可否状態を設定します。
        /// </summary>
        /// <param name="sender">イベントソース。</param>
        /// <param name="e">イベントデータを含む <see cref="CanExecuteRoutedEventArgs"/> オブジェクト。</param>
        private void CommandBinding_CanCancel(object sender, CanExecuteRoutedEventArgs e)
        {
            // Cancel is always enabled, regardless of view model state.
            e.CanExecute = true;
        }

        /// <summary>
        /// Cancel処理を行います。
        /// </summary>
        /// <param name="sender">イベントソース。</param>
        /// <param name="e">イベントデータを含む <see cref="ExecutedRoutedEventArgs"/> オブジェクト。</param>
        private void CommandBinding_DoCancel(object sender, ExecutedRoutedEventArgs e)
        {
            // The dialog closes with a false result and does not call SaveUI here; OnClosed still
            // saves UI state.
            this.DialogResult = false;
        }

        /// <inheritdoc/>
        public override bool DoOk()
        {
            // Executing the routed command with this window as target runs the same CommandBinding
            // handlers as the button. Any close happens through DialogResult in those handlers,
            // and this method returns false in every case.
            Commands.OK.Execute(null, this);

            return false;
        }
        
        /// <inheritdoc/>
        public override bool DoCancel()
        {
            // This mirrors DoOk, routing through the Cancel command binding.
            Commands.Cancel.Execute(null, this);

            return false;
        }

        /// <summary>
        /// Redoコマンドの可否状態を設定します。
        /// </summary>
        /// <param name="sender">イベントソース。</param>
        /// <param name="e">イベントデータを含む <see cref="CanExecuteRoutedEventArgs"/> オブジェクト。</param>
        private void CommandBinding_CanRedo(object sender, CanExecuteRoutedEventArgs e)
        {
            if (this._vm == null) return;

            // With a null _vm, CanExecute keeps its default of false.
            e.CanExecute = this._vm.Next != null;
        }

        /// <summary>
        /// Undoコマンドの可否状態を設定します。
        /// </summary>
        /// <param name="sender">イベントソース。</param>
        /// <param name="e">イベントデータを含む <see cref="CanExecuteRoutedEventArgs"/> オブジェクト。</param>
        private void CommandBinding_CanUndo(object sender, CanExecuteRoutedEventArgs e)
        {
            if (this._vm == null) return;

            e.CanExecute = this._vm.Prev != null;
        }

        /// <summary>
        /// Undo処理を行います。
        /// </summary>
        /// <param name="sender">イベントソース。</param>
        /// <param name="e">イベントデータを含む <see cref="ExecutedRoutedEventArgs"/> オブジェクト。</param>
        private void CommandBinding_DoUndo(object sender, ExecutedRoutedEventArgs e)
        {
            // The current view model is replaced only if Prev is an
            // EditLibrarySelectEntityViewModel. Reassigning DataContext fires
            // window_DataContextChanged, which moves the PropertyChanged subscription to the new
            // view model.
            var vm
                = this._vm.Prev as EditLibrarySelectEntityViewModel;
            if (vm != null)
            {
                this._vm = vm;
                this.DataContext = this._vm;
            }
        }

        /// <summary>
        /// Redo処理を行います。
        /// </summary>
        /// <param name="sender">イベントソース。</param>
        /// <param name="e">イベントデータを含む <see cref="ExecutedRoutedEventArgs"/> オブジェクト。</param>
        private void CommandBinding_DoRedo(object sender, ExecutedRoutedEventArgs e)
        {
            // This is the mirror of undo and uses Next.
            var vm
                 = this._vm.Next as EditLibrarySelectEntityViewModel;
            if (vm != null)
            {
                this._vm = vm;
                this.DataContext = this._vm;
            }
        }

        /// <summary>
        /// DataContextChangedイベントを処理します。
        /// </summary>
        /// <param name="sender">イベントソース。</param>
        /// <param name="e">イベントデータを含む <see cref="DependencyPropertyChangedEventArgs"/> オブジェクト。</param>
        private void window_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // The outgoing view model is unsubscribed so that it no longer raises into this
            // window.
            var old = e.OldValue as EditLibrarySelectEntityViewModel;
            if (old != null)
            {
                old.PropertyChanged -= this._vm_PropertyChanged;
            }

            var val = e.NewValue as EditLibrarySelectEntityViewModel;
            if (val != null)
            {
                // Removing before adding leaves exactly one subscription, even if this view model
                // was already subscribed.
                val.PropertyChanged -= this._vm_PropertyChanged;
                val.PropertyChanged += this._vm_PropertyChanged;
            }
        }

        /// <summary>
        /// 検索可否状態を設定します。
        /// </summary>
        /// <param name="sender">イベントソース。</param>
        /// <param name="e">イベントデータを含む <see cref="CanExecuteRoutedEventArgs"/> オブジェクト。</param>
        private void CommandBinding_CanSearchObjectsExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // Search is always enabled.
            e.CanExecute = true;
        }

        /// <summary>
        /// 検索処理を行います。
        /// </summary>
        /// <param name="sender">イベントソース。</param>
        /// <param name="e">イベントデータを含む <see cref="ExecutedRoutedEventArgs"/> オブジェクト。</param>
        private void CommandBinding_DoSearchObjectsExecute(object sender, ExecutedRoutedEventArgs e)
        {
            // Search has no separate logic: it routes to the OK command, so it goes through every
            // CommandBinding_DoOK check and closes on success.
            Commands.OK.Execute(null, this);
        }

        /// <summary>
        /// ロード可能なオブジェクトであるかを確認します。
        /// </summary>
        /// <param name="path">パス</param>
        /// <returns>ロード可能ならtrue、ロード不可ならfalse。</returns>
        private bool _is_loadable_object(string path)
        {
            var searcher = this._vm.SelectedSearchImpl;
            var custom_io = (Data.Interface.IPartsIO)null;
            {
                // The searcher can supply its own IO. When there is no searcher, or it returns
                // null, Parts.DefaultIO is used.
                if (searcher != null) custom_io = searcher.GetCustomIO();
                if (custom_io == null)//受け取られなかった場合いつものBOW
                {
                    custom_io = Parts.DefaultIO;
                }
            }
            {
                // The object at the path is loaded through the chosen IO, and its runtime type is
                // tested below.
                var obj = Parts.At(path, custom_io);

                // ロード可能判定
                var loadable = true;
                // Each of the three listed subtypes requires a matching object type, and any other
                // subtype counts as loadable. For example, with SubType Component, a
                // Data.Web.Library at the path gives false, while a Data.Web.Symbol gives true.
                switch (this._vm.SelectedSearchImpl.SubType)
                {
                    case Parts.Header.SubTypes.ComponentPackage: if (!(obj is Data.Web.Library)) loadable = false; break;
                    case Parts.Header.SubTypes.Component: if (!(obj is Data.Web.Symbol)) loadable = false; break;
                    case Parts.Header.SubTypes.Padstack: if (!(obj is Data.Web.FootPrint)) loadable = false; break;
                }

                if (!loadable)
                {
                    // The error is shown here, so CommandBinding_DoOK only returns and leaves the
                    // dialog open.
                    MessageDialog.Show(Renrano_.Message(LM.Message.M000_0129), MessageDialog_CaptionType.Error);
                }

                return loadable;
            }
        }

        #endregion
    }
}
