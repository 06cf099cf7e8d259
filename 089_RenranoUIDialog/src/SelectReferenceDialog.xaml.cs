/*
 * Shows a multi-select list of component references taken either from every sheet of a project or
 * from the footprints of a PCB, and reports which rows the user picked. SetData builds the list at
 * construction and rebuilds it whenever the view model's SelectedExcludeRefHead flag changes; the
 * flag switches between full references and their reference headers. The DataContextChanged
 * handler keeps that flag wired to SetData. The OK and Cancel command bindings set DialogResult,
 * and OK is allowed only while at least one row is selected.
 */
using Prism.Commands;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using System.Collections.ObjectModel;
using System.Windows;
using Renrano.Interface.Manager;

using Renrano.Interface.UI.Dialog;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// SelectReferenceDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class SelectReferenceDialog : RenranoWindow, ISelectReferenceDialog, IDisposable
    {
        /// <summary>
        /// Only one of _project and _pcb is assigned, by whichever constructor ran; SetData reads
        /// _project when it is not null and otherwise reads _pcb.
        /// </summary>
        private IProjectManager _project;
        private IPCBDataCore _pcb;

        /// <summary>
        /// References the caller passed in; SetData leaves these out of the displayed list.
        /// </summary>
        private ObservableCollection<string> excludeRefs;
        private PartsObjects.ReloadSelectReferenceLibraryViewModel _vm;
        #region ソート用フィールド
        private GridViewSortHelper helper;
        #endregion
        /// <param name="project">プロジェクト</param>
        /// <param name="excludeRefs">除外リスト</param>
        /// <param name="SelectedExcludeRefHead">削除対象単位の選択状態</param>
        public SelectReferenceDialog(IProjectManager project, IEnumerable<string> excludeRefs, bool SelectedExcludeRefHead)
        {
            InitializeComponent();
            _project = project;
            this.excludeRefs = new ObservableCollection<string>(excludeRefs);
            // The flag is set in the initializer, before PropertyChanged is hooked, so setting it
            // does not trigger an extra SetData; Initialize then builds the list once.
            _vm = new ReloadSelectReferenceLibraryViewModel() { SelectedExcludeRefHead = SelectedExcludeRefHead };
            Initialize();
        }
        public SelectReferenceDialog(IPCBDataCore pcb, IEnumerable<string> excludeRefs, bool SelectedExcludeRefHead)
        {
            InitializeComponent();
            _pcb = pcb;
            this.excludeRefs = new ObservableCollection<string>(excludeRefs);
            _vm = new ReloadSelectReferenceLibraryViewModel() { SelectedExcludeRefHead = SelectedExcludeRefHead };
            Initialize();
        }

        private void Initialize()
        {
            helper = new GridViewSortHelper(this.ctlReferences);
            helper.AutoRegistHandler();
            SetData();
            // The handler is attached before DataContext is assigned so that the assignment itself
            // raises DataContextChanged and subscribes the view model's PropertyChanged; reversing
            // these two lines would leave flag changes unobserved.
            this.DataContextChanged += new DependencyPropertyChangedEventHandler(window_DataContextChanged);
            this.DataContext = this._vm;
        }

        /// <summary>
        /// Rebuilds _vm.ExcludeRefs from scratch: it collects references, sorts them, drops
        /// duplicates and anything in excludeRefs, then adds the rest in order.
        /// </summary>
        private void SetData()
        {
            var objects = new List<string>();
            {
                var items = this._vm.ExcludeRefs;
                items.Clear();
            }

            // In header mode each symbol or footprint contributes its reference header, and items
            // whose header comes back empty are skipped; otherwise the full Reference string is
            // added unchanged.
            if (_vm.SelectedExcludeRefHead)
            {
                if (_project != null)
                {
                    foreach (var sheet in _project.Sheets)
                    {
                        foreach (var item in sheet.DataManager.Objects.GetObjects<Data.Symbol>())
                        {
                            var excludeRef = StringConverter.Instance.GetReferenceHeader(item.Reference);
                            if (excludeRef.IsEmpty() == false)
                            {
                                objects.Add(excludeRef);
                            }
                        }
                    }
                }
                else
                {
                    // Without a project, the PCB's footprints looked up by SymbolIDs are used
                    // instead.
                    foreach (var item in _pcb.DataManager.Objects.For<Data.PCB.FootPrint>(_pcb.DataManager.Objects.SymbolIDs))
                    {
                        var excludeRef = StringConverter.Instance.GetReferenceHeader(item.Reference);
                        if (excludeRef.IsEmpty() == false)
                        {
                            objects.Add(excludeRef);
                        }
                    }
                }
            }
            else
            {
                if (_project != null)
                {
                    foreach (var sheet in _project.Sheets)
                    {
                        foreach (var item in sheet.DataManager.Objects.GetObjects<Data.Symbol>())
                        {
                            objects.Add(item.Reference);
                        }
                    }
                }
                else
                {
                    foreach (var item in _pcb.DataManager.Objects.For<Data.PCB.FootPrint>(_pcb.DataManager.Objects.SymbolIDs))
                    {
                        objects.Add(item.Reference);
                    }
                }
            }
            // Sorting before Distinct and Except keeps the shown order sorted, since both keep the
            // order of the first sequence; for example R2, R1, R1, C1 with C1 excluded become C1,
            // R1, R1, R2 and then R1, R2.
            objects.Sort();

            // 重複を削除して、表示する。
            foreach (var item in objects.Distinct().Except(this.excludeRefs.Tap()))
            {
                this._vm.ExcludeRefs.Add(item);
            }

            try
            {
                ctlReferences.Focus();
            }
            catch
            {
                //Dialogが未表示の場合 Focusはthrow Errorするので、キャッチでもみ消す
            }
        }

        /// <summary>
        /// Only a change of SelectedExcludeRefHead rebuilds the list; other view model properties
        /// are ignored.
        /// </summary>
        void _vm_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(this._vm.SelectedExcludeRefHead))
            {
                SetData();
            }
        }

        /// <summary>
        /// Moves the PropertyChanged subscription from the old view model to the new one when
        /// DataContext changes.
        /// </summary>
        void window_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var oldViewModel = e.OldValue as ReloadSelectReferenceLibraryViewModel;
            if (oldViewModel != null)
            {
                oldViewModel.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(_vm_PropertyChanged);
            }
            var newViewModel = e.NewValue as ReloadSelectReferenceLibraryViewModel;
            if (newViewModel != null)
            {
                // Removing before adding keeps exactly one subscription if the same view model is
                // assigned more than once, so SetData does not run twice per change.
                newViewModel.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(_vm_PropertyChanged);
                newViewModel.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(_vm_PropertyChanged);
            }
        }

        internal ReloadSelectReferenceLibraryViewModel ViewModel => this._vm ?? null;

        /// <summary>
        /// ListViewから選択された部品部をリストで取得します
        /// </summary>
        public List<string> SelectedItems
        {
            // Returns a new list each time, built from the ListView's current selection; an item
            // that is not a string is added as null.
            get
            {
                var retValue = new List<string>();
                foreach (var item in this.ctlReferences.SelectedItems)
                {
                    retValue.Add(item as string);
                }
                return retValue;
            }
        }

        #region コマンド

        private void CommandBinding_CanOK(object sender, CanExecuteRoutedEventArgs e)
        {
            // OK is enabled only while at least one row is selected.
            if (this.ctlReferences.SelectedItems.Count > 0)
            {
                e.CanExecute = true;
            }
            else
            {
                e.CanExecute = false;
            }
        }

        private void CommandBinding_DoOK(object sender, ExecutedRoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        private void CommandBinding_CanCancel(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        private void CommandBinding_DoCancel(object sender, ExecutedRoutedEventArgs e)
        {
            this.DialogResult = false;
        }
        #endregion

        /// <summary>
        /// Executes the OK command against this window so that DialogResult is set by the command
        /// handler; the method itself always returns false.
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

        #region IDisposable メンバ

        /// <summary>
        /// Releases the sort helper and the data context set up in Initialize, roughly in reverse
        /// order of their creation, then passes the window to DeepDispose.
        /// </summary>
        void IDisposable.Dispose()
        {
            helper.SafeDispose();
            helper = null;
            this.DataContextChanged -= new DependencyPropertyChangedEventHandler(window_DataContextChanged);
            this.DataContext = null;
            this.DeepDispose();
        }

        #endregion

        private void ctlReferences_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // A double-click while no row is selected does nothing; otherwise it acts like
            // pressing OK.
            if (this.ctlReferences.SelectedItem == null)
            {
                return;
            }

            Commands.OK.Execute(sender, this);
        }
    }
}
