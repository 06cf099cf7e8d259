/*
 * Maps each dialog-related member of IFactory to a concrete dialog class in the Renrano.UI.Dialog
 * namespace, covering dialogs whose names run from A to C. Each member either constructs a new
 * dialog instance with the caller's arguments passed through unchanged, or forwards to a static
 * method on the dialog class, such as open, close, instance lookup or visibility. Factory keeps no
 * fields or state in this part. Any per-window or single-instance bookkeeping therefore lives in
 * the dialog classes themselves. Every member is an explicit interface implementation, so callers
 * can reach these members only through an IFactory reference, not through a Factory-typed
 * variable.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Renrano.Data.Interface;
using Renrano.Interface.Data;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Data.IO;
using static Renrano.Data.IO.Parts;
using Renrano.Utility;

namespace Renrano.UI.Dialog
{
    public partial class Factory : IFactory
    {
        /// <summary>
        /// Explicit implementation, like every member below. A caller holding a Factory must cast
        /// it to IFactory to invoke this. The pcb reference is handed to the constructor as is,
        /// with no null check here.
        /// </summary>
        IAlignFootPrintsDialog IFactory.CreateAlignFootPrintsDialog(IPCBDataCore pcb)
                => new AlignFootPrintsDialog(pcb);

        IAlignRoutesDialog IFactory.CreateAlignRoutesDialog(IPCBDataCore pcb)
                => new AlignRoutesDialog(pcb);

        /// <summary>
        /// The two corner points are System.Drawing.Point values. They are copied into the
        /// constructor as structs, so later changes by the caller do not reach the dialog.
        /// </summary>
        IAnnotatePadNumberDialog IFactory.CreateAnnotatePadNumberDialog(string padNumber, Point areaStart, Point areaEnd)
                => new AnnotatePadNumberDialog(padNumber, areaStart, areaEnd);

        /// <summary>
        /// One of two overloads that build the same dialog type. C# picks this one when the first
        /// argument's static type is IPCBDataCore, and the next one when it is IProjectManager.
        /// </summary>
        IAnnotateReferenceDialog IFactory.CreateAnnotateReferenceDialog(IPCBDataCore pcb, bool isSelectingLibrary)
                => new AnnotateReferenceDialog(pcb, isSelectingLibrary);

        IAnnotateReferenceDialog IFactory.CreateAnnotateReferenceDialog(IProjectManager project, bool isSelectingLibrary)
                => new AnnotateReferenceDialog(project, isSelectingLibrary);

        /// <summary>
        /// Takes no arguments, so every call yields a fresh instance with nothing passed in.
        /// </summary>
        IAnySelectionDialog IFactory.CreateAnySelectionDialog() => new AnySelectionDialog();

        IArcDialog IFactory.CreateArcDialog(IDataCore core) => new ArcDialog(core);

        /// <summary>
        /// The second overload also forwards an existing Arc object to the constructor. The fully
        /// qualified Renrano.Data.Arc name picks that type explicitly.
        /// </summary>
        IArcDialog IFactory.CreateArcDialog(IDataCore core, Renrano.Data.Arc obj) => new ArcDialog(core, obj);

        IArrowDialog IFactory.CreateArrowDialog(IDataCore core) => new ArrowDialog(core);

        /// <summary>
        /// Same shape as the arc pair: the one-argument overload passes only the core, and this one
        /// adds the Arrow instance.
        /// </summary>
        IArrowDialog IFactory.CreateArrowDialog(IDataCore core, Arrow obj) => new ArrowDialog(core, obj);

        IAssignBatchFootprintDialog IFactory.CreateAssignBatchFootprintDialog(string path)
            => new AssignBatchFootprintDialog(path);

        IAssignBatchPartsDialog IFactory.CreateAssignBatchPartsDialog()
                 => new AssignBatchPartsDialog();

        IAssignFootPrintDialog IFactory.CreateAssignFootPrintDialog(IProjectManager project)
                => new AssignFootPrintDialog(project);

        IAssignPartsDialog IFactory.CreateAssignPartsDialog(IProjectManager project)
            => new AssignPartsDialog(project);

        IAttributeSimpleSelectDialog IFactory.CreateAttributeSimpleSelectDialog(AttributeSimpleSelectDialog_AttributesType type)
            => new AttributeSimpleSelectDialog(type);

        IAttributeTextDialog IFactory.CreateAttributeTextDialog(IDataCore doc)
                => new AttributeTextDialog(doc);

        /// <summary>
        /// Passes both the attribute text object and its parent AbstractData through, keeping the
        /// argument order the constructor expects.
        /// </summary>
        IAttributeTextDialog IFactory.CreateAttributeTextDialog(IDataCore core, Renrano.Data.AttributeText obj, Renrano.Data.AbstractData parent)
            => new AttributeTextDialog(core, obj, parent);

        IAuthorityDialog IFactory.CreateAuthorityDialog(IRenranoWindow parent)
            => new AuthorityDialog(parent);

        /// <summary>
        /// Creates a BatchPrint instance. The two members that follow use static BatchPrint methods
        /// instead and create no instance.
        /// </summary>
        IBatchPrint IFactory.CreateBatchPrint()
            => new BatchPrint();

        /// <summary>
        /// Returns the bool from the static BatchPrint.execute unchanged. The settingIndex value is
        /// not range-checked here.
        /// </summary>
        bool IFactory.BatchPrint_execute(IProjectManager pm, string outputDir, int settingIndex)
            => BatchPrint.execute(pm, outputDir, settingIndex);

        /// <summary>
        /// Takes the same three arguments as execute and returns the static validate result
        /// directly.
        /// </summary>
        bool IFactory.BatchPrint_validate(IProjectManager pm, string outputDir, int settingIndex)
            => BatchPrint.validate(pm, outputDir, settingIndex);

        IBatchTrimmingDialog IFactory.CreateBatchTrimmingDialog(IPCBDataCore window)
            => new BatchTrimmingDialog(window);

        /// <summary>
        /// The close, lookup and visibility members take IDataCoreInfoBase, while DoOpen takes the
        /// narrower IPCBDataCore. A caller holding only the base interface can close or hide this
        /// dialog but cannot open it through this factory.
        /// </summary>
        void IFactory.BatchTrimmingDialog_DoClose(IDataCoreInfoBase window)
            => BatchTrimmingDialog.DoClose(window);

        void IFactory.BatchTrimmingDialog_DoOpen(IPCBDataCore window)
            => BatchTrimmingDialog.DoOpen(window);

        /// <summary>
        /// Returns whatever BatchTrimmingDialog.GetInstance yields for the given window, with no
        /// wrapping or null handling here.
        /// </summary>
        IBatchTrimmingDialog IFactory.BatchTrimmingDialog_GetInstance(IDataCoreInfoBase window)
            => BatchTrimmingDialog.GetInstance(window);

        void IFactory.BatchTrimmingDialog_SetVisibility(IDataCoreInfoBase window, bool visible)
            => BatchTrimmingDialog.SetVisibility(window, visible);

        /// <summary>
        /// The params modifier lets callers list sort orders inline. For example, two (string,
        /// SortDirectionType) tuples arrive as an array of length 2, and no tuples arrive as an
        /// empty array rather than null. That array is forwarded as a single argument.
        /// </summary>
        IEnumerable<IBOMData> IFactory.BOMData_CreateOnlineBomData(IProjectManager project, string siteid, string partnumber, params (string, SortDirectionType)[] orders)
            => BOMData.CreateOnlineBomData(project, siteid, partnumber, orders);

        /// <summary>
        /// The caller's link_cache Dictionary reference is passed on. No copy is made at this
        /// point, so the constructor receives the same dictionary object.
        /// </summary>
        IBOMDatas IFactory.CreateBOMDatas(IProjectManager project, IBomDataOption option,
            Dictionary<string, string> link_cache) => new BOMDatas(project, option, link_cache);

        IBusDialog IFactory.CreateBusDialog(IDataCore doc)
                => new BusDialog(doc);

        IBusDialog IFactory.CreateBusDialog(IDataCore core, Bus obj)
            => new BusDialog(core, obj);

        ICanvasSettingDialog IFactory.CreateCanvasSettingDialog(IPCBDataCore window)
            => new CanvasSettingDialog(window);

        /// <summary>
        /// Two CaptureDialog overloads differ only in the core's interface type. The compiler binds
        /// each to the constructor whose parameter matches the static type given here.
        /// </summary>
        ICaptureDialog IFactory.CreateCaptureDialog(IDataCore core, Point start, Point end)
            => new CaptureDialog(core, start, end);

        ICaptureDialog IFactory.CreateCaptureDialog(IPCBDataCore core, Point start, Point end)
            => new CaptureDialog(core, start, end);

        ICbm2UploadBomFileConfirmDialog IFactory.CreateCbm2UploadBomFileConfirmDialog(string uri)
            => new Cbm2UploadBomFileConfirmDialog(uri);

        /// <summary>
        /// Forwards both attribute objects together with the project, in the order project, BOM
        /// attribute, element attribute.
        /// </summary>
        ICbm2UploadBomFileDialog IFactory.CreateCbm2UploadBomFileDialog(IProjectManager project, BomCbmBomAttribute cbm_bom_attribute, BomCbmElementAttribute cbm_element_attribute)
            => new Cbm2UploadBomFileDialog(project, cbm_bom_attribute, cbm_element_attribute);

        ICcm2AlertsListDialog IFactory.CreateCcm2AlertsListDialog(IDataCore window)
                => new Ccm2AlertsListDialog(window);

        /// <summary>
        /// The request_id is passed straight to the constructor. Its range is not checked here.
        /// </summary>
        ICcm2ApprovalDetailDialog IFactory.CreateCcm2ApprovalDetailDialog(int request_id) 
            => new Ccm2ApprovalDetailDialog(request_id);

        /// <summary>
        /// The Ccm2ApprovalDetailDialog static members take no window argument, unlike the
        /// window-keyed BatchTrimming members. They delegate to that class's own static state.
        /// </summary>
        bool IFactory.Ccm2ApprovalDetailDialog_CanOpen()
            => Ccm2ApprovalDetailDialog.CanOpen();

        void IFactory.Ccm2ApprovalDetailDialog_DoClose()
            => Ccm2ApprovalDetailDialog.DoClose();

        /// <summary>
        /// Opens through the static DoOpen with the request id. The CreateCcm2ApprovalDetailDialog
        /// path above constructs an instance directly instead.
        /// </summary>
        void IFactory.Ccm2ApprovalDetailDialog_DoOpen(int request_id)
            => Ccm2ApprovalDetailDialog.DoOpen(request_id);

        ICcm2ApprovalDetailDialog IFactory.Ccm2ApprovalDetailDialog_GetInstance()
            => Ccm2ApprovalDetailDialog.GetInstance();

        /// <summary>
        /// Returns bool? so a null result from the dialog class passes through to the caller
        /// unchanged.
        /// </summary>
        bool? IFactory.Ccm2ApprovalDetailDialog_GetVisibility()
            => Ccm2ApprovalDetailDialog.GetVisibility();

        void IFactory.Ccm2ApprovalDetailDialog_SetVisibility(bool visible)
            => Ccm2ApprovalDetailDialog.SetVisibility(visible);

        /// <summary>
        /// Ccm2ApprovalDialog exposes the same group of static forwards as the detail dialog, minus
        /// any request id.
        /// </summary>
        ICcm2ApprovalDialog IFactory.CreateCcm2ApprovalDialog()
                => new Ccm2ApprovalDialog();

        bool IFactory.Ccm2ApprovalDialog_CanOpen()
            => Ccm2ApprovalDialog.CanOpen();

        void IFactory.Ccm2ApprovalDialog_DoClose()
            => Ccm2ApprovalDialog.DoClose();

        void IFactory.Ccm2ApprovalDialog_DoOpen()
            => Ccm2ApprovalDialog.DoOpen();

        ICcm2ApprovalDialog IFactory.Ccm2ApprovalDialog_GetInstance()
            => Ccm2ApprovalDialog.GetInstance();

        bool? IFactory.Ccm2ApprovalDialog_GetVisibility()
            => Ccm2ApprovalDialog.GetVisibility();

        void IFactory.Ccm2ApprovalDialog_SetVisibility(bool visible)
            => Ccm2ApprovalDialog.SetVisibility(visible);

        ICcm2ApproveAfterSaveDialog IFactory.CreateCcm2ApproveAfterSaveDialog(bool need_include_assign)
            => new Ccm2ApproveAfterSaveDialog(need_include_assign);

        ICcm2ApproveBeforeRequestDialog IFactory.CreateCcm2ApproveBeforeRequestDialog()
            => new Ccm2ApproveBeforeRequestDialog();

        /// <summary>
        /// Three overloads share the name. Two are told apart by the enum type of the third
        /// argument, and the third takes an ICcm2UnderReviewDocument instead of an id and type.
        /// </summary>
        ICcm2CanceledApprovalDetailDialog IFactory.CreateCcm2CanceledApprovalDetailDialog(int request_id, int responced_ccm_ids, CcmUploadQfileException.OverWriteError.ObjectType type)
            => new Ccm2CanceledApprovalDetailDialog(request_id, responced_ccm_ids, type);

        ICcm2CanceledApprovalDetailDialog IFactory.CreateCcm2CanceledApprovalDetailDialog(int request_id, int responced_ccm_ids, Renrano.Data.IO.Parts.Header.SubTypes type)
            => new Ccm2CanceledApprovalDetailDialog(request_id, responced_ccm_ids, type);

        ICcm2CanceledApprovalDetailDialog IFactory.CreateCcm2CanceledApprovalDetailDialog(int request_id, ICcm2UnderReviewDocument document)
            => new Ccm2CanceledApprovalDetailDialog(request_id, document);

        ICcm2ChangeAlternativePartsDialog IFactory.CreateCcm2ChangeAlternativePartsDialog(int parts_id)
            => new Ccm2ChangeAlternativePartsDialog(parts_id);

        ICcm2CommentListDialog IFactory.CreateCcm2CommentListDialog(int parts_id) 
            => new Ccm2CommentListDialog(parts_id);

        /// <summary>
        /// Overloads differ in shape. This one takes a single id plus its subtype, and the next
        /// takes three id sequences.
        /// </summary>
        ICcm2CreateApprovalRequestDialog IFactory.CreateCcm2CreateApprovalRequestDialog(int ccm_id, Renrano.Data.IO.Parts.Header.SubTypes type)
            => new Ccm2CreateApprovalRequestDialog(ccm_id, type);

        /// <summary>
        /// The update_cache delegate is only handed to the constructor. Factory never invokes it,
        /// so when it runs depends entirely on the dialog.
        /// </summary>
        ICcm2CreateApprovalRequestDialog IFactory.CreateCcm2CreateApprovalRequestDialog(IEnumerable<int> parts_ccm_ids, IEnumerable<int> symbol_ccm_ids, IEnumerable<int> footprint_ccm_ids, Action<IEnumerable<string>> update_cache)
            => new Ccm2CreateApprovalRequestDialog(parts_ccm_ids, symbol_ccm_ids, footprint_ccm_ids, update_cache);

        ICcm2DuplicateDialog IFactory.CreateCcm2DuplicateDialog(string message, string inputtext)
            => new Ccm2DuplicateDialog(message, inputtext);

        /// <summary>
        /// Parameterless and main-frame overloads exist for both edit-assign dialogs. Which
        /// constructor runs depends only on whether a window is supplied.
        /// </summary>
        ICcm2EditAssignFootprintDialog IFactory.CreateCcm2EditAssignFootprintDialog()
                => new Ccm2EditAssignFootprintDialog();

        ICcm2EditAssignFootprintDialog IFactory.CreateCcm2EditAssignFootprintDialog(IRenranoWindow main_frame)
            => new Ccm2EditAssignFootprintDialog(main_frame);

        ICcm2EditAssignSymbolDialog IFactory.CreateCcm2EditAssignSymbolDialog()
                    => new Ccm2EditAssignSymbolDialog();

        ICcm2EditAssignSymbolDialog IFactory.CreateCcm2EditAssignSymbolDialog(IRenranoWindow main_frame)
            => new Ccm2EditAssignSymbolDialog(main_frame);

        /// <summary>
        /// The explorer-and-LMF dialog follows the same create, CanOpen, DoOpen, DoClose,
        /// GetInstance and visibility pattern as the approval dialogs.
        /// </summary>
        ICcm2ExplorerAndLMFDialog IFactory.CreateCcm2ExplorerAndLMFDialog(IRenranoWindow mainframe)
            => new Ccm2ExplorerAndLMFDialog(mainframe);

        bool IFactory.Ccm2ExplorerAndLMFDialog_CanOpen()
            => Ccm2ExplorerAndLMFDialog.CanOpen();

        void IFactory.Ccm2ExplorerAndLMFDialog_DoClose()
            => Ccm2ExplorerAndLMFDialog.DoClose();

        void IFactory.Ccm2ExplorerAndLMFDialog_DoOpen()
            => Ccm2ExplorerAndLMFDialog.DoOpen();

        ICcm2ExplorerAndLMFDialog IFactory.Ccm2ExplorerAndLMFDialog_GetInstance()
            => Ccm2ExplorerAndLMFDialog.GetInstance();

        bool? IFactory.Ccm2ExplorerAndLMFDialog_GetVisibility()
            => Ccm2ExplorerAndLMFDialog.GetVisibility();

        void IFactory.Ccm2ExplorerAndLMFDialog_SetVisibility(bool visible)
            => Ccm2ExplorerAndLMFDialog.SetVisibility(visible);

        ICcm2ExplorerDialog IFactory.CreateCcm2ExplorerDialog(IRenranoWindow mainframe, string ccm2SelectType)
            => new Ccm2ExplorerDialog(mainframe, ccm2SelectType);

        bool IFactory.Ccm2ExplorerDialog_CanOpen()
            => Ccm2ExplorerDialog.CanOpen();

        void IFactory.Ccm2ExplorerDialog_DoClose()
            => Ccm2ExplorerDialog.DoClose();

        /// <summary>
        /// Unlike the explorer-and-LMF variant, DoOpen here carries the select-type string,
        /// matching the constructor's second argument.
        /// </summary>
        void IFactory.Ccm2ExplorerDialog_DoOpen(string ccm2SelectType)
            => Ccm2ExplorerDialog.DoOpen(ccm2SelectType);

        ICcm2ExplorerDialog IFactory.Ccm2ExplorerDialog_GetInstance()
            => Ccm2ExplorerDialog.GetInstance();

        bool? IFactory.Ccm2ExplorerDialog_GetVisibility()
            => Ccm2ExplorerDialog.GetVisibility();

        void IFactory.Ccm2ExplorerDialog_SetVisibility(bool visible)
            => Ccm2ExplorerDialog.SetVisibility(visible);

        ICcm2SelectIODialog IFactory.CreateCcm2SelectIODialog()
            => new Ccm2SelectIODialog();

        /// <summary>
        /// The unit string and current grid value pass through unconverted. Factory does no unit
        /// arithmetic or bounds checking.
        /// </summary>
        IChangeGridDialog IFactory.CreateChangeGridDialog(string unit, long nowGrid)
            => new ChangeGridDialog(unit, nowGrid);

        /// <summary>
        /// Passes the layer stack, the current layer index and the command type through in that
        /// order.
        /// </summary>
        IChangeLayerDialog IFactory.CreateChangeLayerDialog(LayerStack layerStack, int currentLayer, PCBDetailCmdExecuteType type)
            => new ChangeLayerDialog(layerStack, currentLayer, type);

        /// <summary>
        /// Combines the window with the layer stack, current layer and a layer-type string, all
        /// forwarded unchanged.
        /// </summary>
        IChangeNoneElectricLayerDialog IFactory.CreateChangeNoneElectricLayerDialog(IPCBDataCore window, LayerStack layerStack, int currentLayer, string currentLayerType)
               => new ChangeNoneElectricLayerDialog(window, layerStack, currentLayer, currentLayerType);

        /// <summary>
        /// Same signature as the schematic grid dialog but builds the PCB variant. The snap members
        /// below follow the same split.
        /// </summary>
        IChangePCBGridDialog IFactory.CreateChangePCBGridDialog(string unit, long nowGrid)
            => new ChangePCBGridDialog(unit, nowGrid);

        IChangePCBSnapDialog IFactory.CreateChangePCBSnapDialog(string unit, long nowSnap)
            => new ChangePCBSnapDialog(unit, nowSnap);

        /// <summary>
        /// ChangePinNumberDialog has no Create member in this part. It is reached only through
        /// these window-keyed static forwards.
        /// </summary>
        void IFactory.ChangePinNumberDialog_DoClose(IDataCoreInfoBase window)
            => ChangePinNumberDialog.DoClose(window);

        void IFactory.ChangePinNumberDialog_DoOpen(IPCBDataCore window)
            => ChangePinNumberDialog.DoOpen(window);

        IChangePinNumberDialog IFactory.ChangePinNumberDialog_GetInstance(IDataCoreInfoBase window)
            => ChangePinNumberDialog.GetInstance(window);

        void IFactory.ChangePinNumberDialog_SetVisibility(IDataCoreInfoBase window, bool visible)
            => ChangePinNumberDialog.SetVisibility(window, visible); 

        /// <summary>
        /// The current width is a long and reaches the constructor unchanged along with the core.
        /// </summary>
        IChangeRouteWidthDialog IFactory.CreateChangeRouteWidthDialog(IPCBDataCore core, long nowThickness)
               => new ChangeRouteWidthDialog(core, nowThickness);

        IChangeScaleDialog IFactory.CreateChangeScaleDialog(IDataCore window)
            => new ChangeScaleDialog(window);

        /// <summary>
        /// ChangeScaleDialog offers both a constructor path and static open, close, instance and
        /// visibility forwards. DoOpen takes IDataCore while the others take IDataCoreInfoBase.
        /// </summary>
        void IFactory.ChangeScaleDialog_DoClose(IDataCoreInfoBase window)
            => ChangeScaleDialog.DoClose(window);

        void IFactory.ChangeScaleDialog_DoOpen(IDataCore window)
            => ChangeScaleDialog.DoOpen(window);

        IChangeScaleDialog IFactory.ChangeScaleDialog_GetInstance(IDataCoreInfoBase window)
            => ChangeScaleDialog.GetInstance(window);

        void IFactory.ChangeScaleDialog_SetVisibility(IDataCoreInfoBase window, bool visible)
            => ChangeScaleDialog.SetVisibility(window, visible);

        IChangeSchematicScaleDialog IFactory.CreateChangeSchematicScaleDialog()
            => new ChangeSchematicScaleDialog();

        IChangeSnapDialog IFactory.CreateChangeSnapDialog(string unit, long nowSnap)
            => new ChangeSnapDialog(unit, nowSnap);

        IChangeSymbolToPartDialog IFactory.CreateChangeSymbolToPartDialog(IDataCore sheet)
                   => new ChangeSymbolToPartDialog(sheet);

        IChangeTuningShapeDialog IFactory.CreateChangeTuningShapeDialog(IPCBDataCore core)
            => new ChangeTuningShapeDialog(core);

        IChangeVersionDialog IFactory.CreateChangeVersionDialog(IRenranoWindow window)
              => new ChangeVersionDialog(window);

        /// <summary>
        /// The underscore-prefixed parameter names are kept as declared and passed through
        /// positionally.
        /// </summary>
        ICheckConvertDialog IFactory.CreateCheckConvertDialog(bool _NotConfirm)
            => new CheckConvertDialog(_NotConfirm);

        ICheckMeriyoFontDialog IFactory.CreateCheckMeriyoFontDialog()
            => new CheckMeriyoFontDialog();

        /// <summary>
        /// Three values are forwarded positionally: two flags and the new-version string.
        /// </summary>
        ICheckUpdateDialog IFactory.CreateCheckUpdateDialog(bool _ShowNotConfirm, bool _NotConfirm, string _NewVersion)
                   => new CheckUpdateDialog(_ShowNotConfirm, _NotConfirm, _NewVersion);

        ICircleDialog IFactory.CreateCircleDialog(IDataCore core)
                   => new CircleDialog(core);

        ICircleDialog IFactory.CreateCircleDialog(IDataCore core, Renrano.Data.Circle obj)
            => new CircleDialog(core, obj);

        IColorPickerDialog IFactory.CreateColorPickerDialog()
            => new ColorPickerDialog();

        /// <summary>
        /// The palette index and default color are passed as int and uint without validation. The
        /// parameterless overload above supplies neither.
        /// </summary>
        IColorPickerDialog IFactory.CreateColorPickerDialog(int selectIndex, uint defaultColor)
            => new ColorPickerDialog(selectIndex, defaultColor);

        void IFactory.ColorSelectDialog_DoClose(IDataCoreInfoBase window)
            => ColorSelectDialog.DoClose(window);

        /// <summary>
        /// ColorSelectDialog has no constructor member here. It is driven only through static
        /// members, including two DoShowDialog overloads.
        /// </summary>
        void IFactory.ColorSelectDialog_DoOpen(IPCBDataCore window, ColorSelectDialog_PaletteType type)
            => ColorSelectDialog.DoOpen(window, type);
     
        /// <summary>
        /// Returns the nullable result of the modal display. This overload takes an IDataCore and
        /// an explicit default color.
        /// </summary>
        bool? IFactory.ColorSelectDialog_DoShowDialog(IDataCore window, ColorSelectDialog_PaletteType type, uint default_color)
            => ColorSelectDialog.DoShowDialog(window, type, default_color);

        /// <summary>
        /// The PCB overload takes no default color argument. Its bool? result is returned as is.
        /// </summary>
        bool? IFactory.ColorSelectDialog_DoShowDialog(IPCBDataCore window, ColorSelectDialog_PaletteType type)
            => ColorSelectDialog.DoShowDialog(window, type);

        IColorSelectDialog IFactory.ColorSelectDialog_GetInstance(IDataCoreInfoBase window)
            => ColorSelectDialog.GetInstance(window);

        void IFactory.ColorSelectDialog_SetVisibility(IDataCoreInfoBase window, bool visible)
            => ColorSelectDialog.SetVisibility(window, visible);

        ICommonLayerSelectionDialog IFactory.CreateCommonLayerSelectionDialog(IPCBDataCore window, string message)
                    => new CommonLayerSelectionDialog(window, message);

        /// <summary>
        /// Adds the islayerlock flag. Callers that omit it bind to the two-argument overload above,
        /// which calls a different constructor.
        /// </summary>
        ICommonLayerSelectionDialog IFactory.CreateCommonLayerSelectionDialog(IPCBDataCore window, string message, bool islayerlock)
                    => new CommonLayerSelectionDialog(window, message, islayerlock);

        ICommunityMaintenanceLoginDialog IFactory.CreateCommunityMaintenanceLoginDialog()
            => new CommunityMaintenanceLoginDialog();

        /// <summary>
        /// Like the maintenance login dialog above, this constructs a new instance with no
        /// arguments on every call.
        /// </summary>
        ICommunityReLoginDialog IFactory.CreateCommunityReLoginDialog()
            => new CommunityReLoginDialog();
    }
}
