/*
 * A dialog for choosing a footprint from search panels, editing its reference designator and that
 * designator's visibility, and placing it through the PCB core's FootPrint command. The
 * constructor loads the view model, copies the saved splitter sizes into it and into each search
 * panel, and hooks DataContextChanged before assigning DataContext, so the property-changed
 * handler follows whichever view model is current. When the selection changes, the view model's
 * Reference and ReferenceVisible are filled from the chosen footprint's Reference attribute. The
 * preview proxy writes the live text into previewed footprints. OK checks for conflicts, loads the
 * body, runs the place command and closes the dialog, while Undo and Redo swap the DataContext to
 * the Prev or Next view model.
 */
namespace Renrano.UI.Dialog {
    using Renrano.Data;
    using Renrano.Data.IO;
    using Renrano.Data.PCB;
    using Renrano.Data.Web;
    using Renrano.Interface.Manager;
    using Renrano.Interface.UI;
    using Renrano.Interface.UI.Dialog;
    using Renrano.Type;
    using Renrano.UI.Dialog.PartsObjects;
    using Renrano.UserControlLibrary.Resources.CustomWindow;
    using Renrano.Utility;
    using Renrano.Utility.Dialog;
    using Renrano.Utility.Extension;
    using System;
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Input;
    using System.Windows.Threading;
    using static System.LM;
    using Commands = Renrano.UI.Dialog.PartsObjects.Commands;
    using Library = Renrano.Data.Web.Library;
    using FootPrint = Renrano.Data.PCB.FootPrint;

    /// <summary>
    /// PlaceFootPrintDialog xaml 相互作用ロジック
    /// </summary>
    public partial class PlaceFootPrintDialog : RenranoWindow, IPlaceFootPrintDialog, ISearchPreviewProvider {
        /// <summary>
        /// The core that footprints are placed into. The preview also receives it as the current
        /// PCB core, and ObjectProxy reads mode settings from its environment.
        /// </summary>
        IPCBDataCore schDataCore;
        /// <summary>
        /// Its Type1 is compared with the view model's Reference when the selection changes. While
        /// it is null or differs, every new selection reloads the reference from the footprint
        /// file.
        /// </summary>
        Pair<string, bool> searchFilterState;
        /// <summary>
        /// This is the current view model, and Undo and Redo replace it, so members read it through
        /// this field each time and do not cache it.
        /// </summary>
        PlaceFootPrintViewModel pcbData;
        string selectedDefaultPartsFile;
        string selectedDefaultPartsName;

        public PlaceFootPrintDialog(IPCBDataCore core) {
            this.schDataCore = core;
            this.InitializeComponent();
            this.pcbData = PlaceFootPrintViewModel.LoadView();
            // GridLengths slots 0 to 3 hold the search panels' column1, column2, row1 and row2,
            // and slots 4 and 5 hold the dialog's own two columns, the same mapping
            // SavedWindowLayout writes back.
            this.pcbData.GridLength_column1 = this.GridLengths[4].ToStringOrNull();
            this.pcbData.GridLength_column2 = this.GridLengths[5].ToStringOrNull();
            foreach(var searchImpl in this.pcbData.SearchImpls) {
                // UcrOcCcm panels always use a fixed first-column splitter (the width the parts
                // dialog gives it), so the saved width only applies to the other panels.
                // SavedWindowLayout stores null for them to match.
                searchImpl.GridLength_column1 = searchImpl.IsUcrOcCcm ? "70.0" : this.GridLengths[0].ToStringOrNull();
                searchImpl.GridLength_column2 = this.GridLengths[1].ToStringOrNull();
                searchImpl.GridLength_row1 = this.GridLengths[2].ToStringOrNull();
                searchImpl.GridLength_row2 = this.GridLengths[3].ToStringOrNull();
            }
            // Subscribing before DataContext is set lets the first assignment run
            // window_DataContextChanged, which attaches _vm_PropertyChanged to the loaded view
            // model.
            this.DataContextChanged += this.window_DataContextChanged;
            this.DataContext = this.pcbData;
            this.Loaded += this.window_Loaded;
            this.ctlReference.KeyDown += this.Reference_KeyDown;
            this.ctlReference.TextChanged += this.ctlReference_TextChanged;
        }

        /// <summary>
        /// Clearing DataContext while DataContextChanged is still hooked lets the handler detach
        /// _vm_PropertyChanged from the view model before that model is disposed.
        /// </summary>
        void IDisposable.Dispose() {
            this.ctlReference.TextChanged -= this.ctlReference_TextChanged;
            this.ctlReference.KeyDown -= this.Reference_KeyDown;
            this.Loaded -= this.window_Loaded;
            this.DataContext = null;
            this.DataContextChanged -= this.window_DataContextChanged;
            this.pcbData.SafeDispose();
            this.pcbData = null;
            this.DeepDispose();
        }

        protected override void OnClosed(EventArgs e) {
            base.OnClosed(e);
        }

        /// <summary>
        /// Only the selected search panel's sizes are stored, so on the next open the constructor
        /// gives those sizes to every panel.
        /// </summary>
        protected override void SavedWindowLayout(Cache state) {
            var vm = this.pcbData;
            if (vm != null) {
                var searchImpl = this.pcbData.SelectedSearchImpl;
                if (searchImpl != null) {
                    this.GridLengths[0] = searchImpl.IsUcrOcCcm ? null : searchImpl.GridLength_column1.ToGridLengthOrNull();
                    this.GridLengths[1] = searchImpl.GridLength_column2.ToGridLengthOrNull();
                    this.GridLengths[2] = searchImpl.GridLength_row1.ToGridLengthOrNull();
                    this.GridLengths[3] = searchImpl.GridLength_row2.ToGridLengthOrNull();
                }
                this.GridLengths[4] = this.pcbData.GridLength_column1.ToGridLengthOrNull();
                this.GridLengths[5] = this.pcbData.GridLength_column2.ToGridLengthOrNull();
                // Persists the view model's own UI state before the base class saves the window
                // layout.
                this.pcbData.SaveUI();
            }
            base.SavedWindowLayout(state);
        }
        /// <summary>
        /// Runs on every PropertyChanged of the current view model and does nothing when no search
        /// panel is selected. The two exceptions caught at the end, which can come from loading the
        /// footprint, leave Reference as it was.
        /// </summary>
        void _vm_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            try {
                var selectedSearchImpl = pcbData.SelectedSearchImpl;
                if(selectedSearchImpl == null) {
                    return;
                }
                switch(e.PropertyName) {
                    case "Reference":
                    case "Base":
                    case "ReferenceVisible":
                        // The panel's settings display depends on the reference fields, so its
                        // SettingParameters binding is refreshed.
                        selectedSearchImpl.OnPropertyChanged("SettingParameters");
                        break;
                    case "SelectedSearchObject":
                        // Panels that load objects slowly are not read here. Reference is set to
                        // null and shown, and CommandBinding_DoOK fills in the real value from the
                        // loaded body at OK time.
                        if(selectedSearchImpl.IsSlowObjectLoading()) {
                            pcbData.Reference = null;
                            pcbData.ReferenceVisible = true;
                        } else if(searchFilterState == null || searchFilterState.Type1 != pcbData.Reference) {
                            var searchObject = selectedSearchImpl.SelectedSearchObject;
                            if(searchObject == null) {
                                return;
                            }
                            // Loads the footprint file of the selection. The first attribute named
                            // Reference supplies both value and visibility, and if there is none,
                            // Reference keeps its previous value.
                            var foot = Parts.LoadObjectIncludingForce<IOFootPrint>(searchObject.Path);
                            if(foot == null) {
                                return;
                            }
                            foreach(var item in foot.FootPrint.Attributes) {
                                if(item.Name == DefinitionedAttribute.Reference.ToString()) {
                                    pcbData.Reference = item.Value;
                                    pcbData.ReferenceVisible = item.Visible;
                                    break;
                                }
                            }
                        }
                        break;
                }
            } catch(UnsupportedOperationException) {
            } catch(InvalidUnknownModelException) {
            }
        }

        protected override void OnKeyDown(KeyEventArgs e) {
            if(this.pcbData != null) {
                if(pcbData.SelectedSearchImpl != null) {
                    // The selected search panel sees each key before the window's default
                    // handling.
                    pcbData.SelectedSearchImpl.HookKeyDown(e);
                }
            }
            base.OnKeyDown(e);
        }

        void window_Loaded(object sender, RoutedEventArgs e) {
        }

        void ctlReference_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e) {
            var selectedSearchImpl = this.pcbData.SelectedSearchImpl;
            if(selectedSearchImpl == null) {
                return;
            }
            // ObjectProxy puts ctlReference.Text into the previewed footprint, so the image is
            // asked to redraw on each keystroke, even before the text reaches the binding.
            selectedSearchImpl.OnPropertyChanged("Image");
        }

        void Reference_KeyDown(object sender, KeyEventArgs e) {
            // Return pushes the typed text into the binding first, because OK reads
            // pcbData.Reference and not the box. Escape first resets the box to the bound value;
            // if that changed the text, the press only reverted the edit, and a second Escape
            // cancels.
            switch(e.Key) {
                case Key.Return:
                    //http://msdn.microsoft.com/ja-jp/library/system.windows.data.bindingexpression.updatesource.aspx
                    ((FrameworkElement)this.ctlReference).GetBindingExpression(System.Windows.Controls.TextBox.TextProperty)?.UpdateSource();
                    Commands.OK.Execute(null, this);
                    break;
                case Key.Escape:
                    var text = this.ctlReference.Text;

                    //http://msdn.microsoft.com/ja-jp/library/system.windows.data.bindingexpression.updatetarget.aspx
                    ((FrameworkElement)this.ctlReference).GetBindingExpression(System.Windows.Controls.TextBox.TextProperty)?.UpdateTarget();
                    
                    if (text != this.ctlReference.Text) {
                        //エスケープで元に戻す
                    } else {
                        //キャンセル
                        this.Dispatcher.BeginInvoke(
                              FnBind.ab<object, PlaceFootPrintDialog>(
                                    Commands.Cancel.Execute,
                                    null,
                                    this
                              )
                              , DispatcherPriority.Background
                        );
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Set from outside only, because the getter is private.
        /// </summary>
        public string SelectedDefaultPartsFile {
            private get {
                return this.selectedDefaultPartsFile;
            }
            set {
                this.selectedDefaultPartsFile = value;
            }
        }

        public string SelectedDefaultPartsName {
            private get {
                return this.selectedDefaultPartsName;
            }
            set {
                this.selectedDefaultPartsName = value;
            }
        }

        /// <summary>
        /// Returns null when no panel is selected or the panel has no selected object, and the
        /// three members below pass that null on.
        /// </summary>
        ObjectImpl getSelectedSearchObject() {
            var doc = this.pcbData.SelectedSearchImpl;
            if(doc == null) {
                return null;
            }
            return doc.SelectedSearchObject;
        }

        public PartsBase SelectedToPartsHeader() {
            var doc = this.getSelectedSearchObject();
            if(doc == null) {
                return null;
            }
            return doc.ToPartsHeader();
        }

        public string SelectedPath {
            get {
                var doc = this.getSelectedSearchObject();
                if(doc == null) {
                    return null;
                }
                return doc.Path;
            }
        }

        public string SelectedName {
            get {
                var doc = this.getSelectedSearchObject();
                if(doc == null) {
                    return null;
                }
                return doc.Name;
            }
        }

        public string SelectedSearchImplName {
            get {
                return this.pcbData.SelectedSearchImplName;
            }
            set {
                this.pcbData.SelectedSearchImplName = value;
            }
        }

        public string Reference {
            get {
                return this.pcbData.Reference;
            }
            set {
                this.pcbData.Reference = value;
            }
        }

        public bool ReferenceVisible {
            get {
                return this.pcbData.ReferenceVisible;
            }
            set {
                this.pcbData.ReferenceVisible = value;
            }
        }

        /// <summary>
        /// CanExecute stays false unless a panel and a selected object exist and, when the
        /// reference box is visible, its text is not empty.
        /// </summary>
        void CommandBinding_CanOK(object sender, CanExecuteRoutedEventArgs e) {
            if(this.pcbData == null) {
                return;
            }
            if(this.pcbData.SelectedSearchImpl == null) {
                return;
            }
            if(this.pcbData.SelectedSearchImpl.SelectedSearchObject == null) {
                return;
            }
            if(this.ctlReference.IsVisible && this.ctlReference.Text.IsEmpty()) {
                return;
            }
            e.CanExecute = true;
        }

        void CommandBinding_DoOK(object sender, ExecutedRoutedEventArgs e) {
            var srdDoc = this.pcbData.SelectedSearchImpl;
            var searchObject = srdDoc.SelectedSearchObject;
            if(searchObject == null) {
                return;
            }
            // The approved-selection option is used only by Ccm2 panels, and every other panel
            // passes false.
            var useSelectedApproved = srdDoc.IsCcm2 ? srdDoc.UseSelectedApproved : false;

            // The conflict section is disposed when the using block ends, whether placement
            // succeeds or returns early.
            using(Parts.CreateSectionIfConflictFoundForPlace(searchObject.Path, useSelectedApproved)) {
                // A true result stops the placement, and because DialogResult is not set, the
                // dialog stays open.
                if(Parts.IfConflictFoundAndConfirm(searchObject.Path)) {
                    return;
                }

                // Null means a slow-loading panel cleared the reference. It becomes "" and then
                // takes the Reference attribute of the object when that object is a Library and
                // has one.
                if(this.pcbData.Reference == null) {
                    this.pcbData.Reference = "";
                    var lib = Parts.At(searchObject.Path) as Library;
                    if(lib != null) {
                        var attr = lib.GetAttribute(DefinitionedAttribute.Reference.ToString());
                        if(attr != null) {
                            this.pcbData.Reference = attr.Value;
                            this.pcbData.ReferenceVisible = attr.Visible;
                        }
                    }
                }

                //配置対象がFootPrintか判定するため、一旦Load
                var data = Parts.LoadPcbBodyToPlace(searchObject.Path, null);
                // If nothing can be loaded, an error message is shown and the dialog stays open.
                if(data == null) {
                    MessageDialog.Show(
                          Renrano_.Message(Message.CouldNotPlaced),
                          MessageDialog_CaptionType.Error
                          );
                    return;
                }

                // For slow-loading panels the reference now comes from the loaded footprint's
                // attribute and overrides any value taken from the library.
                if(srdDoc.IsSlowObjectLoading()) {
                    var foot = data as FootPrint;
                    if(foot != null) {
                        var attr = foot.GetSymbolHasAttribute(DefinitionedAttribute.Reference.ToString());
                        if(attr != null) {
                            this.pcbData.Reference = attr.Value;
                            this.pcbData.ReferenceVisible = attr.Visible;
                        }
                    }
                }
                // SelectedPath, Reference and ReferenceVisible are read through this dialog's
                // properties, which return the same selection and view model values used above.
                this.schDataCore.CommandManager.Commands.FootPrint.Exucecute(this.SelectedPath, this.Reference, this.ReferenceVisible, 0L);
            }
            // Only reached after the command has run, and setting it closes the modal window.
            this.DialogResult = true;
        }

        void CommandBinding_CanCancel(object sender, CanExecuteRoutedEventArgs e) {
            e.CanExecute = true;
        }

        void CommandBinding_DoCancel(object sender, ExecutedRoutedEventArgs e) {
            this.DialogResult = false;
        }

        public override bool DoOk() {
            Commands.OK.Execute(null, this);
            return false; //CommandBinding_DoOK でDialogResultに代入しているのでfalse
        }

        public override bool DoCancel() {
            var isFocused = this.ctlReference.IsFocused;
            if(isFocused) {
                return false; //Reference_KeyDownの処理を優先させる
            }
            Commands.Cancel.Execute(null, this);
            return false;//CommandBinding_DoCancel でDialogResultに代入しているのでfalse
        }

        void CommandBinding_CanRedo(object sender, CanExecuteRoutedEventArgs e) {
            // Prev and Next link the view models into a history chain, and Undo and Redo walk it.
            e.CanExecute = this.pcbData.Next != null;
        }

        void CommandBinding_CanUndo(object sender, CanExecuteRoutedEventArgs e) {
            e.CanExecute = this.pcbData.Prev != null;
        }

        void CommandBinding_DoUndo(object sender, ExecutedRoutedEventArgs e) {
            var data = this.pcbData.Prev as PlaceFootPrintViewModel;
            if(data != null) {
                // Assigning DataContext raises window_DataContextChanged, which moves the
                // PropertyChanged subscription to the restored view model.
                this.pcbData = data;
                this.DataContext = this.pcbData;
            }
        }

        void CommandBinding_DoRedo(object sender, ExecutedRoutedEventArgs e) {
            var data = this.pcbData.Next as PlaceFootPrintViewModel;
            if(data != null) {
                this.pcbData = data;
                this.DataContext = this.pcbData;
            }
        }

        void window_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e) {
            var oldVm = e.OldValue as PlaceFootPrintViewModel;
            if(oldVm != null) {
                oldVm.PropertyChanged -= this._vm_PropertyChanged;
            }
            var newVm = e.NewValue as PlaceFootPrintViewModel;
            if(newVm != null) {
                // Removing before adding keeps a model that comes back through Undo or Redo from
                // being subscribed twice.
                newVm.PropertyChanged -= this._vm_PropertyChanged;
                newVm.PropertyChanged += this._vm_PropertyChanged;
            }
        }

        void CommandBinding_CanSearchObjectsExecute(object sender, CanExecuteRoutedEventArgs e) {
            e.CanExecute = true;
        }

        void CommandBinding_DoSearchObjectsExecute(object sender, ExecutedRoutedEventArgs e) {
            // The search command goes through the same OK command, so CommandBinding_CanOK checks
            // apply to it as well.
            Commands.OK.Execute(null, this);
        }

        EditType ISearchPreviewProvider.CurrentEditType {
            get {
                return EditType.FootPrint;
            }
        }

        IDataCore ISearchPreviewProvider.CurrentSchDataCore {
            get {
                // No schematic core is given, and the preview works only with the PCB core below.
                return null;
            }
        }

        IPCBDataCore ISearchPreviewProvider.CurrentPcbDataCore {
            get {
                return this.schDataCore;
            }
        }

        /// <summary>
        /// A previewed footprint is changed in place so that it takes the box's current text, the
        /// view model's visibility, and the environment's mode setting for its item type; any other
        /// object is returned unchanged.
        /// </summary>
        object ISearchPreviewProvider.ObjectProxy(object any) {
            switch(any) {
                case FootPrint foot:
                    foot.SetAttributeValue(DefinitionedAttribute.Reference.ToString(), this.ctlReference.Text);
                    foot.SetAttributeVisible(DefinitionedAttribute.Reference.ToString(), this.ReferenceVisible);
                    foot.SetAttributeSetting(DefinitionedAttribute.Reference.ToString(), this.schDataCore.Environment.GetModeSetting(foot.ItemType));
                    return foot;
            }
            return any;
        }

        /// <summary>
        /// Forwards to Window.DialogResult, so setting it through IDialog also closes the modal
        /// dialog.
        /// </summary>
        bool? IDialog.DialogResult {
            get {
                return base.DialogResult;
            }
            set {
                base.DialogResult = value;
            }
        }
    }
}
