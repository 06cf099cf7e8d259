/*
 * Runs a WPF dialog where the user picks an IPC footprint from search results, types a reference
 * and confirms with OK or Cancel. The constructor loads a view model, seeds grid sizes from the
 * window's saved GridLengths slots and makes the view model the DataContext.
 * window_DataContextChanged keeps _vm_PropertyChanged attached to whichever view model is current,
 * including after undo or redo swaps it. Reference edits and search-related property changes
 * notify the selected search implementation with AJson.D. As a search preview provider it supplies
 * the PCB core and stamps each previewed footprint with the typed reference.
 */
using Renrano.Data;
using Renrano.Data.IO;
using Renrano.Data.Web;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.UserControlLibrary;
using System.ComponentModel;
using System.Windows;
using Object = System.Object;
using System.Windows.Input;
using System.Windows.Threading;
using System;
using System.Windows.Controls;
using Commands = Renrano.UI.Dialog.PartsObjects.Commands;
using FootPrint = Renrano.Data.PCB.FootPrint;
using AbstractData = Renrano.Data.PCB.AbstractData;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// PlaceIpcFootPrintDialog
    /// </summary>
    public partial class PlaceIpcFootPrintDialog : Renrano.UserControlLibrary.Resources.CustomWindow.RenranoWindow, IPlaceIpcFootPrintDialog, ISearchPreviewProvider
    {
        #region [変数]
        
        private IPCBDataCore _core;
        private Pair<string, bool> _viewModelPair;

        private PlaceIpcFootPrintViewModel _vm;

        /// <summary>
        /// Filled only through the public setters of SelectedDefaultPartsFile and
        /// SelectedDefaultPartsName, whose getters are private.
        /// </summary>
        private string selectedDefaultPartsFile;
        private string selectedDefaultPartsName;

        #endregion

        #region [コンストラクタ・デストラクタ]

        /// <summary>
        /// 新しいインスタンスを初期化します
        /// </summary>
        public PlaceIpcFootPrintDialog(IPCBDataCore core)
        {
            _core = core;

            InitializeComponent();

            _vm = PlaceIpcFootPrintViewModel.LoadView();
            // Slots 4 and 5 hold the dialog's own two column widths; slots 0 to 3 belong to the
            // search panes.
            _vm.GridLength_column1 = base.GridLengths[4].ToStringOrNull();
            _vm.GridLength_column2 = base.GridLengths[5].ToStringOrNull();
            
            // Every search implementation starts from the same four sizes, but SavedWindowLayout
            // writes back only the selected one's.
            foreach (var i in _vm.SearchImpls)
            {
                i.GridLength_column1 = base.GridLengths[0].ToStringOrNull();
                i.GridLength_column2 = base.GridLengths[1].ToStringOrNull();
                i.GridLength_row1 = base.GridLengths[2].ToStringOrNull();
                i.GridLength_row2 = base.GridLengths[3].ToStringOrNull();
            }
            // Subscribed before DataContext is assigned, so the first assignment already runs the
            // handler and attaches _vm_PropertyChanged to the new view model.
            DataContextChanged += window_DataContextChanged;
            DataContext = _vm;

            Loaded += window_Loaded;
            ctlReference.KeyDown += Reference_KeyDown;
            ctlReference.TextChanged += ctlReference_TextChanged;
        } 

        void IDisposable.Dispose()
        {
            ctlReference.TextChanged -= ctlReference_TextChanged;
            ctlReference.KeyDown -= Reference_KeyDown;
            Loaded -= window_Loaded;

            // DataContext is cleared while window_DataContextChanged is still attached, so the
            // handler detaches _vm_PropertyChanged from the current view model.
            DataContext = null;
            DataContextChanged -= window_DataContextChanged;
            _vm.SafeDispose();
            _vm = null;

            this.DeepDispose();
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
        }

        /// <summary>
        /// Writes sizes back into the same slots the constructor read, then lets the view model
        /// save its UI before the base class stores the state.
        /// </summary>
        protected override void SavedWindowLayout(Cache state)
        {
            //GridLengthsの値を更新
            PlaceIpcFootPrintViewModel obj = _vm;
            if (obj != null)
            {
                var searchImpl = _vm.SelectedSearchImpl;
                if (searchImpl != null)
                {
                    var obj2 = searchImpl;
                    base.GridLengths[0] = obj2.GridLength_column1.ToGridLengthOrNull();
                    base.GridLengths[1] = obj2.GridLength_column2.ToGridLengthOrNull();
                    base.GridLengths[2] = obj2.GridLength_row1.ToGridLengthOrNull();
                    base.GridLengths[3] = obj2.GridLength_row2.ToGridLengthOrNull();
                }
                base.GridLengths[4] = obj.GridLength_column1.ToGridLengthOrNull();
                base.GridLengths[5] = obj.GridLength_column2.ToGridLengthOrNull();

                _vm.SaveUI();
            }
            base.SavedWindowLayout(state);
        }

        private void _vm_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var searchImpl = _vm.SelectedSearchImpl;
            if (searchImpl == null)
            {
                return;
            }

            string key = e.PropertyName;
            // Changes to search mode, command or objects are forwarded as a single AJson.D
            // notification on the selected search implementation; with none selected nothing is
            // forwarded.
            if (key == AJson.D_SearchMode ||
                key == AJson.D_SearchCommand ||
                key == AJson.D_SearchObjects)
            {
                searchImpl.OnPropertyChanged(AJson.D);
            }

            if (key == AJson.D_Reference)
            {
                if (_viewModelPair != null)
                {
                    var pair = _viewModelPair;
                    bool isUpdate = pair.Type1 != _vm.Reference;
                }
            }
        }

        #endregion

        #region [OnXXXを実装, Window固有]

        protected override void OnKeyDown(KeyEventArgs e)
        {
            //キーを押したとき
            if (_vm != null && _vm.SelectedSearchImpl != null)
            {
              // The selected search implementation sees the key before the base window handles it.
              _vm.SelectedSearchImpl.HookKeyDown(e);
            }
            base.OnKeyDown(e);
        }

        #endregion

        #region [Window]

        private void window_Loaded(Object sender, RoutedEventArgs e)
        {

        }

        private void ctlReference_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Fires on every keystroke, unlike the binding, so the search implementation is told
            // of reference changes before the value reaches the view model.
            var searchImpl = _vm.SelectedSearchImpl;
            if (searchImpl == null)
            {
                return;
            }

            searchImpl.OnPropertyChanged(AJson.D);
        }

        /// <summary>
        /// 完了、キャンセル
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Reference_KeyDown(object sender, KeyEventArgs e)
        {
            // Return pushes the typed text into the view model first, so the OK command works with
            // the current reference. Escape first reverts the box to the bound value. For example,
            // with bound "U1" and typed "U12", the first Escape restores "U1" and a second Escape,
            // finding no change, cancels.
            switch (e.Key)
            {
                case Key.Return:
                    ctlReference.GetBindingExpression(TextBox.TextProperty)?.UpdateSource();
                    Commands.OK.Execute(null, this);
                    break;
                case Key.Escape:
                    //元の値に戻す
                    var backup = ctlReference.Text;
                    ctlReference.GetBindingExpression(TextBox.TextProperty)?.UpdateTarget();
                    if (backup == ctlReference.Text)
                    {
                        // Deferred at Background priority, so the current key event finishes
                        // before the dialog closes.
                        Dispatcher.BeginInvoke(FnBind.ab<object, PlaceIpcFootPrintDialog>(Commands.Cancel.Execute, null, this), DispatcherPriority.Background);
                    }
                    break;
                default:
                    break;
            }
        }

        #endregion

        #region [IPlaceIpcFootPrintDialogImpl.プロパティ]

        public string SelectedDefaultPartsFile { private get => selectedDefaultPartsFile; set => selectedDefaultPartsFile = value; }
        public string SelectedDefaultPartsName { private get => selectedDefaultPartsName; set => selectedDefaultPartsName = value; }

        private ObjectImpl GetSelectedSearchObject()
        {
            // Returns null when no search implementation is selected or it is not a SearchImpl.
            if (_vm.SelectedSearchImpl is SearchImpl impl)
            {
                return impl.SelectedSearchObject;
            }
            return null;
        }

        #region [PartsHeaderを返す。(PartsFile画面からの呼出不可)]

        /// <summary>
        /// 返します
        /// </summary>
        /// <returns></returns>
        public PartsBase SelectedToPartsHeader()
        {
            // A null selection or another object type falls through to null.
            switch (GetSelectedSearchObject())
            {
                case ObjectImpl impl:
                    return impl.ToPartsHeader();
                default:
                    break;
            }
            return null;
        }
        #endregion

        #endregion

        #region [ボタンクリック]

        #region [転位する, 閉じる, 戻す]

        private void CommandBinding_CanOK(Object sender, System.Windows.Input.CanExecuteRoutedEventArgs e)
        {
            // Any early return leaves CanExecute at its default false: OK needs a view model, a
            // selected search implementation, a selected object and, while the reference box is
            // visible, a non-empty reference.
            if (_vm == null)
            {
                return;
            }

            if (_vm.SelectedSearchImpl == null)
            {
                return;
            }

            if (_vm.SelectedSearchImpl.SelectedSearchObject == null)
            {
                return;
            }

            if (ctlReference.IsVisible && ctlReference.Text.IsEmpty())
            {
                return;
            }

            e.CanExecute = true;
            return;
        }

        private void CommandBinding_DoOK(Object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            if (_vm.SelectedSearchImpl.SelectedSearchObject is ObjectImpl impl)
            {
                // When this call returns true, the dialog stays open; otherwise setting
                // DialogResult to true ends it.
                if (Parts.IfConflictFoundAndConfirm(impl.Path, false, false))
                {
                    return;
                }
                DialogResult = true;
            }
        }


        private void CommandBinding_CanCancel(Object sender, System.Windows.Input.CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        private void CommandBinding_DoCancel(Object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            DialogResult = false;
        }

        #endregion

        #region [Enter,Esc]

        /// <summary>
        /// Always returns false after running the OK command; the command's own CanExecute and
        /// conflict check decide whether the dialog closes.
        /// </summary>
        public override bool DoOk()
        {
            Commands.OK.Execute(null, this);
            return false;
        }

        public override bool DoCancel()
        {
            // While the reference box has focus nothing happens here, leaving Escape to the
            // revert-first handling in Reference_KeyDown.
            var focused = ctlReference.IsFocused;
            if (!focused)
            {
                Commands.Cancel.Execute(null, this);
                return false;
            }

            return false;
        }

        #endregion

        #region [Undo,Redo]

        private void CommandBinding_CanRedo(Object sender, System.Windows.Input.CanExecuteRoutedEventArgs e)
        {
            // Redo and Undo are enabled only while the view model links to a next or previous view
            // model.
            e.CanExecute = _vm.Next != null;
        }

        private void CommandBinding_CanUndo(Object sender, System.Windows.Input.CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = _vm.Prev != null;
        }

        private void CommandBinding_DoUndo(Object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            if (_vm.Prev is PlaceIpcFootPrintViewModel model)
            {
                // Reassigning DataContext runs window_DataContextChanged, which moves the
                // PropertyChanged subscription to the restored view model; the replaced one is
                // kept, not disposed.
                _vm = model;
                DataContext = _vm;
            }
        }

        private void CommandBinding_DoRedo(Object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            if (_vm.Next is PlaceIpcFootPrintViewModel model)
            {
                _vm = model;
                DataContext = _vm;
            }
        }

        private void window_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            PlaceIpcFootPrintViewModel oldVm = e.OldValue as PlaceIpcFootPrintViewModel;
            if (oldVm != null)
            {
                oldVm.PropertyChanged -= _vm_PropertyChanged;
            }
            PlaceIpcFootPrintViewModel newVm = e.NewValue as PlaceIpcFootPrintViewModel;
            if (newVm != null)
            {
                // Removing before adding keeps a single subscription even if the same view model
                // is assigned twice.
                newVm.PropertyChanged -= _vm_PropertyChanged;
                newVm.PropertyChanged += _vm_PropertyChanged;
            }
        }

        #endregion

        #region [検索する]

        private void CommandBinding_CanSearchObjectsExecute(Object sender, System.Windows.Input.CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        private void CommandBinding_DoSearchObjectsExecute(Object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            // Searching is carried out by the OK command, so it is bound by the same CanExecute
            // rules.
            Commands.OK.Execute(null, this);
        }

        #endregion

        #endregion

        #region [IOtherWindowBase <-> UI]

        /// <summary>
        /// Previews are of IPC footprints on the PCB side only; no schematic core is offered.
        /// </summary>
        EditType ISearchPreviewProvider.CurrentEditType => EditType.IPCFootPrint;
        IDataCore ISearchPreviewProvider.CurrentSchDataCore => null;
        IPCBDataCore ISearchPreviewProvider.CurrentPcbDataCore => _core;

        /// <summary>
        /// Changes a FootPrint in place and returns the same instance; any other object is returned
        /// unchanged.
        /// </summary>
        object ISearchPreviewProvider.ObjectProxy(object any)
        {
            switch (any)
            {
                case FootPrint f:
                    // Reads ctlReference.Text directly rather than the view model, so text not yet
                    // pushed through the binding still shows in the preview.
                    f.SetAttributeValue(DefinitionedAttribute.Reference.ToString(), ctlReference.Text);
                    f.SetAttributeVisible(DefinitionedAttribute.Reference.ToString(), _vm.ReferenceVisible);
                    f.SetAttributeSetting(DefinitionedAttribute.Reference.ToString(), _core.Environment.GetModeSetting(((AbstractData)f).ItemType));
                    break;
                default:
                    break;
            }

            return any;
        }

        #endregion
    }
}
