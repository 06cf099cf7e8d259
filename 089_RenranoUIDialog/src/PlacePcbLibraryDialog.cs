/*
 * A WPF dialog that lets the user pick a PCB library part and a reference, then places it through
 * the PCB command manager. The constructor loads a view model, hands it the saved grid lengths and
 * binds it as DataContext, and SavedWindowLayout copies those lengths back. Changes on the view
 * model refresh the preview and fill the reference from the selected library's Reference
 * attribute. OK checks for conflicts and footprint assignment before running the library command.
 * Undo and redo swap whole view models, and the dialog also acts as preview provider, stamping the
 * typed reference onto previewed footprints.
 */
using Renrano.Data;
using Renrano.Data.IO;
using Renrano.Data.Web;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Type;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using Renrano.UI.Dialog.PartsObjects;
using Ccm = Renrano.Data.IO.Parts;
using Renrano.Command.PCB;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.UI.Dialog;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System.Linq;
using Renrano.Command.DetailCommand.ValidationAssign;
using Renrano.Data.PCB;
using Library = Renrano.Data.Web.Library;
using FootPrint = Renrano.Data.PCB.FootPrint;
using Commands = Renrano.UI.Dialog.PartsObjects.Commands;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// PlaceLibDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class PlacePcbLibraryDialog : RenranoWindow, IPlacePcbLibraryDialog, ISearchPreviewProvider
    {
        IPCBDataCore pcbDataCore;

        /// <summary>
        /// When set and its first item equals the current Reference, a library selection change
        /// leaves the reference as it is instead of reading it from the library.
        /// </summary>
        Pair<string, bool> _reserve;

        #region "ViewModel"
        
        /// <summary>
        /// The current view model; undo and redo replace it wholesale, so handlers read this field
        /// each time instead of keeping a copy. Dispose sets it to null.
        /// </summary>
        PlacePcbLibraryViewModel _vm;
        
        private string _selectedDefaultPartsFile;        
        public string SelectedDefaultPartsFile
        {
            private get { return _selectedDefaultPartsFile; }
            set { _selectedDefaultPartsFile = value; }
        }

        private string _selectedDefaultPartsName;
        public string SelectedDefaultPartsName
        {
            private get { return _selectedDefaultPartsName; }
            set { _selectedDefaultPartsName = value; }
        }

        /// <summary>
        /// Yields null when no search implementation or no object is selected; SelectedPath and
        /// SelectedName pass that null on.
        /// </summary>
        ObjectImpl getSelectedSearchObject()
        {
            return _vm.SelectedSearchImpl?.SelectedSearchObject;
        }

        public string SelectedPath => getSelectedSearchObject()?.Path;

        public string SelectedName => getSelectedSearchObject()?.Name;

        public string SelectedSearchImplName { get => _vm.SelectedSearchImplName; set => _vm.SelectedSearchImplName=value; }

        /// <summary>
        /// These pass-throughs read whichever view model is current, so after an undo they follow
        /// the restored one.
        /// </summary>
        public string Reference { get => _vm.Reference; set => _vm.Reference=value; }

        public bool ReferenceVisible { get => _vm.ReferenceVisible; set => _vm.ReferenceVisible=value; }

        /// <summary>
        /// Forwards to the Window's DialogResult, so setting it through IDialog closes the dialog
        /// like a direct set.
        /// </summary>
        bool? IDialog.DialogResult { get => base.DialogResult; set => base.DialogResult = value; }

        #endregion

        #region "Initialize & Terminate"

        public PlacePcbLibraryDialog(IPCBDataCore core)
        {

            this.pcbDataCore = core;
            
            this.InitializeComponent();

            this._vm = PlacePcbLibraryViewModel.LoadView();

            // Indices 4 and 5 hold the view model's own columns, and indices 0 to 3 go to every
            // search implementation; SavedWindowLayout writes back to the same indices.
            _vm.GridLength_column1 = GridLengths[4].ToStringOrNull();
            _vm.GridLength_column2 = GridLengths[5].ToStringOrNull();
            
            foreach (var si in _vm.SearchImpls)
            {
                si.GridLength_column1 = GridLengths[0].ToStringOrNull();
                si.GridLength_column2 = GridLengths[1].ToStringOrNull();
                si.GridLength_row1 = GridLengths[2].ToStringOrNull();
                si.GridLength_row2 = GridLengths[3].ToStringOrNull();
            }

            // Subscribed before DataContext is set so that the handler also hooks PropertyChanged
            // on this first view model.
            this.DataContextChanged += this.window_DataContextChanged;

            this.DataContext = _vm;

            this.Loaded += this.window_Loaded;

            ctlReference.KeyDown += Reference_KeyDown;
            ctlReference.TextChanged += ctlReference_TextChanged;

        }

        /// <summary>
        /// Clearing DataContext while DataContextChanged is still hooked lets the handler unhook
        /// PropertyChanged from the view model before that view model is disposed.
        /// </summary>
        void IDisposable.Dispose()
        {
            ctlReference.TextChanged -= ctlReference_TextChanged;
            ctlReference.KeyDown -= this.Reference_KeyDown;

            this.Loaded -= this.window_Loaded;

            this.DataContext = null;
            this.DataContextChanged -= this.window_DataContextChanged;
            this._vm.SafeDispose();
            _vm = null;

            this.DeepDispose();
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
        }

        protected override void SavedWindowLayout(Cache state)
        {
            // Skipped once Dispose has cleared the view model.
            if (_vm != null)
            {
                // Only the selected implementation's lengths are stored, and on the next load all
                // implementations receive them.
                _vm.SelectedSearchImpl?.Let(x =>
                {
                    GridLengths[0] = x.GridLength_column1.ToGridLengthOrNull();
                    GridLengths[1] = x.GridLength_column2.ToGridLengthOrNull();
                    GridLengths[2] = x.GridLength_row1.ToGridLengthOrNull();
                    GridLengths[3] = x.GridLength_row2.ToGridLengthOrNull();
                });

                GridLengths[4] = _vm.GridLength_column1.ToGridLengthOrNull();
                GridLengths[5] = _vm.GridLength_column2.ToGridLengthOrNull();

                _vm.SaveUI();
            }
            
            base.SavedWindowLayout(state);
        }

        private void _vm_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            try
            {
                var selected = _vm.SelectedSearchImpl;
                var sel = e.PropertyName;

                // With no implementation selected, no property change has any effect.
                if (selected == null) return;

                switch (sel)
                {
                    // A new selection only needs the preview redrawn.
                    case "SelectedSearchObject":
                    case "SelectedSearchImpl":
                        selected.OnPropertyChanged("Preview");
                        break;
                    case "SelectedLibrary":
                        // For slow-loading libraries the reference is cleared and shown, so the
                        // user must type one: CanOK then demands non-empty text.
                        if (selected.IsSlowObjectLoading())
                        {
                            _vm.Reference = null;
                            _vm.ReferenceVisible = true;
                            break;
                        }  

                        if (_reserve != null && _reserve.Type1 == _vm.Reference)
                        {
                            break;
                        }

                        var obj = selected.SelectedSearchObject;

                        // Returning here has the same effect as break, because nothing follows the
                        // switch.
                        if (obj == null)
                            return;

                        // A path that does not resolve to a Library, or a library without a
                        // Reference attribute, leaves the current reference unchanged.
                        var lib = Ccm.At(obj.Path) as Library;
                        if (lib == null) break;

                        var attr = lib.GetAttribute(DefinitionedAttribute.Reference.ToString());
                        if (attr == null) break;

                        _vm.Reference = attr.Value;
                        _vm.ReferenceVisible = attr.Visible;
                        break;
                }
            }
            catch (UnsupportedOperationException) { }
            catch (InvalidUnknownModelException) { }
        }
        #endregion

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // The selected search implementation sees each key before the window's default
            // handling.
            _vm?.SelectedSearchImpl?.HookKeyDown(e);
            base.OnKeyDown(e);
        }

        #region "各コントロールのイベントハンドラ"

        private void window_Loaded(object sender, RoutedEventArgs e)
        {
        }

        private void ctlReference_TextChanged(object sender, TextChangedEventArgs e)
        {
            // The preview reads ctlReference.Text through ObjectProxy, so each edit redraws it.
            _vm.SelectedSearchImpl?.OnPropertyChanged("Preview");
        }

        private void Reference_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Return:
                    // Pushes the typed text into the view model first, so the OK command reads the
                    // text just typed as Reference.
                    this.ctlReference.GetBindingExpression(TextBox.TextProperty)?.UpdateSource();
                    Commands.OK.Execute(null, this);
                    break;
                case Key.Escape:
                    // Escape first reverts unsaved typing by reloading the text from the source;
                    // only when nothing changed does it cancel. Example: the source holds "R1" and
                    // the box shows "R12": the first Escape restores "R1" and the second one
                    // cancels.
                    var txt = this.ctlReference.Text;
                    this.ctlReference.GetBindingExpression(TextBox.TextProperty)?.UpdateTarget();
                    if (txt == this.ctlReference.Text)
                    {
                        // Queued at Background priority, so the cancel runs after the current key
                        // event has finished.
                        this.Dispatcher.BeginInvoke(new Action(() => Commands.Cancel.Execute(null, this)), DispatcherPriority.Background);
                    }
                    break;
            }
        }

        #endregion

        #region "UI Command" 

        /// <summary>
        /// CanExecute keeps its default of false on each early return, so OK needs a selected
        /// object, non-empty text if the reference box is visible, and a footprint that is not
        /// unlinked.
        /// </summary>
        private void CommandBinding_CanOK(object sender, CanExecuteRoutedEventArgs e)
        {
            if (_vm == null) return;
            if (_vm.SelectedSearchImpl == null) return;
            if (_vm.SelectedSearchImpl.SelectedSearchObject == null) return;

            if (ctlReference.IsVisible)
            {
                if (ctlReference.Text.IsEmpty()) return;
            }

            if (_vm.SelectedSearchImpl.SelectedSearchObject.IsUnlinkedFootPrint) return;

            e.CanExecute = true;
        }

        private void CommandBinding_DoOK(object sender, ExecutedRoutedEventArgs e)
        {
            _vm.SelectedSearchImpl.SelectedSearchObject?.Let(obj =>
            {
                // The selected-approved option counts only for implementations where IsCcm2 is
                // true.
                var useSelectedApproved = _vm.SelectedSearchImpl?.IsCcm2 == true ? _vm.SelectedSearchImpl.UseSelectedApproved : false;

                using (var c0 = Parts.CreateSectionIfConflictFoundForPlace(obj.Path, useSelectedApproved))
                {

                    // 既にあるいずれかが削除されている場合はキャンセルする
                    if (Parts.IfConflictFoundAndConfirm(obj.Path)) return;

                    // Footprint のコンフリクトを確認する
                    if ((Ccm.At(obj.Path) as Library)?.Let(y =>
                       {
                           // Reference is null after a slow-loading selection; it becomes "" and
                           // then takes the library attribute if there is one.
                           if (_vm.Reference == null)
                           {
                               _vm.Reference = "";

                               var attr = y.GetAttribute(DefinitionedAttribute.Reference.ToString());
                               if (attr != null)
                               {
                                   _vm.Reference = attr.Value;
                                   _vm.ReferenceVisible = attr.Visible;
                               }
                           }


                           // When validation fails the lambda returns true, the outer check
                           // returns, and the dialog stays open without placing anything.
                           var result = new ValidationFootprintAssignCommand().CheckAssignIncludingLoad(null, y, false);
                           if (!result.Result)
                           {
                               result.ShowErrorMessage(Renrano_.Message(LM.Message.FootprintAssignError));
                               return true;
                           }

                           return false;
                       }) == true) return;


                    // The angle is 0 when the temporary data holds no symbols; otherwise it is the
                    // SharedAngle of the first symbol ID.
                    var angle = pcbDataCore.TempDataManager.Objects.SymbolIDs.Count() == 0 ? 0 : pcbDataCore.TempDataManager.Objects[pcbDataCore.TempDataManager.Objects.SymbolIDs.First()].SharedAngle;
                    pcbDataCore.CommandManager.Commands.Library.Exucecute(this.SelectedPath, this.SelectedName, this.Reference, this.ReferenceVisible, 0, angle);

                }
                // This line is reached only when no conflict or validation check returned early,
                // and setting it closes the dialog.
                this.DialogResult = true;
            });
        }

        private void CommandBinding_CanCancel(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        private void CommandBinding_DoCancel(object sender, ExecutedRoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        /// <summary>
        /// Going through the routed command makes CommandBinding_CanOK gate the keyboard OK as
        /// well.
        /// </summary>
        public override bool DoOk()
        {
            Commands.OK.Execute(null, this);
            return false;
        }
        public override bool DoCancel()
        {
            // While the reference box has focus, Escape is left to Reference_KeyDown, which
            // reverts the typing before it cancels.
            if (this.ctlReference.IsFocused)
            {
                return false;
            }
            else
            {
                Commands.Cancel.Execute(null, this);
                return false;
            }
        }
        
        private void CommandBinding_CanRedo(object sender, CanExecuteRoutedEventArgs e)
        {
            // Redo is enabled only when the view model links to a next state; Undo below checks
            // the previous one the same way.
            e.CanExecute = _vm.Next != null;
        }

        private void CommandBinding_CanUndo(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = _vm.Prev != null;
        }

        private void CommandBinding_DoUndo(object sender, ExecutedRoutedEventArgs e)
        {
            (this._vm.Prev as PlacePcbLibraryViewModel)?.Let(x =>
            {
                // Resetting DataContext fires window_DataContextChanged, which moves the
                // PropertyChanged subscription to the restored view model.
                this._vm = x;
                this.DataContext = _vm;
            });
        }

        private void CommandBinding_DoRedo(object sender, ExecutedRoutedEventArgs e)
        {
            (this._vm.Next as PlacePcbLibraryViewModel)?.Let(x =>
            {
                
                this._vm = x;
                this.DataContext = _vm;
            });
        }

        private void window_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            (e.OldValue as PlacePcbLibraryViewModel)?.Let(x =>
            {
                x.PropertyChanged -= _vm_PropertyChanged;
            });

            (e.NewValue as PlacePcbLibraryViewModel)?.Let(x =>
            {
                // Removing before adding keeps a single subscription if the same view model is
                // assigned again.
                x.PropertyChanged -= _vm_PropertyChanged;
                x.PropertyChanged += _vm_PropertyChanged;
            });
        }
        #endregion

        private void CommandBinding_CanSearchObjectsExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        private void CommandBinding_DoSearchObjectsExecute(object sender, ExecutedRoutedEventArgs e)
        {
            // Running a search ends as OK, with the same CanOK gating.
            Commands.OK.Execute(null, this);
        }

        EditType ISearchPreviewProvider.CurrentEditType => EditType.Library;

        /// <summary>
        /// This dialog only edits PCB data, so it supplies no schematic core.
        /// </summary>
        IDataCore ISearchPreviewProvider.CurrentSchDataCore => null;

        IPCBDataCore ISearchPreviewProvider.CurrentPcbDataCore => pcbDataCore;

        /// <summary>
        /// Only footprints are changed: they get the box text rather than the bound Reference, so
        /// the preview shows typing before the binding updates. Every other object is returned
        /// unchanged.
        /// </summary>
        object ISearchPreviewProvider.ObjectProxy(object any)
        {
            (any as FootPrint)?.Let(ft =>
            {
                ft.Reference = this.ctlReference.Text;
                ft.ReferenceVisible = _vm.ReferenceVisible;

                ft.SetAttributeSetting(DefinitionedAttribute.Reference.ToString(), pcbDataCore.Environment.GetModeSetting(ft.ItemType));
            });
            return any;
        }
    }
}
