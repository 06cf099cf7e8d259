/*
 * Runs a modal parts-picking dialog. The dialog's view model comes from
 * UploadPartsViewModel.LoadView for a parts header, and each search pane gets its grid sizes from
 * the window's saved GridLengths. On OK, the handler collects the chosen ObjectImpl items, either
 * from the ListView bound to the current pane or from their IsSelected flags. It moves the focused
 * item to the front, narrows the set by the view model's Name, records each item's lock state
 * through the parts IO and turns the items into PartsBase headers. Undo and redo swap in the Prev
 * or Next view model and rebind it. Saving the layout copies the current pane's sizes back into
 * GridLengths.
 */
namespace Renrano.UI.Dialog
{
    using Renrano.Data.Interface;
    using Renrano.Data.IO;
    using static Renrano.Data.IO.SQLite;
    using Renrano.Data.Web;
    using Renrano.Interface.UI;
    using Renrano.Interface.UI.Dialog;
    using Renrano.UI.Dialog.PartsObjects;
    using Renrano.UserControlLibrary.Resources.CustomWindow;
    using Renrano.Utility;
    using Renrano.Utility.Extension;
    using Renrano.Utility.Wpf;
    using Renrano.Win32;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using static Renrano.Data.IO.Parts;
    using Typ = Renrano.Type;
    using Obj = PartsObjects.UploadPartsViewModel;
    using Header = Renrano.Data.IO.Parts.Header;
    using Commands = PartsObjects.Commands;

    /// <summary>
    /// ライブラリアップロード系ダイアログ
    /// </summary>
    public partial class UploadPartsDialog : RenranoWindow, IUploadPartsDialog, IDialog, IDisposable, IFactoryProduct
    {
        #region field and property
        /// <summary>
        /// Header passed in at construction; its SubType picks the window title and it is handed to
        /// LoadView to build the view model.
        /// </summary>
        private Header ioHeader;

        /// <summary>
        /// データコンテキストとして使用するビューモデル
        /// </summary>
        private Obj _vm = null;

        /// <summary>
        /// 表示されたオブジェクトヘッダ
        /// </summary>
        public new Renrano.Data.Web.PartsBase ObjectHeader { get; set; }
        /// <summary>
        /// 表示されたオブジェクトヘッダ
        /// </summary>
        public new Renrano.Data.Web.PartsBase[] ObjectHeaders { get; set; }

        /// <summary>
        /// 表示されたオブジェクトのビューモデル
        /// </summary>
        internal ObjectImpl[] ObjectViewModels { get; set; } = null;

        /// <summary>
        /// 選択モード
        /// </summary>
        private SelectionMode selectionMode = SelectionMode.Single;
        /// <summary>
        /// The setter pushes the mode to every search pane of the current view model, so it relies
        /// on _vm, which every constructor sets through init.
        /// </summary>
        public new SelectionMode SelectionMode
        {
            get { return selectionMode; }
            set
            {
                selectionMode = value;
                foreach (var searchimpl in _vm.SearchImpls)
                {
                    searchimpl.SelectionMode = value;
                }
            }
        }
        #endregion

        #region constructor
        /// <summary>
        /// Chains edit type to subtype, then subtype to a Board header, so all three constructors
        /// end in init.
        /// </summary>
        public UploadPartsDialog(Typ.EditType editType)
            : this(Header.EditType2SubType(editType))
        {

        }
        public UploadPartsDialog(Header.SubTypes subType)
            : this(new Header_objs(Header.Spatials.Board, subType))
        {

        }
        public UploadPartsDialog(Header ioheader)
        {
            init(ioheader);
        }
        /// <summary>
        /// InitializeComponent runs before Title, GridLengths and DataContext are touched, and the
        /// handler is attached before DataContext is assigned so that the first assignment already
        /// raises it.
        /// </summary>
        private void init(Header ioheader)
        {
            this.ioHeader = ioheader;
            InitializeComponent();
            // Subtypes other than these three leave Title as it was.
            switch (ioHeader.SubType)
            {
                case Header.SubTypes.Pattern: Title = System.Renrano_.Message(System.LM.String.PartsDialogTitleFormat).F(System.Renrano_.Message(System.LM.String.FootPrint)); break;
                case Header.SubTypes.BreakOut: Title = System.Renrano_.Message(System.LM.String.PartsDialogTitleFormat).F(System.Renrano_.Message(System.LM.String.ILB)); break;
                case Header.SubTypes.Socket: Title = System.Renrano_.Message(System.LM.String.PartsDialogTitleFormat).F(System.Renrano_.Message(System.LM.String.Socket)); break;
            }
            //
            _vm = UploadPartsViewModel.LoadView(ioheader);
            //
            foreach (var search in _vm.SearchImpls)
            {
                // GridLengths slots 0 to 3 hold a pane's column1, column2, row1 and row2 sizes,
                // and slots 4 and 5 hold the view model's own columns, matching SavedWindowLayout;
                // every pane starts with the same saved sizes.
                search.GridLength_column1 = GridLengths[0].ToStringOrNull();
                search.GridLength_column2 = GridLengths[1].ToStringOrNull();
                search.GridLength_row1 = GridLengths[2].ToStringOrNull();
                // Panes without a preview get a fixed row2 value from the string table instead of
                // the saved size.
                if (search.UsePreview)
                    search.GridLength_row2 = GridLengths[3].ToStringOrNull();
                else
                    search.GridLength_row2 = StringTable.GetString(113133);
            }
            //
            DataContextChanged += _window_DataContextChanged;
            DataContext = this._vm;
            
        }
        #endregion

        /// <summary>
        /// オブジェクトを閉じる
        /// </summary>
        /// <param name="e">イベント引数</param>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
        }

        /// <summary>
        /// Mirror of init: copies the selected pane's and the view model's sizes into GridLengths
        /// and calls SaveUI before the base class persists the layout state.
        /// </summary>
        protected override void SavedWindowLayout(Cache state)
        {
            //選択詳細UIが表示されて入れば、その情報を代理して保存
            if (_vm != null)
            {
                var search = _vm.SelectedSearchImpl;
                if (search != null)
                {
                    // For a pane whose IsUcrOcCcm is true, slot 0 is stored as null rather than
                    // the pane's column1 width.
                    GridLengths[0] = search.IsUcrOcCcm ? (null) : search.GridLength_column1.ToGridLengthOrNull();
                    GridLengths[1] = search.GridLength_column2.ToGridLengthOrNull();
                    GridLengths[2] = search.GridLength_row1.ToGridLengthOrNull();
                    GridLengths[3] = search.GridLength_row2.ToGridLengthOrNull();
                }

                GridLengths[4] = _vm.GridLength_column1.ToGridLengthOrNull();
                GridLengths[5] = _vm.GridLength_column2.ToGridLengthOrNull();

                _vm.SaveUI();
            }

            base.SavedWindowLayout(state);
        }
        /// <summary>
        /// When one of three listed property names changes on the view model, re-raises another
        /// property name on the selected search pane so that its bindings refresh; without a
        /// selected pane nothing happens.
        /// </summary>
        private void _vm_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var si = _vm.SelectedSearchImpl;
            if (si == null) return;
            var propertyName = e.PropertyName;
            if (propertyName == StringTable.GetString(113126)
                || propertyName == StringTable.GetString(113148)
                || propertyName == StringTable.GetString(112653))
            {
                si.OnPropertyChanged(StringTable.GetString(112657));
            }
        }
        /// <summary>
        /// The selected pane sees the key before the window's base handling.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (_vm != null)
            {
                if (_vm.SelectedSearchImpl != null)
                {
                    _vm.SelectedSearchImpl.HookKeyDown(e);
                }
            }
            base.OnKeyDown(e);
        }
        /// <summary>
        /// OK is enabled only when a view model, a selected pane and a focused search object all
        /// exist; any early return leaves CanExecute at false.
        /// </summary>
        private void CommandBinding_CanOK(object sender, CanExecuteRoutedEventArgs e)
        {
            if (_vm == null) return;
            if (_vm.SelectedSearchImpl == null) return;
            if (_vm.SelectedSearchImpl.SelectedSearchObject == null) return;
            e.CanExecute = true;
        }
        private void CommandBinding_DoOK(object sender, ExecutedRoutedEventArgs e)
        {
            if (_vm == null) return;
            var search = _vm.SelectedSearchImpl;
            if (search == null) return;

            // A pane without its own parts IO falls back to DefaultIO for the lock queries below.
            var pio = search.GetCustomIO();
            if (pio == null) { pio = DefaultIO; }
            var sobjs = new List<ObjectImpl>();
            var sameNameObjs = new List<ObjectImpl>();

            //選択されている候補を候補の順番に並び変える
            var find = System.Linq.Enumerable.Any(WpfUtility.GetDescendantsByType<ListView>(this));
            foreach (var list in WpfUtility.GetDescendantsByType<ListView>(this))
            {
                if (list.ItemsSource == _vm.SelectedSearchImpl.SearchObjects)
                {
                    // sobjs takes the list's SelectedItems order, while sameNameObjs takes the
                    // items' display order.
                    foreach (ObjectImpl objectImpl in list.SelectedItems.OfType<ObjectImpl>())
                        sobjs.Add(objectImpl);
                    foreach (ObjectImpl objectImpl in list.ItemsSource.OfType<ObjectImpl>())
                        if (_vm.Name == objectImpl.Name)
                            sameNameObjs.Add(objectImpl);
                    break;
                }
            }
            // Without any ListView, items flagged IsSelected are used. For example, 3 flagged
            // items produce a confirmation formatted with 3, and any answer but Yes leaves the
            // dialog open.
            if (find == false)
            {
                var showItems = search.SearchObjects.Where(object_impl => object_impl.IsSelected).ToArray();
                var length = showItems.Length;
                if (length > 1)
                {
                    var messageBoxResult = MessageDialog.Show(System.Renrano_.Message(System.LM.Message.ConfirmChangeAllShownItems).F(length), MessageDialog_CaptionType.Question, MessageBoxButton.YesNo);
                    if (messageBoxResult != MessageBoxResult.Yes)
                    {
                        return;
                    }
                }

                foreach (var objectImpl in showItems)
                    sobjs.Add(objectImpl);
                foreach (var objectImpl in search.SearchObjects)
                    if (_vm.Name == objectImpl.Name)
                        sameNameObjs.Add(objectImpl);
            }

            //
            if (search.SelectedSearchObject != null)
            {
                if (sobjs.Contains(search.SelectedSearchObject))
                {
                    sobjs.Remove(search.SelectedSearchObject);
                    sobjs.Insert(0, search.SelectedSearchObject);
                }

                if (sameNameObjs.Contains(search.SelectedSearchObject))
                {
                    sameNameObjs.Remove(search.SelectedSearchObject);
                    sameNameObjs.Insert(0, search.SelectedSearchObject);
                }
            }

            // Only the two caught exception kinds are shown to the user and keep the dialog open;
            // other exceptions propagate.
            try
            {
                // With no name filter, or when the focused object already has that name, the whole
                // selection is used; otherwise only the first same-named object, if there is
                // one.
                ObjectViewModels = (_vm.Name.IsEmpty() || search.SelectedSearchObject != null && search.SelectedSearchObject.Name == _vm.Name) ? sobjs.ToArray() : sameNameObjs.Take(1).ToArray();
                // Each chosen object is asked for its lock state with need_touch set, and the
                // result is stored on the object model.
                foreach (var objectModel in ObjectViewModels.Tap())
                {
                    var x = pio.IsLocked(new IPartsIO_IsLockedArgs() { key = ObjectKey.Create(objectModel.Path), need_touch = true });
                    objectModel.IsLocked = x.locked;
                }

                // Headers follow ObjectViewModels order, so ObjectHeader is the first one, or null
                // when nothing was chosen; an empty result still reaches DialogResult = true.
                var hs = new List<Renrano.Data.Web.PartsBase>();
                foreach (ObjectImpl objectModel in ObjectViewModels)
                {
                    hs.Add(objectModel.ToPartsHeader());
                }
                ObjectHeader = hs.FirstOrDefault();
                ObjectHeaders = hs.ToArray();
            }
            catch (RenranoException ist) when (ist is UnsupportedOperationException || ist is Renrano.Utility.InvalidUnknownModelException)
            {
                ExceptionTool.Trap_ShowMessage(ist);
                return;
            }

            //
            DialogResult = true;
        }
        private void CommandBinding_CanCancel(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }
        private void CommandBinding_DoCancel(object sender, ExecutedRoutedEventArgs e)
        {
            DialogResult = false;
        }

        /// <summary>
        /// Routes through the OK command, so CanOK and DoOK decide the outcome; the dialog closes
        /// through DialogResult in that handler, not through this return value.
        /// </summary>
        public override bool DoOk()
        {
            Commands.OK.Execute(null, this);
            return false;
        }
        public override bool DoCancel()
        {
            Commands.Cancel.Execute(null, this);
            return false;
        }

        /// <summary>
        /// Redo and undo are enabled only while the view model links to a Next or Prev view model.
        /// </summary>
        private void CommandBinding_CanRedo(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = _vm.Next != null;
        }
        private void CommandBinding_CanUndo(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = _vm.Prev != null;
        }
        /// <summary>
        /// Assigning the new DataContext raises DataContextChanged, which moves the property-change
        /// subscription.
        /// </summary>
        private void CommandBinding_DoUndo(object sender, ExecutedRoutedEventArgs e)
        {
            if (_vm.Prev is UploadPartsViewModel prev)
            {
                _vm = prev;
                DataContext = _vm;
            }
        }
        private void CommandBinding_DoRedo(object sender, ExecutedRoutedEventArgs e)
        {
            if (_vm.Next is UploadPartsViewModel next)
            {
                _vm = next;
                DataContext = _vm;
            }
        }

        private void CommandBinding_CanSearchObjectsExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }
        /// <summary>
        /// Running a search executes the OK command, so it is subject to the same CanOK check and
        /// confirmation.
        /// </summary>
        private void CommandBinding_DoSearchObjectsExecute(object sender, ExecutedRoutedEventArgs e)
        {
            Commands.OK.Execute(null, this);
        }

        /// <summary>
        /// ウィンドウのデータコンテキスト変更時の処理
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">データコンテキスト変更時のイベント引数</param>
        private void _window_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Subscriptions move only for PlaceSymbolViewModel contexts; removing before adding
            // keeps a context from being subscribed twice.
            if (e.OldValue is PlaceSymbolViewModel pvm) pvm.PropertyChanged -= _vm_PropertyChanged;
            if (e.NewValue is PlaceSymbolViewModel cvm)
            {
                cvm.PropertyChanged -= _vm_PropertyChanged;
                cvm.PropertyChanged += _vm_PropertyChanged;
            }
        }

        /// <summary>
        /// DataContext is cleared while the handler is still attached, so the old context is
        /// unsubscribed before the view model is disposed and dropped.
        /// </summary>
        void IDisposable.Dispose()
        {
            DataContext = null;
            DataContextChanged -= _window_DataContextChanged;
            _vm.SafeDispose(false);
            _vm = null;

            this.DeepDispose();
        }

        /// <summary>
        /// The explicit IDialog property forwards straight to the window's own DialogResult.
        /// </summary>
        bool? IDialog.DialogResult
        {
            get { return base.DialogResult; }
            set { base.DialogResult = value; }
        }
    }
}
