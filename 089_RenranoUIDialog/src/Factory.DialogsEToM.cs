/*
 * Implements the IFactory members for the dialogs and helper objects whose names run from E to M.
 * Each member is an explicit interface implementation that forwards to one concrete class in this
 * namespace or in PartsObjects. Members whose names start with Create construct a new object with
 * new on every call. The DoOpen, DoClose, GetInstance, SetVisibility, Instance and Show members
 * call static members of the dialog class instead, so any state about an open dialog lives in
 * those classes and not in Factory. Factory keeps no fields in this part, so nothing here depends
 * on the order of calls.
 */
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using System;
using System.Windows;

namespace Renrano.UI.Dialog
{
    public partial class Factory : IFactory
    {
        #region [IFactory 実装]
        /// <summary>
        /// Each member here is an explicit IFactory implementation, so it can only be called
        /// through an IFactory reference and is hidden on a plain Factory variable.
        /// </summary>
        IEditableBomDialog
            IFactory.CreateEditableBomDialog() => new EditableBomDialog();

        /// <summary>
        /// The category list is handed to the dialog as the same IList reference, so this member
        /// adds no copying or checking of its own.
        /// </summary>
        IEditAttributeCategoryDialog
            IFactory.CreateEditAttributeCategoryDialog(System.Collections.Generic.IList<string> categories) => new EditAttributeCategoryDialog(categories);

        IEditFootPrintDialog
            IFactory.CreateEditFootPrintDialog(Interface.UI.Window.IRenranoWindow renrano, Data.PCB.IOFootPrint symbol) => new EditFootPrintDialog(renrano, symbol);

        /// <summary>
        /// This member and the setter below wrap a static get/set pair on EditFootPrintDialog keyed
        /// by a DependencyObject, so the value belongs to the element passed in and not to any
        /// dialog instance.
        /// </summary>
        int IFactory.EditFootPrintDialog_GetColumnIndexKey(DependencyObject element) => EditFootPrintDialog.GetColumnIndexKey(element);

        void IFactory.EditFootPrintDialog_SetColumnIndexKey(DependencyObject element, int value) => EditFootPrintDialog.SetColumnIndexKey(element, value);

        /// <summary>
        /// This overload passes only the parent window, and the one below also passes a project
        /// manager; both call the static DoOpen, so no dialog object comes back to the caller.
        /// </summary>
        void IFactory.EditFrameAttributeDialog_DoOpen(Interface.UI.Window.IRenranoWindow parent_window) => EditFrameAttributeDialog.DoOpen(parent_window);

        void IFactory.EditFrameAttributeDialog_DoOpen(Interface.UI.Window.IRenranoWindow parent_window, Interface.Manager.IProjectManager project) => EditFrameAttributeDialog.DoOpen(parent_window, project);

        /// <summary>
        /// InnerRow is a nested type of EditFrameAttributeDialog, exposed to callers only through
        /// IEditFrameAttributeDialogInnerRow.
        /// </summary>
        IEditFrameAttributeDialogInnerRow
            IFactory.CreateEditFrameAttributeDialogInnerRow(IDataCore core, Data.AttributeText attribute) => new EditFrameAttributeDialog.InnerRow(core, attribute);

        IEditLibraryDialog
            IFactory.CreateEditLibraryDialog(IDataCore core, Data.Symbol symbol) => new EditLibraryDialog(core, symbol);

        IEditLibrarySelectEntityDialog
            IFactory.CreateEditLibrarySelectEntityDialog() => new EditLibrarySelectEntityDialog();

        IEditPCBFilterDialog
            IFactory.CreateEditPCBFilterDialog() => new EditPCBFilterDialog();

        /// <summary>
        /// The three pin members take the same IDataCore but a different pin data type each, and
        /// each maps to its own dialog class.
        /// </summary>
        IEditPinDialog IFactory.CreateEditPinDialog(IDataCore core, Data.Pin obj) => new EditPinDialog(core, obj);

        IEditPortPinDialog
            IFactory.CreateEditPortPinDialog(IDataCore core, Data.PortPin obj) => new EditPortPinDialog(core, obj);

        IEditPowerPinDialog IFactory.CreateEditPowerPinDialog(IDataCore core, Data.PowerPin obj) => new EditPowerPinDialog(core, obj);

        IEditSCHFilterDialog
            IFactory.CreateEditSCHFilterDialog() => new EditSCHFilterDialog();

        IEditSymbolDialog
            IFactory.CreateEditSymbolDialog(IDataCore core, Data.Symbol symbol) => new EditSymbolDialog(core, symbol);

        /// <summary>
        /// These two ElefabDialog overloads differ only in the source they are built from: one
        /// takes a PCB data core and the other a project manager.
        /// </summary>
        IElefabDialog
            IFactory.CreateElefabDialog(IPCBDataCore pcb) => new ElefabDialog(pcb);

        IElefabDialog
            IFactory.CreateElefabDialog(IProjectManager project) => new ElefabDialog(project);

        /// <summary>
        /// The type name is used exactly as IFactory declares it. This overload takes no arguments,
        /// while the next one passes project, PCB core and messenger together.
        /// </summary>
        IElefabDialoglViewModel
            IFactory.CreateElefabDialoglViewModel() => new ElefabDialoglViewModel();

        IElefabDialoglViewModel
            IFactory.CreateElefabDialoglViewModel(IProjectManager project, IPCBDataCore pcb, Utility.Wpf.Messenger messenger) => new ElefabDialoglViewModel(project, pcb, messenger);

        IEraseAttributeDialog
            IFactory.CreateEraseAttributeDialog(System.Collections.Generic.IEnumerable<string> attribute_names) => new EraseAttributeDialog(attribute_names);

        /// <summary>
        /// It takes IDataCoreBase, a broader type than the IDataCore used by most other members,
        /// along with the BOM setting object.
        /// </summary>
        IExportBomDialog
            IFactory.CreateExportBomDialog(IDataCoreBase core, Data.BomSetting setting) => new ExportBomDialog(core, setting);

        /// <summary>
        /// As with ElefabDialog, the CSi-format BOM dialog has one overload taking a PCB core and
        /// one taking a project manager, each with the same setting type.
        /// </summary>
        IExportCSiFormatBomDialog
            IFactory.CreateExportCSiFormatBomDialog(IPCBDataCore pcb, Data.CSiFormatBomSetting setting) => new ExportCSiFormatBomDialog(pcb, setting);

        IExportCSiFormatBomDialog IFactory.CreateExportCSiFormatBomDialog(IProjectManager prj, Data.CSiFormatBomSetting setting) => new ExportCSiFormatBomDialog(prj, setting);

        IExportIdfDialog
            IFactory.CreateExportIdfDialog(IPCBDataCore parent) => new ExportIdfDialog(parent);

        IExportObjectsDialog
            IFactory.CreateExportObjectsDialog() => new ExportObjectsDialog();

        IExportStepDialog
            IFactory.CreateExportStepDialog(string filename) => new ExportStepDialog(filename);

        IExtractObjectsSettingDialog
            IFactory.CreateExtractObjectsSettingDialog() => new ExtractObjectsSettingDialog();

        /// <summary>
        /// This member always returns a new view model, while
        /// ExtractObjectsSettingViewModel_LoadView below returns whatever the static LoadView
        /// produces.
        /// </summary>
        IExtractObjectsSettingViewModel
            IFactory.CreateExtractObjectsSettingViewModel() => new PartsObjects.ExtractObjectsSettingViewModel();

        IExtractObjectsSettingViewModel
            IFactory.ExtractObjectsSettingViewModel_LoadView() => PartsObjects.ExtractObjectsSettingViewModel.LoadView();

        /// <summary>
        /// These three overloads differ only in the interface types of the two pan commands. The
        /// compiler picks the matching FailedToECODialog constructor from the argument types, so
        /// only these three type combinations are available.
        /// </summary>
        IFailedToECODialog
            IFactory.CreateFailedToECODialog(System.Collections.Generic.IEnumerable<Data.FailedToECOItem> errors, IPanableCommand current_pan_command, IPanableCommand other_pan_command) => new FailedToECODialog(errors, current_pan_command, other_pan_command);

        IFailedToECODialog
            IFactory.CreateFailedToECODialog(System.Collections.Generic.IEnumerable<Data.FailedToECOItem> errors, IPanableToProjectCommand current_pan_command, IPanableCommand other_pan_command) => new FailedToECODialog(errors, current_pan_command, other_pan_command);

        IFailedToECODialog
            IFactory.CreateFailedToECODialog(System.Collections.Generic.IEnumerable<Data.FailedToECOItem> errors, IPanableToProjectCommand current_pan_command, IPanableToProjectCommand other_pan_command) => new FailedToECODialog(errors, current_pan_command, other_pan_command);

        /// <summary>
        /// FilterDialog_DoClose takes no argument, while FilterDialog_DoOpen needs a window, so
        /// closing does not say which window it applies to.
        /// </summary>
        void IFactory.FilterDialog_DoClose() => FilterDialog.DoClose();

        void IFactory.FilterDialog_DoOpen(Interface.UI.Window.IRenranoWindow window) => FilterDialog.DoOpen(window);

        IFootPrintSettingDialog
            IFactory.CreateFootPrintSettingDialog(IPCBDataCore window) => new FootPrintSettingDialog(window);

        /// <summary>
        /// Overloads with startUpViewType pass the setting type the dialog should show first; the
        /// shorter overload leaves that choice to the dialog constructor.
        /// </summary>
        IFootPrintSettingDialog
            IFactory.CreateFootPrintSettingDialog(IPCBDataCore window, AbstractSettingDialog_SettingType startUpViewType) => new FootPrintSettingDialog(window, startUpViewType);

        IFrameAttributeMargeDialog
            IFactory.CreateFrameAttributeMargeDialog() => new FrameAttributeMargeDialog();

        IFrameAttributeMargeNode
            IFactory.CreateFrameAttributeMargeNode() => new PartsObjects.FrameAttributeMargeNode();

        /// <summary>
        /// Unlike the neighbouring setting dialogs, this one is built from a FrameAttributesModel
        /// rather than from a data core.
        /// </summary>
        IFrameAttributeSettingDialog
            IFactory.CreateFrameAttributeSettingDialog(Data.FrameAttributesModel model) => new FrameAttributeSettingDialog(model);

        IFrameSettingDialog
            IFactory.CreateFrameSettingDialog(IDataCore window) => new FrameSettingDialog(window);

        IFrameSettingDialog
            IFactory.CreateFrameSettingDialog(IDataCore window, AbstractSettingDialog_SettingType startUpViewType) => new FrameSettingDialog(window, startUpViewType);

        /// <summary>
        /// The one-argument overloads of FreeLineDialog, ImageDialog, LabelDialog and LineDialog
        /// take only the core. The two-argument overloads also pass an existing data object to the
        /// dialog.
        /// </summary>
        IFreeLineDialog
            IFactory.CreateFreeLineDialog(IDataCore core) => new FreeLineDialog(core);

        IFreeLineDialog
            IFactory.CreateFreeLineDialog(IDataCore core, Data.FreeLine obj) => new FreeLineDialog(core, obj);

        IGerberPrintDialog
            IFactory.CreateGerberPrintDialog(IGerberDataCore parent, IGerberPrintManager pm) => new GerberPrintDialog(parent, pm);

        IGridSettingDialog
            IFactory.CreateGridSettingDialog() => new GridSettingDialog();

        IGridViewColumnHeaderModel
            IFactory.CreateGridViewColumnHeaderModel() => new PartsObjects.GridViewColumnHeaderModel();

        /// <summary>
        /// The needle string is parsed with Enum.TryParse into LM.String, and any text that does
        /// not parse, including null or empty, becomes LM.String.None. For example, "None" gives
        /// LM.String.None, and an unknown name such as "xyz" also gives LM.String.None, so no
        /// exception reaches the caller.
        /// </summary>
        IHowToDialog
            IFactory.HowToDialog_Create(HowToDialog_Launches launch, string needle) => HowToDialog.Create(launch, Enum.TryParse(needle, out LM.String text) ? text : LM.String.None);

        IIconListDialog
            IFactory.CreateIconListDialog(Interface.UI.Window.IRenranoWindow window) => new IconListDialog(window);

        IImageDialog
            IFactory.CreateImageDialog(IDataCore core) => new ImageDialog(core);

        IImageDialog
            IFactory.CreateImageDialog(IDataCore core, Data.Image obj) => new ImageDialog(core, obj);

        /// <summary>
        /// The file paths are passed on as the same List reference, so changes the caller makes to
        /// the list later are visible to the dialog.
        /// </summary>
        IImportGerberDialog
            IFactory.CreateImportGerberDialog(IPCBDataCore window, System.Collections.Generic.List<string> filePaths) => new ImportGerberDialog(window, filePaths);

        IImportIdfDialog
            IFactory.CreateImportIdfDialog(IDFImportType mode) => new ImportIdfDialog(mode);

        IImportNetlistDialog
            IFactory.CreateImportNetlistDialog(string path) => new ImportNetlistDialog(path);

        IImportObjectsDialog
            IFactory.CreateImportObjectsDialog(string path) => new ImportObjectsDialog(path);

        /// <summary>
        /// This overload also passes an IPartsIO, while the one above gives the dialog only the
        /// path.
        /// </summary>
        IImportObjectsDialog
            IFactory.CreateImportObjectsDialog(string path, Data.Interface.IPartsIO io) => new ImportObjectsDialog(path, io);

        IImportPollExDialog
            IFactory.CreateImportPollExDialog(Data.PCB.PCBEnvironment env) => new ImportPollExDialog(env);

        IImportProtelDialog
            IFactory.CreateImportProtelDialog(bool electricPin) => new ImportProtelDialog(electricPin);

        IImportShareObjectsDialog
            IFactory.CreateImportShareObjectsDialog() => new ImportShareObjectsDialog();

        IInputDialog
            IFactory.CreateInputDialog(string messageBoxText, string caption) => new InputDialog(messageBoxText, caption);

        /// <summary>
        /// The four InputDialog overloads add, in turn, a validation flag, a CanDoOkType, or a
        /// validator together with the flag. The messageBoxText and caption arguments come first in
        /// each.
        /// </summary>
        IInputDialog
            IFactory.CreateInputDialog(string messageBoxText, string caption, bool inputValidation) => new InputDialog(messageBoxText, caption, inputValidation);

        IInputDialog
            IFactory.CreateInputDialog(string messageBoxText, string caption, Utility.Dialog.InputDialog.CanDoOkType type) => new InputDialog(messageBoxText, caption, type);

        IInputDialog
            IFactory.CreateInputDialog(string messageBoxText, string caption, Utility.InputValidators<string> validator, bool inputValidation) => new InputDialog(messageBoxText, caption, validator, inputValidation);

        /// <summary>
        /// The value is a long and isMinusable is passed straight through, so any range or sign
        /// check is done inside InputDuDialog and not here.
        /// </summary>
        IInputDuDialog
            IFactory.CreateInputDuDialog(string messageBoxText, string caption, long value, string unit, bool isMinusable) => new InputDuDialog(messageBoxText, caption, value, unit, isMinusable);


        /// <summary>
        /// DoClose, GetInstance and SetVisibility take the broader IDataCoreInfoBase, while DoOpen
        /// requires an IPCBDataCore, so the dialog can only be opened from a PCB core but can be
        /// looked up from the wider type.
        /// </summary>
        void IFactory.InputPointDialog_DoClose(Data.Interface.IDataCoreInfoBase window) => InputPointDialog.DoClose(window);

        void IFactory.InputPointDialog_DoOpen(IPCBDataCore window) => InputPointDialog.DoOpen(window);

        IInputPointDialog
            IFactory.InputPointDialog_GetInstance(Data.Interface.IDataCoreInfoBase window) => InputPointDialog.GetInstance(window);

        void IFactory.InputPointDialog_SetVisibility(Data.Interface.IDataCoreInfoBase window, bool visible) => InputPointDialog.SetVisibility(window, visible);

        /// <summary>
        /// ItemWindowSettingDialog is nested in ItemWindowDialog. Its cache argument has the same
        /// type that ItemWindowWebCache_GetInstance returns.
        /// </summary>
        IItemWindowSettingDialog IFactory.CreateItemWindowSettingDialog(ItemWindowType itemtype, IItemWindowWebCache webcache)
            => new ItemWindowDialog.ItemWindowSettingDialog(itemtype, webcache);

        /// <summary>
        /// This returns the result of the static GetInstance and does not construct the cache
        /// itself.
        /// </summary>
        IItemWindowWebCache
            IFactory.ItemWindowWebCache_GetInstance()
            => ItemWindowWebCache.GetInstance();

        ILabelDialog
            IFactory.CreateLabelDialog(IDataCore doc) => new LabelDialog(doc);

        ILabelDialog
            IFactory.CreateLabelDialog(IDataCore core, Data.Label obj) => new LabelDialog(core, obj);

        ILayerSettingDialog
            IFactory.CreateLayerSettingDialog(Data.PCB.PCBEnvironment pcb_env, string file_path)
            => new LayerSettingDialog(pcb_env, file_path);

        /// <summary>
        /// CanOpen takes the same mainframe and project as DoOpen, so a caller can test the pair
        /// before opening.
        /// </summary>
        bool IFactory.LibraryCacheDialog_CanOpen(Interface.UI.Window.IRenranoWindow mainframe, Interface.Manager.IProjectManager project) => LibraryCacheDialog.CanOpen(mainframe, project);

        /// <summary>
        /// LibraryCacheDialog has a no-argument DoClose and GetInstance, yet SetVisibility is given
        /// a project, so instance lookup and closing are not keyed by window here.
        /// </summary>
        void IFactory.LibraryCacheDialog_DoClose() => LibraryCacheDialog.DoClose();

        void IFactory.LibraryCacheDialog_DoOpen(Interface.UI.Window.IRenranoWindow mainframe, IProjectManager project, Data.IO.Parts.Header.SubTypes subtype) => LibraryCacheDialog.DoOpen(mainframe, project, subtype);

        ILibraryCacheDialog
            IFactory.LibraryCacheDialog_GetInstance() => LibraryCacheDialog.GetInstance();

        void IFactory.LibraryCacheDialog_SetVisibility(IProjectManager project, bool visible) => LibraryCacheDialog.SetVisibility(project, visible);

        /// <summary>
        /// For LibraryInspectorDialog, DoOpen takes a parent window, while close, lookup and
        /// visibility use IDataCoreInfoBase.
        /// </summary>
        void IFactory.LibraryInspectorDialog_DoClose(Data.Interface.IDataCoreInfoBase window) => LibraryInspectorDialog.DoClose(window);

        void IFactory.LibraryInspectorDialog_DoOpen(Interface.UI.Window.IRenranoWindow parent) => LibraryInspectorDialog.DoOpen(parent);

        ILibraryInspectorDialog
            IFactory.LibraryInspectorDialog_GetInstance(Data.Interface.IDataCoreInfoBase window) => LibraryInspectorDialog.GetInstance(window);

        void IFactory.LibraryInspectorDialog_SetVisibility(Data.Interface.IDataCoreInfoBase window, bool visible) => LibraryInspectorDialog.SetVisibility(window, visible);

        ILibrarySettingDialog
            IFactory.CreateLibrarySettingDialog(Interface.UI.Document.ILibraryEditerDocument window) => new LibrarySettingDialog(window);

        ILibrarySettingDialog
            IFactory.CreateLibrarySettingDialog(Interface.UI.Document.ILibraryEditerDocument window, AbstractSettingDialog_SettingType startUpViewType) => new LibrarySettingDialog(window, startUpViewType);

        /// <summary>
        /// This overload is built from a window instead of a library editor document, and it always
        /// requires a start-up view type.
        /// </summary>
        ILibrarySettingDialog
            IFactory.CreateLibrarySettingDialog(Interface.UI.Window.IRenranoWindow parent, AbstractSettingDialog_SettingType startUpViewType) => new LibrarySettingDialog(parent, startUpViewType);

        ILibrarySettingHasCategory
            IFactory.CreateLibrarySettingHasCategory() => new PartsObjects.LibrarySettingHasCategory();

        ILicenceDialog
            IFactory.CreateLicenceDialog() => new LicenceDialog();

        /// <summary>
        /// Both strings go unchanged to LimitMessageDialog; the _lock_ parameter keeps its name as
        /// IFactory declares it.
        /// </summary>
        ILimitMessageDialog
            IFactory.CreateLimitMessageDialog(string message, string _lock_) => new LimitMessageDialog(message, _lock_);

        ILineDialog
            IFactory.CreateLineDialog(IDataCore core) => new LineDialog(core);

        ILineDialog
            IFactory.CreateLineDialog(IDataCore core, Data.Line obj) => new LineDialog(core, obj);

        ILinkFootPrintDialog
            IFactory.CreateLinkFootPrintDialog(IPCBDataCore pcb) => new LinkFootPrintDialog(pcb);

        ILinkLibraryDialog
            IFactory.CreateLinkLibraryDialog(IProjectManager project) => new LinkLibraryDialog(project);

        IListDialog
            IFactory.CreateListDialog(System.Collections.Generic.IEnumerable<string> strings) => new ListDialog(strings);

        /// <summary>
        /// The isOkFilter delegate receives a string and returns a bool; this member only hands it
        /// to ListDialog.
        /// </summary>
        IListDialog IFactory.CreateListDialog(System.Collections.Generic.IEnumerable<string> strings, Func<string, bool> isOkFilter) => new ListDialog(strings, isOkFilter);

        ILTspiceDialog
            IFactory.CreateLTspiceDialog(Interface.Manager.IProjectManager project) => new LTspiceDialog(project);

        /// <summary>
        /// The index, candidate names and selected name are passed through with no check that the
        /// selected name is in netNames.
        /// </summary>
        IMargeNetGroup
            IFactory.CreateMargeNetGroup(int index, System.Collections.Generic.IEnumerable<string> netNames, string selectedNetName) => new MargeNetGroup(index, netNames, selectedNetName);

        /// <summary>
        /// Each pair holds a list of strings and a single string, the same shape as the netNames
        /// and selectedNetName arguments of CreateMargeNetGroup.
        /// </summary>
        IMargeNetNameDialog
            IFactory.CreateMargeNetNameDialog(IDataCore window, System.Collections.Generic.IEnumerable<Utility.Pair<System.Collections.Generic.List<string>, string>> netGroups) => new MargeNetNameDialog(window, netGroups);

        /// <summary>
        /// MeasureDialog follows the InputPointDialog pattern: it is opened from an IPCBDataCore
        /// and closed, looked up or hidden through IDataCoreInfoBase.
        /// </summary>
        void IFactory.MeasureDialog_DoClose(Data.Interface.IDataCoreInfoBase window) => MeasureDialog.DoClose(window);
        void IFactory.MeasureDialog_DoOpen(IPCBDataCore window) => MeasureDialog.DoOpen(window);

        IMeasureDialog IFactory.MeasureDialog_GetInstance(Data.Interface.IDataCoreInfoBase window) => MeasureDialog.GetInstance(window);

        void IFactory.MeasureDialog_SetVisibility(Data.Interface.IDataCoreInfoBase window, bool visible) => MeasureDialog.SetVisibility(window, visible);

        /// <summary>
        /// The property reads the static Instance on every access and stores nothing in Factory, so
        /// it reflects whatever MeasureResultDialog currently holds.
        /// </summary>
        IMeasureResultDialog IFactory.MeasureResultDialog_Instance => MeasureResultDialog.Instance;

        /// <summary>
        /// MeasureResultDialog closes without an argument but opens from a PCB core, matching its
        /// single static Instance.
        /// </summary>
        void IFactory.MeasureResultDialog_DoClose() => MeasureResultDialog.DoClose();
        void IFactory.MeasureResultDialog_DoOpen(IPCBDataCore window) => MeasureResultDialog.DoOpen(window);

        /// <summary>
        /// The caption type and the WPF MessageBoxButton choice are passed through unchanged.
        /// </summary>
        IMessageCheckDialog
            IFactory.CreateMessageCheckDialog(string messageBoxText, string checkBoxText, MessageDialog_CaptionType captionType, MessageBoxButton buttonType) => new MessageCheckDialog(messageBoxText, checkBoxText, captionType, buttonType);

        /// <summary>
        /// The returned IDisposable marks a section whose end comes when it is disposed. Callers
        /// should wrap it in a using block so the section also ends when an exception leaves it.
        /// This takes Utility.Interface.IRenranoWindow, not the
        /// Interface.UI.Window.IRenranoWindow used by the other members, so the two types are not
        /// interchangeable here.
        /// </summary>
        IDisposable IFactory.MessageDialog_CreateSectionUseOwner(Utility.Interface.IRenranoWindow owner) => MessageDialog.CreateSectionUseOwner(owner);

        /// <summary>
        /// Each Show overload adds one argument to the previous one: button, then option, then a
        /// key/value link message. All return the WPF MessageBoxResult from the static
        /// MessageDialog.Show.
        /// </summary>
        MessageBoxResult IFactory.MessageDialog_Show(string messageBoxText, MessageDialog_CaptionType captionType) => MessageDialog.Show(messageBoxText, captionType);

        MessageBoxResult IFactory.MessageDialog_Show(string messageBoxText, MessageDialog_CaptionType captionType, MessageBoxButton button) => MessageDialog.Show(messageBoxText, captionType, button);

        MessageBoxResult IFactory.MessageDialog_Show(string messageBoxText, MessageDialog_CaptionType captionType, MessageBoxButton button, string option) => MessageDialog.Show(messageBoxText, captionType, button, option);

        MessageBoxResult IFactory.MessageDialog_Show(string messageBoxText, MessageDialog_CaptionType captionType, MessageBoxButton button, string option, System.Collections.Generic.KeyValuePair<string, string> linkMessage) => MessageDialog.Show(messageBoxText, captionType, button, option, linkMessage);

        IMessageListDialog
            IFactory.CreateMessageListDialog() => new MessageListDialog();

        IMessageListDialog
            IFactory.CreateMessageListDialog(MessageListDialog_ButtonType buttontype) => new MessageListDialog(buttontype);

        /// <summary>
        /// The three MessageListDialog overloads add the button type and then the caption type. The
        /// last one uses MessageCaptionType, a different type from the MessageDialog_CaptionType
        /// used by MessageDialog_Show.
        /// </summary>
        IMessageListDialog IFactory.CreateMessageListDialog(MessageListDialog_ButtonType buttontype, MessageCaptionType captiontype) => new MessageListDialog(buttontype, captiontype);

        #endregion
    }
}
