/*
 * Creates the application's WPF dialogs through the IFactory interface, so code that knows only
 * the interface types can still get working dialogs. Each member is an explicit interface
 * implementation and can be reached only through an IFactory reference. It either constructs a new
 * dialog from the arguments or forwards to a static member of a dialog type that opens, closes,
 * looks up or hides a dialog, or builds a helper value. The members below keep no state between
 * calls and pass every argument on unchanged and unchecked, so the dialog types decide how null or
 * empty input is handled.
 */
using System;
using System.Collections.Generic;
using Renrano.Interface;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Data.PCB;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Interface.Manager;
using Renrano.Type;
using System.Windows;
using Renrano.Data.Force;
using Renrano.Interface.UI.Window;
using Renrano.Interface.Command;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// ダイアログ生成
    /// </summary>
    public partial class Factory : IFactory
    {
        /// <summary>
        /// A new dialog is built on every call, and the dialog holds the two array references
        /// themselves, so changes to those arrays after this call are visible to it.
        /// </summary>
        IAddAttributeMappingPairDialog IFactory.CreateAddAttributeMappingPairDialog(string[] ccm_attributes, string[] upload_attributes) => new AddAttributeMappingPairDialog(ccm_attributes, upload_attributes);
        IAddUnplacedGateDialog IFactory.CreateAddUnplacedGateDialog() => new AddUnplacedGateDialog();

        /// <summary>
        /// No dialog object is returned here: DoOpen on the dialog type decides how the dialog is
        /// created, owned and shown for the given parent window.
        /// </summary>
        void IFactory.BatchEditCheckBoxesDialog_DoOpen(IRenranoWindow parent_window)
        {
            BatchEditCheckBoxesDialog.DoOpen(parent_window);
        }

        /// <summary>
        /// The query takes any WPF DependencyObject rather than a window. The answer comes straight
        /// from the dialog type's static check, so it reflects whatever that type tracks about open
        /// popups.
        /// </summary>
        bool IFactory.BatchEditCheckBoxesDialog_HasOpenPopup(DependencyObject parent)
        {
            return BatchEditCheckBoxesDialog.HasOpenPopup(parent);
        }

        /// <summary>
        /// Only the open call is exposed for the radio-button batch editor. The dialog type handles
        /// showing it, as with the check-box version above.
        /// </summary>
        void IFactory.BatchEditRadioButtonsDialog_DoOpen(IRenranoWindow parent_window)
        {
            BatchEditRadioButtonsDialog.DoOpen(parent_window);
        }

        /// <summary>
        /// The parameterless overload gives the dialog no file path or project provider; the
        /// overload below supplies both.
        /// </summary>
        IBatchExportSettingFromFileDialog IFactory.CreateBatchExportSettingFromFileDialog() => new BatchExportSettingFromFileDialog();
        IBatchExportSettingFromFileDialog IFactory.CreateBatchExportSettingFromFileDialog(string file_path, IAssignableProjectInfoProvider assignable_project_info_provider) => new BatchExportSettingFromFileDialog(file_path, assignable_project_info_provider);

        /// <summary>
        /// This overload passes only the core, while the next one also hands over an existing
        /// CheckBox object.
        /// </summary>
        ICheckBoxDialog IFactory.CreateCheckBoxDialog(IDataCore core) => new CheckBoxDialog(core);

        ICheckBoxDialog IFactory.CreateCheckBoxDialog(IDataCore core, CheckBox obj) => new CheckBoxDialog(core, obj);

        /// <summary>
        /// No dialog is created. The name sequence is passed on without being enumerated, so a
        /// lazily built sequence is evaluated only inside CheckBoxDialog's static helper.
        /// </summary>
        string IFactory.CheckBoxDialog_GetNextCheckBoxName(IEnumerable<string> existing_names) => CheckBoxDialog.GetNextCheckBoxName(existing_names);

        IBatchEditAttributeDialog IFactory.CreateBatchEditAttributeDialog(IEnumerable<string> attributes)
        {
            return new BatchEditAttributeDialog(attributes);
        }

        /// <summary>
        /// The info argument has the same type that the CpmDiffProjectDialog_CreateDiffProjectInfo
        /// overloads return, so a caller can build it with one of them and then pass it in here.
        /// </summary>
        ICpmDiffProjectDialog IFactory.CreateCpmDiffProjectDialog(ICpmDiffProjectInfo info) => new CpmDiffProjectDialog(info);

        /// <summary>
        /// The three overloads accept the two sides as project-id/project-id, manager/project-id or
        /// manager/manager pairs. The left/right order is passed through as given.
        /// </summary>
        ICpmDiffProjectInfo IFactory.CpmDiffProjectDialog_CreateDiffProjectInfo(ICpmProjectId left_project, ICpmProjectId right_project) => CpmDiffProjectDialog.CreateDiffProjectInfo(left_project, right_project);

        ICpmDiffProjectInfo IFactory.CpmDiffProjectDialog_CreateDiffProjectInfo(IProjectManager left_project, ICpmProjectId right_project) => CpmDiffProjectDialog.CreateDiffProjectInfo(left_project, right_project);

        ICpmDiffProjectInfo IFactory.CpmDiffProjectDialog_CreateDiffProjectInfo(IProjectManager left_project, IProjectManager right_project) => CpmDiffProjectDialog.CreateDiffProjectInfo(left_project, right_project);

        /// <summary>
        /// DoClose takes no argument, so which dialog it closes is decided entirely by state inside
        /// CpmManageProjectDialog.
        /// </summary>
        void IFactory.CpmManageProjectDialog_DoClose()
        {
            CpmManageProjectDialog.DoClose();
        }

        /// <summary>
        /// Opening goes through the static DoOpen with a parent window, and the caller receives no
        /// dialog reference.
        /// </summary>
        void IFactory.CpmManageProjectDialog_DoOpen(IRenranoWindow parent)
        {
            CpmManageProjectDialog.DoOpen(parent);
        }

        ICpmSelectExportFileDialog IFactory.CreateCpmSelectExportFileDialog(ICpmFileId export_folder_id) => new CpmSelectExportFileDialog(export_folder_id);

        IEditScaleDialog IFactory.CreateEditScaleDialog() => new EditScaleDialog();

        IEditVariationAttributeDialog IFactory.CreateEditVariationAttributeDialog(IEnumerable<string> attributes)
        {
            return new EditVariationAttributeDialog(attributes);
        }

        /// <summary>
        /// This has the same parameter list as the export layer setting dialog below, but it builds
        /// the exclude-update variant, so callers must pick the correct factory method.
        /// </summary>
        IExcludeUpdateLayerSettingDialog IFactory.CreateExcludeUpdateLayerSettingDialog(LayerStack layer_setting, ICheckableShowLayer checkable_show_layer, IAddableShowLayer addable_show_layer) => new ExcludeUpdateLayerSettingDialog(layer_setting, checkable_show_layer, addable_show_layer);

        IExportExcelFormatBomDialog IFactory.CreateExportExcelFormatBomDialog(ExcelBomSetting setting, IEnumerable<IAssignSheet> pcbs, IAssignSheetNameProvider assign_sheet_name_provider) => new ExportExcelFormatBomDialog(setting, pcbs, assign_sheet_name_provider);

        IExportExcelFormatDiffDialog IFactory.CreateExportExcelFormatDiffDialog(ExcelDiffSetting setting, RevisionHistorySettingModel revision_history) => new ExportExcelFormatDiffDialog(setting, revision_history);

        IExportLayerSettingDialog IFactory.CreateExportLayerSettingDialog(LayerStack layer_setting, ICheckableShowLayer checkable_show_layer, IAddableShowLayer addable_show_layer)
        {
            return new ExportLayerSettingDialog(layer_setting, checkable_show_layer, addable_show_layer);
        }

        /// <summary>
        /// Both string sequences are passed on without being enumerated. Any filtering or
        /// de-duplication happens inside the dialog.
        /// </summary>
        IExportSettingPcbBomDialog IFactory.CreateExportSettingPcbBomDialog(ExportPcbBomListSetting setting, IEnumerable<string> used_attributes, IEnumerable<string> variation_names)
        {
            return new ExportSettingPcbBomDialog(setting, used_attributes, variation_names);
        }

        IExportSettingPcbRenranoDesignDialog IFactory.CreateExportSettingPcbRenranoDesignDialog(ExportPcbRenranoDesignSetting setting, IEnumerable<string> attributes)
        {
            return new ExportSettingPcbRenranoDesignDialog(setting, attributes);
        }

        /// <summary>
        /// The unit string is forwarded with the layer stack and the print target name provider, in
        /// the same order the constructor expects.
        /// </summary>
        IExportSettingPcbNcDrillChartPrintDialog IFactory.CreateExportSettingPcbNcDrillChartPrintDialog(ExportPcbNcDrillChartPrintSetting setting, LayerStack layer_stack,  IAssignableNCDrillChartPrintTargetNameProvider assignable_nc_drill_chart_print_target_name_provider, string unit)
        {
            return new ExportSettingPcbNcDrillChartPrintDialog(setting, layer_stack, assignable_nc_drill_chart_print_target_name_provider, unit);
        }

        IExportSettingSchDxfDwgDialog IFactory.CreateExportSettingSchDxfDwgDialog(ExportSchDxfDwgSetting setting) => new ExportSettingSchDxfDwgDialog(setting);

        IExportSettingPcbDxfDwgDialog IFactory.CreateExportSettingPcbDxfDwgDialog(ExportPcbDxfDwgSetting setting) => new ExportSettingPcbDxfDwgDialog(setting);

        /// <summary>
        /// This uses the same setting, layer stack and unit pattern as the IPC, NC drill and ODB
        /// factories below.
        /// </summary>
        IExportSettingPcbGerberDialog IFactory.CreateExportSettingPcbGerberDialog(ExportPcbGerberSetting setting, LayerStack layer_stack, string unit) => new ExportSettingPcbGerberDialog(setting, layer_stack, unit);

        IExportSettingPcbIdfDialog IFactory.CreateExportSettingPcbIdfDialog(ExportPcbIDFSetting setting) => new ExportSettingPcbIdfDialog(setting);

        IExportSettingPcbIpcDialog IFactory.CreateExportSettingPcbIpcDialog(ExportPcbIPC2581BSetting setting, LayerStack layer_stack, string unit) => new ExportSettingPcbIpcDialog(setting, layer_stack, unit);

        IExportSettingPcbNcDrillDialog IFactory.CreateExportSettingPcbNcDrillDialog(ExportPcbNcDrillSetting setting, LayerStack layer_stack, string unit) => new ExportSettingPcbNcDrillDialog(setting, layer_stack, unit);

        IExportSettingPcbNetListDialog IFactory.CreateExportSettingPcbNetListDialog(ExportPcbNetListSetting setting, IEnumerable<string> attributes) => new ExportSettingPcbNetListDialog(setting, attributes);

        IExportSettingPcbOdbDialog IFactory.CreateExportSettingPcbOdbDialog(ExportPcbOdbSetting setting, LayerStack layer_stack, string unit) => new ExportSettingPcbOdbDialog(setting, layer_stack, unit);

        IExportSettingPcbPartCoordinateDialog IFactory.CreateExportSettingPcbPartCoordinateDialog(ExportPcbPartCoordinateSetting setting, IEnumerable<string> exist_attributes_in_sheet) => new ExportSettingPcbPartCoordinateDialog(setting, exist_attributes_in_sheet);

        /// <summary>
        /// The caller can reach this only through IFactory. When the project argument is omitted,
        /// the value used is the default declared on IFactory's signature and then forwarded here.
        /// </summary>
        IExportSettingPcbPrintDialog IFactory.CreateExportSettingPcbPrintDialog(ExportPcbPrintSetting setting, LayerStack layer_stack, string unit, IProjectManager project = null) => new ExportSettingPcbPrintDialog(setting, layer_stack, unit, project);

        IExportSettingPcbReverseNetListDialog IFactory.CreateExportSettingPcbReverseNetListDialog(ExportPcbReverseNetListSetting setting, IEnumerable<string> attributes) => new ExportSettingPcbReverseNetListDialog(setting, attributes);

        IExportSettingPcbStepDialog IFactory.CreateExportSettingPcbStepDialog(ExportPcbStepSetting setting) => new ExportSettingPcbStepDialog(setting);

        IExportSettingSchBomDialog IFactory.CreateExportSettingSchBomDialog(ExportSchematicsBomListSetting setting, IEnumerable<string> used_attributes, IEnumerable<string> variation_names) => new ExportSettingSchBomDialog(setting, used_attributes, variation_names);

        IExportSettingSchExcelFormatBomDialog IFactory.CreateExportSettingSchExcelFormatBomDialog(ExportSchematicsExcelBomSetting setting, IEnumerable<string> used_attributes, IEnumerable<IAssignSheet> pcbs, IAssignSheetNameProvider assign_sheet_name_provider) => new ExportSettingSchExcelFormatBomDialog(setting, used_attributes, pcbs, assign_sheet_name_provider);

        IExportSettingSchExcelFormatDiffDialog IFactory.CreateExportSettingSchExcelFormatDiffDialog(ExportSchematicsExcelDiffSetting setting, IEnumerable<string> used_attributes) => new ExportSettingSchExcelFormatDiffDialog(setting, used_attributes);

        IExportSettingSchNetListDialog IFactory.CreateExportSettingSchNetListDialog(ExportSchematicsNetListSetting setting, IEnumerable<string> attributes) => new ExportSettingSchNetListDialog(setting, attributes);

        /// <summary>
        /// Unlike the PCB print factory, this one requires a project and takes separate layer-name
        /// and sheet-name providers.
        /// </summary>
        IExportSettingSchPrintDialog IFactory.CreateExportSettingSchPrintDialog(ExportSchematicsPrintSetting setting, IAssignableLayerNameProvider assignable_layer_name_provider, IAssignableSheetNameProvider assignable_sheet_name_provider, IProjectManager project) => new ExportSettingSchPrintDialog(setting, assignable_layer_name_provider, assignable_sheet_name_provider, project);

        IExportSettingTemplateBomDialog IFactory.CreateExportSettingTemplateBomDialog(ExportTemplateBomListSetting setting) => new ExportSettingTemplateBomDialog(setting);

        /// <summary>
        /// The owner window is passed as a delegate and is not evaluated here. The dialog gets its
        /// owner only when it invokes the delegate.
        /// </summary>
        ILayerSettingLightDialog IFactory.CreateLayerSettingLightDialog(LayerStackModel arg, Func<Window> owner_window_provider) => new LayerSettingLightDialog(arg, owner_window_provider);

        /// <summary>
        /// The two overloads compare either a pair of PCB cores or a pair of projects. Each returns
        /// a fresh dialog that the caller owns, unlike DoOpen below.
        /// </summary>
        IOldAndNewDialog IFactory.CreateOldAndNewDialog(IPCBDataCore window, IPCBDataCore other_pcb, IEnumerable<Data.CompareDifference.AbstractNetlistDifference> difs)
        {
            return new OldAndNewDialog(window, other_pcb, difs);
        }

        IOldAndNewDialog IFactory.CreateOldAndNewDialog(IProjectManager project, IProjectManager target_project, IEnumerable<Data.CompareDifference.AbstractNetlistDifference> difs)
        {
            return new OldAndNewDialog(project, target_project, difs);
        }


        /// <summary>
        /// Closing is keyed by the argument, and the lookup of which OldAndNewDialog to close
        /// happens inside the dialog type's static DoClose.
        /// </summary>
        void IFactory.OldAndNewDialog_DoClose(IDataCoreInfoBase window)
        {
            OldAndNewDialog.DoClose(window);
        }

        void IFactory.OldAndNewDialog_DoClose(IProjectManager project)
        {
            OldAndNewDialog.DoClose(project);
        }

        /// <summary>
        /// DoOpen returns nothing and leaves the dialog to OldAndNewDialog's static members.
        /// GetInstance, SetVisibility and DoClose below take keys of the same kinds as their
        /// counterparts.
        /// </summary>
        void IFactory.OldAndNewDialog_DoOpen(IPCBDataCore window, IPCBDataCore other_pcb, IEnumerable<Data.CompareDifference.AbstractNetlistDifference> difs)
        {
            OldAndNewDialog.DoOpen(window, other_pcb, difs);
        }

        void IFactory.OldAndNewDialog_DoOpen(IProjectManager project, IProjectManager target_project, IEnumerable<Data.CompareDifference.AbstractNetlistDifference> difs)
        {
            OldAndNewDialog.DoOpen(project, target_project, difs);
        }

        /// <summary>
        /// The result is whatever OldAndNewDialog.GetInstance returns for this key. Callers should
        /// not assume a new dialog is created.
        /// </summary>
        IOldAndNewDialog IFactory.OldAndNewDialog_GetInstance(IDataCoreInfoBase window) => OldAndNewDialog.GetInstance(window);

        IOldAndNewDialog IFactory.OldAndNewDialog_GetInstance(IProjectManager project) => OldAndNewDialog.GetInstance(project);

        /// <summary>
        /// The visible flag is passed through, so showing or hiding is decided by the dialog type
        /// for the dialog matching the key.
        /// </summary>
        void IFactory.OldAndNewDialog_SetVisibility(IDataCoreInfoBase window, bool visible)
        {
            OldAndNewDialog.SetVisibility(window, visible);
        }

        /// <summary>
        /// This is the project-keyed counterpart of the window-keyed visibility call above.
        /// </summary>
        void IFactory.OldAndNewDialog_SetVisibility(IProjectManager project, bool visible)
        {
            OldAndNewDialog.SetVisibility(project, visible);
        }

        ILayerDefaultVisualizeInfoSettingDialog IFactory.CreateLayerDefaultVisualizeInfoSettingDialog() => new LayerDefaultVisualizeInfoSettingDialog();

        IPCBAdd3dBodyDialog IFactory.CreatePCBAdd3dBodyDialog(IPCBDataCore core, Body3D body_3d) => new PCBAdd3dBodyDialog(core, body_3d);

        IPCBMountPointDialog IFactory.CreatePCBMountPointDialog(IPCBDataCore core, MountPoint obj) => new PCBMountPointDialog(core, obj);

        IPCBImportStepDialog IFactory.CreatePCBImportStepDialog(IPCBDataCore core) => new PCBImportStepDialog(core);

        /// <summary>
        /// Each environment, object source, colour and opacity comes in target1, target2 then
        /// diff/overlap order. Arguments of the same type are accepted in any order, so swapping
        /// target1 and target2 values goes unnoticed and is passed through as given.
        /// </summary>
        IPcbSuperpositionPreviewPrintDialog IFactory.CreatePcbSuperpositionPreviewPrintDialog(PCBEnvironment target1_environment, PCBEnvironment target2_environment, PCBEnvironment diff_environment, PCBObjects target1_objects_source, PCBObjects target2_objects_source, PCBObjects diff_objects_source, uint target1_color, uint target2_color, uint overlap_color, double target1_opacity, double target2_opacity, double overlap_opacity)
        {
            return new PcbSuperpositionPreviewPrintDialog(target1_environment, target2_environment, diff_environment, target1_objects_source, target2_objects_source, diff_objects_source, target1_color, target2_color, overlap_color, target1_opacity, target2_opacity, overlap_opacity);
        }

        /// <summary>
        /// The second overload also hands over an existing PCBImage, while this one passes only the
        /// core.
        /// </summary>
        IPCBViewImageDialog IFactory.CreatePCBViewImageDialog(IDataCore core) => new PCBViewImageDialog(core);
        IPCBViewImageDialog IFactory.CreatePCBViewImageDialog(IDataCore core, PCBImage obj) => new PCBViewImageDialog(core, obj);

        /// <summary>
        /// This follows the same core-only and core-with-existing-object overload pattern as the
        /// check-box dialog above.
        /// </summary>
        IRadioButtonDialog IFactory.CreateRadioButtonDialog(IDataCore core) => new RadioButtonDialog(core);
        IRadioButtonDialog IFactory.CreateRadioButtonDialog(IDataCore core, RadioButton obj) => new RadioButtonDialog(core, obj);

        /// <summary>
        /// The selected objects are passed on as a sequence, without being enumerated or copied
        /// here.
        /// </summary>
        IReplaceLibraryDialog IFactory.CreateReplaceLibraryDialog(IDataCore sch_core, IEnumerable<ProjectHasLibrary> selected_objects) => new ReplaceLibraryDialog(sch_core, selected_objects);

        IRevisionCompareDialog IFactory.CreateRevisionCompareDialog(IProjectManager project, RevisionHistorySettingModel revision_history) => new RevisionCompareDialog(project, revision_history);

        /// <summary>
        /// All five arguments go straight to the constructor, including the owner window delegate,
        /// which is not evaluated here.
        /// </summary>
        IBatchExportSettingEditDialog IFactory.CreateBatchExportSettingEditDialog(BatchSettingItemCollection setting, BatchSettingItem selected_item, BatchCommonSettingItem selected_common_item, IAssignableProjectInfoProvider assignable_project_info_provider, Func<Window> owner_window_provider) => new BatchExportSettingEditDialog(setting, selected_item, selected_common_item, assignable_project_info_provider, owner_window_provider);

        /// <summary>
        /// The three overloads add arguments in steps: none, then a batch setting, then also an
        /// operation callback and a project info provider. When the callback runs is up to the
        /// dialog.
        /// </summary>
        IBatchExportSettingListDialog IFactory.CreateBatchExportSettingListDialog() => new BatchExportSettingListDialog();

        IBatchExportSettingListDialog IFactory.CreateBatchExportSettingListDialog(BatchSetting batch_setting) => new BatchExportSettingListDialog(batch_setting);
        
        IBatchExportSettingListDialog IFactory.CreateBatchExportSettingListDialog(BatchSetting batch_setting, Action<BatchSettingItemCollection> operation, IAssignableProjectInfoProvider assignable_project_info_provider) => new BatchExportSettingListDialog(batch_setting, operation, assignable_project_info_provider);

        /// <summary>
        /// The category collection is passed by reference, so the dialog works on the caller's
        /// collection object.
        /// </summary>
        ICategorySelectDialog IFactory.CreateCategorySelectDialog(ICategoryItemCollection collection) => new CategorySelectDialog(collection);

        /// <summary>
        /// The two net names keep their order, so the dialog receives net_name_1 as the first net
        /// and net_name_2 as the second.
        /// </summary>
        IPCBEditNetPairDialog IFactory.CreatePCBEditNetPairDialog(IPCBDataCore core, string net_name_1, string net_name_2) => new PCBEditNetPairDialog(core, net_name_1, net_name_2);
        ISchPropertyDialog IFactory.CreateSchPropertyDialog(SchematicSheetPropertyModel model) => new SchPropertyDialog(model);

        ISchUpdatePcbImageDialog IFactory.CreateSchUpdatePcbImageDialog(IEnumerable<PCBImage> target_images, IDataCore sch) => new SchUpdatePcbImageDialog(target_images, sch);

        /// <summary>
        /// The candidate references are forwarded unenumerated. Any empty or duplicate entries are
        /// left for the dialog to handle.
        /// </summary>
        ISelectTriggerReferenceDialog IFactory.CreateSelectTriggerReferenceDialog(IEnumerable<string> candidate_references) => new SelectTriggerReferenceDialog(candidate_references);

        /// <summary>
        /// The flag is forwarded to the dialog constructor unchanged.
        /// </summary>
        ISilkCutResultDialog IFactory.CreateSilkCutResultDialog(bool is_text_copy) => new SilkCutResultDialog(is_text_copy);

        /// <summary>
        /// The two overloads differ only in the pan command's interface type. C# picks one from the
        /// static type of the argument at the call site, and both build the same dialog class.
        /// </summary>
        ITargetLibraryScopeOptionDialog IFactory.CreateTargetLibraryScopeOptionDialog(ITargetLibraryProvider provider, Renrano.Interface.UI.Dialog.Type.TargetLibraryScopeOption.OperationType type, IPanableCommand pan_command, ITargetExclusionEvaluator evaluator) => new TargetLibraryScopeOptionDialog(provider, type, pan_command, evaluator);

        ITargetLibraryScopeOptionDialog IFactory.CreateTargetLibraryScopeOptionDialog(ITargetLibraryProvider provider, Renrano.Interface.UI.Dialog.Type.TargetLibraryScopeOption.OperationType type, IPanableToProjectCommand pan_command, ITargetExclusionEvaluator evaluator) => new TargetLibraryScopeOptionDialog(provider, type, pan_command, evaluator);

        ICpmCreateProjectDialog IFactory.CreateCpmCreateProjectDialog() => new CpmCreateProjectDialog();
        /// <summary>
        /// The use_v9 flag is forwarded to the dialog constructor unchanged.
        /// </summary>
        ICpmExplorerProjectDialog IFactory.CreateCpmExplorerProjectDialog(bool use_v9) => new CpmExplorerProjectDialog(use_v9);
        ICpmSelectProjectDialog IFactory.CreateCpmSelectProjectDialog() => new CpmSelectProjectDialog();

        /// <summary>
        /// Instead of a constructor, this calls the static AbstractSettingDialog.Create, so that
        /// method chooses the concrete dialog returned behind IAbstractSettingDialog.
        /// </summary>
        IAbstractSettingDialog IFactory.AbstractSettingDialog_Create(IDataCore window, AbstractSettingDialog_SettingType startUpType)
        {
            return AbstractSettingDialog.Create(window, startUpType);
        }

        /// <summary>
        /// The overload is chosen from the static type of the window argument, here a symbol data
        /// core, and forwards the startup type unchanged.
        /// </summary>
        IAbstractSettingDialog IFactory.AbstractSettingDialog_Create(IDataSymbolDataCore window, AbstractSettingDialog_SettingType startUpType)
        {
            return AbstractSettingDialog.Create(window, startUpType);
        }

        /// <summary>
        /// Only the PCB overload carries the isDrcsetting flag, and it passes the flag to Create
        /// with the startup type.
        /// </summary>
        IAbstractSettingDialog IFactory.AbstractSettingDialog_Create(IPCBDataCore window, AbstractSettingDialog_SettingType startUpType, bool isDrcsetting)
        {
            return AbstractSettingDialog.Create(window, startUpType, isDrcsetting);
        }

        /// <summary>
        /// This is the library editor document form, and it forwards the same two arguments as the
        /// core and symbol overloads.
        /// </summary>
        IAbstractSettingDialog IFactory.AbstractSettingDialog_Create(ILibraryEditerDocument window, AbstractSettingDialog_SettingType startUpType)
        {
            return AbstractSettingDialog.Create(window, startUpType);
        }

        /// <summary>
        /// The layer stack object is passed on to the new dialog as is.
        /// </summary>
        IAddSilkCutTargetDialog IFactory.CreateAddSilkCutTargetDialog(LayerStack layer_setting) => new AddSilkCutTargetDialog(layer_setting);

        /// <summary>
        /// Each call returns a new dialog with no arguments.
        /// </summary>
        IAddVariationDialog IFactory.CreateAddVariationDialog() => new AddVariationDialog();
    }
}
