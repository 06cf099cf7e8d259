/*
 * Shows the attributes of the objects selected in the active schematic or PCB document as editable
 * rows, and writes row edits back as document commands. Dialogs are kept in a static registry with
 * one per document, keyed by the document's Shadow value, and are opened, hidden or closed through
 * the static methods. SetPropertyValue queues a background refresh tagged with a counter, and only
 * the newest queued refresh runs. That refresh groups each selected object's attributes by view
 * name in an AttributeEntryMap and turns each group into one LibraryInspectorNode. Row changes
 * arrive through the view model's PropertyChanged and are ignored while a refresh is pending; undo
 * and redo swap the whole view model through Prev and Next.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;

using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using Renrano.Data.PCB;
using Renrano.Interface.UI.Window;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.Interface.UI;
using Renrano.Utility.Const;
using Renrano.Utility.Collection;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Command.DetailCommand.ValidationAssign;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.UI.Dialog.PartsObjects;
using FootPrint = Renrano.Data.PCB.FootPrint;
using IRenranoService = Renrano.Interface.IRenranoService;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// LibraryInspectorDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class LibraryInspectorDialog : RenranoWindow, ILibraryInspectorDialog, IDialog, IDisposable, IFactoryProduct, IPropertyControl
    {
        

        /// <summary>
        /// Reported as false, so this dialog is never asked to become translucent when it loses
        /// focus.
        /// </summary>
        public bool IsBecomeTranslucentWhenLostFocus { get {  return false; } }

        /// <summary>
        /// Registry of open dialogs keyed by a document's Shadow string, so each document has at
        /// most one registered inspector at a time.
        /// </summary>
        static Dictionary<string, LibraryInspectorDialog> Instances = new Dictionary<string, LibraryInspectorDialog>();
        /// <summary>
        /// Looks up the dialog registered for the given window's Shadow key and returns null when
        /// the window is null or nothing is registered under that key.
        /// </summary>
        public static LibraryInspectorDialog GetInstance(IDataCoreInfoBase window)
        {
            if (window is null)
            {
                return null;
            }
            var name = window.Shadow;
            if (Instances.ContainsKey(name))
            {
                return Instances[name];
            }
            return null;
        }

        /// <summary>
        /// Opens the inspector for the parent's current document. If a registered dialog is visible
        /// it is only activated; otherwise a new dialog replaces the registry entry and is shown
        /// modelessly.
        /// </summary>
        public static void DoOpen(Interface.UI.Window.IRenranoWindow parent)
        {
            var document = parent.CurrentIDataCoreBase;
            // Without a current document there is no Shadow key, so nothing is opened.
            if (document is null)
            {
                return;
            }
            var name = document.Shadow;
            var key = name;
            {
                var instance = Instances.At(key);
                if (instance != null)
                {
                    // A registered but hidden dialog is not reused; it falls through and is
                    // replaced by a fresh instance under the same key.
                    if (instance.IsVisible)
                    {
                        instance.Activate();
                        return;
                    }
                }
            }
            Instances[key] = new LibraryInspectorDialog(parent);
            Instances[key].Show();
        }

        /// <summary>
        /// Closes and unregisters the dialog for the given window; Close leads to OnClosed, which
        /// disposes the dialog.
        /// </summary>
        public static void DoClose(IDataCoreInfoBase window)
        {
            if (window is null)
            {
                return;
            }
            var name = window.Shadow;
            var key = name;
            var instance = Instances.At(key);
            if (instance != null)
            {

                instance.Close();
                Instances[key] = null;

                Instances.Remove(key);
            }
        }

        /// <summary>
        /// Shows or collapses the registered dialog without closing it. A dialog whose window
        /// handle is zero, or whose visibility change throws, is dropped from the registry instead.
        /// </summary>
        public static void SetVisibility(IDataCoreInfoBase window, bool visible)
        {
            if (window is null)
            {
                return;
            }
            var name = window.Shadow;
            var key = name;
            var instacnce = Instances.At(key);
            if (instacnce != null)
            {
                try
                {
                    // A zero handle means the underlying window no longer exists, so the stale
                    // entry is removed rather than touched.
                    if (instacnce.Hwnd != IntPtr.Zero)
                        instacnce.Visibility = visible ? Visibility.Visible : Visibility.Collapsed;
                    else
                    {
                        Instances[key] = null;
                        Instances.Remove(key);
                    }
                }
                catch (Exception)
                {
                    Instances[key] = null;
                    Instances.Remove(key);
                }


            }
        }


        /// <summary>
        /// The document the rows were last built from; edits are sent only to the active document
        /// when it is this same object.
        /// </summary>
        object _doc;
        IRenranoWindow _renrano_window;
        /// <summary>
        /// Current view model bound as DataContext; undo and redo replace it with its Prev or Next
        /// instance.
        /// </summary>
        LibraryInspectorViewModel _vm;
        /// <summary>
        /// Id of the newest queued refresh, or 0 when none is pending; row change notifications are
        /// ignored while it is nonzero.
        /// </summary>
        long _delay_refresh_id;

        /// <summary>
        /// 新規作成
        /// </summary>
        protected LibraryInspectorDialog(IRenranoWindow parent)
        {
            // InitializeComponent must come first so that ctlList exists before the role check and
            // the calc registration below use it.
            this._renrano_window = parent;
            this.InitializeComponent();
            this._vm = LibraryInspectorViewModel.LoadView();
            // The handler is attached before DataContext is assigned so that the assignment itself
            // fires it and subscribes to the view model's PropertyChanged; reversing these lines
            // would leave edits unhandled.
            this.DataContextChanged += this.Window_DataContextChanged;
            this.DataContext = _vm;
            // Subscribes to a static event, so the matching unsubscribe in Dispose is what lets
            // this window be released after closing.
            ApplicationRole.LimitStateChanged += this._application_role_limit_state_changed;
            if (ApplicationRole.IsViewerLimit())
                ctlList.IsEnabled = false;

            (Application.Current as IRenranoService)?.PropertyWindow
                    .AddPropertyControl(this);

            // Registration on the list control, undone by UnRegistryCalcAction in Dispose.
            this.ctlList.RegistryCalcAction();

        }
        /// <summary>
        /// Releases in roughly the reverse order of construction: UI state is saved while _vm still
        /// exists, and the property window no longer holds this control afterwards.
        /// </summary>
        void IDisposable.Dispose()
        {
            _vm?.SaveUI();
            ctlList?.UnRegistryCalcAction();
            (Application.Current as IRenranoService)
                    ?.PropertyWindow.RemovePropertyControl(this);
            this.CommandBindings.Clear();
            this._vm = null;

            ApplicationRole.LimitStateChanged -= this._application_role_limit_state_changed;


            // The handler is removed before DataContext is cleared, so clearing it does not run
            // Window_DataContextChanged.
            this.DataContextChanged -= this.Window_DataContextChanged;
            this.DataContext = null;
            this.DeepDispose();

        }

        /// <summary>
        /// Every close of the window, whether from DoClose, DoCancel or the OK command, ends in
        /// disposal here.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            this.SafeDispose();
        }


        /// <summary>
        /// 使用権によるコントロールの制限が変更された際の処理
        /// </summary>
        private void _application_role_limit_state_changed()
        {
            // Under the viewer limit the attribute list is disabled so its rows cannot be edited;
            // otherwise it is enabled again.
            if (ApplicationRole.IsViewerLimit())
                ctlList.IsEnabled = false;
            else
                ctlList.IsEnabled = true;
        }

        /// <summary>
        /// フォーム上で部品属性を変更した際の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _vm_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A nonzero id means a refresh is queued and the rows are about to be rebuilt, so
            // changes raised now are not written to the document.
            if (_delay_refresh_id != 0) return;

            // Only notifications whose sender is a row node are handled; the node supplies the
            // attribute name and its new value or visibility.
            if (!(sender is LibraryInspectorNode lin)) return;

            try
            {


                // Both casts are tried; each branch below acts only when its document is the one
                // the rows were built from (_doc).
                var sch_doc = _renrano_window.DocumentManager.DocumentService.ActiveDocument as ISchDrawingDocument;
                var pcb_doc = _renrano_window.DocumentManager.DocumentService.ActiveDocument as IPCBDrawingDocument;

                // The displayed name and value are converted back with
                // ConvertAttributeNameToImport, reversing the export conversion applied when the
                // rows were built, so the comparisons below use internal attribute names.
                var _attr_name = lin.Attribute;
                var _attr_value = lin.Value;
                (_attr_name, _attr_value) = DefinitionedAttribute.ConvertAttributeNameToImport(_attr_name, _attr_value);

                switch (e.PropertyName)
                {
                    // Visibility change; a null Visible (the mixed state) is written as false.
                    case nameof(lin.Visible):
                        if (sch_doc != null && sch_doc == this._doc)
                        {
                            sch_doc.CommandManager.Commands
                                            .SetSelectedObjectsAttributeVisibleToLibrary
                                                .Exucecute(_attr_name, lin.Visible ?? false);
                        }
                        if (pcb_doc != null && pcb_doc == this._doc)
                        {
                            // All per-symbol commands for the selected PCB symbols run inside one
                            // section object that the using block closes after the loop.
                            using (pcb_doc.LibraryManager.CreateSection_SheetMultiEntryCommand())
                            {
                                foreach (var sym_id in pcb_doc.PCBTempDataManager.SelectedObjects.SymbolIDs)
                                {
                                    pcb_doc.CommandManager.Commands
                                            .SetAttributeVisibleToLibrary
                                                .Exucecute(sym_id, _attr_name, lin.Visible ?? false);
                                }
                            }
                        }
                        break;
                    // Value change, dispatched on the attribute name; the schematic side
                    // distinguishes only the reference-visibility pseudo attribute from ordinary
                    // attributes.
                    case nameof(lin.Value):
                        if (sch_doc != null && sch_doc == this._doc)
                        {
                            // The reference-visibility row holds a bool as text and is applied as
                            // the visibility of the Reference attribute; for example "True" parses
                            // to true and shows the reference, and text that does not parse
                            // changes nothing.
                            if (_attr_name == DefinitionedAttribute.IsVisibleReference.ToString())
                            {
                                if (bool.TryParse(_attr_value, out var result))
                                {
                                    sch_doc.CommandManager.Commands
                                            .SetSelectedObjectsAttributeVisibleToLibrary
                                            .Exucecute(DefinitionedAttribute.Reference.ToString(), result);
                                }
                            }
                            else
                            {
                                sch_doc.CommandManager.Commands
                                        .SetSelectedObjectsAttributeToLibrary
                                        .Exucecute(_attr_name, _attr_value);
                            }
                        }
                        if (pcb_doc != null && pcb_doc == this._doc)
                        {
                            using (pcb_doc.LibraryManager.CreateSection_SheetMultiEntryCommand())
                            {
                                if (_attr_name == DefinitionedAttribute.IsVisibleReference.ToString())
                                {
                                    if(bool.TryParse(_attr_value, out var result))
                                    {
                                        foreach (var sym_id in pcb_doc.PCBTempDataManager.SelectedObjects.SymbolIDs)
                                        {
                                            pcb_doc.CommandManager.Commands
                                                    .SetAttributeVisibleToLibrary
                                                        .Exucecute(sym_id, DefinitionedAttribute.Reference.ToString(), result);
                                        }
                                    }
                                }
                                else if(_attr_name == DefinitionedAttribute.IsVisibleSilk.ToString())
                                {
                                    // The silk row is applied through SetIsVisibleSilk per
                                    // selected symbol, and only when its value parses as a bool.
                                    if(bool.TryParse(_attr_value,out var result))
                                    {
                                        foreach (var sym_id in pcb_doc.PCBTempDataManager.SelectedObjects.SymbolIDs)
                                        {
                                            pcb_doc.CommandManager.Commands
                                                    .SetIsVisibleSilk.Exucecute(sym_id,result);
                                        }
                                    }
                                }
                                else if (_attr_name == DefinitionedAttribute.Reference.ToString())
                                {
                                    // With more than one selected symbol the reference is not
                                    // changed and a message is shown instead; with exactly one it
                                    // is written as a value.
                                    if(pcb_doc.PCBTempDataManager.SelectedObjects.SymbolIDs.Count > 1)
                                    {
                                        MessageDialog.Show(Renrano_.Message(LM.Message.CannotChangeReferenceWithMultipleSelection));
                                    }
                                    else
                                    {
                                        foreach (var sym_id in pcb_doc.PCBTempDataManager.SelectedObjects.SymbolIDs)
                                        {
                                            pcb_doc.CommandManager.Commands
                                                    .SetAttributeValueToLibrary
                                                        .Exucecute(sym_id, _attr_name, _attr_value);
                                        }
                                    }
                                }
                                else if(_attr_name == DefinitionedAttribute.UseBottomFootprint.ToString())
                                {
                                    // Collects (reference, footprint) pairs for selected
                                    // footprints whose current UseBottomFootprint differs from the
                                    // new value, so the validation below checks only footprints
                                    // that would actually change.
                                    var vtuples = new List<(string Coordinate, IFootprintAssignInfo Obj)>();
                                    foreach (var  sym_id in pcb_doc.PCBTempDataManager.SelectedIDs.ToArray())
                                    {
                                        var footprint = pcb_doc.PCBTempDataManager.SelectedObjects[sym_id] as FootPrint;
                                        if(footprint is not null)
                                        {
                                            if (footprint.UseBottomFootprint != _attr_value.ToBool3())
                                            {
                                                vtuples.Add((footprint.Reference, footprint));
                                            }
                                        }
                                    }
                                    var validationFootprintAssignCommand = new ValidationFootprintAssignCommand();
                                    var res = validationFootprintAssignCommand.CheckChangeUseBottomFootprint(vtuples);
                                    // When validation fails, the error list is shown and no
                                    // attribute is written in this branch.
                                    if (!res.Result)
                                    {
                                        res.ShowErrorMessageList(
                                            Renrano_.Message(LM.Message.FootprintAssignNotReflectedConfirm),
                                            MessageListDialog_ButtonType.YesNo);
                                    }
                                    else
                                    {
                                        // The ids of the changed symbols are gathered in a set so
                                        // each footprint shape is updated once, after all the
                                        // attribute values have been written.
                                        HashSet<int> footprint = new HashSet<int>();

                                        foreach (var sym_id in pcb_doc.PCBTempDataManager.SelectedObjects.SymbolIDs)
                                        {
                                            footprint.Add(sym_id);
                                            pcb_doc.CommandManager.Commands
                                                .SetAttributeValueToLibrary
                                                .Exucecute(sym_id, _attr_name, _attr_value);
                                        }
                                        foreach (var item in footprint)
                                        {
                                            pcb_doc.CommandManager.Commands.UpdateFootprintShape.Exucecute(item);
                                        }


                                    }
                                }
                                else
                                {
                                    // Any other attribute is written as a plain value on each
                                    // selected symbol.
                                    foreach (var sym_id in pcb_doc.PCBTempDataManager.SelectedObjects.SymbolIDs)
                                    {
                                        pcb_doc.CommandManager.Commands
                                                .SetAttributeValueToLibrary
                                                    .Exucecute(sym_id, _attr_name, _attr_value);
                                    }
                                }
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // After reporting the error, a refresh is requested so the rows are rebuilt from
                // the document and stop showing the value that failed.
                MessageDialog.Show(ex.Message);
                ((IPropertyControl)this).SetPropertyValue();
            }
        }

        /// <summary>
        /// OK is always available and only closes the window.
        /// </summary>
        private void CommandBinding_CanOK(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        private void CommandBinding_DoOK(object sender, ExecutedRoutedEventArgs e)
        {
            this.Close();
        }

        #region IRenranoWindowOperation メンバ
        /// <summary>
        /// DoOk performs no action and returns false; DoCancel closes the window and also returns
        /// false.
        /// </summary>
        public override bool DoOk() => false;
        public override bool DoCancel()
        {
            this.Close();
            return false;
        }

        #endregion

        #region IDialog メンバ

        /// <summary>
        /// Explicit interface member passing through to the window's own DialogResult.
        /// </summary>
        bool? IDialog.DialogResult { get => base.DialogResult; set => base.DialogResult = value; }

        #endregion

        /// <summary>
        /// With no view model the handler returns early and CanExecute keeps its default of false.
        /// </summary>
        private void CommandBinding_CanRedo(object sender, CanExecuteRoutedEventArgs e)
        {
            if (this._vm == null)
            {
                return;
            }
            e.CanExecute = this._vm.Next != null;
        }

        private void CommandBinding_CanUndo(object sender, CanExecuteRoutedEventArgs e)
        {
            if (this._vm == null)
            {
                return;
            }
            e.CanExecute = this._vm.Prev != null;
        }

        /// <summary>
        /// Stepping back replaces both _vm and DataContext; the DataContext change moves the
        /// PropertyChanged handler from the old view model to the restored one.
        /// </summary>
        private void CommandBinding_DoUndo(object sender, ExecutedRoutedEventArgs e)
        {
            if (this._vm.Prev is LibraryInspectorViewModel vmup)
            {
                this._vm = vmup;
                this.DataContext = this._vm;
            }
        }

        private void CommandBinding_DoRedo(object sender, ExecutedRoutedEventArgs e)
        {
            if (this._vm.Next is LibraryInspectorViewModel vmup)
            {
                this._vm = vmup;
                this.DataContext = this._vm;
            }
        }

        /// <summary>
        /// データコンテキストに変化があった時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // The old view model is detached so its later changes are not sent to the document.
            if (e.OldValue is LibraryInspectorViewModel vm_old)
            {
                vm_old.PropertyChanged -= this._vm_PropertyChanged;
            }

            if (e.NewValue is LibraryInspectorViewModel vm_new)
            {
                // Removing before adding keeps the handler attached at most once even if the same
                // view model is assigned again.
                vm_new.PropertyChanged -= this._vm_PropertyChanged;
                vm_new.PropertyChanged += this._vm_PropertyChanged;
            }
        }

        #region IPropertyController メンバ

        /// <summary>
        /// Identifies this control to the property window as the parts library inspector.
        /// </summary>
        PropertyControlObserveType IPropertyControl.Type => PropertyControlObserveType.PartsLibraryInspector;

        bool IPropertyControl.IsVisible => this.IsVisible;

        /// <summary>
        /// Only rebinds the window whose document manager is queried for the active document.
        /// </summary>
        void IPropertyControl.CreatePropety(IRenranoWindow frame)
        {
            this._renrano_window = frame;
        }

        /// <summary>
        /// Queues a row rebuild for the active schematic or PCB document at background priority,
        /// skipping documents in layout mode. Each queue increments _delay_refresh_id and passes
        /// the new value, so when calls arrive with the id at 0, queuing ids 1 and 2, the first
        /// refresh sees 2 ≠ 1 and returns and only the second rebuilds.
        /// </summary>
        void IPropertyControl.SetPropertyValue()
        {
            try
            {


                switch (this._renrano_window.DocumentManager.DocumentService.ActiveDocument as ISchDrawingDocument)
                {
                    case null:
                        break;
                    case var doc:
                        // In schematic layout mode the method returns before the PCB check below
                        // is reached.
                        if (doc.CommandManager.CurrentType.ToBitType() == DetailCmdExecuteType.BitType.Layout)
                        {
                            return;
                        }
                        this.Dispatcher.BeginInvoke(new Action<long, ISchDrawingDocument>(_delay_refresh), System.Windows.Threading.DispatcherPriority.Background, ++_delay_refresh_id, doc);
                        break;
                }
                switch (this._renrano_window.DocumentManager.DocumentService.ActiveDocument as IPCBDrawingDocument)
                {
                    case null:
                        break;
                    case var doc:
                        // A PCB document in layout mode, or in the __BORDER_BEGINING__ state, gets
                        // no refresh.
                        switch (doc.CommandManager.CurrentType.ToBitType())
                        {
                            case PCBDetailCmdExecuteType.BitType.__BORDER_BEGINING__:
                            case PCBDetailCmdExecuteType.BitType.Layout:
                                return;
                        }
                        this.Dispatcher.BeginInvoke(new Action<long, IPCBDrawingDocument>(_delay_refresh), System.Windows.Threading.DispatcherPriority.Background, ++_delay_refresh_id, doc);
                        break;
                }
            }
            catch
            {
                
            }
        }

        /// <summary>
        /// PCB rebuild. Every FootPrint among the selected symbols adds its attributes plus
        /// reference-visibility and silk-visibility pseudo attributes to the map, and the map then
        /// becomes the rows.
        /// </summary>
        private void _delay_refresh(long uid, IPCBDrawingDocument pcb)
        {
            // A newer SetPropertyValue has queued another refresh, so this one is skipped.
            if (this._delay_refresh_id != uid)
            {
                return;
            }
            // Resetting the id here re-enables handling of row changes, including those raised
            // while the rows are rebuilt below.
            this._delay_refresh_id = 0;
            
            if (this._vm == null)
            {
                return;
            }
            try
            {
                // The active document may have changed since queuing; a different or non-PCB
                // document leaves the rows as they are.
                if (this._renrano_window.DocumentManager.DocumentService.ActiveDocument as IPCBDrawingDocument is not { } doc || doc != pcb)
                {
                    return;
                }
                // _doc is set before the mode check, so even a refresh that stops in layout mode
                // makes later edits target this document.
                _doc = pcb;
                switch (pcb.CommandManager.CurrentType.ToBitType())
                {
                    case PCBDetailCmdExecuteType.BitType.__BORDER_BEGINING__:
                    case PCBDetailCmdExecuteType.BitType.Layout:
                        return;
                }
                this._vm.Nodes.Clear();
                var dic = new AttributeEntryMap();
                // p counts only footprints, because non-footprint selections are skipped before
                // the increment; it is compared with group sizes to detect attributes missing from
                // some objects.
                var p = 0;
                var b_is_ucr = false;
                foreach (var item in pcb.PCBTempDataManager.SelectedObjects.SymbolIDs)
                {

                    if (pcb.PCBTempDataManager.SelectedObjects[item] is not FootPrint footprint) continue;
                    p++;
                    foreach (var attr in footprint.GetAttributesFromQID().Select(attr => (IViewAttribute)attr))
                    {
                        if (attr.AttributeName.IsEmpty())
                        {
                            continue;
                        }
                        var name = attr.AttributeName;
                        var value = attr.DisplayValue;
                        // Defined attributes marked unused, or unused in PCB, are omitted; the
                        // rest get their exported display name and value, which the edit handler
                        // converts back.
                        if (DefinitionedAttribute.Dictionary.ContainsKey(name))
                        {
                            if (DefinitionedAttribute.Dictionary[name] is { } definition)
                            {
                                if (definition.IsNotUsed || definition.IsNotUsedInPCB)
                                {
                                    continue;
                                }


                                (name, value) = DefinitionedAttribute.ConvertAttributeNameToExport(name, value);
                            }
                        }
                        dic.Add(name, attr.IsVisible, value);
                    }
                    {
                        // The reference visibility is added as a pseudo attribute whose value is
                        // the bool's text, so a row edit can be parsed back with bool.TryParse.
                        var attr_name = DefinitionedAttribute.IsVisibleReference.ToString();
                        var visible = footprint.ReferenceVisible;
                        var value = footprint.ReferenceVisible.ToString();
                        dic.Add(attr_name, visible, value);
                    }
                    {
                        var attr_name = DefinitionedAttribute.IsVisibleSilk.ToString();
                        var visible = footprint.SharedVisibleSilk;
                        var value = footprint.SharedVisibleSilk.ToString();
                        dic.Add(attr_name, visible, value);
                    }
                    // If any footprint is UCR or CCM, b_is_ucr marks non-editable attributes in
                    // all rows.
                    if (footprint.IsUcrOrCcm)
                    {
                        b_is_ucr = true;

                    }
                }

                foreach (var node in _attributes_dictionary_to_view_nodes(dic, p, pcb.Environment.Unit, b_is_ucr, false))
                {
                    this._vm.Nodes.Add(node);
                    node.SetParent(this._vm);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Schematic rebuild with the same id and document checks as the PCB version. Attributes
        /// come from the symbol's parent library when it has one, otherwise from the symbol itself,
        /// and visibility is taken from the symbol's visible inner attribute names.
        /// </summary>
        private void _delay_refresh(long uid, ISchDrawingDocument sch)
        {
            if (this._delay_refresh_id != uid)
            {
                return;
            }
            this._delay_refresh_id = 0;
            if (this._vm == null) return;
            try
            {
                if (this._renrano_window.DocumentManager.DocumentService.ActiveDocument as ISchDrawingDocument != sch) return;

                _doc = sch;
                switch (sch.CommandManager.CurrentType.ToBitType())
                {
                    case DetailCmdExecuteType.BitType.Layout:
                        return;
                }
                this._vm.Nodes.Clear();
                var dic = new AttributeEntryMap();
                var p = 0;
                var b_is_ucr = false;
                foreach (var item in sch.TempDataManager.SelectedObjects.GetObjects<Renrano.Data.Symbol>())
                {
                    // Every selected symbol is counted, unlike the PCB side, where only footprints
                    // count.
                    p++;

                    var set_visible = item.GetVisibleInnerAttributeNames();

                    Renrano.Data.Library lib;
                    if ((lib = item.ParentLibrary) != null)
                    {
                        var attrs = lib.GetAttributesFromQID(null)
                                        .Select(attr => (IViewAttribute)attr);
                        foreach (var attr in attrs)
                        {
                            if (attr.AttributeName.IsEmpty()) continue;
                            var name = attr.AttributeName;
                            var value = attr.DisplayValue;
                            var visible = set_visible.Contains(attr.AttributeName);
                            // Defined attributes unused overall or unused in schematics are
                            // omitted; the rest are renamed for display as on the PCB side.
                            if (DefinitionedAttribute.Dictionary.ContainsKey(name))
                            {
                                if (DefinitionedAttribute.Dictionary[name] is { } definition)
                                {
                                    if (definition.IsNotUsed || definition.IsNotUsedInSch)
                                    {
                                        continue;
                                    }
                                    (name, value) = DefinitionedAttribute.ConvertAttributeNameToExport(name, value);
                                }
                            }
                            dic.Add(name, visible, value);

                        }
                        {
                            var attr_name = DefinitionedAttribute.IsVisibleReference.ToString();
                            var visible = item.ReferenceVisible;
                            var value = item.ReferenceVisible.ToString();
                            dic.Add(attr_name, visible, value);
                        }
                        {
                           // Only symbols with a parent library can set b_is_ucr; symbols without
                           // one never do.
                           if (lib.IsUcrOrCcm)
                            {
                                b_is_ucr = true;
                               
                            }

                        }
                    }
                    else
                    {
                        var attrs = item.GetAttributesFromQID(null)
                                        .Select(attr => (IViewAttribute)attr);
                        foreach (var attr in attrs)
                        {
                            if (attr.AttributeName.IsEmpty()) continue;
                            var name = attr.AttributeName;
                            var value = attr.DisplayValue;
                            var visible = set_visible.Contains(attr.AttributeName);
                            if (DefinitionedAttribute.Dictionary.ContainsKey(name))
                            {
                                if(DefinitionedAttribute.Dictionary[name] is { } definition)
                                {
                                    if (definition.IsNotUsed || definition.IsNotUsedInSch)
                                    {
                                        continue;
                                    }
                                    (name, value) = DefinitionedAttribute.ConvertAttributeNameToExport(name, value);
                                }
                            }
                            dic.Add(name, visible, value);
                        }
                        {
                            var attr_name = DefinitionedAttribute.IsVisibleReference.ToString();
                            var visible = item.ReferenceVisible;
                            var value = item.ReferenceVisible.ToString();
                            dic.Add(attr_name, visible, value);
                        }
                    }
                }
                // Schematic nodes are built with is_sch true and the project's schematic unit.
                foreach(var node in _attributes_dictionary_to_view_nodes(dic, p, sch.ParentProject.SchematicEnvironment.Unit, b_is_ucr, true))
                {
                    this._vm.Nodes.Add(node);
                    node.SetParent(this._vm);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Groups attribute entries by view name, so internal names that share a view name fall in
        /// one row. Each Add appends one entry, so three footprints each carrying a value attribute
        /// give a list of three under that key.
        /// </summary>
        class AttributeEntryMap : Dictionary<string, List<AttributeEntry>>
        {
            public void Add(string attr_name, bool visible, string attr_value)
            {
                var key = DefinitionedAttribute.ToViewName(attr_name);
                var list = this.At(key) ?? new List<AttributeEntry>();
                list.Add(new AttributeEntry()
                {
                    AttrName= attr_name,
                    Visible = visible,
                    AttrValue= attr_value
                });
                this[key] = list;
            }
        }
        class AttributeEntry
        {
            public string AttrName { get; set; }
            public bool Visible { get; set; }
            public string AttrValue { get; set; }
        }
        /// <summary>
        /// Builds one node per key in AttributeComparer order. A node gets a shared value or
        /// visibility only when the key has as many entries as counted objects and those entries
        /// agree.
        /// </summary>
        private List<LibraryInspectorNode> _attributes_dictionary_to_view_nodes(AttributeEntryMap dic, int sym_count, string unit, bool is_ucr, bool is_sch)
        {
            List<LibraryInspectorNode> nodes = new List<LibraryInspectorNode>();
            var keys = dic.Keys.ToList();
            keys.Sort(AttributeComparer.Instance);
            // When the current PCB data core disables bottom footprints, the UseBottomFootprint
            // row is left out.
            var hide_bottom_footprint = _renrano_window.CurrentPCBDataCore is { } pcb && !pcb.Environment.PCBLibrarySetting.EnableBottomFootprint;
            foreach (var key in keys)
            {
                if (dic.At(key) is not { } attr_list) continue;
                if ((attr_list.FirstOrDefault()) is not { } attr) continue;
                if (hide_bottom_footprint && attr.AttrName == DefinitionedAttribute.UseBottomFootprint.ToString()) continue;

                // When several entries share a view name, the first one named as a UCR or CCM
                // attribute or as a defined attribute supplies the row's name; otherwise the first
                // entry is kept.
                if (attr_list.Count > 1)
                {
                    foreach (var item in attr_list)
                    {
                        if (Parts.IsUcrOrCcmAttribute(item.AttrName))
                        {
                            attr = item;
                            break;
                        }
                        else if (DefinitionedAttribute.Dictionary.ContainsKey(item.AttrName))
                        {
                            attr = item;
                            break;
                        }
                    }

                }
                var n = new LibraryInspectorNode(attr.AttrName, unit, is_sch);
                // The Reference row is read-only here; its edits arrive only through the
                // single-selection path in the change handler.
                if (attr.AttrName == DefinitionedAttribute.Reference.ToString())
                {
                    n.IsEditable = false;
                }
                else
                {
                    n.IsEditable = true;
                }
                if (DefinitionedAttribute.Dictionary.At(attr.AttrName) is { } definition)
                {
                    n.InputType = definition.EditControlType.ToString();
                }
                n.IsUcrOrCcmAttribute = false;
                // Flags attributes that are not editable by name whenever any selected object was
                // UCR or CCM.
                if (!Parts.IsEditableAttribute(attr.AttrName) && is_ucr)
                {
                    n.IsUcrOrCcmAttribute = true;
                }
                // Each property is set independently: with values "10k", "10k" and "4.7k" on three
                // objects, the distinct count is 2 and Value stays unset, while Visible is still
                // set if all three agree.
                if (attr_list.Count == sym_count)
                {
                    if (attr_list.Select(attr => attr.Visible).Distinct().Count() == 1)
                    {
                        n.Visible = attr_list.FirstOrDefault().Visible;
                    }
                    if (attr_list.Select(attr => attr.AttrValue).Distinct().Count() == 1)
                    {
                        n.Value = attr_list.FirstOrDefault().AttrValue;
                    }
                }
                else
                {
                    // A key missing from some selected objects gets a distinct background and
                    // neither value nor visibility.
                    n.BackgroundColor = "#FFFFFFDD";
                }
                nodes.Add(n);

            }
            return nodes;
        }
        #endregion

    }
}
