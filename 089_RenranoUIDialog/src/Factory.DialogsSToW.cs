/*
 * Implements the IFactory members for dialogs named S through W, so callers can build them while
 * seeing only interfaces. Every member is an explicit interface implementation, reachable only
 * through an IFactory reference. Each one either calls a constructor or forwards to a static
 * method on the dialog class, passing its arguments through unchanged. Dialogs such as Trimming,
 * UL and VariationSetting are driven through static open, close, get-instance and visibility calls
 * instead of new instances: Trimming keyed by window, VariationSetting by project manager, and UL
 * with no key at all.
 */
namespace Renrano.UI.Dialog;

using System.Collections.Generic;
using Renrano.Data;
using Renrano.Data.Interface;
using static Renrano.Data.IO.SQLite;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using PartsHeader = Renrano.Data.IO.Parts.Header;
using WebSymbol = Renrano.Data.Web.Symbol;

public partial class Factory: IFactory {
	/// <summary>
	/// Goes through the dialog class's static creator, while the next member calls the InnerFile
	/// constructor directly. Both take the same id, path and view name.
	/// </summary>
	ISelectTargetPCBForPanelDialogInnerFile IFactory.SelectTargetPCBForPanelDialog_CreateISelectTargetPCBForPanelDialogFile(string id, string path, string viewName) {
		return SelectTargetPCBForPanelDialog.CreateISelectTargetPCBForPanelDialogFile(id, path, viewName);
	}

	ISelectTargetPCBForPanelDialogInnerFile IFactory.CreateSelectTargetPCBForPanelDialogInnerFile(string id, string path, string viewName) {
		return new SelectTargetPCBForPanelDialog.InnerFile(id, path, viewName);
	}

	/// <summary>
	/// Takes SQLite search results along with the import flag, and passes both to the constructor
	/// without checking them.
	/// </summary>
	ISelectTargetProjectDialog IFactory.CreateSelectTargetProjectDialog(IEnumerable<Renrano.Data.IO.SQLite.SearchResult> files, bool isqcomimport) {
		return new SelectTargetProjectDialog(files, isqcomimport);
	}

	/// <summary>
	/// One overload takes a project manager and one does not; both take the same list of inner-file
	/// entries.
	/// </summary>
	ISelectTargetSchOrPCBDialog IFactory.CreateSelectTargetSchOrPCBDialog(IProjectManager project, List<ISelectTargetSchOrPCBDialogInnerFile> files) {
		return new SelectTargetSchOrPCBDialog(project, files);
	}

	ISelectTargetSchOrPCBDialog IFactory.CreateSelectTargetSchOrPCBDialog(List<ISelectTargetSchOrPCBDialogInnerFile> files) {
		return new SelectTargetSchOrPCBDialog(files);
	}

	/// <summary>
	/// Same pattern as the panel variant, with a file type added as the first argument.
	/// </summary>
	ISelectTargetSchOrPCBDialogInnerFile IFactory.SelectTargetSchOrPCBDialog_CreateISelectTargetSchOrPCBDialogFile(SelectTargetSchOrPCBDialog_FileType fileType, string id, string path, string viewName) {
		return SelectTargetSchOrPCBDialog.CreateISelectTargetSchOrPCBDialogFile(fileType, id, path, viewName);
	}

	ISelectTargetSchOrPCBDialogInnerFile IFactory.CreateSelectTargetSchOrPCBDialogInnerFile(SelectTargetSchOrPCBDialog_FileType fileType, string id, string path, string viewName) {
		return new SelectTargetSchOrPCBDialog.InnerFile(fileType, id, path, viewName);
	}

	/// <summary>
	/// The IDataCore and IPCBDataCore overloads differ only in the type of core they pass;
	/// is_old_and_new is forwarded as given.
	/// </summary>
	ISelectTargetSchOrPCBForECODialog IFactory.CreateSelectTargetSchOrPCBForECODialog(IDataCore core, Dictionary<IProjectKey, IEnumerable<ISelectTargetSchOrPCBDialogInnerFile>> projects, bool is_old_and_new) {
		return new SelectTargetSchOrPCBForECODialog(core, projects, is_old_and_new);
	}

	ISelectTargetSchOrPCBForECODialog IFactory.CreateSelectTargetSchOrPCBForECODialog(IPCBDataCore core, Dictionary<IProjectKey, IEnumerable<ISelectTargetSchOrPCBDialogInnerFile>> projects, bool is_old_and_new) {
		return new SelectTargetSchOrPCBForECODialog(core, projects, is_old_and_new);
	}

	/// <summary>
	/// Same split by core type as the ECO variant, without the old-and-new flag.
	/// </summary>
	ISelectTargetSchOrPCBForTransferDialog IFactory.CreateSelectTargetSchOrPCBForTransferDialog(IDataCore core, Dictionary<IProjectKey, IEnumerable<ISelectTargetSchOrPCBDialogInnerFile>> projects) {
		return new SelectTargetSchOrPCBForTransferDialog(core, projects);
	}

	ISelectTargetSchOrPCBForTransferDialog IFactory.CreateSelectTargetSchOrPCBForTransferDialog(IPCBDataCore core, Dictionary<IProjectKey, IEnumerable<ISelectTargetSchOrPCBDialogInnerFile>> projects) {
		return new SelectTargetSchOrPCBForTransferDialog(core, projects);
	}

	/// <summary>
	/// Via stacks come in three shapes: grouped under string keys, a flat list, or a flat list with
	/// a net class name.
	/// </summary>
	ISelectViaStackDialog IFactory.CreateSelectViaStackDialog(IPCBDataCore window, Dictionary<string, List<ViaStack>> viastacks) {
		return new SelectViaStackDialog(window, viastacks);
	}

	ISelectViaStackDialog IFactory.CreateSelectViaStackDialog(IPCBDataCore window, List<ViaStack> viastacks) {
		return new SelectViaStackDialog(window, viastacks);
	}

	ISelectViaStackDialog IFactory.CreateSelectViaStackDialog(IPCBDataCore window, List<ViaStack> viastacks, string netclass) {
		return new SelectViaStackDialog(window, viastacks, netclass);
	}

	/// <summary>
	/// Format, unit, digit counts and zero suppression reach the constructor with no range checks
	/// here.
	/// </summary>
	ISetGerberDetailSettingDialog IFactory.CreateSetGerberDetailSettingDialog(string format, UnitType unit, int intDigit, int decDigit, ZeroSuppressionType zeroSuppress) {
		return new SetGerberDetailSettingDialog(format, unit, intDigit, decDigit, zeroSuppress);
	}

	ISignalWireDialog IFactory.CreateSignalWireDialog(IDataCore core, SignalWire obj) {
		return new SignalWireDialog(core, obj);
	}

	/// <summary>
	/// Needs no arguments, like the system info and version info dialogs.
	/// </summary>
	ISnapSettingDialog IFactory.CreateSnapSettingDialog() {
		return new SnapSettingDialog();
	}

	/// <summary>
	/// WebSymbol is the alias for Renrano.Data.Web.Symbol declared in the using list.
	/// </summary>
	ISymbolAlternateDialog IFactory.CreateSymbolAlternateDialog(WebSymbol symbol) {
		return new SymbolAlternateDialog(symbol);
	}

	ISymbolSettingDialog IFactory.CreateSymbolSettingDialog(IDataCore window) {
		return new SymbolSettingDialog(window);
	}

	/// <summary>
	/// Adds a start-up view type to the plain overload above.
	/// </summary>
	ISymbolSettingDialog IFactory.CreateSymbolSettingDialog(IDataCore window, AbstractSettingDialog_SettingType startUpViewType) {
		return new SymbolSettingDialog(window, startUpViewType);
	}

	ISystemInfoDialog IFactory.CreateSystemInfoDialog() {
		return new SystemInfoDialog();
	}

	ISystemSettingDialog2 IFactory.CreateSystemSettingDialog2(IRenranoWindow window) {
		return new SystemSettingDialog2(window);
	}

	/// <summary>
	/// Same start-up view option as the symbol setting dialog, but it takes an IRenranoWindow
	/// instead of a data core.
	/// </summary>
	ISystemSettingDialog2 IFactory.CreateSystemSettingDialog2(IRenranoWindow window, AbstractSettingDialog_SettingType startUpViewType) {
		return new SystemSettingDialog2(window, startUpViewType);
	}

	ITextDialog IFactory.CreateTextDialog(IDataCore core) {
		return new TextDialog(core);
	}

	/// <summary>
	/// This overload passes an existing Renrano.Data.Text object, qualified in full here; the other
	/// passes only the core.
	/// </summary>
	ITextDialog IFactory.CreateTextDialog(IDataCore core, Renrano.Data.Text obj) {
		return new TextDialog(core, obj);
	}

	ITransferPCBDirectionDialog IFactory.CreateTransferPCBDirectionDialog(IDataCore core) {
		return new TransferPCBDirectionDialog(core);
	}

	/// <summary>
	/// Two overloads, split by core type.
	/// </summary>
	ITransferPCBDirectionDialog IFactory.CreateTransferPCBDirectionDialog(IPCBDataCore core) {
		return new TransferPCBDirectionDialog(core);
	}

	/// <summary>
	/// The Trimming calls identify the dialog by an IDataCoreInfoBase window, but opening it
	/// requires an IPCBDataCore.
	/// </summary>
	void IFactory.TrimmingDialog_DoClose(IDataCoreInfoBase window) {
		TrimmingDialog.DoClose(window);
	}

	void IFactory.TrimmingDialog_DoOpen(IPCBDataCore window) {
		TrimmingDialog.DoOpen(window);
	}

	ITrimmingDialog IFactory.TrimmingDialog_GetInstance(IDataCoreInfoBase window) {
		return TrimmingDialog.GetInstance(window);
	}

	void IFactory.TrimmingDialog_SetVisibility(IDataCoreInfoBase window, bool visible) {
		TrimmingDialog.SetVisibility(window, visible);
	}

	/// <summary>
	/// Builds the tutorial through a static Create call that takes a command string, not through a
	/// constructor.
	/// </summary>
	ITutorialDialog IFactory.TutorialDialog_Create(string command) {
		return TutorialDialog.Create(command);
	}

	/// <summary>
	/// The UL calls take no key, except DoOpen, which needs the main frame.
	/// </summary>
	void IFactory.ULDialog_DoClose() {
		ULDialog.DoClose();
	}

	void IFactory.ULDialog_DoOpen(IRenranoWindow mainframe) {
		ULDialog.DoOpen(mainframe);
	}

	IULDialog IFactory.ULDialog_GetInstance() {
		return ULDialog.GetInstance();
	}

	void IFactory.ULDialog_SetVisibility(bool visible) {
		ULDialog.SetVisibility(visible);
	}

	IUnderReviewMessageListDialog IFactory.CreateUnderReviewMessageListDialog(IEnumerable<IGetableUnderReviewMessageColomun> messages) {
		return new UnderReviewMessageListDialog(messages);
	}

	/// <summary>
	/// Adds an ICcm2UnderReviewDocument to the message list.
	/// </summary>
	IUnderReviewMessageListDialog IFactory.CreateUnderReviewMessageListDialog(IEnumerable<IGetableUnderReviewMessageColomun> messages, ICcm2UnderReviewDocument document) {
		return new UnderReviewMessageListDialog(messages, document);
	}

	IUnderReviewMessageDialog IFactory.CreateUnderReviewMessageDialog(string message, MessageDialog_CaptionType caption_type) {
		return new UnderReviewMessageDialog(message, caption_type);
	}

	/// <summary>
	/// Adds hyperlink text between the message and the caption type.
	/// </summary>
	IUnderReviewMessageDialog IFactory.CreateUnderReviewMessageDialog(string message, string hyperlink_text, MessageDialog_CaptionType caption_type) {
		return new UnderReviewMessageDialog(message, hyperlink_text, caption_type);
	}

	IUploadCheckObjectsDialog IFactory.CreateUploadCheckObjectsDialog(string path, IUploadCheckParameter parameter) {
		return new UploadCheckObjectsDialog(path, parameter);
	}

	/// <summary>
	/// Adds a flag for removing local attributes to the plain upload-check arguments.
	/// </summary>
	IUploadCheckObjectsWithPreviewDialog IFactory.CreateUploadCheckObjectsWithPreviewDialog(string path, IUploadCheckParameter parameter, bool is_remove_local_attribute) {
		return new UploadCheckObjectsWithPreviewDialog(path, parameter, is_remove_local_attribute);
	}

	/// <summary>
	/// Three overloads start the upload dialog from a parts header, an edit type or a header sub
	/// type.
	/// </summary>
	IUploadPartsDialog IFactory.CreateUploadPartsDialog(PartsHeader ioheader) {
		return new UploadPartsDialog(ioheader);
	}

	IUploadPartsDialog IFactory.CreateUploadPartsDialog(EditType editType) {
		return new UploadPartsDialog(editType);
	}

	IUploadPartsDialog IFactory.CreateUploadPartsDialog(PartsHeader.SubTypes subType) {
		return new UploadPartsDialog(subType);
	}

	/// <summary>
	/// Builds a new instance directly, while the members below go through the class's static
	/// per-project calls.
	/// </summary>
	IVariationSettingDialog IFactory.CreateVariationSettingDialog(IProjectManager project) {
		return new VariationSettingDialog(project);
	}

	void IFactory.VariationSettingDialog_DoClose(IProjectManager project) {
		VariationSettingDialog.DoClose(project);
	}

	void IFactory.VariationSettingDialog_DoOpen(IProjectManager project) {
		VariationSettingDialog.DoOpen(project);
	}

	IVariationSettingDialog IFactory.VariationSettingDialog_GetInstance(IProjectManager project) {
		return VariationSettingDialog.GetInstance(project);
	}

	void IFactory.VariationSettingDialog_SetVisibility(IProjectManager project, bool visible) {
		VariationSettingDialog.SetVisibility(project, visible);
	}

	IVersionInfoDialog IFactory.CreateVersionInfoDialog() {
		return new VersionInfoDialog();
	}

	/// <summary>
	/// Returns a VisualBase from the PartsObjects namespace, which is not a dialog.
	/// </summary>
	IVisualBase IFactory.CreateVisualBase() {
		return new PartsObjects.VisualBase();
	}

	/// <summary>
	/// Forwards the main frame and the download flag to the web view dialog.
	/// </summary>
	IWebViewDialog IFactory.CreateWebViewDialog(IRenranoWindow mainframe, bool use_download) {
		return new WebViewDialog(mainframe, use_download);
	}
}
