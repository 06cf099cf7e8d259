/*
 * A WPF dialog for choosing a library part to place: the user picks a search object from a set of
 * search views, types a reference, and confirms. The dialog holds a PlaceLibraryViewModel as its
 * DataContext, and undo/redo works by swapping that context for the model's Prev or Next instance.
 * Each swap moves the PropertyChanged subscription to the new model, so the reactions in
 * _vm_PropertyChanged always follow the current one. Column and row sizes travel between the base
 * window's GridLengths slots and the view models: they are read in the constructor and written
 * back when the layout is saved. The dialog also serves as the search preview provider, and before
 * a symbol is previewed it writes the typed reference into that symbol's library.
 */
namespace Renrano.UI.Dialog
{
    using Renrano.Data;
    using Renrano.Data.Interface;
    using Renrano.Data.IO;
    using Renrano.Data.Web;
    using Renrano.Interface.Manager;
    using Renrano.Interface.UI;
    using Renrano.Interface.UI.Dialog;
    using Renrano.Type;
    using Renrano.UI.Dialog.PartsObjects;
    using Renrano.Utility;
    using Renrano.Utility.Extension;
    using System;
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Threading;
    using Commands = Renrano.UI.Dialog.PartsObjects.Commands;
    using Attribute = Renrano.UI.Dialog.PartsObjects.Attribute;
    public partial class PlaceLibraryDialog :
        Renrano.UserControlLibrary.Resources.CustomWindow.RenranoWindow,
        IPlaceLibraryDialog, ISearchPreviewProvider
    {
        /// <summary>
        /// シンボル検索用データコア
        /// </summary>
        private IDataCore m_core;

        /// <summary>
        /// The first value of this pair is compared with the view model's Reference; when they
        /// match, the Reference change is not reloaded from the library.
        /// </summary>
        private Pair<string, bool> m_preReference;

        /// <summary>
        /// ViewModel
        /// </summary>
        private PlaceLibraryViewModel m_vm;

        /// <summary>
        /// 選択したデフォルトのパーツファイル
        /// </summary>
        private string m_selectedDefaultPartsFile;

        /// <summary>
        /// 選択したデフォルトのパーツ名
        /// </summary>
        private string m_selectedDefaultPartsName;

        #region Constructor/Destructor

        /// <summary>
        /// Passes straight through to the current view model, so after an undo or redo it reads and
        /// writes the swapped-in instance.
        /// </summary>
        public string SelectedSearchImplName
        {
            get
            {
                return this.m_vm.SelectedSearchImplName;
            }
            set
            {
                this.m_vm.SelectedSearchImplName = value;
            }
        }

        /// <summary>
        /// Event handlers are attached after InitializeComponent because ctlReference only exists
        /// once the XAML is loaded.
        /// </summary>
        public PlaceLibraryDialog(IDataCore core)
        {
            this.m_core = core;

            this.InitializeComponent();
            this.AddEventlisner();

            this.m_vm = PlaceLibraryViewModel.LoadView();
            // Slots 4 and 5 of GridLengths hold the dialog's own two columns, and slots 0 to 3
            // hold the two columns and two rows shared by every search view.
            this.m_vm.GridLength_column1 = base.GridLengths[4].ToStringOrNull();
            this.m_vm.GridLength_column2 = base.GridLengths[5].ToStringOrNull();
            foreach (var item in this.m_vm.SearchImpls)
            {
                item.GridLength_column1 = base.GridLengths[0].ToStringOrNull();
                item.GridLength_column2 = base.GridLengths[1].ToStringOrNull();
                item.GridLength_row1 = base.GridLengths[2].ToStringOrNull();
                item.GridLength_row2 = base.GridLengths[3].ToStringOrNull();
            }
            // DataContextChanged is hooked before DataContext is assigned, so this first
            // assignment already subscribes _vm_PropertyChanged to the loaded model.
            this.DataContextChanged += new DependencyPropertyChangedEventHandler(this.window_DataContextChanged);

            this.DataContext = this.m_vm;
        }

        void IDisposable.Dispose()
        {
            try
            {
                // Clearing DataContext first raises DataContextChanged, which removes the
                // PropertyChanged subscription from the current model before it is disposed.
                base.DataContext = null;

                this.DataContextChanged -= new DependencyPropertyChangedEventHandler(this.window_DataContextChanged);
                this.ctlReference.TextChanged -= new TextChangedEventHandler(this.ctlReference_TextChanged);
                this.ctlReference.KeyDown -= new KeyEventHandler(this.Reference_KeyDown);

                this.m_vm.SafeDispose(false);
                this.m_vm = null;

                // Any exception raised during teardown is swallowed, so Dispose never throws.
                this.DeepDispose();
            }
            catch
            {
            }
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
        }

        #endregion

        /// <summary>
        /// Single-pass blocks: nothing is copied when there is no view model, and the four shared
        /// slots are copied only when a search view is selected. Only the selected search view's
        /// sizes are saved, so all views start with those sizes when the dialog next opens.
        /// </summary>
        protected override void SavedWindowLayout(Renrano.Data.Web.Cache state)
        {
            while (this.m_vm != null)
            {
                SearchImpl si = this.m_vm.SelectedSearchImpl;
                while (si != null)
                {
                    base.GridLengths[0] = si.GridLength_column1.ToGridLengthOrNull();
                    base.GridLengths[1] = si.GridLength_column2.ToGridLengthOrNull();
                    base.GridLengths[2] = si.GridLength_row1.ToGridLengthOrNull();
                    base.GridLengths[3] = si.GridLength_row2.ToGridLengthOrNull();
                    break;
                }

                base.GridLengths[4] = this.m_vm.GridLength_column1.ToGridLengthOrNull();
                base.GridLengths[5] = this.m_vm.GridLength_column2.ToGridLengthOrNull();

                this.m_vm.SaveUI();

                break;
            }

            base.SavedWindowLayout(state);
        }

        /// <summary>
        /// Reacts to view model changes, but only while a search view is selected; the two
        /// exception types caught here are ignored, so the change simply has no further effect.
        /// </summary>
        private void _vm_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            try
            {
                while (true)
                {
                    var si = this.m_vm.SelectedSearchImpl;
                    if (si == null) break;

                    switch (e.PropertyName)
                    {
                        case Attribute.DefaultPartsName:
                        case Attribute.DefaultPartsFile:
                            // A change to the default part name or file re-evaluates whether the
                            // default-parts assign command can run.
                            si.OnPropertyChanged(DefaultPartsAssignCommand.CanExecuteChangedPropName);
                            break;

                        case "Reference":
                            // While the selected view is still loading objects slowly, the
                            // reference is cleared and shown rather than read from a library.
                            if (si.IsSlowObjectLoading())
                            {
                                this.m_vm.Reference = null;
                                this.m_vm.ReferenceVisible = true;
                                si.OnPropertyChanged(nameof(m_vm.Reference));
                                break;
                            }

                            if (m_preReference != null && m_preReference.Type1 == this.m_vm.Reference)
                                break;

                            // Otherwise the reference and its visibility are taken from the
                            // Reference attribute of the library at the selected object's path.
                            // The handler stops without change if no object is selected, the path
                            // does not resolve to a library, or the attribute is absent.
                            ObjectImpl prev = si.SelectedSearchObject;
                            if (prev == null)
                                return;

                            var o = Parts.At(prev.Path, null);
                            Renrano.Data.Web.Library lib = o as Renrano.Data.Web.Library;
                            if (lib == null) break;
                            AttributeAssign aa = lib.GetAttribute(DefinitionedAttribute.Reference.ToString());
                            if (aa == null) break;
                            si.Environment = this.m_core?.SchematicEnvironment;
                            this.m_vm.Reference = aa.Value;
                            this.m_vm.ReferenceVisible = aa.Visible;
                            si.OnPropertyChanged(nameof(m_vm.Reference));
                            break;

                        // Switching multi-arrange re-checks whether that option is enabled, and a
                        // new start gate number refreshes its alphabetic form.
                        case nameof(this.m_vm.IsMultiArrange):
                            this.m_vm.CanIsMultiArrangeEnabled();
                            break;

                        case nameof(this.m_vm.StartGateNumber):
                            this.m_vm.UpdateStartGateNumberAlphabet();
                            break;
                    }
                    break;
                }
            }
            catch (UnsupportedOperationException)
            {
            }
            catch (InvalidUnknownModelException)
            {
            }
        }
        /// <summary>
        /// シンボル検索ダイアログボックスのキーが押されたイベントが発生した時に起動するメソッド
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Every key pressed in the dialog is first offered to the selected search view, and
            // then handled normally.
            while (this.m_vm != null)
            {
                if (this.m_vm.SelectedSearchImpl != null)
                {
                    this.m_vm.SelectedSearchImpl.HookKeyDown(e);
                }
                break;
            }
            base.OnKeyDown(e);
        }

        /// <summary>
        /// 各コントロールにイベントを登録する。
        /// </summary>
        private void AddEventlisner()
        {
            this.ctlReference.KeyDown += new KeyEventHandler(this.Reference_KeyDown);
            this.ctlReference.TextChanged += new TextChangedEventHandler(this.ctlReference_TextChanged);
        }

        /// <summary>
        /// Each edit of the reference box re-evaluates whether the reference-initialize command can
        /// run.
        /// </summary>
        public void ctlReference_TextChanged(
            object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            SearchImpl si = this.m_vm.SelectedSearchImpl;
            if (si == null) return;
            si.OnPropertyChanged(ReferenceInitializeCommand.CanExecuteChangedPropName);
        }

        public void Reference_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            Key key = e.Key;
            while (true)
            {
                switch (key)
                {
                    // Return pushes the typed text into the binding source before OK runs, so the
                    // view model sees the reference even though the box still has focus.
                    case Key.Return:
                        this.ctlReference.GetBindingExpression(TextBox.TextProperty)?.UpdateSource();
                        Commands.OK.Execute(null, this);
                        break;

                    case Key.Escape:
                        // Escape first reloads the box from the view model. If that changed the
                        // text, there was an unsaved edit, and the key only reverts it. A second
                        // Escape finds the text unchanged and queues Cancel at Background
                        // priority.
                        string text = this.ctlReference.Text;
                        this.ctlReference.GetBindingExpression(TextBox.TextProperty)?.UpdateTarget();
                        if (text != this.ctlReference.Text) break;

                        this.Dispatcher.BeginInvoke(
                            FnBind.ab<object, PlaceLibraryDialog>(
                                new Action<object, PlaceLibraryDialog>(Commands.Cancel.Execute), null, this),
                            DispatcherPriority.Background);
                        break;
                }
                break;
            }
        }

        /// <summary>
        /// 選択したデフォルトのパーツファイルを設定、取得する。
        /// </summary>
        public string SelectedDefaultPartsFile
        {
            set { this.m_selectedDefaultPartsFile = value; }
            private get { return this.m_selectedDefaultPartsFile; }
        }

        /// <summary>
        /// 選択したデフォルトのパーツ名を設定、取得する。
        /// </summary>
        public string SelectedDefaultPartsName
        {
            set { this.m_selectedDefaultPartsName = value; }
            private get { return this.m_selectedDefaultPartsName; }
        }

        /// <summary>
        /// OKCommandの実行可能判定をする。
        /// </summary>
        private void CommandBinding_CanOK(object sender, CanExecuteRoutedEventArgs e)
        {
            // CanExecute stays false unless a view model, a selected search view and a selected
            // object exist. The visible reference box must not be empty, and the selected object
            // must not be an unlinked symbol.
            if (this.m_vm == null) return;
            if (this.m_vm.SelectedSearchImpl == null) return;
            if (this.m_vm.SelectedSearchImpl.SelectedSearchObject == null) return;
            if (this.ctlReference.IsVisible && this.ctlReference.Text.IsEmpty()) return;
            if (this.m_vm.SelectedSearchImpl.SelectedSearchObject.IsUnlinkedSymbol) return;

            e.CanExecute = true;
        }

        /// <summary>
        /// OKCommandの実行処理をする。
        /// </summary>
        private void CommandBinding_DoOK(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                // The dialog closes with true only when the view model reports success; any
                // exception is shown as a message and leaves the dialog open.
                if (this.m_vm.DoOK(this.m_core))
                {
                    this.DialogResult = true;
                }
            }
            catch (Exception ex)
            {
                ex.Trap_ShowMessage();
            }
        }

        /// <summary>
        /// CancelCommandの実行可能判定をする。
        /// </summary>
        private void CommandBinding_CanCancel(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        /// <summary>
        /// CancelCommandの実行処理をする。
        /// </summary>
        private void CommandBinding_DoCancel(object sender, ExecutedRoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        /// <summary>
        /// Routes through the OK command, so its CanExecute rules still apply; the false result
        /// comes back to the caller whatever the command does.
        /// </summary>
        public override bool DoOk()
        {
            Commands.OK.Execute(null, this);
            return false;
        }

        public override bool DoCancel()
        {
            // Cancel runs only when the reference box lacks focus; while it has focus, Escape is
            // handled by Reference_KeyDown, where a first press reverts an unsaved edit.
            while (!this.ctlReference.IsFocused)
            {
                Commands.Cancel.Execute(null, this);
                break;
            }

            return false;
        }

        #region Undo/Redo

        private void CommandBinding_CanRedo(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = this.m_vm.Next != null;
        }

        private void CommandBinding_CanUndo(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = this.m_vm.Prev != null;
        }

        private void CommandBinding_DoUndo(object sender, ExecutedRoutedEventArgs e)
        {
            // Undo replaces the current model with its Prev instance and rebinds the window;
            // nothing happens if Prev is null or is not a PlaceLibraryViewModel.
            while ((this.m_vm.Prev as PlaceLibraryViewModel) is PlaceLibraryViewModel prev)
            {
                this.m_vm = prev;
                base.DataContext = this.m_vm;
                break;
            }
        }

        private void CommandBinding_DoRedo(object sender, ExecutedRoutedEventArgs e)
        {
            // Redo mirrors undo using the Next instance.
            while ((this.m_vm.Next as PlaceLibraryViewModel) is PlaceLibraryViewModel next)
            {
                this.m_vm = next;
                base.DataContext = this.m_vm;
                break;
            }
        }

        private void window_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var oldVm = e.OldValue as PlaceLibraryViewModel;
            if (oldVm != null)
            {
                oldVm.PropertyChanged -= this._vm_PropertyChanged;
            }

            var newVm = e.NewValue as PlaceLibraryViewModel;
            if (newVm != null)
            {
                // Removing before adding keeps a model that becomes the context again from
                // receiving each change twice.
                newVm.PropertyChanged -= this._vm_PropertyChanged;
                newVm.PropertyChanged += this._vm_PropertyChanged;
            }
        }
        #endregion Undo/Redo

        private void CommandBinding_CanSearchObjectsExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        private void CommandBinding_DoSearchObjectsExecute(object sender, ExecutedRoutedEventArgs e)
        {
            Commands.OK.Execute(null, this);
        }

        #region ISearchPreviewProvider 実装
        EditType ISearchPreviewProvider.CurrentEditType
        {
            get
            {
                return EditType.Library;
            }
        }

        IDataCore ISearchPreviewProvider.CurrentSchDataCore
        {
            get
            {
                return this.m_core;
            }
        }

        IPCBDataCore ISearchPreviewProvider.CurrentPcbDataCore
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Before a symbol is previewed, the text in the reference box and the view model's
        /// visibility flag are stored as the Reference attribute of its parent library. Symbols
        /// without a parent library and other objects are returned unchanged.
        /// </summary>
        object ISearchPreviewProvider.ObjectProxy(object any)
        {
            while (any is Renrano.Data.Symbol symbol)
            {
                Renrano.Data.Library lib = symbol.ParentLibrary;
                if (lib is null) break;

                lib.SetLibraryHasAttribute(
                    DefinitionedAttribute.Reference,
                    this.ctlReference.Text,
                    this.m_vm.ReferenceVisible, null);
                break;
            }
            return any;
        }
        #endregion ISearchPreviewProvider 実装

        /// <summary>
        /// Explicit IDialog implementation that reads and writes the window's own DialogResult.
        /// </summary>
        bool? IDialog.DialogResult
        {
            get
            {
                return base.DialogResult;
            }
            set
            {
                base.DialogResult = value;
            }
        }
    }
}
