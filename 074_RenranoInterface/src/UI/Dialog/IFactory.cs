/*
 * Declares one factory interface through which UI code obtains dialogs, panels, view models and
 * list-row items without naming their concrete classes, and through which it drives dialogs that
 * stay open beside a document. Most members do one of two things. Some build a new dialog from the
 * data passed in. Others belong to a family of DoOpen, DoClose, GetInstance and SetVisibility
 * members that address an open dialog through a window, a project or no argument at all, sometimes
 * with CanOpen and GetVisibility to query it first. A few members show or run something directly,
 * such as MessageDialog_Show and BatchPrint_execute, and a few are properties. The interface holds
 * no state itself, so whatever links a DoOpen call to a later GetInstance or DoClose call lives in
 * the implementing class.
 */
using System;
using System.Collections.Generic;
using Renrano.Data.Force;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using Renrano.Data.PCB;
using Renrano.Interface.Command;
using Renrano.Interface.Converter.CSiEDA;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Interface.UI.Window;
using Renrano.Utility;
using Renrano.Utility.Wpf;
using TargetLibraryScopeOption = Renrano.Interface.UI.Dialog.Type.TargetLibraryScopeOption;

namespace Renrano.Interface.UI.Dialog
{
    // Data.X in this file names Renrano.Data, not the Renrano.Interface.Data namespace beside it.
    using Data = global::Renrano.Data;
    /// <summary>
    /// インターフェース:ダイアログ作成
    /// </summary>
    public interface IFactory
    {
        #region CBM
	    /// <summary>
	    /// The ccm_attributes array comes first and upload_attributes second. Both are string[], so
	    /// the compiler cannot catch the two lists being swapped; use named arguments where the
	    /// order is not obvious.
	    /// </summary>
	    IAddAttributeMappingPairDialog CreateAddAttributeMappingPairDialog(string[] ccm_attributes, string[] upload_attributes);
	    IAddSilkCutTargetDialog CreateAddSilkCutTargetDialog(LayerStack layer_setting);
	    IAddUnplacedGateDialog CreateAddUnplacedGateDialog();
	    IAddVariationDialog CreateAddVariationDialog();
	    IAssignBatchFootprintDialog CreateAssignBatchFootprintDialog(string path);
	    IAssignBatchPartsDialog CreateAssignBatchPartsDialog();
	    IAssignPartsDialog CreateAssignPartsDialog(IProjectManager project);
	    /// <summary>
	    /// attributes is an IEnumerable&lt;string&gt;, so a LINQ query passed here is not run when
	    /// the dialog is created but whenever it is enumerated, and again on each enumeration.
	    /// Materialize it with ToList or ToArray when the source may change or is costly to read.
	    /// </summary>
	    IBatchEditAttributeDialog CreateBatchEditAttributeDialog(IEnumerable<string> attributes);
	    /// <summary>
	    /// owner_window_provider is a Func rather than a Window. The Window is produced only when
	    /// the delegate is invoked, not at the time of this call. selected_item and
	    /// selected_common_item have different types, so each selection travels in its own argument
	    /// alongside the whole setting collection and cannot be swapped silently.
	    /// </summary>
	    IBatchExportSettingEditDialog CreateBatchExportSettingEditDialog(
            BatchSettingItemCollection setting,
            BatchSettingItem selected_item,
            BatchCommonSettingItem selected_common_item,
            IAssignableProjectInfoProvider assignable_project_info_provider,
            Func<System.Windows.Window> owner_window_provider);
	    /// <summary>
	    /// Two overloads: the parameterless one supplies neither a file path nor a provider, and
	    /// the second supplies both. Passing null for both arguments of the second still binds to
	    /// it, because argument count alone already separates the two overloads.
	    /// </summary>
	    IBatchExportSettingFromFileDialog CreateBatchExportSettingFromFileDialog();
	    IBatchExportSettingFromFileDialog CreateBatchExportSettingFromFileDialog(string file_path, IAssignableProjectInfoProvider assignable_project_info_provider);
	    /// <summary>
	    /// Three overloads grow by adding arguments: none, a BatchSetting, then the same
	    /// BatchSetting with an Action&lt;BatchSettingItemCollection&gt; callback and a provider.
	    /// The callback's signature lets the dialog hand a collection back into caller code.
	    /// </summary>
	    IBatchExportSettingListDialog CreateBatchExportSettingListDialog();
	    IBatchExportSettingListDialog CreateBatchExportSettingListDialog(BatchSetting batch_setting);
	    IBatchExportSettingListDialog CreateBatchExportSettingListDialog(BatchSetting batch_setting, Action<BatchSettingItemCollection> operation, IAssignableProjectInfoProvider assignable_project_info_provider);
	    /// <summary>
	    /// BatchPrint_execute and BatchPrint_validate have identical parameter lists. A caller can
	    /// therefore run validate with the same project, output folder and setting index, and stop
	    /// on false before calling execute. Nothing in the interface forces validate to run first,
	    /// and both report through a bool result.
	    /// </summary>
	    IBatchPrint CreateBatchPrint();
	    bool BatchPrint_execute(IProjectManager pm, string outputDir, int settingIndex);
        bool BatchPrint_validate(IProjectManager pm, string outputDir, int settingIndex);
	    /// <summary>
	    /// For batch trimming, Create and DoOpen need an IPCBDataCore, while DoClose, GetInstance
	    /// and SetVisibility take an IDataCoreInfoBase. The same split between the open side and
	    /// the close, lookup and visibility side recurs in many families below. A caller holding
	    /// only an IDataCoreInfoBase can close, look up or hide such a dialog but cannot open one.
	    /// </summary>
	    IBatchTrimmingDialog CreateBatchTrimmingDialog(IPCBDataCore window);
	    void BatchTrimmingDialog_DoClose(IDataCoreInfoBase window);
        void BatchTrimmingDialog_DoOpen(IPCBDataCore window);
        IBatchTrimmingDialog BatchTrimmingDialog_GetInstance(IDataCoreInfoBase window);
	    void BatchTrimmingDialog_SetVisibility(IDataCoreInfoBase window, bool visible);
	    /// <summary>
	    /// orders is a params array of unnamed (string, SortDirectionType) tuples. Callers can list
	    /// pairs inline, for example two pairs, or none at all; with none, the compiler passes an
	    /// empty array rather than null. The elements are Item1 and Item2, with the string first in
	    /// every pair.
	    /// </summary>
	    IEnumerable<IBOMData> BOMData_CreateOnlineBomData(IProjectManager project, string siteid, string partnumber, params (string, Renrano.Type.SortDirectionType)[] orders);
	    /// <summary>
	    /// link_cache is a Dictionary&lt;string, string&gt;, a reference type, so the factory
	    /// receives the caller's own dictionary object rather than a new one. Entries written to it
	    /// through that reference are visible to the caller, and reusing one dictionary across
	    /// calls shares those entries.
	    /// </summary>
	    IBOMDatas CreateBOMDatas(IProjectManager project, IBomDataOption option, Dictionary<string, string> link_cache);
	    ICanvasSettingDialog CreateCanvasSettingDialog(IPCBDataCore window);
	    ICategorySelectDialog CreateCategorySelectDialog(
            Renrano.Type.ICategoryItemCollection collection);
	    ICbm2UploadBomFileConfirmDialog CreateCbm2UploadBomFileConfirmDialog(string uri);
	    /// <summary>
	    /// The two attribute arguments have distinct types, BomCbmBomAttribute and
	    /// BomCbmElementAttribute, so passing them in the wrong order is a compile error rather
	    /// than a silent mix-up.
	    /// </summary>
	    ICbm2UploadBomFileDialog CreateCbm2UploadBomFileDialog(IProjectManager project, BomCbmBomAttribute cbm_bom_attribute, BomCbmElementAttribute cbm_element_attribute);
	    ICcm2AlertsListDialog CreateCcm2AlertsListDialog(IDataCore window);
	    /// <summary>
	    /// The approval detail family is opened with a request_id, but CanOpen, DoClose,
	    /// GetInstance, GetVisibility and SetVisibility take no key. None of those calls can say
	    /// which request they refer to; which instance they act on is up to the implementation.
	    /// </summary>
	    ICcm2ApprovalDetailDialog CreateCcm2ApprovalDetailDialog(int request_id);
	    bool Ccm2ApprovalDetailDialog_CanOpen();
	    void Ccm2ApprovalDetailDialog_DoClose();
	    void Ccm2ApprovalDetailDialog_DoOpen(int request_id);
	    ICcm2ApprovalDetailDialog Ccm2ApprovalDetailDialog_GetInstance();
	    /// <summary>
	    /// GetVisibility returns bool?, which has three states. A nullable bool cannot be used
	    /// directly as an if condition, so write a test such as == true or use GetValueOrDefault.
	    /// </summary>
	    bool? Ccm2ApprovalDetailDialog_GetVisibility();
	    void Ccm2ApprovalDetailDialog_SetVisibility(bool visible);
	    /// <summary>
	    /// The approval dialog family has the same unkeyed shape as the detail family above, but
	    /// here DoOpen takes no request id either.
	    /// </summary>
	    ICcm2ApprovalDialog CreateCcm2ApprovalDialog();
	    bool Ccm2ApprovalDialog_CanOpen();
	    void Ccm2ApprovalDialog_DoClose();
	    void Ccm2ApprovalDialog_DoOpen();
	    ICcm2ApprovalDialog Ccm2ApprovalDialog_GetInstance();
	    bool? Ccm2ApprovalDialog_GetVisibility();
	    void Ccm2ApprovalDialog_SetVisibility(bool visible);
	    /// <summary>
	    /// Callers that omit need_include_assign pass false.
	    /// </summary>
	    ICcm2ApproveAfterSaveDialog CreateCcm2ApproveAfterSaveDialog(bool need_include_assign = false);
	    ICcm2ApproveBeforeRequestDialog CreateCcm2ApproveBeforeRequestDialog();
	    /// <summary>
	    /// These two overloads differ only in the type of the third argument: the upload
	    /// exception's ObjectType, or the parts header SubTypes. The value's static type decides
	    /// which one is bound, so pass a value of exactly one of those types.
	    /// </summary>
	    ICcm2CanceledApprovalDetailDialog CreateCcm2CanceledApprovalDetailDialog(int request_id, int responced_ccm_ids, CcmUploadQfileException.OverWriteError.ObjectType type);
	    ICcm2CanceledApprovalDetailDialog CreateCcm2CanceledApprovalDetailDialog(int request_id, int responced_ccm_ids, Data.IO.Parts.Header.SubTypes type);
	    /// <summary>
	    /// This overload takes the under-review document in place of responced_ccm_ids and the type
	    /// argument.
	    /// </summary>
	    ICcm2CanceledApprovalDetailDialog CreateCcm2CanceledApprovalDetailDialog(int request_id, Renrano.Interface.UI.Document.ICcm2UnderReviewDocument document);
	    ICcm2ChangeAlternativePartsDialog CreateCcm2ChangeAlternativePartsDialog(int parts_id);
	    ICcm2CommentListDialog CreateCcm2CommentListDialog(int parts_id);
	    /// <summary>
	    /// One overload takes a single ccm_id with its SubTypes. The other takes three id
	    /// sequences, for parts, symbols and footprints in that order, plus an update_cache
	    /// callback that defaults to null. The three sequences share a type, so passing them out of
	    /// order still compiles; named arguments such as symbol_ccm_ids: keep them straight.
	    /// </summary>
	    ICcm2CreateApprovalRequestDialog CreateCcm2CreateApprovalRequestDialog(int ccm_id, Data.IO.Parts.Header.SubTypes type);
	    ICcm2CreateApprovalRequestDialog CreateCcm2CreateApprovalRequestDialog(IEnumerable<int> parts_ccm_ids, IEnumerable<int> symbol_ccm_ids, IEnumerable<int> footprint_ccm_ids, Action<IEnumerable<string>> update_cache = null);
	    ICcm2DuplicateDialog CreateCcm2DuplicateDialog(string message, string inputtext);
	    ICcm2EditAssignFootprintDialog CreateCcm2EditAssignFootprintDialog();
	    /// <summary>
	    /// Each of the footprint and symbol assign dialogs has a parameterless overload and one
	    /// taking the main frame. A null literal argument resolves to the IRenranoWindow overload.
	    /// </summary>
	    ICcm2EditAssignFootprintDialog CreateCcm2EditAssignFootprintDialog(IRenranoWindow main_frame);
	    ICcm2EditAssignSymbolDialog CreateCcm2EditAssignSymbolDialog();
	    ICcm2EditAssignSymbolDialog CreateCcm2EditAssignSymbolDialog(IRenranoWindow main_frame);
	    /// <summary>
	    /// Create needs the main frame, while DoOpen takes no argument. The remaining members are
	    /// unkeyed, like the approval families above.
	    /// </summary>
	    ICcm2ExplorerAndLMFDialog CreateCcm2ExplorerAndLMFDialog(IRenranoWindow mainframe);
	    bool Ccm2ExplorerAndLMFDialog_CanOpen();
	    void Ccm2ExplorerAndLMFDialog_DoClose();
	    void Ccm2ExplorerAndLMFDialog_DoOpen();
	    ICcm2ExplorerAndLMFDialog Ccm2ExplorerAndLMFDialog_GetInstance();
	    bool? Ccm2ExplorerAndLMFDialog_GetVisibility();
	    void Ccm2ExplorerAndLMFDialog_SetVisibility(bool visible);
	    /// <summary>
	    /// Create defaults ccm2SelectType to "libraries", but DoOpen defaults the same-named
	    /// argument to null. Opening through DoOpen without an argument therefore does not pass
	    /// "libraries"; what null means there is up to the implementation.
	    /// </summary>
	    ICcm2ExplorerDialog CreateCcm2ExplorerDialog(IRenranoWindow mainframe, string ccm2SelectType = "libraries");
	    bool Ccm2ExplorerDialog_CanOpen();
	    void Ccm2ExplorerDialog_DoClose();
	    void Ccm2ExplorerDialog_DoOpen(string ccm2SelectType = null);
	    ICcm2ExplorerDialog Ccm2ExplorerDialog_GetInstance();
	    bool? Ccm2ExplorerDialog_GetVisibility();
	    void Ccm2ExplorerDialog_SetVisibility(bool visible);
	    ICcm2SelectIODialog CreateCcm2SelectIODialog();
	    /// <summary>
	    /// The one-argument overload takes only the document core; the two-argument overload also
	    /// passes an existing Data.CheckBox. The same pair of shapes, a core alone or a core plus a
	    /// Data object, recurs below for radio buttons, images, arcs, arrows, buses, circles and
	    /// other drawing items.
	    /// </summary>
	    ICheckBoxDialog CreateCheckBoxDialog(IDataCore core);
	    ICheckBoxDialog CreateCheckBoxDialog(IDataCore core, Data.CheckBox obj);
	    /// <summary>
	    /// existing_names is passed in explicitly, so the returned name can only take into account
	    /// the names the caller supplies.
	    /// </summary>
	    string CheckBoxDialog_GetNextCheckBoxName(IEnumerable<string> existing_names);
	    /// <summary>
	    /// The two-argument overload passes no layer-lock choice; the three-argument one passes
	    /// islayerlock explicitly.
	    /// </summary>
	    ICommonLayerSelectionDialog CreateCommonLayerSelectionDialog(IPCBDataCore window, string message);
	    ICommonLayerSelectionDialog CreateCommonLayerSelectionDialog(IPCBDataCore window, string message, bool islayerlock);
	    ICommunityMaintenanceLoginDialog CreateCommunityMaintenanceLoginDialog();
	    ICommunityReLoginDialog CreateCommunityReLoginDialog();
	    /// <summary>
	    /// Every member of the connection-info family, Create through SetVisibility, takes an
	    /// IProjectManager. This dialog is addressed by project rather than by document window.
	    /// </summary>
	    IConnectionInfoManagerDialog CreateConnectionInfoManagerDialog(IProjectManager project);
	    void ConnectionInfoManagerDialog_DoClose(IProjectManager project);
	    void ConnectionInfoManagerDialog_DoOpen(IProjectManager project);
	    IConnectionInfoManagerDialog ConnectionInfoManagerDialog_GetInstance(IProjectManager project);
	    void ConnectionInfoManagerDialog_SetVisibility(IProjectManager project, bool is_visible);
	    ICopperTutorialForEditFootprintDialog CopperTutorialForEditFootprintDialog_Create();
	    /// <summary>
	    /// Copy-repeatedly has no Create member. DoOpen takes an IPCBDataCore and the other three
	    /// take IDataCoreInfoBase, as in the batch trimming family.
	    /// </summary>
	    void CopyObjectRepeatedlyDialog_DoClose(IDataCoreInfoBase window);
	    void CopyObjectRepeatedlyDialog_DoOpen(IPCBDataCore window);
	    ICopyObjectRepeatedlyDialog CopyObjectRepeatedlyDialog_GetInstance(IDataCoreInfoBase window);
	    void CopyObjectRepeatedlyDialog_SetVisibility(IDataCoreInfoBase window, bool visible);
	    ICopyRepeatedlyTutorialDialog CopyRepeatedlyTutorialDialog_Create();
	    ICorrectLineConnectDialog CreateCorrectLineConnectDialog(IPCBDataCore core);
	    ICpmCreateProjectDialog CreateCpmCreateProjectDialog();
	    ICpmDiffProjectDialog CreateCpmDiffProjectDialog(Type.ICpmDiffProjectInfo info);
	    /// <summary>
	    /// Three overloads cover id against id, open project against id, and open project against
	    /// open project. None takes an id on the left and an IProjectManager on the right, so that
	    /// combination must use one of these orders, which also changes which side is left.
	    /// </summary>
	    Type.ICpmDiffProjectInfo CpmDiffProjectDialog_CreateDiffProjectInfo(ICpmProjectId left_project, ICpmProjectId right_project);
	    Type.ICpmDiffProjectInfo CpmDiffProjectDialog_CreateDiffProjectInfo(IProjectManager left_project, ICpmProjectId right_project);
	    Type.ICpmDiffProjectInfo CpmDiffProjectDialog_CreateDiffProjectInfo(IProjectManager left_project, IProjectManager right_project);
	    /// <summary>
	    /// DoClose takes no argument, so it cannot name a particular parent, while DoOpen needs the
	    /// parent window.
	    /// </summary>
	    void CpmManageProjectDialog_DoClose();
	    void CpmManageProjectDialog_DoOpen(IRenranoWindow parent);
	    ICpmExplorerProjectDialog CreateCpmExplorerProjectDialog(bool use_v9);
	    ICpmSelectExportFileDialog CreateCpmSelectExportFileDialog(ICpmFileId export_folder_id);
	    ICpmSelectProjectDialog CreateCpmSelectProjectDialog();
	    ICreateCoilPatternDialog CreateCreateCoilPatternDialog(IPCBDataCore window);
	    ICreateNCDrillChartDialog CreateCreateNCDrillChartDialog(IPCBDataCore window, List<Pair<string, string>> chartlist);
	    /// <summary>
	    /// The four conversion dialogs all take the same converter interface, so one converter
	    /// object can be passed to each of them in turn.
	    /// </summary>
	    ICSiEDAConvertDesignDialog CreateCSiEDAConvertDesignDialog(ICSiEDA6Converter csi_converter);
	    ICSiEDAConvertLayerMappingDialog CreateCSiEDAConvertLayerMappingDialog(ICSiEDA6Converter csi_converter);
	    ICSiEDAConvertLibraryDialog CreateCSiEDAConvertLibraryDialog(ICSiEDA6Converter csi_converter);
		ICSiEDAConvertOthersDialog CreateCSiEDAConvertOthersDialog(ICSiEDA6Converter csi_converter);
        /// <summary>
        /// The diff dialog family is the full unkeyed shape. Create and DoOpen take a
        /// DiffImageMode, CanOpen returns bool, GetVisibility returns bool?, and DoClose,
        /// GetInstance and SetVisibility take no key. CanOpen can be tested before DoOpen, but the
        /// signatures do not require it.
        /// </summary>
        IDiffDialog CreateDiffDialog(DiffImageMode mode);
	    bool DiffDialog_CanOpen();
	    void DiffDialog_DoClose();
	    void DiffDialog_DoOpen(DiffImageMode mode);
	    IDiffDialog DiffDialog_GetInstance();
	    bool? DiffDialog_GetVisibility();
	    void DiffDialog_SetVisibility(bool visible);
	    IEditScaleDialog CreateEditScaleDialog();
	    IEditVariationAttributeDialog CreateEditVariationAttributeDialog(IEnumerable<string> attributes);
	    /// <summary>
	    /// Takes the Exception object itself rather than a message string, so its type, message,
	    /// stack trace and InnerException chain are all available to the dialog.
	    /// </summary>
	    IExceptionMessageDialog CreateExceptionMessageDialog(Exception exception);
	    IEditPcbRcFilterDialog CreateEditPcbRcFilterDialog();
	    IEditSchRcFilterDialog CreateEditSchRcFilterDialog();
	    /// <summary>
	    /// This and the layer-setting export dialog below have identical parameter lists: a
	    /// LayerStack plus the checkable and addable show-layer interfaces. The same three
	    /// arguments can be passed to either.
	    /// </summary>
	    IExcludeUpdateLayerSettingDialog CreateExcludeUpdateLayerSettingDialog(LayerStack layer_setting, ICheckableShowLayer checkable_show_layer, IAddableShowLayer addable_show_layer);
	    IExportDXFGbrDialog CreateExportDXFGbrDialog(IGerberDataCore core);
	    IExportDXFPCBDialog CreateExportDXFPCBDialog(IPCBDataCore core);
	    IExportDXFSchDialog CreateExportDXFSchDialog(IDataCore core);
	    /// <summary>
	    /// The sheets and the name provider travel as separate arguments. The provider is an
	    /// interface, so any class implementing IAssignSheetNameProvider can be supplied.
	    /// </summary>
	    IExportExcelFormatBomDialog CreateExportExcelFormatBomDialog(Data.ExcelBomSetting setting, IEnumerable<IAssignSheet> pcbs, IAssignSheetNameProvider assign_sheet_name_provider);
	    IExportExcelFormatDiffDialog CreateExportExcelFormatDiffDialog(Data.ExcelDiffSetting setting, Data.RevisionHistorySettingModel revision_history);
	    IExportLayerSettingDialog CreateExportLayerSettingDialog(LayerStack layer_setting, ICheckableShowLayer checkable_show_layer, IAddableShowLayer addable_show_layer);
	    IExportObbligatoFileDialog CreateExportObbligatoFileDialog(IProjectManager project);
	    IExportSettingPcbBomDialog CreateExportSettingPcbBomDialog(Data.ExportPcbBomListSetting setting, IEnumerable<string> used_attributes, IEnumerable<string> variation_names);
	    /// <summary>
	    /// unit is a plain string here, as in the other export settings dialogs that take a
	    /// LayerStack, so the compiler does not check which unit is passed.
	    /// </summary>
	    IExportSettingPcbNcDrillChartPrintDialog CreateExportSettingPcbNcDrillChartPrintDialog(Data.ExportPcbNcDrillChartPrintSetting setting, LayerStack layer_stack, IAssignableNCDrillChartPrintTargetNameProvider assignable_nc_drill_chart_print_target_name_provider, string unit);
	    IExportSettingPcbRenranoDesignDialog CreateExportSettingPcbRenranoDesignDialog(Data.ExportPcbRenranoDesignSetting setting, IEnumerable<string> attributes);
	    IExportSettingSchDxfDwgDialog CreateExportSettingSchDxfDwgDialog(Data.ExportSchDxfDwgSetting setting);
	    IExportSettingPcbDxfDwgDialog CreateExportSettingPcbDxfDwgDialog(Data.ExportPcbDxfDwgSetting setting);
	    /// <summary>
	    /// The Gerber, IPC, NC drill and ODB settings dialogs share the shape setting, LayerStack,
	    /// unit string. Each has its own setting type, so the setting argument's type alone
	    /// separates them.
	    /// </summary>
	    IExportSettingPcbGerberDialog CreateExportSettingPcbGerberDialog(Data.ExportPcbGerberSetting setting, LayerStack layer_stack, string unit);
	    IExportSettingPcbIdfDialog CreateExportSettingPcbIdfDialog(Data.ExportPcbIDFSetting setting);
	    IExportSettingPcbIpcDialog CreateExportSettingPcbIpcDialog(Data.ExportPcbIPC2581BSetting setting, LayerStack layer_stack, string unit);
	    IExportSettingPcbNcDrillDialog CreateExportSettingPcbNcDrillDialog(Data.ExportPcbNcDrillSetting setting, LayerStack layer_stack, string unit);
	    IExportSettingPcbReverseNetListDialog CreateExportSettingPcbReverseNetListDialog(Data.ExportPcbReverseNetListSetting setting, IEnumerable<string> attributes);
	    IExportSettingPcbNetListDialog CreateExportSettingPcbNetListDialog(Data.ExportPcbNetListSetting setting, IEnumerable<string> attributes);
	    IExportSettingPcbOdbDialog CreateExportSettingPcbOdbDialog(Data.ExportPcbOdbSetting setting, LayerStack layer_stack, string unit);
	    IExportSettingPcbPartCoordinateDialog CreateExportSettingPcbPartCoordinateDialog(Data.ExportPcbPartCoordinateSetting setting, IEnumerable<string> exist_attributes_in_sheet);
	    /// <summary>
	    /// project is optional and defaults to null, so callers that leave it out pass no project.
	    /// </summary>
	    IExportSettingPcbPrintDialog CreateExportSettingPcbPrintDialog(Data.ExportPcbPrintSetting setting, LayerStack layer_stack, string unit, IProjectManager project = null);
	    IExportSettingSchBomDialog CreateExportSettingSchBomDialog(Data.ExportSchematicsBomListSetting setting, IEnumerable<string> used_attributes, IEnumerable<string> variation_names);
	    IExportSettingSchExcelFormatBomDialog CreateExportSettingSchExcelFormatBomDialog(Data.ExportSchematicsExcelBomSetting setting, IEnumerable<string> used_attributes, IEnumerable<IAssignSheet> pcbs, IAssignSheetNameProvider assign_sheet_name_provider);
	    IExportSettingPcbStepDialog CreateExportSettingPcbStepDialog(Data.ExportPcbStepSetting setting);
	    IExportSettingSchExcelFormatDiffDialog CreateExportSettingSchExcelFormatDiffDialog(Data.ExportSchematicsExcelDiffSetting setting, IEnumerable<string> used_attributes);
	    IExportSettingSchNetListDialog CreateExportSettingSchNetListDialog(Data.ExportSchematicsNetListSetting setting, IEnumerable<string> attributes);
	    /// <summary>
	    /// Unlike the PCB print settings dialog, the schematic one requires project and takes two
	    /// name providers instead of a LayerStack and unit.
	    /// </summary>
	    IExportSettingSchPrintDialog CreateExportSettingSchPrintDialog(Data.ExportSchematicsPrintSetting setting, IAssignableLayerNameProvider assignable_layer_name_provider, IAssignableSheetNameProvider assignable_sheet_name_provider, IProjectManager project);
	    IExportSettingTemplateBomDialog CreateExportSettingTemplateBomDialog(Data.ExportTemplateBomListSetting setting);
	    /// <summary>
	    /// As with the batch export setting editor, owner_window_provider defers producing the
	    /// owner window to a delegate call.
	    /// </summary>
	    ILayerSettingLightDialog CreateLayerSettingLightDialog(Data.LayerStackModel arg, Func<System.Windows.Window> owner_window_provider);
	    ILinkFootPrintDialog CreateLinkFootPrintDialog(IPCBDataCore pcb);
	    /// <summary>
	    /// Here DoOpen also takes IDataCoreInfoBase, unlike most families that manage by
	    /// IDataCoreInfoBase and open with a PCB core. Its three DoOpen overloads add a button type
	    /// and then a caption type, matching the three CreateMessageListDialog overloads further
	    /// down.
	    /// </summary>
	    void ModelessMessageListDialog_DoClose(IDataCoreInfoBase window);
	    void ModelessMessageListDialog_DoOpen(IDataCoreInfoBase window);
	    void ModelessMessageListDialog_DoOpen(IDataCoreInfoBase window, MessageListDialog_ButtonType buttontype);
	    void ModelessMessageListDialog_DoOpen(IDataCoreInfoBase window, MessageListDialog_ButtonType buttontype, Renrano.Type.MessageCaptionType captiontype);
	    IModelessMessageListDialog ModelessMessageListDialog_GetInstance(IDataCoreInfoBase window);
	    void ModelessMessageListDialog_SetVisibility(IDataCoreInfoBase window, bool visible);
	    /// <summary>
	    /// Old-and-new comparison has two parallel sets of members. One is opened with two
	    /// IPCBDataCore objects and addressed by window; the other is opened with two
	    /// IProjectManager objects and addressed by project. Closing, lookup and visibility each
	    /// have a window overload and a project overload, and the argument type chosen decides
	    /// which set a call belongs to.
	    /// </summary>
	    IOldAndNewDialog CreateOldAndNewDialog(IPCBDataCore window, IPCBDataCore other_pcb, IEnumerable<Data.CompareDifference.AbstractNetlistDifference> difs);
	    IOldAndNewDialog CreateOldAndNewDialog(IProjectManager project, IProjectManager target_project, IEnumerable<Data.CompareDifference.AbstractNetlistDifference> difs);
	    void OldAndNewDialog_DoClose(IDataCoreInfoBase window);
	    void OldAndNewDialog_DoClose(IProjectManager project);
	    void OldAndNewDialog_DoOpen(IPCBDataCore window, IPCBDataCore other_pcb, IEnumerable<Data.CompareDifference.AbstractNetlistDifference> difs);
	    void OldAndNewDialog_DoOpen(IProjectManager project, IProjectManager target_project, IEnumerable<Data.CompareDifference.AbstractNetlistDifference> difs);
	    IOldAndNewDialog OldAndNewDialog_GetInstance(IDataCoreInfoBase window);
	    IOldAndNewDialog OldAndNewDialog_GetInstance(IProjectManager project);
	    void OldAndNewDialog_SetVisibility(IDataCoreInfoBase window, bool visible);
	    void OldAndNewDialog_SetVisibility(IProjectManager project, bool visible);
	    ILayerDefaultVisualizeInfoSettingDialog CreateLayerDefaultVisualizeInfoSettingDialog();
	    /// <summary>
	    /// The dimension dialog overloads add zero, one or two AbstractData targets after the
	    /// dimension itself. PCBDimensionDialog_CreatePCBArrowTextDialog takes the same first two
	    /// arguments but is a separately named member returning the same dialog interface.
	    /// </summary>
	    IPCBDimensionDialog CreatePCBDimensionDialog(IPCBDataCore parent, AbstractDimension data);
		IPCBDimensionDialog CreatePCBDimensionDialog(IPCBDataCore parent, AbstractDimension data, AbstractData target1);
	    IPCBDimensionDialog CreatePCBDimensionDialog(IPCBDataCore parent, AbstractDimension data, AbstractData target1, AbstractData target2);
	    IPCBDimensionDialog PCBDimensionDialog_CreatePCBArrowTextDialog(IPCBDataCore parent, AbstractDimension data);
	    /// <summary>
	    /// The two net names are both strings, so their order is not checked by the compiler.
	    /// </summary>
	    IPCBEditNetPairDialog CreatePCBEditNetPairDialog(IPCBDataCore core, string net_name_1, string net_name_2);
	    IPCBAdd3dBodyDialog CreatePCBAdd3dBodyDialog(IPCBDataCore core, Body3D body_3d);
	    IPCBMountPointDialog CreatePCBMountPointDialog(IPCBDataCore core, MountPoint obj);
	    IPCBImportStepDialog CreatePCBImportStepDialog(IPCBDataCore core);
	    IPcbSettingRuleCheckDialog CreatePcbSettingRuleCheckDialog(IPCBDataCore pcb);
        /// <summary>
        /// Twelve arguments in four groups of three: environments, object sources, colors and
        /// opacities, each ordered target1, target2, then diff or overlap. Adjacent arguments share
        /// a type, so a positional call that swaps two colors or two opacities still compiles;
        /// named arguments guard against that. The signature gives no encoding for the uint colors
        /// or range for the double opacities.
        /// </summary>
        IPcbSuperpositionPreviewPrintDialog CreatePcbSuperpositionPreviewPrintDialog(
            PCBEnvironment target1_environment,
            PCBEnvironment target2_environment,
            PCBEnvironment diff_environment,
            PCBObjects target1_objects_source,
            PCBObjects target2_objects_source,
            PCBObjects diff_objects_source,
            uint target1_color, uint target2_color, uint overlap_color,
            double target1_opacity, double target2_opacity, double overlap_opacity);
	    IPCBViewImageDialog CreatePCBViewImageDialog(IDataCore core);
	    IPCBViewImageDialog CreatePCBViewImageDialog(IDataCore core, Data.PCBImage obj);
	    IPlaceLibraryAutomaticallyDialog CreatePlaceLibraryAutomaticallyDialog();
	    IProfessionalMaintenanceLoginDialog CreateProfessionalMaintenanceLoginDialog();
	    IProfessionalReLoginDialog CreateProfessionalReLoginDialog();
	    IReplaceLibraryDialog CreateReplaceLibraryDialog(IDataCore sch_core, IEnumerable<Data.ProjectHasLibrary> selected_objects);
	    IRadioButtonDialog CreateRadioButtonDialog(IDataCore core);
	    IRadioButtonDialog CreateRadioButtonDialog(IDataCore core, Data.RadioButton obj);
	    IRevisionCompareDialog CreateRevisionCompareDialog(IProjectManager project, Data.RevisionHistorySettingModel revision_history);
	    IRevisionInspectorDialog CreateRevisionInspectorDialog(IPCBDataCore core);
	    IRevisionInspectorDialog CreateRevisionInspectorDialog(IProjectManager project);
	    ICpmSaveAsProjectDialog CreateCpmSaveAsProjectDialog(string initial_cad_project_name);
	    ISchPropertyDialog CreateSchPropertyDialog(Data.SchematicSheetPropertyModel model);
	    ISchSettingRuleCheckDialog CreateSchSettingRuleCheckDialog(IDataCore sch);
	    ISchUpdatePcbImageDialog CreateSchUpdatePcbImageDialog(IEnumerable<Data.PCBImage> target_images, IDataCore sch);
	    ISelectExportSettingDialog CreateSelectExportSettingDialog(PCBEnvironment environment);
	    ISelectProjectWindowSheetDialog CreateSelectProjectWindowSheetDialog(Data.Interface.ProjectNodeType need_node_type, IEnumerable<IGetableProjectNode> getable_project_nodes);
	    ISelectTriggerReferenceDialog CreateSelectTriggerReferenceDialog(IEnumerable<string> candidate_references);
        ISelectWorkspaceDialog CreateSelectWorkspaceDialog();
        #endregion

	    /// <summary>
	    /// The batch edit checkbox and radio button dialogs expose only DoOpen, with no close,
	    /// lookup or visibility member. HasOpenPopup takes any WPF DependencyObject and returns
	    /// bool, so the question is asked from an element rather than from a window.
	    /// </summary>
	    void BatchEditCheckBoxesDialog_DoOpen(IRenranoWindow parent_window);
	    bool BatchEditCheckBoxesDialog_HasOpenPopup(System.Windows.DependencyObject parent);
	    void BatchEditRadioButtonsDialog_DoOpen(IRenranoWindow parent_window);
	    #region ゴルゴ
	    ISilkCutResultDialog CreateSilkCutResultDialog(bool is_text_copy);
	    ISilkCutDialog CreateSilkCutDialog(IPCBDataCore core);
	    #endregion

	    IDeleteRouteTutorialDialog DeleteRouteTutorialDialog_Create();
	    /// <summary>
	    /// licenses is handed over as the caller's own Dictionary&lt;string, string&gt; object, as
	    /// with link_cache above.
	    /// </summary>
	    IDemitasnxExecuteDialog CreateDemitasnxExecuteDialog(IPCBDataCore window, Dictionary<string, string> licenses);
	    IDemitasnxMsgDialog CreateDemitasnxMsgDialog(IPCBDataCore window, string message, MessageDialog_CaptionType captionType);
	    IDiffItemBase CreateDiffItemBase();
	    IDirectoryImplPanel CreateDirectoryImplPanel();
	    /// <summary>
	    /// DragOff is a read-write property on the interface, so each implementation supplies its
	    /// own storage. Any code holding the factory can replace the StateCondition&lt;bool&gt;
	    /// object, not just read it. The search panel has a matching DragOff property further down.
	    /// </summary>
	    Utility.CSharp.StateCondition<bool> DirectoryImplPanel_DragOff { get; set; }
	    IEditFrameAttributeDialogInnerRow CreateEditFrameAttributeDialogInnerRow(IDataCore core, Data.AttributeText attribute);
	    IElefabDialoglViewModel CreateElefabDialoglViewModel();
	    IElefabDialoglViewModel CreateElefabDialoglViewModel(IProjectManager project, IPCBDataCore pcb, Messenger messenger);
	    IEraseAttributeDialog CreateEraseAttributeDialog(IEnumerable<string> attribute_names);
	    /// <summary>
	    /// The overloads choose the scope by argument type, a single PCB core or a whole project,
	    /// with the same CSiFormatBomSetting in both.
	    /// </summary>
	    IExportCSiFormatBomDialog CreateExportCSiFormatBomDialog(IPCBDataCore pcb, Data.CSiFormatBomSetting setting);
	    IExportCSiFormatBomDialog CreateExportCSiFormatBomDialog(IProjectManager prj, Data.CSiFormatBomSetting setting);
	    IExtractObjectsSettingViewModel CreateExtractObjectsSettingViewModel();
	    IExtractObjectsSettingViewModel ExtractObjectsSettingViewModel_LoadView();
	    IFrameAttributeMargeNode CreateFrameAttributeMargeNode();
	    IGridViewColumnHeaderModel CreateGridViewColumnHeaderModel();
	    /// <summary>
	    /// ItemWindowWebCache_GetInstance returns the IItemWindowWebCache type that
	    /// CreateItemWindowSettingDialog accepts as its webcache argument, so one call can feed the
	    /// other.
	    /// </summary>
	    IItemWindowWebCache ItemWindowWebCache_GetInstance();
	    ILibrarySettingHasCategory CreateLibrarySettingHasCategory();
	    ILinkLibraryDialog CreateLinkLibraryDialog(IProjectManager project);
	    /// <summary>
	    /// index, the candidate net names and the selected name are passed separately, so nothing
	    /// in the signature ties selectedNetName to one of netNames.
	    /// </summary>
	    IMargeNetGroup CreateMargeNetGroup(int index, IEnumerable<string> netNames, string selectedNetName);
	    IMoveRepeatedlyTutorialDialog MoveRepeatedlyTutorialDialog_Create();
	    /// <summary>
	    /// Builds PCB BOM data from one PCB core and the same IBomDataOption type used by
	    /// CreateBOMDatas, which instead takes a project and a link cache.
	    /// </summary>
	    IPCBBOMDatas CreatePCBBOMDatas(IPCBDataCore pcb, IBomDataOption option);
	    IPCBComponentRestrictedAreaDialog CreatePCBComponentRestrictedAreaDialog(IPCBDataCore parent, ComponentRestrictedArea data);
	    IPCBDrillRestrictedAreaDialog CreatePCBDrillRestrictedAreaDialog(IPCBDataCore parent, DrillRestrictedArea data);
	    IPCBHeightLimitAreaDialog CreatePCBHeightLimitAreaDialog(IPCBDataCore parent, HeightLimitArea data);
	    /// <summary>
	    /// use_layer_visible_setting defaults to true, so callers that omit it pass true.
	    /// </summary>
	    IPCBLayerSettingPanel CreatePCBLayerSettingPanel(IPCBDataCore pcb, PCBEnvironment env, bool use_layer_visible_setting = true);
	    /// <summary>
	    /// The property has only a getter, but it returns a List&lt;string&gt;. Callers can still
	    /// add, remove or change elements of that list; the lack of a setter only prevents
	    /// replacing the list object.
	    /// </summary>
	    List<string> PCBLayerSettingPanel_TargetElements_static { get; }
	    /// <summary>
	    /// MakeNewSettings_ and OnNotifyLayerEditedEvent take no panel instance, so they cannot
	    /// target a particular panel created by CreatePCBLayerSettingPanel.
	    /// </summary>
	    void PCBLayerSettingPanel_MakeNewSettings_(int no, IPCBDataCore pcb);
	    void PCBLayerSettingPanel_OnNotifyLayerEditedEvent();
	    void PCBMoveDialog_DoClose(IDataCoreInfoBase window);
	    /// <summary>
	    /// The PCB move dialog opens with a PCB core plus a tab type; the other three members use
	    /// the IDataCoreInfoBase pattern.
	    /// </summary>
	    void PCBMoveDialog_DoOpen(IPCBDataCore window, PCBMoveDialog_TabType tabType);
	    IPCBMoveDialog PCBMoveDialog_GetInstance(IDataCoreInfoBase window);
	    void PCBMoveDialog_SetVisibility(IDataCoreInfoBase window, bool visible);
	    IPCBRouteRestrictedAreaDialog CreatePCBRouteRestrictedAreaDialog(IPCBDataCore parent, RouteRestrictedArea data);
	    IPinListDialogInnerPinRow CreatePinListDialogInnerPinRow(IDataCore core, Data.Pin pin);
	    /// <summary>
	    /// This product-detail group, like the similar groups further down except the mixed one,
	    /// has a Create member, a Show member whose modal flag defaults to false, a ShowDialog
	    /// member, and a parameterless TestingMockup member. Show with modal set to true and
	    /// ShowDialog are separate members.
	    /// </summary>
	    IProductDetailCcm2Dialog CreateProductDetailCcm2Dialog(string ccm2_id);
	    void ProductDetailCcm2Dialog_Show(string ccm2_id, bool modal = false);
	    void ProductDetailCcm2Dialog_ShowDialog(string ccm2_id);
	    void ProductDetailCcm2Dialog_TestingMockup();
	    /// <summary>
	    /// This row item and SameReferenceListDialog_CreateISelectTargetSchOrPCBDialogFile further
	    /// down take the same four strings in the same order and return the same interface. Because
	    /// all four are strings, their order is kept only by position or by named arguments.
	    /// </summary>
	    ISameReferenceListDialogInnerAlertString CreateSameReferenceListDialogInnerAlertString(string changeReference, string groupReference, string sheetName, string address);
	    ISearchObjectsPanel CreateSearchObjectsPanel();
	    Utility.CSharp.StateCondition<bool> SearchObjectsPanel_DragOff { get; set; }
	    ISelectCcmCategoryDialog CreateSelectCcmCategoryDialog();
	    ISelectConvertDialog CreateSelectConvertDialog();
	    ISelectPartTypeDialogInnerPartWrapper CreateSelectPartTypeDialogInnerPartWrapper(FootPrint fp, string partNumberColName);
	    /// <summary>
	    /// SelectTargetPCBForPanelDialog_CreateISelectTargetPCBForPanelDialogFile further down has
	    /// the same parameters and return type as this member. The next member and
	    /// SelectTargetSchOrPCBDialog_CreateISelectTargetSchOrPCBDialogFile likewise match each
	    /// other.
	    /// </summary>
	    ISelectTargetPCBForPanelDialogInnerFile CreateSelectTargetPCBForPanelDialogInnerFile(string id, string path, string viewName);
	    ISelectTargetSchOrPCBDialogInnerFile CreateSelectTargetSchOrPCBDialogInnerFile(SelectTargetSchOrPCBDialog_FileType fileType, string id, string path, string viewName);
	    /// <summary>
	    /// These overloads differ only in the pan command's interface type. If neither interface
	    /// derives from the other, a null literal or a value whose static type implements both
	    /// makes the call ambiguous; cast the argument to the intended interface.
	    /// </summary>
	    ITargetLibraryScopeOptionDialog CreateTargetLibraryScopeOptionDialog(ITargetLibraryProvider provider, TargetLibraryScopeOption.OperationType type, IPanableCommand pan_command, ITargetExclusionEvaluator evaluator);
	    ITargetLibraryScopeOptionDialog CreateTargetLibraryScopeOptionDialog(ITargetLibraryProvider provider, TargetLibraryScopeOption.OperationType type, IPanableToProjectCommand pan_command, ITargetExclusionEvaluator evaluator);
	    /// <summary>
	    /// Both overloads take the same message sequence; the second adds the under-review
	    /// document.
	    /// </summary>
	    IUnderReviewMessageListDialog CreateUnderReviewMessageListDialog(IEnumerable<IGetableUnderReviewMessageColomun> messages);
	    IUnderReviewMessageListDialog CreateUnderReviewMessageListDialog(IEnumerable<IGetableUnderReviewMessageColomun> messages, Renrano.Interface.UI.Document.ICcm2UnderReviewDocument document);
	    /// <summary>
	    /// The hyperlink overload inserts hyperlink_text between the message and the caption type
	    /// rather than adding it at the end. Both texts are strings, so a swapped pair still
	    /// compiles.
	    /// </summary>
	    IUnderReviewMessageDialog CreateUnderReviewMessageDialog(string message, MessageDialog_CaptionType caption_type);
	    IUnderReviewMessageDialog CreateUnderReviewMessageDialog(string message, string hyperlink_text, MessageDialog_CaptionType caption_type);
	    /// <summary>
	    /// The preview variant adds is_remove_local_attribute after the same path and parameter
	    /// pair.
	    /// </summary>
	    IUploadCheckObjectsDialog CreateUploadCheckObjectsDialog(string path, IUploadCheckParameter parameter);
	    IUploadCheckObjectsWithPreviewDialog CreateUploadCheckObjectsWithPreviewDialog(string path, IUploadCheckParameter parameter, bool is_remove_local_attribute);
	    /// <summary>
	    /// The three overloads choose the kind of parts to upload from a full Header, just its
	    /// SubTypes value, or an EditType.
	    /// </summary>
	    IUploadPartsDialog CreateUploadPartsDialog(Data.IO.Parts.Header ioheader);
	    IUploadPartsDialog CreateUploadPartsDialog(Data.IO.Parts.Header.SubTypes subType);
	    IUploadPartsDialog CreateUploadPartsDialog(Renrano.Type.EditType editType);
	    /// <summary>
	    /// The variation setting family takes an IProjectManager in every member, like the
	    /// connection-info family.
	    /// </summary>
	    IVariationSettingDialog CreateVariationSettingDialog(IProjectManager project);
	    void VariationSettingDialog_DoClose(IProjectManager project);
	    void VariationSettingDialog_DoOpen(IProjectManager project);
	    IVariationSettingDialog VariationSettingDialog_GetInstance(IProjectManager project);
	    void VariationSettingDialog_SetVisibility(IProjectManager project, bool visible);
	    IVisualBase CreateVisualBase();
	    #region SettingView
	    /// <summary>
	    /// The four overloads choose by the window argument's static type, and only the PCB
	    /// overload takes isDrcsetting. A variable typed as a class implementing more than one of
	    /// these window interfaces may make the call ambiguous until it is cast.
	    /// </summary>
	    IAbstractSettingDialog AbstractSettingDialog_Create(IDataCore window, AbstractSettingDialog_SettingType startUpType);
	    IAbstractSettingDialog AbstractSettingDialog_Create(IDataSymbolDataCore window, AbstractSettingDialog_SettingType startUpType);
	    IAbstractSettingDialog AbstractSettingDialog_Create(IPCBDataCore window, AbstractSettingDialog_SettingType startUpType, bool isDrcsetting);
	    IAbstractSettingDialog AbstractSettingDialog_Create(ILibraryEditerDocument window, AbstractSettingDialog_SettingType startUpType);
	    IAlignFootPrintsDialog CreateAlignFootPrintsDialog(IPCBDataCore pcb);
        IAlignRoutesDialog CreateAlignRoutesDialog(IPCBDataCore pcb);
        /// <summary>
        /// The area is given as two System.Drawing.Point values, which hold int coordinates. Values
        /// kept as long, such as the grid and snap values below, need an explicit conversion to
        /// fit.
        /// </summary>
        IAnnotatePadNumberDialog CreateAnnotatePadNumberDialog(string padNumber, System.Drawing.Point areaStart, System.Drawing.Point areaEnd);
	    /// <summary>
	    /// The same isSelectingLibrary flag goes with either a PCB core or a whole project.
	    /// </summary>
	    IAnnotateReferenceDialog CreateAnnotateReferenceDialog(IPCBDataCore pcb, bool isSelectingLibrary);
	    IAnnotateReferenceDialog CreateAnnotateReferenceDialog(IProjectManager project, bool isSelectingLibrary);
	    IAnySelectionDialog CreateAnySelectionDialog();
	    IArcDialog CreateArcDialog(IDataCore core);
	    IArcDialog CreateArcDialog(IDataCore core, Data.Arc obj);
	    IArrowDialog CreateArrowDialog(IDataCore core);
	    IArrowDialog CreateArrowDialog(IDataCore core, Data.Arrow obj);
	    IAssignFootPrintDialog CreateAssignFootPrintDialog(IProjectManager project);
	    IAttributeSimpleSelectDialog CreateAttributeSimpleSelectDialog(AttributeSimpleSelectDialog_AttributesType type);
	    IAttributeTextDialog CreateAttributeTextDialog(IDataCore doc);
	    IAttributeTextDialog CreateAttributeTextDialog(IDataCore core, Data.AttributeText obj, Data.AbstractData parent);
	    IAuthorityDialog CreateAuthorityDialog(IRenranoWindow parent);
	    IBusDialog CreateBusDialog(IDataCore doc);
	    IBusDialog CreateBusDialog(IDataCore core, Data.Bus obj);
	    ICaptureDialog CreateCaptureDialog(IDataCore core, System.Drawing.Point start, System.Drawing.Point end);
	    ICaptureDialog CreateCaptureDialog(IPCBDataCore core, System.Drawing.Point start, System.Drawing.Point end);
	    /// <summary>
	    /// The grid and snap dialogs take the unit as a string and the current value as a long,
	    /// with separate members for schematic and PCB. The number is only meaningful together with
	    /// the unit passed beside it.
	    /// </summary>
	    IChangeGridDialog CreateChangeGridDialog(string unit, long nowGrid);
	    /// <summary>
	    /// currentLayer is a plain int, while the non-electric variant below also takes the window
	    /// and a layer type string.
	    /// </summary>
	    IChangeLayerDialog CreateChangeLayerDialog(LayerStack layerStack, int currentLayer, Renrano.Type.PCBDetailCmdExecuteType type);
	    IChangeNoneElectricLayerDialog CreateChangeNoneElectricLayerDialog(IPCBDataCore window, LayerStack layerStack, int currentLayer, string currentLayerType);
	    IChangePCBGridDialog CreateChangePCBGridDialog(string unit, long nowGrid);
	    IChangePCBSnapDialog CreateChangePCBSnapDialog(string unit, long nowSnap);
	    /// <summary>
	    /// The pin number family opens with a PCB core and closes, looks up and hides through
	    /// IDataCoreInfoBase.
	    /// </summary>
	    void ChangePinNumberDialog_DoClose(IDataCoreInfoBase window);
	    void ChangePinNumberDialog_DoOpen(IPCBDataCore window);
	    IChangePinNumberDialog ChangePinNumberDialog_GetInstance(IDataCoreInfoBase window);
	    void ChangePinNumberDialog_SetVisibility(IDataCoreInfoBase window, bool visible);
	    IChangeRouteWidthDialog CreateChangeRouteWidthDialog(IPCBDataCore core, long nowThickness);
	    /// <summary>
	    /// For change scale, Create and DoOpen take IDataCore rather than IPCBDataCore, and the
	    /// other three members take IDataCoreInfoBase.
	    /// </summary>
	    IChangeScaleDialog CreateChangeScaleDialog(IDataCore window);
	    void ChangeScaleDialog_DoClose(IDataCoreInfoBase window);
	    void ChangeScaleDialog_DoOpen(IDataCore window);
	    IChangeScaleDialog ChangeScaleDialog_GetInstance(IDataCoreInfoBase window);
	    void ChangeScaleDialog_SetVisibility(IDataCoreInfoBase window, bool visible);
	    IChangeSchematicScaleDialog CreateChangeSchematicScaleDialog();
	    IChangeSnapDialog CreateChangeSnapDialog(string unit, long nowSnap);
	    IChangeSymbolToPartDialog CreateChangeSymbolToPartDialog(IDataCore sheet);
	    IChangeTuningShapeDialog CreateChangeTuningShapeDialog(IPCBDataCore core);
	    IChangeVersionDialog CreateChangeVersionDialog(IRenranoWindow window);
	    /// <summary>
	    /// The leading underscore is part of the parameter name, so a named argument must be
	    /// written _NotConfirm:.
	    /// </summary>
	    ICheckConvertDialog CreateCheckConvertDialog(bool _NotConfirm);
	    ICheckMeriyoFontDialog CreateCheckMeriyoFontDialog();
	    /// <summary>
	    /// Two bools come before the version string, and they are easy to swap by position; named
	    /// arguments keep them apart.
	    /// </summary>
	    ICheckUpdateDialog CreateCheckUpdateDialog(bool _ShowNotConfirm, bool _NotConfirm, string _NewVersion);
	    ICircleDialog CreateCircleDialog(IDataCore core);
	    ICircleDialog CreateCircleDialog(IDataCore core, Data.Circle obj);
	    IColorPickerDialog CreateColorPickerDialog();
	    /// <summary>
	    /// selectIndex is an int and defaultColor a uint; the parameterless overload supplies
	    /// neither.
	    /// </summary>
	    IColorPickerDialog CreateColorPickerDialog(int selectIndex, uint defaultColor);
	    /// <summary>
	    /// Color selection offers DoOpen for a PCB core and two DoShowDialog overloads that return
	    /// bool?, like WPF's Window.ShowDialog. The IDataCore overload requires default_color; the
	    /// IPCBDataCore overload takes none.
	    /// </summary>
	    void ColorSelectDialog_DoClose(IDataCoreInfoBase window);
	    void ColorSelectDialog_DoOpen(IPCBDataCore window, ColorSelectDialog_PaletteType type);
        bool? ColorSelectDialog_DoShowDialog(IDataCore window, ColorSelectDialog_PaletteType type, uint default_color);
        bool? ColorSelectDialog_DoShowDialog(IPCBDataCore window, ColorSelectDialog_PaletteType type);
	    IColorSelectDialog ColorSelectDialog_GetInstance(IDataCoreInfoBase window);
	    void ColorSelectDialog_SetVisibility(IDataCoreInfoBase window, bool visible);
	    ICompareFileDialog CreateCompareFileDialog(IDataCore window);
	    IConfirmLoopDialog CreateConfirmLoopDialog(IPCBDataCore core, List<List<int>> loopRoute);
	    /// <summary>
	    /// The source and destination each come as a DirectoryHelper plus a SearchResult.Object,
	    /// listed source before destination, followed by after_dir_id and hits.
	    /// </summary>
	    IConflictObjectsDialog ConflictObjectsDialog_Create(Data.IO.SQLite.DirectoryHelper src_dir_helper, Data.IO.SQLite.DirectoryHelper dst_dir_helper, Data.IO.SQLite.SearchResult.Object src, Data.IO.SQLite.SearchResult.Object dst, string after_dir_id, int hits);
	    IConnectionPointDialog CreateConnectionPointDialog(IDataCore core);
	    IConnectionPointDialog CreateConnectionPointDialog(IDataCore core, Data.ConnectionPoint obj);
	    ICopperTutorialDialog CopperTutorialDialog_Create();
	    /// <summary>
	    /// The two paths are strings, ours first and theirs second, so their order is not checked.
	    /// CopyBetweenQDBsDialog_CreateFeelingLucky takes no arguments.
	    /// </summary>
	    ICopyBetweenQDBsDialog CopyBetweenQDBsDialog_Create(string ours_path, string theirs_path);
	    ICopyBetweenQDBsDialog CopyBetweenQDBsDialog_CreateFeelingLucky();
	    ICopyTutorialDialog CopyTutorialDialog_Create();
	    ICreateAttributeTextDialog CreateCreateAttributeTextDialog(IPCBDataCore pcb);
	    /// <summary>
	    /// Create takes a PCB core directly. DoOpen, DoClose, GetInstance and SetVisibility manage
	    /// the same ICreateAttributeTextDialog type through the PCB-open, IDataCoreInfoBase-manage
	    /// pattern.
	    /// </summary>
	    void CreateAttributeTextDialog_DoClose(IDataCoreInfoBase window);
	    void CreateAttributeTextDialog_DoOpen(IPCBDataCore window);
	    ICreateAttributeTextDialog CreateAttributeTextDialog_GetInstance(IDataCoreInfoBase window);
	    void CreateAttributeTextDialog_SetVisibility(IDataCoreInfoBase window, bool visible);
	    ICreateAutomaticRestrictedAreaDialog CreateCreateAutomaticRestrictedAreaDialog(IPCBDataCore window);
	    ICreateBoardDimensionAutomaticallyDialog CreateCreateBoardDimensionAutomaticallyDialog(IPCBDataCore window);
	    ICreateDataSymbolDialog CreateCreateDataSymbolDialog();
	    ICreateFootPrintDimensionAutomaticallyDialog CreateCreateFootPrintDimensionAutomaticallyDialog(IPCBDataCore window, AbstractDataDictionary objects);
	    /// <summary>
	    /// The longer overload adds the first pad and six Pair&lt;PadStack, PadStack&gt; arguments:
	    /// bottom, left, and total and opposite widths and heights. All six pairs share a type, so
	    /// positional arguments in the wrong order compile silently; named arguments keep them
	    /// matched.
	    /// </summary>
	    ICreateFootPrintDimensionAutomaticallyDialog CreateCreateFootPrintDimensionAutomaticallyDialog(IPCBDataCore window, AbstractDataDictionary objects, PadStack firstPad, Pair<PadStack, PadStack> bottomDistancePads, Pair<PadStack, PadStack> leftDistancePads, Pair<PadStack, PadStack> totalDistanceWidthPads, Pair<PadStack, PadStack> oppositDistanceWidthPads, Pair<PadStack, PadStack> totalDistanceHeightPads, Pair<PadStack, PadStack> oppositDistanceHeightPads);
	    /// <summary>
	    /// objPadsDic nests two dictionaries: an int key at the outer level, and an inner
	    /// dictionary keyed by point that maps to a PadStack.
	    /// </summary>
	    ICreateMultiPartsDimensionAutomaticallyDialog CreateCreateMultiPartsDimensionAutomaticallyDialog(IPCBDataCore window, List<AbstractData> objectList, Dictionary<int, Dictionary<System.Drawing.PointL, PadStack>> objPadsDic);
	    ICreateProjectDialog CreateCreateProjectDialog();
	    ICreateTabDialog CreateCreateTabDialog();
	    ICreateTestLandAutomaticallyDialog CreateCreateTestLandAutomaticallyDialog(IPCBDataCore pcb, bool IsAutomatically);
	    /// <summary>
	    /// The three overloads take sequences of Data.Symbol, IDataCore or IPCBDataCore.
	    /// IEnumerable&lt;T&gt; is covariant, so a List of a class implementing more than one of
	    /// these can match several overloads. Pick one explicitly, for example with
	    /// Cast&lt;IDataCore&gt;().
	    /// </summary>
	    ICrossProbeDialog CreateCrossProbeDialog(IEnumerable<Data.Symbol> symbolList);
	    ICrossProbeDialog CreateCrossProbeDialog(IEnumerable<IDataCore> schList);
	    ICrossProbeDialog CreateCrossProbeDialog(IEnumerable<IPCBDataCore> pcbList);
	    IDataSymbolSettingDialog CreateDataSymbolSettingDialog(IDataSymbolDataCore window);
	    IDataSymbolSettingDialog CreateDataSymbolSettingDialog(IDataSymbolDataCore window, AbstractSettingDialog_SettingType startUpViewType);
	    /// <summary>
	    /// Both overloads take a string first. The second argument's type then decides between one
	    /// storage path with an isLocal flag and a local path plus a master path.
	    /// </summary>
	    IDBReportDialog CreateDBReportDialog(string storage_path, bool isLocal);
	    IDBReportDialog CreateDBReportDialog(string local_storage_path, string master_storage_path);
	    IDeleteWorkSpaceDialog CreateDeleteWorkSpaceDialog();
	    IDeviceBlockSettingDialog CreateDeviceBlockSettingDialog(IDataCore window);
	    IDeviceBlockSettingDialog CreateDeviceBlockSettingDialog(IDataCore window, AbstractSettingDialog_SettingType startUpViewType);
	    /// <summary>
	    /// Differences can be shown for one PCB core or for a project, with the same difference
	    /// sequence type as the old-and-new dialog.
	    /// </summary>
	    IDifferencesDialog CreateDifferencesDialog(IPCBDataCore window, IEnumerable<Data.CompareDifference.AbstractNetlistDifference> difs);
	    IDifferencesDialog CreateDifferencesDialog(IProjectManager project, IEnumerable<Data.CompareDifference.AbstractNetlistDifference> difs);
	    IDifferentialPairGapInputDialog CreateDifferentialPairGapInputDialog(IPCBDataCore core);
	    /// <summary>
	    /// mode, value and unit are positional; value is a long that goes together with the unit
	    /// string.
	    /// </summary>
	    IDifferentialPairViaGapInputDialog CreateDifferentialPairViaGapInputDialog(bool mode, long value, string unit);
        /// <summary>
        /// Both parameters are optional: is_unselected_support defaults to false and io to null.
        /// </summary>
        IDirectoryDialog CreateDirectoryDialog(bool is_unselected_support = false, Data.Interface.IPartsIO io = null);
	    IDrawPrioritySettingCreateGroupDialog CreateDrawPrioritySettingCreateGroupDialog();
	    /// <summary>
	    /// The DRC/MRC setting overloads first add a start-up view type, then a net name.
	    /// </summary>
	    IDrcMrcSettingDialog CreateDrcMrcSettingDialog(IPCBDataCore window);
	    IDrcMrcSettingDialog CreateDrcMrcSettingDialog(IPCBDataCore window, AbstractSettingDialog_SettingType startUpViewType);
	    IDrcMrcSettingDialog CreateDrcMrcSettingDialog(IPCBDataCore window, AbstractSettingDialog_SettingType startUpViewType, string netName);
	    IEditableBomDialog CreateEditableBomDialog();
	    IEditAttributeCategoryDialog CreateEditAttributeCategoryDialog(IList<string> categories);
	    IEditFootPrintDialog CreateEditFootPrintDialog(IRenranoWindow renrano, IOFootPrint symbol);
	    /// <summary>
	    /// This pair reads and writes an int on any DependencyObject, in the Get and Set shape of a
	    /// WPF attached-property accessor pair.
	    /// </summary>
	    int EditFootPrintDialog_GetColumnIndexKey(System.Windows.DependencyObject element);
	    void EditFootPrintDialog_SetColumnIndexKey(System.Windows.DependencyObject element, int value);
	    /// <summary>
	    /// The frame attribute editor opens from a parent window, optionally with a project, and
	    /// has no close or lookup member.
	    /// </summary>
	    void EditFrameAttributeDialog_DoOpen(IRenranoWindow parent_window);
	    void EditFrameAttributeDialog_DoOpen(IRenranoWindow parent_window, IProjectManager project);
	    IEditLibraryDialog CreateEditLibraryDialog(IDataCore core, Data.Symbol symbol);
	    IEditLibrarySelectEntityDialog CreateEditLibrarySelectEntityDialog();
	    IEditPCBFilterDialog CreateEditPCBFilterDialog();
	    IEditPinDialog CreateEditPinDialog(IDataCore core, Data.Pin obj);
	    IEditPortPinDialog CreateEditPortPinDialog(IDataCore core, Data.PortPin obj);
	    IEditPowerPinDialog CreateEditPowerPinDialog(IDataCore core, Data.PowerPin obj);
	    IEditSCHFilterDialog CreateEditSCHFilterDialog();
	    IEditSymbolDialog CreateEditSymbolDialog(IDataCore core, Data.Symbol symbol);
	    IElefabDialog CreateElefabDialog(IPCBDataCore pcb);
	    IElefabDialog CreateElefabDialog(IProjectManager project);
	    IExportBomDialog CreateExportBomDialog(IDataCoreBase core, Data.BomSetting setting);
	    IExportIdfDialog CreateExportIdfDialog(IPCBDataCore parent);
	    IExportObjectsDialog CreateExportObjectsDialog();
	    IExportStepDialog CreateExportStepDialog(string filename);
	    IExtractObjectsSettingDialog CreateExtractObjectsSettingDialog();
	    /// <summary>
	    /// Three overloads cover the combinations of pan command types for the current and the
	    /// other side. None takes an IPanableCommand current with an IPanableToProjectCommand
	    /// other. If neither interface derives from the other, a null literal or an object
	    /// implementing both makes the choice ambiguous.
	    /// </summary>
	    IFailedToECODialog CreateFailedToECODialog(IEnumerable<Data.FailedToECOItem> errors, IPanableCommand current_pan_command, IPanableCommand other_pan_command);
	    IFailedToECODialog CreateFailedToECODialog(IEnumerable<Data.FailedToECOItem> errors, IPanableToProjectCommand current_pan_command, IPanableCommand other_pan_command);
	    IFailedToECODialog CreateFailedToECODialog(IEnumerable<Data.FailedToECOItem> errors, IPanableToProjectCommand current_pan_command, IPanableToProjectCommand other_pan_command);
	    /// <summary>
	    /// DoClose takes no argument and DoOpen a window; there is no GetInstance or SetVisibility
	    /// member for this dialog.
	    /// </summary>
	    void FilterDialog_DoClose();
	    void FilterDialog_DoOpen(IRenranoWindow window);
	    IFootPrintSettingDialog CreateFootPrintSettingDialog(IPCBDataCore window);
	    IFootPrintSettingDialog CreateFootPrintSettingDialog(IPCBDataCore window, AbstractSettingDialog_SettingType startUpViewType);
	    IFrameAttributeMargeDialog CreateFrameAttributeMargeDialog();
	    IFrameAttributeSettingDialog CreateFrameAttributeSettingDialog(Data.FrameAttributesModel model);
	    IFrameSettingDialog CreateFrameSettingDialog(IDataCore window);
	    IFrameSettingDialog CreateFrameSettingDialog(IDataCore window, AbstractSettingDialog_SettingType startUpViewType);
	    IFreeLineDialog CreateFreeLineDialog(IDataCore core);
	    IFreeLineDialog CreateFreeLineDialog(IDataCore core, Data.FreeLine obj);
	    IGerberPrintDialog CreateGerberPrintDialog(IGerberDataCore parent, IGerberPrintManager pm);
	    IGridSettingDialog CreateGridSettingDialog();
	    /// <summary>
	    /// needle defaults to null, so a call with only the launch value passes null for it.
	    /// </summary>
	    IHowToDialog HowToDialog_Create(HowToDialog_Launches launch, string needle = null);
	    IIconListDialog CreateIconListDialog(IRenranoWindow window);
	    IImageDialog CreateImageDialog(IDataCore core);
	    IImageDialog CreateImageDialog(IDataCore core, Data.Image obj);
	    IImportGerberDialog CreateImportGerberDialog(IPCBDataCore window, List<string> filePaths);
	    IImportIdfDialog CreateImportIdfDialog(Renrano.Type.IDFImportType mode);
	    IImportNetlistDialog CreateImportNetlistDialog(string path);
	    IImportObjectsDialog CreateImportObjectsDialog(string path);
	    IImportObjectsDialog CreateImportObjectsDialog(string path, Data.Interface.IPartsIO io);
	    IImportPollExDialog CreateImportPollExDialog(PCBEnvironment env);
	    IImportProtelDialog CreateImportProtelDialog(bool electricPin);
	    IImportShareObjectsDialog CreateImportShareObjectsDialog();
	    /// <summary>
	    /// After the message text and caption, the four overloads add nothing, a validation flag, a
	    /// CanDoOkType, or a validator together with the flag. messageBoxText comes before caption,
	    /// and both are strings, so swapping them still compiles.
	    /// </summary>
	    IInputDialog CreateInputDialog(string messageBoxText, string caption);
	    IInputDialog CreateInputDialog(string messageBoxText, string caption, bool inputValidation);
	    IInputDialog CreateInputDialog(string messageBoxText, string caption, Utility.Dialog.InputDialog.CanDoOkType type);
	    IInputDialog CreateInputDialog(string messageBoxText, string caption, InputValidators<string> validator, bool inputValidation);
	    /// <summary>
	    /// value is a long that goes with the unit string; isMinusable defaults to false.
	    /// </summary>
	    IInputDuDialog CreateInputDuDialog(string messageBoxText, string caption, long value, string unit, bool isMinusable = false);
	    void InputPointDialog_DoClose(IDataCoreInfoBase window);
	    void InputPointDialog_DoOpen(IPCBDataCore window);
	    IInputPointDialog InputPointDialog_GetInstance(IDataCoreInfoBase window);
	    void InputPointDialog_SetVisibility(IDataCoreInfoBase window, bool visible);
	    IItemWindowSettingDialog CreateItemWindowSettingDialog(Renrano.Type.ItemWindowType itemtype, IItemWindowWebCache webcache);
	    ILabelDialog CreateLabelDialog(IDataCore doc);
	    ILabelDialog CreateLabelDialog(IDataCore core, Data.Label obj);
	    ILayerSettingDialog CreateLayerSettingDialog(PCBEnvironment pcb_env, string file_path);
	    /// <summary>
	    /// The library cache family mixes argument shapes. CanOpen and DoOpen take the main frame
	    /// and project, DoClose and GetInstance take nothing, and SetVisibility takes only the
	    /// project.
	    /// </summary>
	    bool LibraryCacheDialog_CanOpen(IRenranoWindow mainframe, IProjectManager project);
	    void LibraryCacheDialog_DoClose();
	    /// <summary>
	    /// subtype defaults to symbols. The default is fixed into callers when they compile.
	    /// </summary>
	    void LibraryCacheDialog_DoOpen(IRenranoWindow mainframe, IProjectManager project, Data.IO.Parts.Header.SubTypes subtype = Data.IO.Parts.Header.SubTypes.symbols);
	    ILibraryCacheDialog LibraryCacheDialog_GetInstance();
	    void LibraryCacheDialog_SetVisibility(IProjectManager project, bool visible);
	    /// <summary>
	    /// The library inspector, like the net inspector below, opens from an IRenranoWindow parent
	    /// rather than a document core. Its close, lookup and visibility members still take
	    /// IDataCoreInfoBase.
	    /// </summary>
	    void LibraryInspectorDialog_DoClose(IDataCoreInfoBase window);
	    void LibraryInspectorDialog_DoOpen(IRenranoWindow parent);
	    ILibraryInspectorDialog LibraryInspectorDialog_GetInstance(IDataCoreInfoBase window);
	    void LibraryInspectorDialog_SetVisibility(IDataCoreInfoBase window, bool visible);
	    ILibrarySettingDialog CreateLibrarySettingDialog(ILibraryEditerDocument window);
	    ILibrarySettingDialog CreateLibrarySettingDialog(ILibraryEditerDocument window, AbstractSettingDialog_SettingType startUpViewType);
	    /// <summary>
	    /// The third overload builds the library settings dialog from an IRenranoWindow parent
	    /// instead of a library editor document, and the start-up view type is required.
	    /// </summary>
	    ILibrarySettingDialog CreateLibrarySettingDialog(IRenranoWindow parent, AbstractSettingDialog_SettingType startUpViewType);
	    ILicenceDialog CreateLicenceDialog();
	    ILimitMessageDialog CreateLimitMessageDialog(string message, string _lock_);
	    ILineDialog CreateLineDialog(IDataCore core);
	    ILineDialog CreateLineDialog(IDataCore core, Data.Line obj);
	    IListDialog CreateListDialog(IEnumerable<string> strings);
	    /// <summary>
	    /// isOkFilter receives a string and returns bool; only the delegate's signature is fixed by
	    /// this member.
	    /// </summary>
	    IListDialog CreateListDialog(IEnumerable<string> strings, Func<string, bool> isOkFilter);
	    ILTspiceDialog CreateLTspiceDialog(IProjectManager project);
	    IMargeNetNameDialog CreateMargeNetNameDialog(IDataCore window, IEnumerable<Pair<List<string>, string>> netGroups);
	    void MeasureDialog_DoClose(IDataCoreInfoBase window);
	    void MeasureDialog_DoOpen(IPCBDataCore window);
	    IMeasureDialog MeasureDialog_GetInstance(IDataCoreInfoBase window);
	    void MeasureDialog_SetVisibility(IDataCoreInfoBase window, bool visible);
	    /// <summary>
	    /// The measure result dialog is reached through a get-only property rather than a
	    /// GetInstance method. DoClose takes no argument, while DoOpen needs a PCB core.
	    /// </summary>
	    IMeasureResultDialog MeasureResultDialog_Instance { get; }
	    void MeasureResultDialog_DoClose();
	    void MeasureResultDialog_DoOpen(IPCBDataCore window);
	    IMessageCheckDialog CreateMessageCheckDialog(string messageBoxText, string checkBoxText, MessageDialog_CaptionType captionType, System.Windows.MessageBoxButton buttonType);
	    /// <summary>
	    /// The result is IDisposable, so wrapping the following calls in a using block makes
	    /// Dispose run when the block ends, including when an exception leaves it.
	    /// </summary>
	    IDisposable MessageDialog_CreateSectionUseOwner(Utility.Interface.IRenranoWindow owner);
	    /// <summary>
	    /// The MessageDialog_Show overloads each add one trailing argument: the button type, then
	    /// an option string, then a KeyValuePair&lt;string, string&gt; link message. Each returns
	    /// WPF's MessageBoxResult.
	    /// </summary>
	    System.Windows.MessageBoxResult MessageDialog_Show(string messageBoxText, MessageDialog_CaptionType captionType);
	    System.Windows.MessageBoxResult MessageDialog_Show(string messageBoxText, MessageDialog_CaptionType captionType, System.Windows.MessageBoxButton button);
	    System.Windows.MessageBoxResult MessageDialog_Show(string messageBoxText, MessageDialog_CaptionType captionType, System.Windows.MessageBoxButton button, string option);
	    System.Windows.MessageBoxResult MessageDialog_Show(string messageBoxText, MessageDialog_CaptionType captionType, System.Windows.MessageBoxButton button, string option, KeyValuePair<string, string> linkMessage);
	    // The form the applications' IMessageDialog hands on to (055, 088): the caption of the Renrano.Utility message box.
	    System.Windows.MessageBoxResult MessageDialog_Show(string messageBoxText, Renrano.Utility.Dialog.MessageDialog.CaptionType captionType, System.Windows.MessageBoxButton button, string option, KeyValuePair<string, string> linkMessage);
	    IMessageListDialog CreateMessageListDialog();
	    IMessageListDialog CreateMessageListDialog(MessageListDialog_ButtonType buttontype);
	    IMessageListDialog CreateMessageListDialog(MessageListDialog_ButtonType buttontype, Renrano.Type.MessageCaptionType captiontype);
	    IMetaInfoDialog CreateMetaInfoDialog(IDocument doc);
	    void MoveOriginDialog_DoClose(IDataCoreInfoBase window);
	    void MoveOriginDialog_DoOpen(IPCBDataCore window);
	    IMoveOriginDialog MoveOriginDialog_GetInstance(IDataCoreInfoBase window);
	    void MoveOriginDialog_SetVisibility(IDataCoreInfoBase window, bool visible);
	    INetChangerMsgDialog CreateNetChangerMsgDialog(string message, MessageDialog_CaptionType captionType);
	    INetColorDialog CreateNetColorDialog(IPCBDataCore core);
	    void NetInspectorDialog_DoClose(IDataCoreInfoBase window);
	    void NetInspectorDialog_DoOpen(IRenranoWindow parent);
	    INetInspectorDialog NetInspectorDialog_GetInstance(IDataCoreInfoBase window);
	    void NetInspectorDialog_SetVisibility(IDataCoreInfoBase window, bool visible);
	    INetlistSettingDialog CreateNetlistSettingDialog(Data.AbstractPrintSetting setting);
	    void NetMapSettingsDialog_DoClose();
	    void NetMapSettingsDialog_DoOpen(IRenranoWindow parent);
	    INoteDialog CreateNoteDialog(IDataCore core);
	    INoteDialog CreateNoteDialog(IDataCore core, Data.Note obj);
	    /// <summary>
	    /// value, minValue and maxValue are all long, so their order is kept only by position or
	    /// named arguments. enableDecimal defaults to false.
	    /// </summary>
	    INumberTextDialog CreateNumberTextDialog(string messageBoxText, string caption, long value, long minValue, long maxValue, bool enableDecimal = false);
	    void OffsetShapeDialog_DoClose(IDataCoreInfoBase window);
	    void OffsetShapeDialog_DoOpen(IPCBDataCore window);
	    IOffsetShapeDialog OffsetShapeDialog_GetInstance(IDataCoreInfoBase window);
	    void OffsetShapeDialog_SetVisibility(IDataCoreInfoBase window, bool visible);
	    IOnlineBomDialog CreateOnlineBomDialog();
	    /// <summary>
	    /// These online parts dialogs, like the product-detail dialogs further down, take the
	    /// importable attribute names as a string[].
	    /// </summary>
	    IOpenChipOneDialog CreateOpenChipOneDialog(string[] importable_attributes);
        IOpenCoreStaffDialog CreateOpenCoreStaffDialog(string[] importable_attributes);
	    IOpenDigikeyDialog CreateOpenDigikeyDialog(string[] importable_attributes);
	    IOpenMouserDialog CreateOpenMouserDialog(string[] importable_attributes);
	    /// <summary>
	    /// Like the select parts overloads, these choose the kind of parts by Header, EditType or
	    /// SubTypes, and each also takes a System.IO.FileAccess value.
	    /// </summary>
	    IOpenPartsDialog CreateOpenPartsDialog(Data.IO.Parts.Header ioheader, System.IO.FileAccess file_access);
	    IOpenPartsDialog CreateOpenPartsDialog(Renrano.Type.EditType edit_type, System.IO.FileAccess file_access);
	    IOpenPartsDialog CreateOpenPartsDialog(Data.IO.Parts.Header.SubTypes sub_type, System.IO.FileAccess file_access);
	    IOpenRSDialog CreateOpenRSDialog(string[] importable_attributes);
	    IPCBArcDialog CreatePCBArcDialog(IPCBDataCore parent, AbstractData data);
	    IPCBAssemblyAreaDialog CreatePCBAssemblyAreaDialog(IPCBDataCore parent, AssemblyArea data);
	    IPCBAttributeTextDialog CreatePCBAttributeTextDialog(IPCBDataCore core, AttributeText obj, AbstractData parent);
	    IPCBCircleDialog CreatePCBCircleDialog(IPCBDataCore parent, AbstractData data);
	    IPCBConnectionPointDialog CreatePCBConnectionPointDialog(IPCBDataCore core);
	    IPCBConnectionPointDialog CreatePCBConnectionPointDialog(IPCBDataCore core, ConnectionPoint obj);
	    /// <summary>
	    /// isenableupdate is required, with no default.
	    /// </summary>
	    IPCBCopperDialog CreatePCBCopperDialog(IPCBDataCore parent, AbstractCopper data, bool isenableupdate);
	    IPCBDesignRuleAreaDialog CreatePCBDesignRuleAreaDialog(IPCBDataCore parent, DesignRuleArea data);
        IPCBDRCSettingDialog CreatePCBDRCSettingDialog(IPCBDataCore pcb, PCBDRCSettingDialog_DrcMrcExecType type);
        /// <summary>
        /// The via stack editor overloads take a PCBEnvironment without or with an existing
        /// ViaStack, or a PCB core with a ViaStack. The exception type is the second argument in
        /// each.
        /// </summary>
        IPCBEditViaStackDialog CreatePCBEditViaStackDialog(PCBEnvironment env, PCBEditViaStackDialog_ExceptionType type);
	    IPCBEditViaStackDialog CreatePCBEditViaStackDialog(PCBEnvironment env, PCBEditViaStackDialog_ExceptionType type, ViaStack obj);
	    IPCBEditViaStackDialog CreatePCBEditViaStackDialog(IPCBDataCore pcb, PCBEditViaStackDialog_ExceptionType type, ViaStack obj);
	    void PCBGridSettingDialog_DoClose(IDataCoreInfoBase window);
	    /// <summary>
	    /// PCB grid setting DoOpen needs the grid setting and the unit as well as the core.
	    /// UpdateViewModel takes only the core.
	    /// </summary>
	    void PCBGridSettingDialog_DoOpen(IPCBDataCore window, PCBEnvironmentGridSetting grid, string unit);
	    IPCBGridSettingDialog PCBGridSettingDialog_GetInstance(IDataCoreInfoBase window);
	    void PCBGridSettingDialog_SetVisibility(IDataCoreInfoBase window, bool visible);
	    void PCBGridSettingDialog_UpdateViewModel(IPCBDataCore window);
	    IPCBImageDialog CreatePCBImageDialog(IPCBDataCore core, Data.PCB.Image obj);
	    IPCBImportDXFDialog CreatePCBImportDXFDialog(IPCBDataCore core);
	    IPCBLineDialog CreatePCBLineDialog(IPCBDataCore parent, AbstractData data);
	    void PCBNetClassDialog_DoClose(IDataCoreInfoBase window);
	    void PCBNetClassDialog_DoOpen(IPCBDataCore window);
	    IPCBNetClassDialog PCBNetClassDialog_GetInstance(IDataCoreInfoBase window);
	    void PCBNetClassDialog_SetVisibility(IDataCoreInfoBase window, bool visible);
	    IPCBNetCountDialog CreatePCBNetCountDialog(IPCBDataCore parent);
	    void PCBNodeNetInspectorDialog_DoClose(IDataCoreInfoBase window);
	    /// <summary>
	    /// The node net inspector opens with a PCB core and an IPCBNetLogic; the other three
	    /// members follow the IDataCoreInfoBase pattern.
	    /// </summary>
	    void PCBNodeNetInspectorDialog_DoOpen(IPCBDataCore window, IPCBNetLogic netLogic);
	    IPCBNodeNetInspectorDialog PCBNodeNetInspectorDialog_GetInstance(IDataCoreInfoBase window);
	    void PCBNodeNetInspectorDialog_SetVisibility(IDataCoreInfoBase window, bool visible);
	    IPCBPadStackDialog2 CreatePCBPadStackDialog2(IPCBDataCore pcb);
	    IPCBPadStackDialog2 CreatePCBPadStackDialog2(IPCBDataCore pcb, Data.PCB.PadStack obj);
	    IPCBPanelDialog CreatePCBPanelDialog(IPCBDataCore core, Data.PCB.Panel obj);
	    IPCBPlaceViaStackDialog CreatePCBPlaceViaStackDialog(IPCBDataCore pcb, PCBEditViaStackDialog_ExceptionType type, bool isReplce);
	    IPCBPolygonDialog CreatePCBPolygonDialog(IPCBDataCore parent, Data.PCB.Polygon data);
	    IPCBPrintDialog CreatePCBPrintDialog(IPCBDataCore parent, IPCBPrintManager pm);
	    IPCBPrintDrillChartDialog CreatePCBPrintDrillChartDialog(IPCBDataCore parent, List<NotifyPair<string, PCBObjects>> drill_charts, IPCBPrintManager pm);
	    IPCBRatDialog CreatePCBRatDialog(IPCBDataCore core, Data.PCB.Rat obj);
	    IPCBRectangleDialog CreatePCBRectangleDialog(IPCBDataCore parent, AbstractData data);
	    IPCBRouteDialog CreatePCBRouteDialog(IPCBDataCore parent, AbstractData data);
	    void PCBRouteLengthDialog_DoClose(IDataCoreInfoBase window);
	    void PCBRouteLengthDialog_DoOpen(IPCBDataCore window);
	    IPCBRouteLengthDialog PCBRouteLengthDialog_GetInstance(IDataCoreInfoBase window);
	    void PCBRouteLengthDialog_SetVisibility(IDataCoreInfoBase window, bool visible);
	    IPCBSelectNewNetNameDialog CreatePCBSelectNewNetNameDialog(IPCBDataCore core);
	    IPCBSelectNewNetNameDialog CreatePCBSelectNewNetNameDialog(IPCBDataCore core, IEnumerable<string> netNames);
	    IPCBSettingDialog CreatePCBSettingDialog(IPCBDataCore pcb);
	    /// <summary>
	    /// The four PCB setting overloads end with nothing, a setting type, an int layer, or a
	    /// string net name. A null literal as the last argument binds to the string overload, since
	    /// int cannot be null.
	    /// </summary>
	    IPCBSettingDialog CreatePCBSettingDialog(IPCBDataCore pcb, AbstractSettingDialog_SettingType type);
	    IPCBSettingDialog CreatePCBSettingDialog(IPCBDataCore pcb, AbstractSettingDialog_SettingType type, int layer);
	    IPCBSettingDialog CreatePCBSettingDialog(IPCBDataCore pcb, AbstractSettingDialog_SettingType type, string net_name);
	    IPCBSnapSettingDialog CreatePCBSnapSettingDialog();
	    IPCBTextDialog CreatePCBTextDialog(IPCBDataCore core, Data.PCB.Text obj);
	    IPCBUpdatePanelListDialog CreatePCBUpdatePanelListDialog(IPCBDataCore window, List<Data.PCB.Panel> panels);
	    /// <summary>
	    /// Opening the pin list needs both the parent IRenranoWindow and the document core, and the
	    /// pin list has no close member.
	    /// </summary>
	    void PinListDialog_DoOpen(IRenranoWindow parentWindow, IDataCore window);
	    IPinSettingDialog CreatePinSettingDialog(IDataCore window);
	    IPinSettingDialog CreatePinSettingDialog(IDataCore window, AbstractSettingDialog_SettingType startUpViewType);
	    IPlaceDeviceBlockDialog CreatePlaceDeviceBlockDialog(Renrano.Type.EditType editType);
	    IPlaceDeviceBlockDialog CreatePlaceDeviceBlockDialog(Data.IO.Parts.Header.SubTypes subType);
	    IPlaceFootPrintDialog CreatePlaceFootPrintDialog(IPCBDataCore core);
	    IPlaceIpcFootPrintDialog CreatePlaceIpcFootPrintDialog(IPCBDataCore core);
	    IPlaceLibraryDialog CreatePlaceLibraryDialog(IDataCore core);
	    IPlacePanelDialog CreatePlacePanelDialog(IPanelDataCore core);
	    /// <summary>
	    /// The project path converter is exposed as a WPF IValueConverter property for use in data
	    /// bindings, alongside PlacePanelDialog_ConvertProjectPath, which maps one string to
	    /// another directly.
	    /// </summary>
	    System.Windows.Data.IValueConverter PlacePanelDialog_ProjectPathConverter { get; }
	    /// <summary>
	    /// The project PCB limit checks take the id and project in different orders. The CPM and
	    /// local checks put the project first, while CheckProjectPcbLimit puts selected_id first.
	    /// The types differ, so a swapped call fails to compile.
	    /// </summary>
	    bool PlacePanelDialog_CheckCpmCadProjectPcbLimit(IProjectManager project, string selected_id);
	    bool PlacePanelDialog_CheckLimit(IProjectManager project, string pcb_path);
	    bool PlacePanelDialog_CheckLocalCadProjectPcbLimit(IProjectManager project, string selected_id);
	    bool PlacePanelDialog_CheckProjectPcbLimit(string selected_id, IProjectManager saved_project);
	    string PlacePanelDialog_ConvertProjectPath(string value);
	    IPlacePcbLibraryDialog CreatePlacePcbLibraryDialog(IPCBDataCore core);
	    IPlacePinDialog CreatePlacePinDialog(IDataCore core);
	    /// <summary>
	    /// is_resize defaults to false.
	    /// </summary>
	    IPlacePortDialog CreatePlacePortDialog(IDataCore core, bool is_resize = false);
	    IPlacePowerPinDialog CreatePlacePowerPinDialog(IDataCore core);
	    IPlaceSymbolDialog CreatePlaceSymbolDialog(IDataCore core);
	    IPollExSettingsDialog CreatePollExSettingsDialog();
	    IPollExTextDialog CreatePollExTextDialog(PCBEnvironment env, string twobytefont);
	    IPolygonDialog CreatePolygonDialog(IDataCore core);
	    IPolygonDialog CreatePolygonDialog(IDataCore core, Data.Polygon obj);
	    /// <summary>
	    /// The two counts after the edit type are both int, so their order is not checked.
	    /// </summary>
	    IPortAndPowerReplaceDialog PortAndPowerReplaceDialog_Create(Renrano.Type.EditType type, int SameNetCount, int SameFormCount);
	    IPortPinSettingDialog CreatePortPinSettingDialog(IDataCore window);
	    IPortPinSettingDialog CreatePortPinSettingDialog(IDataCore window, AbstractSettingDialog_SettingType startUpViewType);
	    /// <summary>
	    /// The port table family has a window overload and a project overload for every member, and
	    /// here the window is an IDataCore rather than IDataCoreInfoBase. DoOpen also carries the
	    /// port name and a bus-rule flag.
	    /// </summary>
	    void PortTableDialog_DoClose(IDataCore window);
	    void PortTableDialog_DoClose(IProjectManager project);
	    void PortTableDialog_DoOpen(IDataCore window, string port_name, bool port_is_bus_rule);
	    void PortTableDialog_DoOpen(IProjectManager project, string port_name, bool port_is_bus_rule);
	    IPortTableDialog PortTableDialog_GetInstance(IDataCore window);
	    IPortTableDialog PortTableDialog_GetInstance(IProjectManager project);
	    void PortTableDialog_SetVisibility(IDataCore window, bool visible);
	    void PortTableDialog_SetVisibility(IProjectManager project, bool visible);
	    IPowerPinSettingDialog CreatePowerPinSettingDialog(IDataCore window);
	    IPowerPinSettingDialog CreatePowerPinSettingDialog(IDataCore window, AbstractSettingDialog_SettingType startUpViewType);
	    IPrinterSettingDialog CreatePrinterSettingDialog(IProjectManager pm, Data.PrinterSettingData psd, bool schematic);
	    IProductDetailChipOneDialog CreateProductDetailChipOneDialog(string chipone_id, string[] importable_attributes);
	    void ProductDetailChipOneDialog_Show(string chipone_id, bool modal = false);
	    void ProductDetailChipOneDialog_ShowDialog(string chipone_id);
	    void ProductDetailChipOneDialog_TestingMockup();
	    IProductDetailCoreStaffDialog CreateProductDetailCoreStaffDialog(string corestaff_id, string[] importable_attributes);
        void ProductDetailCoreStaffDialog_Show(string corestaff_id, bool modal = false);
        void ProductDetailCoreStaffDialog_ShowDialog(string corestaff_id);
        void ProductDetailCoreStaffDialog_TestingMockup();
        IProductDetailDigikeyDialog CreateProductDetailDigikeyDialog(string digikey_id, string[] importable_attributes);
	    void ProductDetailDigikeyDialog_Show(string digikey_id, bool modal = false);
	    void ProductDetailDigikeyDialog_ShowDialog(string digikey_id);
	    void ProductDetailDigikeyDialog_TestingMockup();
        /// <summary>
        /// The mixed product-detail dialog takes a type string and an id string before the
        /// attributes. Unlike the other product-detail groups, it has no Show, ShowDialog or
        /// TestingMockup members.
        /// </summary>
        IProductDetailMixedDialog CreateProductDetailMixedDialog(string type, string id, string[] importable_attributes);
        IProductDetailMouserDialog CreateProductDetailMouserDialog(string mouser_id, string[] importable_attributes);
	    void ProductDetailMouserDialog_Show(string mouser_id, bool modal = false);
	    void ProductDetailMouserDialog_ShowDialog(string mouser_id);
	    void ProductDetailMouserDialog_TestingMockup();
	    IProductDetailRSDialog CreateProductDetailRSDialog(string rs_id, string[] importable_attributes);
	    void ProductDetailRSDialog_Show(string rs_id, bool modal = false);
	    void ProductDetailRSDialog_ShowDialog(string rs_id);
	    void ProductDetailRSDialog_TestingMockup();
	    /// <summary>
	    /// One overload compares an open project with a path; the other takes a parent window and
	    /// two paths.
	    /// </summary>
	    IProjectDiffDialog CreateProjectDiffDialog(IProjectManager ours, string theirs_path);
	    IProjectDiffDialog CreateProjectDiffDialog(IRenranoWindow parent, string ours_path, string theirs_path);
	    /// <summary>
	    /// The startup type and the start-up view type are separate types, so the second overload's
	    /// extra argument cannot be confused with the first.
	    /// </summary>
	    IProjectSettingDialog CreateProjectSettingDialog(IProjectManager project, AbstractSettingDialog_StartupType type);
	    IProjectSettingDialog CreateProjectSettingDialog(IProjectManager project, AbstractSettingDialog_StartupType type, AbstractSettingDialog_SettingType start_up_view_type);
	    IRectangleDialog CreateRectangleDialog(IDataCore core);
	    IRectangleDialog CreateRectangleDialog(IDataCore core, Data.Rectangle obj);
	    IRegistPCBGridSettingDialog CreateRegistPCBGridSettingDialog(PCBEnvironmentGridSetting grid, string unit);
	    void RelativeMoveDialog_DoClose(IDataCoreInfoBase window);
	    void RelativeMoveDialog_DoOpen(IDataCore window);
	    IRelativeMoveDialog RelativeMoveDialog_GetInstance(IDataCoreInfoBase window);
	    void RelativeMoveDialog_SetVisibility(IDataCoreInfoBase window, bool visible);
	    IReloadFootprintDialog CreateReloadFootprintDialog(IPCBDataCore pcb);
	    IReloadLibraryDialog CreateReloadLibraryDialog(IProjectManager project);
	    IReplacePortOptionDialog CreateReplacePortOptionDialog();
	    ISameReferenceListDialog CreateSameReferenceListDialog(IProjectManager parent, List<ISameReferenceListDialogInnerAlertString> alerts);
	    ISameReferenceListDialogInnerAlertString SameReferenceListDialog_CreateISelectTargetSchOrPCBDialogFile(string changeReference, string groupReference, string sheetName, string address);
	    ISavePartsDialog CreateSavePartsDialog(Data.IO.Parts.Header ioheader);
	    ISavePartsDialog CreateSavePartsDialog(Data.IO.Parts.Header.SubTypes sub_type);
	    ISaveWorkSpaceDialog CreateSaveWorkSpaceDialog();
	    ISchematicFrameDialog CreateSchematicFrameDialog();
	    ISchematicImportDXFDialog CreateSchematicImportDXFDialog(IDataCore core);
	    ISchematicSheetSelectionDialog CreateSchematicSheetSelectionDialog(IProjectManager project, IDataCore core);
	    ISchPrintDialog CreateSchPrintDialog(IDataCore sheet, IPrintManager pm);
	    ISchPrintDialog CreateSchPrintDialog(IDataCore sheet, IProjectManager project, IPrintManager pm);
	    ISchPrintDialog CreateSchPrintDialog(IProjectManager project, IPrintManager pm);
	    /// <summary>
	    /// The search dialog closes with no argument and opens from a schematic core, a PCB core or
	    /// a project. The project overload's first parameter is named window, so a named argument
	    /// for it is written window:. isReplacemode defaults to false in both overloads that have
	    /// it.
	    /// </summary>
	    void SearchDialog_DoClose();
	    void SearchDialog_DoOpen(IDataCore window, bool isReplacemode = false);
	    void SearchDialog_DoOpen(IPCBDataCore window);
	    void SearchDialog_DoOpen(IProjectManager window, bool isDirectory, bool isReplacemode = false);
	    /// <summary>
	    /// The two strings search and storageStyle sit side by side, so their order is kept only by
	    /// position or named arguments.
	    /// </summary>
	    ISearchInfoDialog CreateSearchInfoDialog(Data.IO.Parts.Header header, string search, string storageStyle, Data.Interface.IPartsIO io);
	    ISelectBatchPrintDialog CreateSelectBatchPrintDialog(IProjectManager project);
	    ISelectClassToClassDialog CreateSelectClassToClassDialog(IEnumerable<string> classes);
	    ISelectIODialog CreateSelectIODialog();
	    ISelectLayerDialog CreateSelectLayerDialog(LayerStack layerStack, IEnumerable<string> layers);
	    /// <summary>
	    /// excludes is a sequence of four-element Pair&lt;int, string, string, string&gt; values,
	    /// followed by the layer and layer-type filter arguments.
	    /// </summary>
	    ISelectLayerTypeViewDialog CreateSelectLayerTypeViewDialog(LayerStack layer_setting, IEnumerable<Pair<int, string, string, string>> excludes, SelectLayerType_FilterLayer fil_layer, SelectLayerType_FilterLayerType fil_type);
	    /// <summary>
	    /// Four required bools come first, then five optional arguments. additonalAttributes
	    /// defaults to null and the last three bools to false. With this many bools in a row, named
	    /// arguments make calls readable and prevent swaps.
	    /// </summary>
	    ISelectLibraryAttributeDialog CreateSelectLibraryAttributeDialog(bool hideCategory, bool excludeUserCategoryAttributes, bool excludeDefaultAttributes, bool excludeUcrAttributes, List<string> additonalAttributes = null, string path = "", bool excludeUsedAttributes = false, bool excludeViewNameConflictAttribute = false, bool is_need_prefixed = false);
	    ISelectNetListFormatDialog CreateSelectNetListFormatDialog(IEnumerable<string> strings);
	    /// <summary>
	    /// multiSelect defaults to false in both overloads. The second takes a ready list of names
	    /// plus a dialog type instead of a PCB core.
	    /// </summary>
	    ISelectNetNameDialog CreateSelectNetNameDialog(IPCBDataCore core, bool multiSelect = false);
	    ISelectNetNameDialog CreateSelectNetNameDialog(IEnumerable<string> netNames, SelectNetNameDialog_DialogType type, bool multiSelect = false);
	    ISelectNewPrintSettingDialog CreateSelectNewPrintSettingDialog(IProjectManager pm);
	    ISelectPartsDialog CreateSelectPartsDialog(Data.IO.Parts.Header ioheader);
	    ISelectPartsDialog CreateSelectPartsDialog(Renrano.Type.EditType edit_type);
	    ISelectPartsDialog CreateSelectPartsDialog(Data.IO.Parts.Header.SubTypes sub_type);
	    ISelectPartTypeDialog CreateSelectPartTypeDialog(IPCBDataCore core, string partNumberColName);
	    ISelectReferenceDialog CreateSelectReferenceDialog(IPCBDataCore pcb, IEnumerable<string> excludeRefs, bool SelectedExcludeRefHead);
	    ISelectReferenceDialog CreateSelectReferenceDialog(IProjectManager project, IEnumerable<string> excludeRefs, bool SelectedExcludeRefHead);
	    ISelectSpatialDialog CreateSelectSpatialDialog();
	    ISelectTargetEnvironmentDialog CreateSelectTargetEnvironmentDialog(IEnumerable<Data.Web.Environment> files);
	    /// <summary>
	    /// One overload takes a project with any sequence of files, the other only a List of files;
	    /// check_object defaults to true in both.
	    /// </summary>
	    ISelectTargetPCBForPanelDialog CreateSelectTargetPCBForPanelDialog(IProjectManager project, IEnumerable<ISelectTargetPCBForPanelDialogInnerFile> files, bool check_object = true);
	    ISelectTargetPCBForPanelDialog CreateSelectTargetPCBForPanelDialog(List<ISelectTargetPCBForPanelDialogInnerFile> files, bool check_object = true);
	    ISelectTargetPCBForPanelDialogInnerFile SelectTargetPCBForPanelDialog_CreateISelectTargetPCBForPanelDialogFile(string id, string path, string viewName);
	    ISelectTargetProjectDialog CreateSelectTargetProjectDialog(IEnumerable<Data.IO.SQLite.SearchResult> files, bool isqcomimport);
	    ISelectTargetSchOrPCBDialog CreateSelectTargetSchOrPCBDialog(IProjectManager project, List<ISelectTargetSchOrPCBDialogInnerFile> files);
	    ISelectTargetSchOrPCBDialog CreateSelectTargetSchOrPCBDialog(List<ISelectTargetSchOrPCBDialogInnerFile> files);
	    ISelectTargetSchOrPCBDialogInnerFile SelectTargetSchOrPCBDialog_CreateISelectTargetSchOrPCBDialogFile(SelectTargetSchOrPCBDialog_FileType fileType, string id, string path, string viewName);
	    /// <summary>
	    /// The ECO and transfer target dialogs each have IDataCore and IPCBDataCore overloads. They
	    /// take the candidate files grouped in a dictionary keyed by IProjectKey, and only the ECO
	    /// ones add is_old_and_new.
	    /// </summary>
	    ISelectTargetSchOrPCBForECODialog CreateSelectTargetSchOrPCBForECODialog(IDataCore core, Dictionary<IProjectKey, IEnumerable<ISelectTargetSchOrPCBDialogInnerFile>> projects, bool is_old_and_new);
	    ISelectTargetSchOrPCBForECODialog CreateSelectTargetSchOrPCBForECODialog(IPCBDataCore core, Dictionary<IProjectKey, IEnumerable<ISelectTargetSchOrPCBDialogInnerFile>> projects, bool is_old_and_new);
	    ISelectTargetSchOrPCBForTransferDialog CreateSelectTargetSchOrPCBForTransferDialog(IDataCore core, Dictionary<IProjectKey, IEnumerable<ISelectTargetSchOrPCBDialogInnerFile>> projects);
	    ISelectTargetSchOrPCBForTransferDialog CreateSelectTargetSchOrPCBForTransferDialog(IPCBDataCore core, Dictionary<IProjectKey, IEnumerable<ISelectTargetSchOrPCBDialogInnerFile>> projects);
	    /// <summary>
	    /// Via stacks can be passed grouped in a dictionary keyed by string, as a flat list, or as
	    /// a flat list with a net class name.
	    /// </summary>
	    ISelectViaStackDialog CreateSelectViaStackDialog(IPCBDataCore window, Dictionary<string, List<ViaStack>> viastacks);
	    ISelectViaStackDialog CreateSelectViaStackDialog(IPCBDataCore window, List<ViaStack> viastacks);
	    ISelectViaStackDialog CreateSelectViaStackDialog(IPCBDataCore window, List<ViaStack> viastacks, string netclass);
	    /// <summary>
	    /// intDigit and decDigit are adjacent ints, so named arguments keep them from being
	    /// swapped.
	    /// </summary>
	    ISetGerberDetailSettingDialog CreateSetGerberDetailSettingDialog(string format, Renrano.Type.UnitType unit, int intDigit, int decDigit, Renrano.Type.ZeroSuppressionType zeroSuppress);
	    ISignalWireDialog CreateSignalWireDialog(IDataCore core, Data.SignalWire obj);
	    ISnapSettingDialog CreateSnapSettingDialog();
	    ISymbolAlternateDialog CreateSymbolAlternateDialog(Data.Web.Symbol symbol);
	    ISymbolSettingDialog CreateSymbolSettingDialog(IDataCore window);
	    ISymbolSettingDialog CreateSymbolSettingDialog(IDataCore window, AbstractSettingDialog_SettingType startUpViewType);
	    ISystemInfoDialog CreateSystemInfoDialog();
	    ISystemSettingDialog2 CreateSystemSettingDialog2(IRenranoWindow window);
	    ISystemSettingDialog2 CreateSystemSettingDialog2(IRenranoWindow window, AbstractSettingDialog_SettingType startUpViewType);
	    ITextDialog CreateTextDialog(IDataCore core);
	    ITextDialog CreateTextDialog(IDataCore core, Data.Text obj);
	    ITransferPCBDirectionDialog CreateTransferPCBDirectionDialog(IDataCore core);
	    ITransferPCBDirectionDialog CreateTransferPCBDirectionDialog(IPCBDataCore core);
	    /// <summary>
	    /// Trimming follows the same PCB-open, IDataCoreInfoBase-manage pattern as batch trimming.
	    /// </summary>
	    void TrimmingDialog_DoClose(IDataCoreInfoBase window);
	    void TrimmingDialog_DoOpen(IPCBDataCore window);
	    ITrimmingDialog TrimmingDialog_GetInstance(IDataCoreInfoBase window);
	    void TrimmingDialog_SetVisibility(IDataCoreInfoBase window, bool visible);
	    /// <summary>
	    /// The tutorial dialog is created from a command string, while the specific tutorial
	    /// members above take no argument.
	    /// </summary>
	    ITutorialDialog TutorialDialog_Create(string command);
	    /// <summary>
	    /// The UL dialog family is unkeyed but has neither CanOpen nor GetVisibility, and its
	    /// DoOpen needs the main frame.
	    /// </summary>
	    void ULDialog_DoClose();
	    void ULDialog_DoOpen(IRenranoWindow mainframe);
	    IULDialog ULDialog_GetInstance();
	    void ULDialog_SetVisibility(bool visible);
	    IVersionInfoDialog CreateVersionInfoDialog();
	    /// <summary>
	    /// use_download is required and has no default.
	    /// </summary>
	    IWebViewDialog CreateWebViewDialog(IRenranoWindow mainframe, bool use_download);
	    #endregion
    }
}
