/*
 * Maps the dialog, panel, view-model and helper interfaces from Renrano.Interface.UI.Dialog to
 * their concrete classes, so other code can get each one from the Prism container by asking for
 * its interface. Prism's module initializer calls RegisterTypes on this module first and then
 * OnInitialized, which does nothing here. Every pair is recorded with the plain Register call,
 * which is a transient lifetime in Prism. Nothing is built while the module loads; an object is
 * built only when its interface is resolved, and every request gets a new instance.
 */
using Prism.Ioc;
using Prism.Modularity;
using Renrano.Interface.UI.Dialog;

namespace Renrano.UI.Dialog
{
	public partial class RenranoModule : IModule
	{
		/// <summary>
		/// This method is empty, so loading the module resolves nothing and shows no window. Prism
		/// calls it only after this module's RegisterTypes has run. Any startup work that needs
		/// these mappings already in place, such as resolving one of them, has to go here rather
		/// than in RegisterTypes.
		/// </summary>
		void IModule.OnInitialized(IContainerProvider containerProvider)
		{
		}
		/// <summary>
		/// This is an explicit interface implementation, so it can be called only through an
		/// IModule reference, which is how Prism's module initializer calls it. Each line only
		/// records a mapping and runs no constructor. An implementation whose constructor needs
		/// something the container cannot supply therefore fails only when that interface is first
		/// resolved, and the error comes out of that Resolve call, not at startup.
		/// </summary>
		void IModule.RegisterTypes(IContainerRegistry containerRegistry)
		{
			// Prism's generic Register<TFrom, TTo> requires TTo to be assignable to TFrom, so a
			// pair whose class does not implement its interface fails to compile. Because the
			// registration is transient, each request for IFactory builds a separate Factory, and
			// whatever state one holds is not seen through another.
			containerRegistry.Register<IFactory, Factory>();
			// The compile-time constraint checks only that the class is assignable to the
			// interface. The container must still be able to construct the class at resolve time,
			// using a public constructor whose parameters it can resolve. If it cannot, the
			// failure appears only when IAbstracGridSnapSettingDialog is requested.
			containerRegistry.Register<IAbstracGridSnapSettingDialog, AbstracGridSnapSettingDialog>();
			containerRegistry.Register<IAbstractQuicklyChangeSettingDialog, AbstractQuicklyChangeSettingDialog>();
			// The Abstract-prefixed interfaces are ordinary one-to-one pairs like every other
			// entry. The container links none of them to the concrete setting dialogs registered
			// further down. Resolving IAbstractSettingDialog always yields an
			// AbstractSettingDialog, never one of the other setting classes.
			containerRegistry.Register<IAbstractSettingDialog, AbstractSettingDialog>();
			containerRegistry.Register<IAddAttributeMappingPairDialog, AddAttributeMappingPairDialog>();
			containerRegistry.Register<IAddSilkCutTargetDialog, AddSilkCutTargetDialog>();
			containerRegistry.Register<IAddUnplacedGateDialog, AddUnplacedGateDialog>();
			containerRegistry.Register<IAddVariationDialog, AddVariationDialog>();
			containerRegistry.Register<IAlignFootPrintsDialog, AlignFootPrintsDialog>();
			containerRegistry.Register<IAlignRoutesDialog, AlignRoutesDialog>();
			containerRegistry.Register<IAnnotatePadNumberDialog, AnnotatePadNumberDialog>();
			containerRegistry.Register<IAnnotateReferenceDialog, AnnotateReferenceDialog>();
			containerRegistry.Register<IAnySelectionDialog, AnySelectionDialog>();
			containerRegistry.Register<IArcDialog, ArcDialog>();
			containerRegistry.Register<IArrowDialog, ArrowDialog>();
			containerRegistry.Register<IAssignBatchFootprintDialog, AssignBatchFootprintDialog>();
			containerRegistry.Register<IAssignBatchPartsDialog, AssignBatchPartsDialog>();
			containerRegistry.Register<IAssignFootPrintDialog, AssignFootPrintDialog>();
			containerRegistry.Register<IAssignPartsDialog, AssignPartsDialog>();
			containerRegistry.Register<IAttributeMappingPreviewDialog, AttributeMappingPreviewDialog>();
			containerRegistry.Register<IAttributeMappingSettingDialog, AttributeMappingSettingDialog>();
			containerRegistry.Register<IAttributeSimpleSelectDialog, AttributeSimpleSelectDialog>();
			containerRegistry.Register<IAttributeTextDialog, AttributeTextDialog>();
			containerRegistry.Register<IAuthorityDialog, AuthorityDialog>();
			containerRegistry.Register<IBatchEditAttributeDialog, BatchEditAttributeDialog>();
			containerRegistry.Register<IBatchEditCheckBoxesDialog, BatchEditCheckBoxesDialog>();
			containerRegistry.Register<IBatchEditRadioButtonsDialog, BatchEditRadioButtonsDialog>();
			containerRegistry.Register<IBatchExportSettingEditDialog, BatchExportSettingEditDialog>();
			containerRegistry.Register<IBatchExportSettingFromFileDialog, BatchExportSettingFromFileDialog>();
			containerRegistry.Register<IBatchExportSettingListDialog, BatchExportSettingListDialog>();
			// IBatchPrint has no Dialog suffix, but it is registered in exactly the same way. Each
			// resolution builds a new BatchPrint, so any state it holds exists only in the
			// instance the caller keeps.
			containerRegistry.Register<IBatchPrint, BatchPrint>();
			containerRegistry.Register<IBatchTrimmingDialog, BatchTrimmingDialog>();
			// BOMData and BOMDatas are separate transient pairs, and so is PCBBOMDatas further
			// down. Resolving IBOMDatas twice gives two independent objects. Two parts of the UI
			// see the same data only if one instance is passed between them; resolving again does
			// not give them a shared one.
			containerRegistry.Register<IBOMData, BOMData>();
			containerRegistry.Register<IBOMDatas, BOMDatas>();
			containerRegistry.Register<IBreadCrumbTreeDialog, BreadCrumbTreeDialog>();
			containerRegistry.Register<IBusDialog, BusDialog>();
			containerRegistry.Register<ICanvasSettingDialog, CanvasSettingDialog>();
			containerRegistry.Register<ICaptureDialog, CaptureDialog>();
			containerRegistry.Register<ICategorySelectDialog, CategorySelectDialog>();
			// The Cbm2 and Ccm2 dialogs are registered one line at a time; there is no scan by
			// prefix or naming convention. A new dialog in either group is unknown to the
			// container until its own Register line is added.
			containerRegistry.Register<ICbm2UploadBomFileConfirmDialog, Cbm2UploadBomFileConfirmDialog>();
			containerRegistry.Register<ICbm2UploadBomFileDialog, Cbm2UploadBomFileDialog>();
			containerRegistry.Register<ICcm2AlertsListDialog, Ccm2AlertsListDialog>();
			containerRegistry.Register<ICcm2ApprovalDetailDialog, Ccm2ApprovalDetailDialog>();
			containerRegistry.Register<ICcm2ApprovalDialog, Ccm2ApprovalDialog>();
			containerRegistry.Register<ICcm2ApproveAfterSaveDialog, Ccm2ApproveAfterSaveDialog>();
			containerRegistry.Register<ICcm2ApproveBeforeRequestDialog, Ccm2ApproveBeforeRequestDialog>();
			containerRegistry.Register<ICcm2CanceledApprovalDetailDialog, Ccm2CanceledApprovalDetailDialog>();
			containerRegistry.Register<ICcm2ChangeAlternativePartsDialog, Ccm2ChangeAlternativePartsDialog>();
			containerRegistry.Register<ICcm2CommentListDialog, Ccm2CommentListDialog>();
			containerRegistry.Register<ICcm2CreateApprovalRequestDialog, Ccm2CreateApprovalRequestDialog>();
			containerRegistry.Register<ICcm2DuplicateDialog, Ccm2DuplicateDialog>();
			containerRegistry.Register<ICcm2EditAssignFootprintDialog, Ccm2EditAssignFootprintDialog>();
			containerRegistry.Register<ICcm2EditAssignSymbolDialog, Ccm2EditAssignSymbolDialog>();
			containerRegistry.Register<ICcm2ExplorerAndLMFDialog, Ccm2ExplorerAndLMFDialog>();
			containerRegistry.Register<ICcm2ExplorerDialog, Ccm2ExplorerDialog>();
			containerRegistry.Register<ICcm2SelectIODialog, Ccm2SelectIODialog>();
			containerRegistry.Register<IChangeGridDialog, ChangeGridDialog>();
			containerRegistry.Register<IChangeLayerDialog, ChangeLayerDialog>();
			containerRegistry.Register<IChangeNoneElectricLayerDialog, ChangeNoneElectricLayerDialog>();
			containerRegistry.Register<IChangePCBGridDialog, ChangePCBGridDialog>();
			containerRegistry.Register<IChangePCBSnapDialog, ChangePCBSnapDialog>();
			containerRegistry.Register<IChangePinNumberDialog, ChangePinNumberDialog>();
			containerRegistry.Register<IChangeRouteWidthDialog, ChangeRouteWidthDialog>();
			containerRegistry.Register<IChangeScaleDialog, ChangeScaleDialog>();
			containerRegistry.Register<IChangeSchematicScaleDialog, ChangeSchematicScaleDialog>();
			containerRegistry.Register<IChangeSnapDialog, ChangeSnapDialog>();
			containerRegistry.Register<IChangeSymbolToPartDialog, ChangeSymbolToPartDialog>();
			containerRegistry.Register<IChangeTuningShapeDialog, ChangeTuningShapeDialog>();
			containerRegistry.Register<IChangeVersionDialog, ChangeVersionDialog>();
			containerRegistry.Register<ICheckBoxDialog, CheckBoxDialog>();
			containerRegistry.Register<ICheckConvertDialog, CheckConvertDialog>();
			containerRegistry.Register<ICheckMeriyoFontDialog, CheckMeriyoFontDialog>();
			containerRegistry.Register<ICheckUpdateDialog, CheckUpdateDialog>();
			containerRegistry.Register<ICircleDialog, CircleDialog>();
			containerRegistry.Register<IColorPickerDialog, ColorPickerDialog>();
			containerRegistry.Register<IColorSelectDialog, ColorSelectDialog>();
			containerRegistry.Register<ICommonLayerSelectionDialog, CommonLayerSelectionDialog>();
			containerRegistry.Register<ICommunityMaintenanceLoginDialog, CommunityMaintenanceLoginDialog>();
			containerRegistry.Register<ICommunityReLoginDialog, CommunityReLoginDialog>();
			containerRegistry.Register<ICompareFileDialog, CompareFileDialog>();
			containerRegistry.Register<IConfirmLoopDialog, ConfirmLoopDialog>();
			containerRegistry.Register<IConflictObjectsDialog, ConflictObjectsDialog>();
			containerRegistry.Register<IConnectionInfoManagerDialog, ConnectionInfoManagerDialog>();
			containerRegistry.Register<IConnectionPointDialog, ConnectionPointDialog>();
			containerRegistry.Register<ICopperTutorialDialog, CopperTutorialDialog>();
			containerRegistry.Register<ICopperTutorialForEditFootprintDialog, CopperTutorialForEditFootprintDialog>();
			containerRegistry.Register<ICopyBetweenQDBsDialog, CopyBetweenQDBsDialog>();
			containerRegistry.Register<ICopyObjectRepeatedlyDialog, CopyObjectRepeatedlyDialog>();
			containerRegistry.Register<ICopyRepeatedlyTutorialDialog, CopyRepeatedlyTutorialDialog>();
			containerRegistry.Register<ICopyTutorialDialog, CopyTutorialDialog>();
			containerRegistry.Register<ICorrectLineConnectDialog, CorrectLineConnectDialog>();
			// The Cpm project dialogs are their own pairs, separate from the unprefixed
			// ICreateProjectDialog, IProjectDiffDialog and IProjectSettingDialog registrations.
			// Asking for ICreateProjectDialog returns a CreateProjectDialog, never a
			// CpmCreateProjectDialog. The caller chooses the variant by the interface it asks for.
			containerRegistry.Register<ICpmCreateProjectDialog, CpmCreateProjectDialog>();
			containerRegistry.Register<ICpmDiffProjectDialog, CpmDiffProjectDialog>();
			containerRegistry.Register<ICpmExplorerProjectDialog, CpmExplorerProjectDialog>();
			containerRegistry.Register<ICpmManageProjectDialog, CpmManageProjectDialog>();
			containerRegistry.Register<ICpmSaveAsProjectDialog, CpmSaveAsProjectDialog>();
			containerRegistry.Register<ICpmSelectExportFileDialog, CpmSelectExportFileDialog>();
			containerRegistry.Register<ICpmSelectProjectDialog, CpmSelectProjectDialog>();
			containerRegistry.Register<ICpmUploadCheckDialog, CpmUploadCheckDialog>();
			containerRegistry.Register<ICreateAttributeTextDialog, CreateAttributeTextDialog>();
			containerRegistry.Register<ICreateAutomaticRestrictedAreaDialog, CreateAutomaticRestrictedAreaDialog>();
			containerRegistry.Register<ICreateBoardDimensionAutomaticallyDialog, CreateBoardDimensionAutomaticallyDialog>();
			containerRegistry.Register<ICreateCoilPatternDialog, CreateCoilPatternDialog>();
			containerRegistry.Register<ICreateDataSymbolDialog, CreateDataSymbolDialog>();
			containerRegistry.Register<ICreateFootPrintDimensionAutomaticallyDialog, CreateFootPrintDimensionAutomaticallyDialog>();
			containerRegistry.Register<ICreateMultiPartsDimensionAutomaticallyDialog, CreateMultiPartsDimensionAutomaticallyDialog>();
			containerRegistry.Register<ICreateNCDrillChartDialog, CreateNCDrillChartDialog>();
			containerRegistry.Register<ICreateProjectDialog, CreateProjectDialog>();
			containerRegistry.Register<ICreateTabDialog, CreateTabDialog>();
			containerRegistry.Register<ICreateTestLandAutomaticallyDialog, CreateTestLandAutomaticallyDialog>();
			containerRegistry.Register<ICrossProbeDialog, CrossProbeDialog>();
			containerRegistry.Register<ICSiEDAConvertDesignDialog, CSiEDAConvertDesignDialog>();
			containerRegistry.Register<ICSiEDAConvertLayerMappingDialog, CSiEDAConvertLayerMappingDialog>();
			containerRegistry.Register<ICSiEDAConvertLibraryDialog, CSiEDAConvertLibraryDialog>();
			containerRegistry.Register<ICSiEDAConvertOthersDialog, CSiEDAConvertOthersDialog>();
			containerRegistry.Register<IDataSymbolSettingDialog, DataSymbolSettingDialog>();
			// The implementation is written with the partial qualifier SystemSetting.SettingPanel,
			// which C# resolves by searching outward from Renrano.UI.Dialog. If that class moves
			// to another namespace, this qualifier must change even though the interface name
			// stays the same.
			containerRegistry.Register<IDBReportDialog, SystemSetting.SettingPanel.DBReportDialog>();
			containerRegistry.Register<IDeleteRouteTutorialDialog, DeleteRouteTutorialDialog>();
			containerRegistry.Register<IDeleteWorkSpaceDialog, DeleteWorkSpaceDialog>();
			containerRegistry.Register<IDemitasnxExecuteDialog, DemitasnxExecuteDialog>();
			containerRegistry.Register<IDemitasnxMsgDialog, DemitasnxMsgDialog>();
			containerRegistry.Register<IDeviceBlockSettingDialog, DeviceBlockSettingDialog>();
			containerRegistry.Register<IDiffDialog, DiffDialog>();
			containerRegistry.Register<IDifferencesDialog, DifferencesDialog>();
			containerRegistry.Register<IDifferentialPairGapInputDialog, DifferentialPairGapInputDialog>();
			containerRegistry.Register<IDifferentialPairViaGapInputDialog, DifferentialPairViaGapInputDialog>();
			// The container holds only this one mapping for IDiffItemBase. Resolving it constructs
			// a DiffItemBase itself, never a derived type. Code that needs a specific kind of diff
			// item has to obtain it some other way.
			containerRegistry.Register<IDiffItemBase, PartsObjects.DiffItemBase>();
			containerRegistry.Register<IDiffPcbOptionDialog, DiffPcbOptionDialog>();
			containerRegistry.Register<IDirectoryDialog, DirectoryDialog>();
			// A panel is registered the same way as a dialog. The container does not tell them
			// apart, and every request for IDirectoryImplPanel builds a new DirectoryImplPanel
			// rather than returning one already on screen.
			containerRegistry.Register<IDirectoryImplPanel, DirectoryImplPanel>();
			containerRegistry.Register<IDisplayAttributeSettingDialog, DisplayAttributeSettingDialog>();
			containerRegistry.Register<IDrawPrioritySettingCreateGroupDialog, DrawPrioritySettingCreateGroupDialog>();
			containerRegistry.Register<IDrcMrcSettingDialog, DrcMrcSettingDialog>();
			containerRegistry.Register<IEditableBomDialog, EditableBomDialog>();
			containerRegistry.Register<IEditAttributeCategoryDialog, EditAttributeCategoryDialog>();
			containerRegistry.Register<IEditFilterDialog, EditFilterDialog>();
			containerRegistry.Register<IEditFootPrintDialog, EditFootPrintDialog>();
			containerRegistry.Register<IEditFrameAttributeDialog, EditFrameAttributeDialog>();
			containerRegistry.Register<IEditLibraryDialog, EditLibraryDialog>();
			containerRegistry.Register<IEditLibrarySelectEntityDialog, EditLibrarySelectEntityDialog>();
			containerRegistry.Register<IEditMaterialDialog, EditMaterialDialog>();
			containerRegistry.Register<IEditPCBFilterDialog, EditPCBFilterDialog>();
			containerRegistry.Register<IEditPcbRcFilterDialog, EditPcbRcFilterDialog>();
			containerRegistry.Register<IEditPinDialog, EditPinDialog>();
			containerRegistry.Register<IEditPortPinDialog, EditPortPinDialog>();
			containerRegistry.Register<IEditPowerPinDialog, EditPowerPinDialog>();
			containerRegistry.Register<IEditRevisionColumnDialog, EditRevisionColumnDialog>();
			containerRegistry.Register<IEditScaleDialog, EditScaleDialog>();
			containerRegistry.Register<IEditSCHFilterDialog, EditSCHFilterDialog>();
			containerRegistry.Register<IEditSchRcFilterDialog, EditSchRcFilterDialog>();
			containerRegistry.Register<IEditSymbolDialog, EditSymbolDialog>();
			containerRegistry.Register<IEditVariationAttributeDialog, EditVariationAttributeDialog>();
			containerRegistry.Register<IEditVariationDialog, EditVariationDialog>();
			containerRegistry.Register<IElefabDialog, ElefabDialog>();
			// The Elefab view model has its own interface next to its dialog. Both are transient,
			// so a view model resolved separately is a different instance from any view model the
			// ElefabDialog holds. They are the same object only if the caller hands one over
			// explicitly.
			containerRegistry.Register<IElefabDialoglViewModel, ElefabDialoglViewModel>();
			containerRegistry.Register<IEraseAttributeDialog, EraseAttributeDialog>();
			// ExceptionMessageDialog is resolved like any other entry. Showing an error through it
			// therefore needs a built container and a constructible class, and an exception while
			// constructing it comes out of the Resolve call.
			containerRegistry.Register<IExceptionMessageDialog, ExceptionMessageDialog>();
			containerRegistry.Register<IExcludeUpdateLayerSettingDialog, ExcludeUpdateLayerSettingDialog>();
			containerRegistry.Register<IExportBomDialog, ExportBomDialog>();
			containerRegistry.Register<IExportCSiFormatBomDialog, ExportCSiFormatBomDialog>();
			containerRegistry.Register<IExportDXFGbrDialog, ExportDXFGbrDialog>();
			containerRegistry.Register<IExportDXFPCBDialog, ExportDXFPCBDialog>();
			containerRegistry.Register<IExportDXFSchDialog, ExportDXFSchDialog>();
			containerRegistry.Register<IExportExcelFormatBomDialog, ExportExcelFormatBomDialog>();
			containerRegistry.Register<IExportExcelFormatDiffDialog, ExportExcelFormatDiffDialog>();
			containerRegistry.Register<IExportIdfDialog, ExportIdfDialog>();
			containerRegistry.Register<IExportLayerSettingDialog, ExportLayerSettingDialog>();
			containerRegistry.Register<IExportObbligatoFileDialog, ExportObbligatoFileDialog>();
			containerRegistry.Register<IExportObjectsDialog, ExportObjectsDialog>();
			containerRegistry.Register<IExportSettingPcbBomDialog, ExportSettingPcbBomDialog>();
			containerRegistry.Register<IExportSettingPcbDxfDwgDialog, ExportSettingPcbDxfDwgDialog>();
			containerRegistry.Register<IExportSettingPcbGerberDialog, ExportSettingPcbGerberDialog>();
			containerRegistry.Register<IExportSettingPcbIdfDialog, ExportSettingPcbIdfDialog>();
			containerRegistry.Register<IExportSettingPcbIpcDialog, ExportSettingPcbIpcDialog>();
			containerRegistry.Register<IExportSettingPcbNcDrillChartPrintDialog, ExportSettingPcbNcDrillChartPrintDialog>();
			containerRegistry.Register<IExportSettingPcbNcDrillDialog, ExportSettingPcbNcDrillDialog>();
			containerRegistry.Register<IExportSettingPcbNetListDialog, ExportSettingPcbNetListDialog>();
			containerRegistry.Register<IExportSettingPcbOdbDialog, ExportSettingPcbOdbDialog>();
			containerRegistry.Register<IExportSettingPcbPartCoordinateDialog, ExportSettingPcbPartCoordinateDialog>();
			containerRegistry.Register<IExportSettingPcbPrintDialog, ExportSettingPcbPrintDialog>();
			containerRegistry.Register<IExportSettingPcbRenranoDesignDialog, ExportSettingPcbRenranoDesignDialog>();
			containerRegistry.Register<IExportSettingPcbReverseNetListDialog, ExportSettingPcbReverseNetListDialog>();
			containerRegistry.Register<IExportSettingPcbStepDialog, ExportSettingPcbStepDialog>();
			containerRegistry.Register<IExportSettingSchBomDialog, ExportSettingSchBomDialog>();
			containerRegistry.Register<IExportSettingSchDxfDwgDialog, ExportSettingSchDxfDwgDialog>();
			containerRegistry.Register<IExportSettingSchExcelFormatBomDialog, ExportSettingSchExcelFormatBomDialog>();
			containerRegistry.Register<IExportSettingSchExcelFormatDiffDialog, ExportSettingSchExcelFormatDiffDialog>();
			containerRegistry.Register<IExportSettingSchNetListDialog, ExportSettingSchNetListDialog>();
			containerRegistry.Register<IExportSettingSchPrintDialog, ExportSettingSchPrintDialog>();
			containerRegistry.Register<IExportSettingTemplateBomDialog, ExportSettingTemplateBomDialog>();
			containerRegistry.Register<IExportStepDialog, ExportStepDialog>();
			containerRegistry.Register<IExtractObjectsSettingDialog, ExtractObjectsSettingDialog>();
			// This view model comes through the PartsObjects qualifier, while its dialog,
			// ExtractObjectsSettingDialog, is unqualified. The two are independent transient
			// registrations, and the container does not connect them.
			containerRegistry.Register<IExtractObjectsSettingViewModel, PartsObjects.ExtractObjectsSettingViewModel>();
			containerRegistry.Register<IFailedToECODialog, FailedToECODialog>();
			containerRegistry.Register<IFilterDialog, FilterDialog>();
			containerRegistry.Register<IFootPrintSettingDialog, FootPrintSettingDialog>();
			containerRegistry.Register<IFrameAttributeMargeDialog, FrameAttributeMargeDialog>();
			// Node and header helper objects such as FrameAttributeMargeNode and
			// GridViewColumnHeaderModel are transient too. Each resolution yields a new node or
			// header model, never one that was built earlier.
			containerRegistry.Register<IFrameAttributeMargeNode, PartsObjects.FrameAttributeMargeNode>();
			containerRegistry.Register<IFrameAttributeSettingDialog, FrameAttributeSettingDialog>();
			containerRegistry.Register<IFrameSettingDialog, FrameSettingDialog>();
			containerRegistry.Register<IFreeLineDialog, FreeLineDialog>();
			containerRegistry.Register<IGerberPrintDialog, GerberPrintDialog>();
			containerRegistry.Register<IGridSettingDialog, GridSettingDialog>();
			containerRegistry.Register<IGridViewColumnHeaderModel, PartsObjects.GridViewColumnHeaderModel>();
			containerRegistry.Register<IHowToDialog, HowToDialog>();
			containerRegistry.Register<IIconListDialog, IconListDialog>();
			containerRegistry.Register<IImageDialog, ImageDialog>();
			containerRegistry.Register<IImportGerberDialog, ImportGerberDialog>();
			containerRegistry.Register<IImportGerberPreviewDialog, ImportGerberPreviewDialog>();
			containerRegistry.Register<IImportIdfDialog, ImportIdfDialog>();
			containerRegistry.Register<IImportNetlistDialog, ImportNetlistDialog>();
			containerRegistry.Register<IImportObjectsDialog, ImportObjectsDialog>();
			containerRegistry.Register<IImportPollExDialog, ImportPollExDialog>();
			containerRegistry.Register<IImportProtelDialog, ImportProtelDialog>();
			containerRegistry.Register<IImportShareObjectsDialog, ImportShareObjectsDialog>();
			// These six entries map interfaces to nested classes written as Outer.Inner. Each
			// outer class is itself a dialog registered in this list. A nested class does not need
			// an instance of its outer class, so resolving a row, file or wrapper interface
			// constructs only the inner type, not the outer dialog.
			containerRegistry.Register<ISameReferenceListDialogInnerAlertString, SameReferenceListDialog.InnerAlertString>();
			containerRegistry.Register<ISelectTargetPCBForPanelDialogInnerFile, SelectTargetPCBForPanelDialog.InnerFile>();
			containerRegistry.Register<ISelectTargetSchOrPCBDialogInnerFile, SelectTargetSchOrPCBDialog.InnerFile>();
			containerRegistry.Register<ISelectPartTypeDialogInnerPartWrapper, SelectPartTypeDialog.InnerPartWrapper>();
			containerRegistry.Register<IPinListDialogInnerPinRow, PinListDialog.InnerPinRow>();
			// The position of these lines in the list has no effect. Each Register call is keyed
			// by its own interface, so the order of registrations for different interfaces does
			// not change what any Resolve returns.
			containerRegistry.Register<IEditFrameAttributeDialogInnerRow, EditFrameAttributeDialog.InnerRow>();
			containerRegistry.Register<IInputDialog, InputDialog>();
			containerRegistry.Register<IInputDuDialog, InputDuDialog>();
			containerRegistry.Register<IInputPointDialog, InputPointDialog>();
			// ItemWindowSettingDialog is reached through the ItemWindowDialog qualifier, which may
			// be a namespace or an enclosing class. The container sees only the final type, and
			// renaming either part must be mirrored here.
			containerRegistry.Register<IItemWindowSettingDialog, ItemWindowDialog.ItemWindowSettingDialog>();
			// Like every entry, this cache is transient. Each resolution builds a separate
			// ItemWindowWebCache, and nothing stored in one is visible through another resolved
			// instance. Callers that need to share cached content must keep one instance and pass
			// it along.
			containerRegistry.Register<IItemWindowWebCache, ItemWindowWebCache>();
			containerRegistry.Register<ILabelDialog, LabelDialog>();
			containerRegistry.Register<ILayerDefaultVisualizeInfoSettingDialog, LayerDefaultVisualizeInfoSettingDialog>();
			containerRegistry.Register<ILayerSettingDialog, LayerSettingDialog>();
			containerRegistry.Register<ILayerSettingLightDialog, LayerSettingLightDialog>();
			containerRegistry.Register<ILayerSettingMatrixDialog, LayerSettingMatrixDialog>();
			containerRegistry.Register<ILibraryCacheDialog, LibraryCacheDialog>();
			containerRegistry.Register<ILibraryInspectorDialog, LibraryInspectorDialog>();
			containerRegistry.Register<ILibrarySettingDialog, LibrarySettingDialog>();
			containerRegistry.Register<ILibrarySettingHasCategory, PartsObjects.LibrarySettingHasCategory>();
			containerRegistry.Register<ILicenceDialog, LicenceDialog>();
			containerRegistry.Register<ILimitMessageDialog, LimitMessageDialog>();
			containerRegistry.Register<ILineDialog, LineDialog>();
			containerRegistry.Register<ILinkFootPrintDialog, LinkFootPrintDialog>();
			containerRegistry.Register<ILinkLibraryDialog, LinkLibraryDialog>();
			containerRegistry.Register<IListDialog, ListDialog>();
			containerRegistry.Register<ILockWarningDialog, LockWarningDialog>();
			containerRegistry.Register<ILoginDialog, LoginDialog>();
			containerRegistry.Register<ILTspiceDialog, LTspiceDialog>();
			// MargeNetGroup is a non-dialog helper registered unqualified next to
			// MargeNetNameDialog. The two are separate pairs, and resolving the dialog does not
			// give it any particular group instance.
			containerRegistry.Register<IMargeNetGroup, MargeNetGroup>();
			containerRegistry.Register<IMargeNetNameDialog, MargeNetNameDialog>();
			containerRegistry.Register<IMeasureDialog, MeasureDialog>();
			containerRegistry.Register<IMeasureResultDialog, MeasureResultDialog>();
			containerRegistry.Register<IMessageCheckDialog, MessageCheckDialog>();
			// MessageDialog, MessageListDialog and ModelessMessageListDialog each have their own
			// interface. Which message window appears depends entirely on which interface the
			// caller resolves, because the container has no shared message abstraction to pick
			// from.
			containerRegistry.Register<IMessageDialog, MessageDialog>();
			containerRegistry.Register<IMessageListDialog, MessageListDialog>();
			containerRegistry.Register<IMetaInfoDialog, MetaInfoDialog>();
			containerRegistry.Register<IModelessMessageListDialog, ModelessMessageListDialog>();
			containerRegistry.Register<IMoveOriginDialog, MoveOriginDialog>();
			containerRegistry.Register<IMoveRepeatedlyTutorialDialog, MoveRepeatedlyTutorialDialog>();
			containerRegistry.Register<IMultiSortDialog, MultiSortDialog>();
			containerRegistry.Register<INetChangerMsgDialog, NetChangerMsgDialog>();
			containerRegistry.Register<INetColorDialog, NetColorDialog>();
			containerRegistry.Register<INetInspectorDialog, NetInspectorDialog>();
			containerRegistry.Register<INetlistSettingDialog, NetlistSettingDialog>();
			// The _DebugTools class is registered unconditionally, with no build symbol or setting
			// around it. INetMapSettingsDialog can therefore be resolved in every build that
			// compiles this file.
			containerRegistry.Register<INetMapSettingsDialog, _DebugTools.NetMapSettingsDialog>();
			containerRegistry.Register<INoteDialog, NoteDialog>();
			containerRegistry.Register<INumberTextDialog, NumberTextDialog>();
			containerRegistry.Register<IOffsetShapeDialog, OffsetShapeDialog>();
			containerRegistry.Register<IOldAndNewDialog, OldAndNewDialog>();
			containerRegistry.Register<IOnlineBomDialog, OnlineBomDialog>();
			containerRegistry.Register<IOpenChipOneDialog, OpenChipOneDialog>();
			containerRegistry.Register<IOpenCoreStaffDialog, OpenCoreStaffDialog>();
			containerRegistry.Register<IOpenDigikeyDialog, OpenDigikeyDialog>();
			containerRegistry.Register<IOpenMouserDialog, OpenMouserDialog>();
			containerRegistry.Register<IOpenPartsDialog, OpenPartsDialog>();
			containerRegistry.Register<IOpenRSDialog, OpenRSDialog>();
			containerRegistry.Register<IPCBAdd3dBodyDialog, PCBAdd3dBodyDialog>();
			containerRegistry.Register<IPCBArcDialog, PCBArcDialog>();
			containerRegistry.Register<IPCBAssemblyAreaDialog, PCBAssemblyAreaDialog>();
			containerRegistry.Register<IPCBAttributeTextDialog, PCBAttributeTextDialog>();
			containerRegistry.Register<IPCBBOMDatas, PCBBOMDatas>();
			containerRegistry.Register<IPCBCircleDialog, PCBCircleDialog>();
			containerRegistry.Register<IPCBComponentRestrictedAreaDialog, PCBComponentRestrictedAreaDialog>();
			containerRegistry.Register<IPCBConnectionPointDialog, PCBConnectionPointDialog>();
			containerRegistry.Register<IPCBCopperDialog, PCBCopperDialog>();
			containerRegistry.Register<IPCBDesignRuleAreaDialog, PCBDesignRuleAreaDialog>();
			containerRegistry.Register<IPCBDimensionDialog, PCBDimensionDialog>();
			containerRegistry.Register<IPCBDRCSettingDialog, PCBDRCSettingDialog>();
			containerRegistry.Register<IPCBDrillRestrictedAreaDialog, PCBDrillRestrictedAreaDialog>();
			containerRegistry.Register<IPCBEditNetPairDialog, PCBEditNetPairDialog>();
			containerRegistry.Register<IPCBEditViaStackDialog, PCBEditViaStackDialog>();
			containerRegistry.Register<IPCBGridSettingDialog, PCBGridSettingDialog>();
			containerRegistry.Register<IPCBHeightLimitAreaDialog, PCBHeightLimitAreaDialog>();
			containerRegistry.Register<IPCBImageDialog, PCBImageDialog>();
			containerRegistry.Register<IPCBImportDXFDialog, PCBImportDXFDialog>();
			containerRegistry.Register<IPCBImportStepDialog, PCBImportStepDialog>();
			// This panel uses the same SystemSetting.SettingPanel qualifier as DBReportDialog.
			// Each request builds a new PCBLayerSettingPanel, separate from the
			// ILayerSettingDialog family registered earlier.
			containerRegistry.Register<IPCBLayerSettingPanel, SystemSetting.SettingPanel.PCBLayerSettingPanel>();
			containerRegistry.Register<IPCBLineDialog, PCBLineDialog>();
			containerRegistry.Register<IPCBMountPointDialog, PCBMountPointDialog>();
			containerRegistry.Register<IPCBMoveDialog, PCBMoveDialog>();
			containerRegistry.Register<IPCBNetClassDialog, PCBNetClassDialog>();
			containerRegistry.Register<IPCBNetCountDialog, PCBNetCountDialog>();
			containerRegistry.Register<IPCBNodeNetInspectorDialog, PCBNodeNetInspectorDialog>();
			// Only the suffixed pair appears in this list. A caller must ask for
			// IPCBPadStackDialog2 to get PCBPadStackDialog2; no unsuffixed interface maps to it
			// here. ISystemSettingDialog2 follows the same rule.
			containerRegistry.Register<IPCBPadStackDialog2, PCBPadStackDialog2>();
			containerRegistry.Register<IPCBPanelDialog, PCBPanelDialog>();
			containerRegistry.Register<IPCBPlaceViaStackDialog, PCBPlaceViaStackDialog>();
			containerRegistry.Register<IPCBPolygonDialog, PCBPolygonDialog>();
			containerRegistry.Register<IPCBPrintDialog, PCBPrintDialog>();
			containerRegistry.Register<IPCBPrintDrillChartDialog, PCBPrintDrillChartDialog>();
			containerRegistry.Register<IPCBRatDialog, PCBRatDialog>();
			containerRegistry.Register<IPCBRectangleDialog, PCBRectangleDialog>();
			containerRegistry.Register<IPCBRouteDialog, PCBRouteDialog>();
			containerRegistry.Register<IPCBRouteLengthDialog, PCBRouteLengthDialog>();
			containerRegistry.Register<IPCBRouteRestrictedAreaDialog, PCBRouteRestrictedAreaDialog>();
			containerRegistry.Register<IPCBSelectNewNetNameDialog, PCBSelectNewNetNameDialog>();
			containerRegistry.Register<IPCBSettingDialog, PCBSettingDialog>();
			containerRegistry.Register<IPcbSettingRuleCheckDialog, PcbSettingRuleCheckDialog>();
			containerRegistry.Register<IPCBSnapSettingDialog, PCBSnapSettingDialog>();
			containerRegistry.Register<IPcbSuperpositionPreviewPrintDialog, PcbSuperpositionPreviewPrintDialog>();
			containerRegistry.Register<IPCBTextDialog, PCBTextDialog>();
			containerRegistry.Register<IPCBUpdatePanelListDialog, PCBUpdatePanelListDialog>();
			containerRegistry.Register<IPCBViewImageDialog, PCBViewImageDialog>();
			containerRegistry.Register<IPinListDialog, PinListDialog>();
			containerRegistry.Register<IPinSettingDialog, PinSettingDialog>();
			containerRegistry.Register<IPlaceDeviceBlockDialog, PlaceDeviceBlockDialog>();
			containerRegistry.Register<IPlaceFootPrintDialog, PlaceFootPrintDialog>();
			containerRegistry.Register<IPlaceIpcFootPrintDialog, PlaceIpcFootPrintDialog>();
			containerRegistry.Register<IPlaceLibraryAutomaticallyDialog, PlaceLibraryAutomaticallyDialog>();
			containerRegistry.Register<IPlaceLibraryDialog, PlaceLibraryDialog>();
			containerRegistry.Register<IPlacePanelDialog, PlacePanelDialog>();
			containerRegistry.Register<IPlacePcbLibraryDialog, PlacePcbLibraryDialog>();
			containerRegistry.Register<IPlacePinDialog, PlacePinDialog>();
			containerRegistry.Register<IPlacePortDialog, PlacePortDialog>();
			containerRegistry.Register<IPlacePowerPinDialog, PlacePowerPinDialog>();
			containerRegistry.Register<IPlaceSymbolDialog, PlaceSymbolDialog>();
			containerRegistry.Register<IPollExSettingsDialog, PollExSettingsDialog>();
			containerRegistry.Register<IPollExTextDialog, PollExTextDialog>();
			containerRegistry.Register<IPolygonDialog, PolygonDialog>();
			containerRegistry.Register<IPortAndPowerReplaceDialog, PortAndPowerReplaceDialog>();
			containerRegistry.Register<IPortPinSettingDialog, PortPinSettingDialog>();
			containerRegistry.Register<IPortTableDialog, PortTableDialog>();
			containerRegistry.Register<IPowerPinSettingDialog, PowerPinSettingDialog>();
			containerRegistry.Register<IPrinterSettingDialog, PrinterSettingDialog>();
			containerRegistry.Register<IProductDetailCcm2Dialog, ProductDetailCcm2Dialog>();
			containerRegistry.Register<IProductDetailChipOneDialog, ProductDetailChipOneDialog>();
			containerRegistry.Register<IProductDetailCoreStaffDialog, ProductDetailCoreStaffDialog>();
			containerRegistry.Register<IProductDetailDigikeyDialog, ProductDetailDigikeyDialog>();
			containerRegistry.Register<IProductDetailMixedDialog, ProductDetailMixedDialog>();
			containerRegistry.Register<IProductDetailMouserDialog, ProductDetailMouserDialog>();
			containerRegistry.Register<IProductDetailRSDialog, ProductDetailRSDialog>();
			containerRegistry.Register<IProfessionalMaintenanceLoginDialog, ProfessionalMaintenanceLoginDialog>();
			containerRegistry.Register<IProfessionalReLoginDialog, ProfessionalReLoginDialog>();
			containerRegistry.Register<IProjectDiffDialog, ProjectDiffDialog>();
			containerRegistry.Register<IProjectSettingDialog, ProjectSettingDialog>();
			containerRegistry.Register<IRadioButtonDialog, RadioButtonDialog>();
			containerRegistry.Register<IRectangleDialog, RectangleDialog>();
			containerRegistry.Register<IRegistPCBGridSettingDialog, RegistPCBGridSettingDialog>();
			containerRegistry.Register<IRelativeMoveDialog, RelativeMoveDialog>();
			containerRegistry.Register<IReloadFootprintDialog, ReloadFootprintDialog>();
			containerRegistry.Register<IReloadLibraryDialog, ReloadLibraryDialog>();
			containerRegistry.Register<IReplaceLibraryDialog, ReplaceLibraryDialog>();
			containerRegistry.Register<IReplacePortOptionDialog, ReplacePortOptionDialog>();
			containerRegistry.Register<IRevisionColumnSettingDialog, RevisionColumnSettingDialog>();
			containerRegistry.Register<IRevisionCompareDialog, RevisionCompareDialog>();
			containerRegistry.Register<IRevisionInspectorDialog, RevisionInspectorDialog>();
			// SameReferenceListDialog is the outer class of the InnerAlertString entry registered
			// earlier. The two mappings are independent, and either can be changed without
			// affecting the other.
			containerRegistry.Register<ISameReferenceListDialog, SameReferenceListDialog>();
			containerRegistry.Register<ISavePartsDialog, SavePartsDialog>();
			containerRegistry.Register<ISaveWorkSpaceDialog, SaveWorkSpaceDialog>();
			containerRegistry.Register<ISchematicFrameDialog, SchematicFrameDialog>();
			containerRegistry.Register<ISchematicImportDXFDialog, SchematicImportDXFDialog>();
			containerRegistry.Register<ISchematicSheetSelectionDialog, SchematicSheetSelectionDialog>();
			containerRegistry.Register<ISchPrintDialog, SchPrintDialog>();
			containerRegistry.Register<ISchPropertyDialog, SchPropertyDialog>();
			containerRegistry.Register<ISchSettingRuleCheckDialog, SchSettingRuleCheckDialog>();
			containerRegistry.Register<ISchUpdatePcbImageDialog, SchUpdatePcbImageDialog>();
			containerRegistry.Register<ISearchDialog, SearchDialog>();
			containerRegistry.Register<ISearchInfoDialog, SearchInfoDialog>();
			containerRegistry.Register<ISearchObjectsPanel, SearchObjectsPanel>();
			containerRegistry.Register<ISelectBatchPrintDialog, SelectBatchPrintDialog>();
			containerRegistry.Register<ISelectCcmCategoryDialog, SelectCcmCategoryDialog>();
			containerRegistry.Register<ISelectClassToClassDialog, SelectClassToClassDialog>();
			containerRegistry.Register<ISelectConvertDialog, SelectConvertDialog>();
			containerRegistry.Register<ISelectExportSettingDialog, SelectExportSettingDialog>();
			containerRegistry.Register<ISelectIODialog, SelectIODialog>();
			containerRegistry.Register<ISelectLayerDialog, SelectLayerDialog>();
			containerRegistry.Register<ISelectLayerTypeViewDialog, SelectLayerTypeViewDialog>();
			containerRegistry.Register<ISelectLibraryAttributeDialog, SelectLibraryAttributeDialog>();
			containerRegistry.Register<ISelectNetListFormatDialog, SelectNetListFormatDialog>();
			containerRegistry.Register<ISelectNetNameDialog, SelectNetNameDialog>();
			containerRegistry.Register<ISelectNewPrintSettingDialog, SelectNewPrintSettingDialog>();
			containerRegistry.Register<ISelectPartsDialog, SelectPartsDialog>();
			containerRegistry.Register<ISelectPartTypeDialog, SelectPartTypeDialog>();
			containerRegistry.Register<ISelectProjectWindowSheetDialog, SelectProjectWindowSheetDialog>();
			containerRegistry.Register<ISelectReferenceDialog, SelectReferenceDialog>();
			containerRegistry.Register<ISelectSheetDialog, SelectSheetDialog>();
			containerRegistry.Register<ISelectSpatialDialog, SelectSpatialDialog>();
			containerRegistry.Register<ISelectTargetEnvironmentDialog, SelectTargetEnvironmentDialog>();
			containerRegistry.Register<ISelectTargetPCBForPanelDialog, SelectTargetPCBForPanelDialog>();
			containerRegistry.Register<ISelectTargetProjectDialog, SelectTargetProjectDialog>();
			containerRegistry.Register<ISelectTargetSchOrPCBDialog, SelectTargetSchOrPCBDialog>();
			containerRegistry.Register<ISelectTargetSchOrPCBForECODialog, SelectTargetSchOrPCBForECODialog>();
			containerRegistry.Register<ISelectTargetSchOrPCBForTransferDialog, SelectTargetSchOrPCBForTransferDialog>();
			containerRegistry.Register<ISelectTriggerReferenceDialog, SelectTriggerReferenceDialog>();
			containerRegistry.Register<ISelectUserDialog, SelectUserDialog>();
			containerRegistry.Register<ISelectViaStackDialog, SelectViaStackDialog>();
			containerRegistry.Register<ISelectWorkspaceDialog, SelectWorkspaceDialog>();
			containerRegistry.Register<ISetGerberDetailSettingDialog, SetGerberDetailSettingDialog>();
			containerRegistry.Register<ISettingPageSelectionDialog, SettingPageSelectionDialog>();
			containerRegistry.Register<ISetTriggerReferenceDialog, SetTriggerReferenceDialog>();
			containerRegistry.Register<ISignalWireDialog, SignalWireDialog>();
			// SilkCutDialog and SilkCutResultDialog are separate pairs. The container never chains
			// one into the other; each caller resolves whichever it needs.
			containerRegistry.Register<ISilkCutDialog, SilkCutDialog>();
			containerRegistry.Register<ISilkCutResultDialog, SilkCutResultDialog>();
			containerRegistry.Register<ISnapSettingDialog, SnapSettingDialog>();
			containerRegistry.Register<ISymbolAlternateDialog, SymbolAlternateDialog>();
			containerRegistry.Register<ISymbolSettingDialog, SymbolSettingDialog>();
			containerRegistry.Register<ISystemInfoDialog, SystemInfoDialog>();
			containerRegistry.Register<ISystemSettingDialog2, SystemSettingDialog2>();
			containerRegistry.Register<ITargetLibraryScopeOptionDialog, TargetLibraryScopeOptionDialog>();
			containerRegistry.Register<ITextDialog, TextDialog>();
			containerRegistry.Register<ITransferPCBDirectionDialog, TransferPCBDirectionDialog>();
			containerRegistry.Register<ITrimmingDialog, TrimmingDialog>();
			containerRegistry.Register<ITutorialDialog, TutorialDialog>();
			containerRegistry.Register<IULDialog, ULDialog>();
			containerRegistry.Register<IUnderReviewMessageDialog, UnderReviewMessageDialog>();
			containerRegistry.Register<IUnderReviewMessageListDialog, UnderReviewMessageListDialog>();
			containerRegistry.Register<IUploadCheckObjectsDialog, UploadCheckObjectsDialog>();
			containerRegistry.Register<IUploadCheckObjectsWithPreviewDialog, UploadCheckObjectsWithPreviewDialog>();
			containerRegistry.Register<IUploadPartsDialog, UploadPartsDialog>();
			containerRegistry.Register<IVariationSettingDialog, VariationSettingDialog>();
			containerRegistry.Register<IVersionInfoDialog, VersionInfoDialog>();
			// Like DiffItemBase, VisualBase is mapped to itself, so resolving IVisualBase yields
			// that exact class and never a subclass.
			containerRegistry.Register<IVisualBase, PartsObjects.VisualBase>();
			containerRegistry.Register<IWatchPartsLinkDialog, WatchPartsLinkDialog>();
			// This is the last mapping. A new dialog needs its interface in the imported interface
			// namespace, a class that implements it, and its own Register line. Without the
			// Register line, code that resolves the interface still compiles but fails at run time
			// with a container error.
			containerRegistry.Register<IWebViewDialog, WebViewDialog>();
		}
	}
}
