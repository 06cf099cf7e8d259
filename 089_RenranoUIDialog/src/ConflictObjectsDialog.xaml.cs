/*
 * Builds and runs a modal dialog that lays out a moving object beside its candidate results when
 * an object of the same identity already exists at the destination. Create fills four groups in
 * the view model from the two search results and the destination directory helper: the moving
 * object, a delete-and-insert result, an override result, and a copy result. It then sets a tag on
 * each compared field using the __check overloads, presumably so the XAML can mark differences.
 * The OK and Cancel bindings store the command parameter in the view model's Result and set
 * DialogResult, and only OK saves the UI state. Undo and Redo swap in the view model's previous or
 * next instance, and a DataContextChanged handler moves the PropertyChanged subscription along
 * with it. The mouse override cursor is cleared while the dialog is open and restored when it
 * closes.
 */
using System;
using System.Windows;
using System.Windows.Input;
using static Renrano.Data.IO.SQLite;
using Renrano.Interface.UI.Dialog;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// 重複時ダイアログ。
    /// </summary>
    public partial class ConflictObjectsDialog : RenranoWindow, IConflictObjectsDialog, IDisposable
    {
        /// <summary>
        /// ViewModel
        /// </summary>
        internal ConflictObjectsViewModel ViewModel
        {
            // Read-only outside; Undo and Redo may replace the instance behind it.
            get { return this._vm; }
        }

        /// <summary>
        /// ConflictObjectsDialog オブジェクトを生成する。
        /// </summary>
        /// <param name="src_dir_helper">Moto側のDirectoryHelper。</param>
        /// <param name="dst_dir_helper">移転する側のDirectoryHelper。</param>
        /// <param name="src">移動先に元々存在する、移動するオブジェクトと同じオブジェクト。</param>
        /// <param name="dst">移動する（移動しようとしている）オブジェクト。</param>
        /// <param name="after_dir_id">移動するオブジェクトの移動後のディレクトリの ID。</param>
        public static ConflictObjectsDialog Create(DirectoryHelper src_dir_helper, DirectoryHelper dst_dir_helper, Renrano.Data.IO.SQLite.SearchResult.Object src, Renrano.Data.IO.SQLite.SearchResult.Object dst, string after_dir_id, int hits)
        {
            // 引数のいずれかが null だったら処理を打ち切る。

            if (Object_.EqualsAny<object>(null, src_dir_helper, dst_dir_helper, src, dst))
            {
                // Callers get null rather than a dialog when the null check matches, so they must
                // test the result before showing it.
                return null;
            }

            // テキストボックスに表示する文字列を作る。

            var obj = new ConflictObjectsDialog();

            // The private constructor has already created this view model and set it as
            // DataContext, so the values below reach the bindings.
            var vm = obj.ViewModel;

            // 上段

            vm.CurrentType = dst.Type.ToString();
            // The top group describes the moving object dst, and its directory is resolved through
            // the destination helper.
            vm.CurrentID = dst.ID;
            vm.CurrentName = dst.Name;
            vm.CurrentKindName = dst.GetSubType().ToDescriptionString();
            vm.CurrentModifiedAt = Renrano_.Message(LM.String.com_051195, dst.ModifiedAt);
            vm.CurrentHistory = dst.Breath;
            vm.CurrentDirectory = dst_dir_helper.GetDirectoryPath(dst.DirectoryID);
            // Joins directory and name with a slash, so directory "a/b" and name "c" give "a/b/c".
            vm.CurrentDirectoryAndName = "{0}/{1}".F(vm.CurrentDirectory, vm.CurrentName);

            // 中段

            vm.DeleteInsertID = src.ID;
            vm.DeleteInsertName = src.Name;
            vm.DeleteInsertModifiedAt = Renrano_.Message(LM.String.com_051195, src.ModifiedAt);
            vm.DeleteInsertHistory = src.Breath;
            vm.DeleteInsertDirectory = dst_dir_helper.GetDirectoryPath(after_dir_id);
            vm.DeleteInsertDirectoryAndName = "{0}/{1}".F(vm.DeleteInsertDirectory, vm.DeleteInsertName);

            // 下段

            vm.OverrideID = src.ID;
            vm.OverrideName = src.Name;
            vm.OverrideModifiedAt = Renrano_.Message(LM.String.com_051195, src.ModifiedAt);
            vm.OverrideHistory = src.Breath;
            vm.OverrideDirectory = dst_dir_helper.GetDirectoryPath(dst.DirectoryID);
            vm.OverrideDirectoryAndName = "{0}/{1}".F(vm.OverrideDirectory, vm.OverrideName);

            // The copy row has no ID, so it is shown as empty.
            vm.CopyID = string.Empty;
            // A message-built name is used only when the move stays in the same directory with the
            // same name; otherwise src's name is kept as is.
            if (dst.DirectoryID == after_dir_id && src.Name == dst.Name)
            {
                vm.CopyName = Renrano_.Message(LM.String.pcb_secCont_004288, src.Name);
            }
            else
            {
                vm.CopyName = src.Name;
            }
            vm.CopyModifiedAt = Renrano_.Message(LM.String.com_051195, src.ModifiedAt);
            vm.CopyHistory = src.Breath;
            vm.CopyDirectory = dst_dir_helper.GetDirectoryPath(after_dir_id);
            vm.CopyDirectoryAndName = "{0}/{1}".F(vm.CopyDirectory, vm.CopyName);

            // 複数有る場合

            if (1 < hits)
            {
                vm.IsContinued = false;
                vm.ContinueMsg = Renrano_.Message(LM.Message.com_051254, hits);

                obj.ctlContinue.Visibility = System.Windows.Visibility.Visible;
            }

            // 文字列の比較で差分を取る。

            vm.DeleteInsertIDTag                    = __check(vm.CurrentID,             vm.DeleteInsertID);
            vm.DeleteInsertNameTag                  = __check(vm.CurrentName,           vm.DeleteInsertName);
            // Time and history tags compare src with dst directly, so the delete-insert and
            // override rows always get the same tag for these fields.
            vm.DeleteInsertModifiedAtTag            = __check(src.ModifiedAt,           dst.ModifiedAt);
            vm.DeleteInsertHistoryTag               = __check(src.Breath,               dst.Breath);
            vm.DeleteInsertDirectoryTag             = __check(vm.CurrentDirectory,      vm.DeleteInsertDirectory);
            vm.DeleteInsertDirectoryAndNameTag      = __check(vm.CurrentDirectoryAndName, vm.DeleteInsertDirectoryAndName);

            vm.OverrideIDTag                        = __check(vm.CurrentID,             vm.OverrideID);
            vm.OverrideNameTag                      = __check(vm.CurrentName,           vm.OverrideName);
            vm.OverrideModifiedAtTag                = __check(src.ModifiedAt,           dst.ModifiedAt);
            vm.OverrideHistoryTag                   = __check(src.Breath,               dst.Breath);
            vm.OverrideDirectoryTag                 = __check(vm.CurrentDirectory,      vm.OverrideDirectory);
            vm.OverrideDirectoryAndNameTag          = __check(vm.CurrentDirectoryAndName, vm.OverrideDirectoryAndName);

            // Both copy tags compare against src.Name; CopyID is empty, so any non-empty name
            // marks the ID as different.
            vm.CopyIDTag                            = __check(src.Name,                 vm.CopyID);
            vm.CopyNameTag                          = __check(src.Name,                 vm.CopyName);

            // Each row's tooltip is its full directory-and-name path.
            vm.DeleteInsertTooltip = vm.DeleteInsertDirectoryAndName;
            vm.OverrideTooltip = vm.OverrideDirectoryAndName;
            vm.CopyTooltip = vm.CopyDirectoryAndName;

            return obj;
        }

        /// <summary>
        /// 文字列の比較を行う。
        /// </summary>
        /// <param name="before">比較対象</param>
        /// <param name="after">比較する対象</param>
        /// <returns>結果を示す文字列</returns>
        private static string __check(string before, string after)
        {
            // Uses ordinal string equality, so values that differ only in case still count as
            // different.
            return (before != after) ? "IIMM" : "";
        }

        /// <summary>
        /// 文字列の比較を行う。
        /// </summary>
        /// <param name="before">比較対象</param>
        /// <param name="after">比較する対象</param>
        /// <returns>結果を示す文字列</returns>
        private static string __check(DateTime before, DateTime after)
        {
            // For example, src modified at 10:00 and dst at 11:00 gives "newer"; equal times give
            // "sametime".
            if (before < after)
            {
                return "newer";
            }
            else if (before > after)
            {
                return "older";
            }

            return "sametime";
        }

        /// <summary>
        /// コンストラクター。
        /// </summary>
        private ConflictObjectsDialog()
        {
            this.InitializeComponent();

            // Loaded before the handler hookup, so that the DataContext assignment below goes
            // through window_DataContextChanged.
            this._vm = ConflictObjectsViewModel.LoadView();

            // Subscribing before setting DataContext makes the first assignment also attach the
            // PropertyChanged handler.
            this.DataContextChanged += window_DataContextChanged;

            this.DataContext = this._vm;
        }

        void IDisposable.Dispose()
        {
            // Setting DataContext to null raises DataContextChanged, which unhooks the current
            // view model before the window handler itself is removed.
            this.DataContext = null;
            this.DataContextChanged -= this.window_DataContextChanged;

            this.DeepDispose();
        }

        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);

            // The caller's override cursor, for example a wait cursor, is saved and cleared so the
            // dialog shows normal cursors.
            this._cur = Mouse.OverrideCursor;
            Mouse.OverrideCursor = null;
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);

            // Put back after closing, so whatever override was active before the dialog returns.
            Mouse.OverrideCursor = this._cur;
        }

        private void _vm_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            return;
        }

        #region OK

        private void CommandBinding_CanOK(object sender, System.Windows.Input.CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        private void CommandBinding_DoOK(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            // The parameter of the pressed command becomes the result string; a null parameter
            // leaves Result null.
            this._vm.Result = e.Parameter.ToStringOrNull();

            // UI state is saved only on this OK path, never on Cancel.
            this._vm.SaveUI();

            // Setting DialogResult closes a window opened with ShowDialog and makes ShowDialog
            // return true.
            this.DialogResult = true;
        }

        #endregion OK

        #region Cancel

        private void CommandBinding_CanCancel(object sender, System.Windows.Input.CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        private void CommandBinding_DoCancel(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            // Records the result without saving UI state, then closes with false.
            this._vm.Result = e.Parameter.ToStringOrNull();

            this.DialogResult = false;
        }

        public override bool DoOk()
		{
            // Returns false without any other action, so a base-window OK request neither closes
            // the dialog nor changes the result.
            return false;
		}

		public override bool DoCancel()
		{
            // Raises the Cancel command with this window as the target, so its Cancel binding sets
            // Result and DialogResult; the return value stays false.
            Renrano.UI.Dialog.PartsObjects.Commands.Cancel.Execute(null, this);
			return false;
		}

		#endregion Cancel

		#region Undo & Redo

		private void CommandBinding_CanRedo(object sender, System.Windows.Input.CanExecuteRoutedEventArgs e)
        {
            // With no view model, CanExecute keeps its default of false.
            if (this._vm == null)
            {
                return;
            }
            e.CanExecute = (this._vm.Next != null);
        }

        private void CommandBinding_CanUndo(object sender, System.Windows.Input.CanExecuteRoutedEventArgs e)
        {
            if (this._vm == null)
            {
                return;
            }
            e.CanExecute = (this._vm.Prev != null);
        }

        private void CommandBinding_DoUndo(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            // Prev and Next are view-model instances in a history chain; any that isn't a
            // ConflictObjectsViewModel is ignored.
            var next = this._vm.Prev as ConflictObjectsViewModel;
            if (next != null)
            {
                this._vm = next;

                // Replacing the DataContext rebinds the whole view and, through
                // DataContextChanged, moves the PropertyChanged handler to the new instance.
                this.DataContext = this._vm;
            }
        }

        private void CommandBinding_DoRedo(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            var next = this._vm.Next as ConflictObjectsViewModel;
            if (next != null)
            {
                this._vm = next;

                this.DataContext = this._vm;
            }
        }

        #endregion Undo & Redo

        private void window_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // The handler is detached from the outgoing view model so that it stops calling into
            // this window.
            var oldVm = e.OldValue as ConflictObjectsViewModel;
            if (oldVm != null)
            {
                oldVm.PropertyChanged -= this._vm_PropertyChanged;
            }
            var newVm = e.NewValue as ConflictObjectsViewModel;
            if (newVm != null)
            {
                // Removing before adding ensures one subscription even if the same instance is
                // assigned again.
                newVm.PropertyChanged -= this._vm_PropertyChanged;
                newVm.PropertyChanged += this._vm_PropertyChanged;
            }
        }

        private void CommandBinding_CanAdd(object sender, CanExecuteRoutedEventArgs e)
        {
        }

        private void CommandBinding_DoAdd(object sender, ExecutedRoutedEventArgs e)
        {
        }

        #region 定義

        /// <summary>
        /// ViewModel
        /// </summary>
        private ConflictObjectsViewModel _vm;

        /// <summary>
        /// 状態戻し情報
        /// </summary>
        private Cursor _cur;

        #endregion 定義
    }
}
