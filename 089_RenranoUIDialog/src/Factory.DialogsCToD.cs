/*
 * Maps each IFactory request for a dialog, panel or setting onto a concrete class in this
 * namespace, so code holding only an IFactory can get dialogs without naming those classes.
 * Requests follow three shapes. Create-prefixed members build a new object with new. Members
 * ending in _Create call a static factory on the dialog class. The DoOpen, DoClose, GetInstance
 * and SetVisibility groups call static members of the dialog class and pass the window, the
 * project or nothing through. No member keeps state of its own; the only shared value it touches
 * is DirectoryImplPanel.DragOff.
 */
using static Renrano.Data.IO.SQLite;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility;
using System;
using System.Collections.Generic;

namespace Renrano.UI.Dialog
{
    public partial class Factory : Renrano.Interface.UI.Dialog.IFactory
    {
        /// <summary>
        /// Every member here is an explicit implementation of IFactory, so callers can reach them
        /// only through an IFactory reference, not through a Factory-typed variable. Each member
        /// forwards its arguments unchanged and adds no checks of its own.
        /// </summary>
        Renrano.Interface.UI.Dialog.ICompareFileDialog Renrano.Interface.UI.Dialog.IFactory.CreateCompareFileDialog(IDataCore window) 
        {
            // The IDataCore is handed on exactly as received, and a null window is not caught
            // here, so any check on it belongs to the CompareFileDialog constructor.
            return new CompareFileDialog(window);
        }

        Renrano.Interface.UI.Dialog.IConfirmLoopDialog Renrano.Interface.UI.Dialog.IFactory.CreateConfirmLoopDialog(IPCBDataCore core, List<List<int>> loopRoute)
        {
            // No copy of loopRoute is made at this point, so the dialog receives the caller's own
            // outer list object rather than a snapshot.
            return new ConfirmLoopDialog(core, loopRoute);
        }

        /// <summary>
        /// This dialog is built through its static Create rather than a constructor, so any rule
        /// about when or how it is built stays inside ConflictObjectsDialog.
        /// </summary>
        Renrano.Interface.UI.Dialog.IConflictObjectsDialog Renrano.Interface.UI.Dialog.IFactory.ConflictObjectsDialog_Create(DirectoryHelper src_dir_helper, DirectoryHelper dst_dir_helper, SearchResult.Object src, SearchResult.Object dst, string after_dir_id, int hits)
        {
            // All six arguments reach Create in the same order they arrive in. hits is not
            // range-checked here, so zero or negative counts pass through untouched.
            return ConflictObjectsDialog.Create(src_dir_helper, dst_dir_helper, src, dst, after_dir_id, hits);
        }

        Renrano.Interface.UI.Dialog.IConnectionInfoManagerDialog Renrano.Interface.UI.Dialog.IFactory.CreateConnectionInfoManagerDialog(IProjectManager project)
        {
            // This path always calls the constructor. The ConnectionInfoManagerDialog_ members
            // below reach their dialog only through statics, so a dialog built here is not what
            // those members act on unless the class links them itself.
            return new ConnectionInfoManagerDialog(project);
        }

        /// <summary>
        /// The DoClose, DoOpen, GetInstance and SetVisibility members below all forward to statics
        /// keyed by the project. They reach the one dialog kept for that project rather than
        /// building a new one, so the same project instance must be passed to each.
        /// </summary>
        void Renrano.Interface.UI.Dialog.IFactory.ConnectionInfoManagerDialog_DoClose(IProjectManager project)
        {
            // This class keeps no record of which projects were opened, so closing a project that
            // was never opened is left entirely to the static DoClose.
            ConnectionInfoManagerDialog.DoClose(project);
        }

        void Renrano.Interface.UI.Dialog.IFactory.ConnectionInfoManagerDialog_DoOpen(IProjectManager project)
        {
            // DoOpen returns nothing. A caller that needs the dialog afterwards must fetch it
            // through ConnectionInfoManagerDialog_GetInstance, passing the same project.
            ConnectionInfoManagerDialog.DoOpen(project);
        }

        Renrano.Interface.UI.Dialog.IConnectionInfoManagerDialog Renrano.Interface.UI.Dialog.IFactory.ConnectionInfoManagerDialog_GetInstance(IProjectManager project)
        {
            // The static's result is returned unchanged, with no null check or caching here, so
            // each call asks ConnectionInfoManagerDialog afresh.
            return ConnectionInfoManagerDialog.GetInstance(project);
        }

        void Renrano.Interface.UI.Dialog.IFactory.ConnectionInfoManagerDialog_SetVisibility(IProjectManager project, bool is_visible)
        {
            // The flag goes through as is. Only shown or hidden can be requested here, unlike the
            // nullable visibility read offered for DiffDialog.
            ConnectionInfoManagerDialog.SetVisibility(project, is_visible);
        }

        Renrano.Interface.UI.Dialog.IConnectionPointDialog Renrano.Interface.UI.Dialog.IFactory.CreateConnectionPointDialog(IDataCore core)
        {
            // This overload supplies no ConnectionPoint, and the one below passes one. What each
            // case means is decided by the matching ConnectionPointDialog constructor.
            return new ConnectionPointDialog(core);
        }

        Renrano.Interface.UI.Dialog.IConnectionPointDialog Renrano.Interface.UI.Dialog.IFactory.CreateConnectionPointDialog(IDataCore core, Data.ConnectionPoint obj)
        {
            // A null obj is not redirected to the single-argument overload above, so it reaches
            // the two-argument constructor as null.
            return new ConnectionPointDialog(core, obj);
        }

        Renrano.Interface.UI.Dialog.ICopperTutorialDialog Renrano.Interface.UI.Dialog.IFactory.CopperTutorialDialog_Create()
        {
            // With no arguments, every call reaches the same parameterless Create. Whether that
            // returns a new dialog each time is decided by CopperTutorialDialog.
            return CopperTutorialDialog.Create();
        }

        Renrano.Interface.UI.Dialog.ICopperTutorialForEditFootprintDialog Renrano.Interface.UI.Dialog.IFactory.CopperTutorialForEditFootprintDialog_Create()
        {
            // This follows the same pattern as CopperTutorialDialog_Create, but returns the
            // footprint-editing variant under its own interface type.
            return CopperTutorialForEditFootprintDialog.Create();
        }

        Renrano.Interface.UI.Dialog.ICopyBetweenQDBsDialog Renrano.Interface.UI.Dialog.IFactory.CopyBetweenQDBsDialog_Create(string ours_path, string theirs_path)
        {
            // ours_path and theirs_path keep their order. Nothing here tells the two apart, so
            // swapping them at a call site swaps their roles inside the dialog.
            return CopyBetweenQDBsDialog.Create(ours_path, theirs_path);
        }

        /// <summary>
        /// Unlike the overload above, this entry takes no paths, so any source and target it uses
        /// are chosen inside CopyBetweenQDBsDialog.
        /// </summary>
        Renrano.Interface.UI.Dialog.ICopyBetweenQDBsDialog Renrano.Interface.UI.Dialog.IFactory.CopyBetweenQDBsDialog_CreateFeelingLucky()
        {
            // The result has the same ICopyBetweenQDBsDialog type as the two-path overload, so
            // callers can treat dialogs from either entry alike.
            return CopyBetweenQDBsDialog.CreateFeelingLucky();
        }

        /// <summary>
        /// DoClose, GetInstance and SetVisibility accept any IDataCoreInfoBase, but DoOpen below
        /// requires an IPCBDataCore. Only a PCB window can open this dialog, while closing or
        /// looking it up takes the wider type.
        /// </summary>
        void Renrano.Interface.UI.Dialog.IFactory.CopyObjectRepeatedlyDialog_DoClose(Data.Interface.IDataCoreInfoBase window)
        {
            // Because this takes the wider type, a caller holding only an IDataCoreInfoBase can
            // close the dialog without first casting to IPCBDataCore.
            CopyObjectRepeatedlyDialog.DoClose(window);
        }

        /// <summary>
        /// This must get the same window object later passed to DoClose, GetInstance or
        /// SetVisibility, because those calls are keyed by the window.
        /// </summary>
        void Renrano.Interface.UI.Dialog.IFactory.CopyObjectRepeatedlyDialog_DoOpen(IPCBDataCore window)
        {
            // Of the four members in this group, only opening narrows the parameter, so a caller
            // with just an IDataCoreInfoBase must cast before it can open.
            CopyObjectRepeatedlyDialog.DoOpen(window);
        }

        Renrano.Interface.UI.Dialog.ICopyObjectRepeatedlyDialog Renrano.Interface.UI.Dialog.IFactory.CopyObjectRepeatedlyDialog_GetInstance(Data.Interface.IDataCoreInfoBase window)
        {
            // Nothing is cached here; every lookup forwards the window to the static and returns
            // whatever it gives back.
            return CopyObjectRepeatedlyDialog.GetInstance(window);
        }

        void Renrano.Interface.UI.Dialog.IFactory.CopyObjectRepeatedlyDialog_SetVisibility(Data.Interface.IDataCoreInfoBase window, bool visible)
        {
            // This never calls DoOpen, so as far as this method goes, changing visibility does not
            // create or open a dialog for the window.
            CopyObjectRepeatedlyDialog.SetVisibility(window, visible);
        }

        Renrano.Interface.UI.Dialog.ICopyRepeatedlyTutorialDialog Renrano.Interface.UI.Dialog.IFactory.CopyRepeatedlyTutorialDialog_Create()
        {
            // This is parameterless, like the other tutorial entries in this class, and returns
            // the static factory's result unchanged.
            return CopyRepeatedlyTutorialDialog.Create();
        }

        Renrano.Interface.UI.Dialog.ICopyTutorialDialog Renrano.Interface.UI.Dialog.IFactory.CopyTutorialDialog_Create()
        {
            // This follows the same static Create pattern as the other tutorial dialogs above and
            // below.
            return CopyTutorialDialog.Create();
        }

        Renrano.Interface.UI.Dialog.ICorrectLineConnectDialog Renrano.Interface.UI.Dialog.IFactory.CreateCorrectLineConnectDialog(IPCBDataCore core)
        {
            // A new CorrectLineConnectDialog is built on each call, and no earlier instance is
            // reused here.
            return new CorrectLineConnectDialog(core);
        }

        Renrano.Interface.UI.Dialog.ICreateAttributeTextDialog Renrano.Interface.UI.Dialog.IFactory.CreateCreateAttributeTextDialog(IPCBDataCore pcb)
        {
            // This constructs a separate dialog with new, apart from the
            // CreateAttributeTextDialog_ statics below, which do not receive this object.
            return new CreateAttributeTextDialog(pcb);
        }

        /// <summary>
        /// This follows the same split as CopyObjectRepeatedlyDialog: opening needs an
        /// IPCBDataCore, while close, lookup and visibility take the wider IDataCoreInfoBase.
        /// </summary>
        void Renrano.Interface.UI.Dialog.IFactory.CreateAttributeTextDialog_DoClose(Data.Interface.IDataCoreInfoBase window)
        {
            // Closing takes the wider window type, so a caller does not need an IPCBDataCore to
            // close the dialog.
            CreateAttributeTextDialog.DoClose(window);
        }

        void Renrano.Interface.UI.Dialog.IFactory.CreateAttributeTextDialog_DoOpen(IPCBDataCore window)
        {
            // The PCB core given here is the same object a caller must later pass, as an
            // IDataCoreInfoBase, to the lookup and visibility members of this group.
            CreateAttributeTextDialog.DoOpen(window);
        }

        Renrano.Interface.UI.Dialog.ICreateAttributeTextDialog Renrano.Interface.UI.Dialog.IFactory.CreateAttributeTextDialog_GetInstance(Data.Interface.IDataCoreInfoBase window)
        {
            // The concrete class stays hidden, and the caller gets only the
            // ICreateAttributeTextDialog view of the static's result.
            return CreateAttributeTextDialog.GetInstance(window);
        }

        void Renrano.Interface.UI.Dialog.IFactory.CreateAttributeTextDialog_SetVisibility(Data.Interface.IDataCoreInfoBase window, bool visible)
        {
            CreateAttributeTextDialog.SetVisibility(window, visible);
        }

        Renrano.Interface.UI.Dialog.ICreateAutomaticRestrictedAreaDialog Renrano.Interface.UI.Dialog.IFactory.CreateCreateAutomaticRestrictedAreaDialog(IPCBDataCore window)
        {
            // The IPCBDataCore parameter means this automatic-creation dialog, like the two that
            // follow, can be built only from a PCB core.
            return new CreateAutomaticRestrictedAreaDialog(window);
        }

        Renrano.Interface.UI.Dialog.ICreateBoardDimensionAutomaticallyDialog Renrano.Interface.UI.Dialog.IFactory.CreateCreateBoardDimensionAutomaticallyDialog(IPCBDataCore window)
        {
            return new CreateBoardDimensionAutomaticallyDialog(window);
        }

        Renrano.Interface.UI.Dialog.ICreateCoilPatternDialog Renrano.Interface.UI.Dialog.IFactory.CreateCreateCoilPatternDialog(IPCBDataCore window)
        {
            return new CreateCoilPatternDialog(window);
        }

        Renrano.Interface.UI.Dialog.ICreateDataSymbolDialog Renrano.Interface.UI.Dialog.IFactory.CreateCreateDataSymbolDialog()
        {
            // This needs no core or window, so nothing ties the new dialog to an open document
            // when it is created.
            return new CreateDataSymbolDialog();
        }

        Renrano.Interface.UI.Dialog.ICreateFootPrintDimensionAutomaticallyDialog Renrano.Interface.UI.Dialog.IFactory.CreateCreateFootPrintDimensionAutomaticallyDialog(IPCBDataCore window, AbstractDataDictionary objects)
        {
            // This shorter overload passes no pads. The overload below supplies the first pad and
            // six pad pairs explicitly.
            return new CreateFootPrintDimensionAutomaticallyDialog(window, objects);
        }

        Renrano.Interface.UI.Dialog.ICreateFootPrintDimensionAutomaticallyDialog Renrano.Interface.UI.Dialog.IFactory.CreateCreateFootPrintDimensionAutomaticallyDialog(IPCBDataCore window, AbstractDataDictionary objects, PadStack firstPad, Pair<PadStack, PadStack> bottomDistancePads, Pair<PadStack, PadStack> leftDistancePads, Pair<PadStack, PadStack> totalDistanceWidthPads, Pair<PadStack, PadStack> oppositDistanceWidthPads, Pair<PadStack, PadStack> totalDistanceHeightPads, Pair<PadStack, PadStack> oppositDistanceHeightPads)
        {
            // The pads follow objects in a fixed order: firstPad, then pairs for bottom distance,
            // left distance, total width, opposite width, total height and opposite height. Six
            // arguments share the type Pair<PadStack, PadStack>, so reordering them here or at a
            // call site compiles yet swaps measurements silently.
            return new CreateFootPrintDimensionAutomaticallyDialog(window, objects, firstPad, bottomDistancePads, leftDistancePads,
                totalDistanceWidthPads, oppositDistanceWidthPads, totalDistanceHeightPads, oppositDistanceHeightPads);
        }

        Renrano.Interface.UI.Dialog.ICreateMultiPartsDimensionAutomaticallyDialog Renrano.Interface.UI.Dialog.IFactory.CreateCreateMultiPartsDimensionAutomaticallyDialog(IPCBDataCore window, List<AbstractData> objectList, Dictionary<int, Dictionary<System.Drawing.PointL, PadStack>> objPadsDic)
        {
            // objPadsDic nests an int key over a PointL-to-PadStack map. Both levels are handed
            // over as the caller's own objects, and none of them is copied here.
            return new CreateMultiPartsDimensionAutomaticallyDialog(window, objectList, objPadsDic);
        }

        Renrano.Interface.UI.Dialog.ICreateNCDrillChartDialog Renrano.Interface.UI.Dialog.IFactory.CreateCreateNCDrillChartDialog(IPCBDataCore window, List<Pair<string, string>> chartlist)
        {
            // chartlist is passed as the same list object, and an empty list is not rejected at
            // this point.
            return new CreateNCDrillChartDialog(window, chartlist);
        }

        Renrano.Interface.UI.Dialog.ICreateProjectDialog Renrano.Interface.UI.Dialog.IFactory.CreateCreateProjectDialog()
        {
            // This is a parameterless constructor, so each call yields a new dialog object with
            // nothing passed in.
            return new CreateProjectDialog();
        }

        Renrano.Interface.UI.Dialog.ICreateTabDialog Renrano.Interface.UI.Dialog.IFactory.CreateCreateTabDialog()
        {
            // This is a parameterless constructor, like CreateCreateProjectDialog above.
            return new CreateTabDialog();
        }

        Renrano.Interface.UI.Dialog.ICSiEDAConvertDesignDialog Renrano.Interface.UI.Dialog.IFactory.CreateCSiEDAConvertDesignDialog(Renrano.Interface.Converter.CSiEDA.ICSiEDA6Converter csi_converter)
        {
            // All four CSiEDA conversion dialogs take one ICSiEDA6Converter, so a caller can hand
            // the same converter to each of them in turn.
            return new CSiEDAConvertDesignDialog(csi_converter);
        }

        Renrano.Interface.UI.Dialog.ICSiEDAConvertLayerMappingDialog Renrano.Interface.UI.Dialog.IFactory.CreateCSiEDAConvertLayerMappingDialog(Renrano.Interface.Converter.CSiEDA.ICSiEDA6Converter csi_converter)
        {
            return new CSiEDAConvertLayerMappingDialog(csi_converter);
        }

        Renrano.Interface.UI.Dialog.ICSiEDAConvertLibraryDialog Renrano.Interface.UI.Dialog.IFactory.CreateCSiEDAConvertLibraryDialog(Renrano.Interface.Converter.CSiEDA.ICSiEDA6Converter csi_converter)
        {
            return new CSiEDAConvertLibraryDialog(csi_converter);
        }

        Renrano.Interface.UI.Dialog.ICSiEDAConvertOthersDialog Renrano.Interface.UI.Dialog.IFactory.CreateCSiEDAConvertOthersDialog(Renrano.Interface.Converter.CSiEDA.ICSiEDA6Converter csi_converter)
        {
            return new CSiEDAConvertOthersDialog(csi_converter);
        }

        /// <summary>
        /// This builds a separate dialog object. The DiffDialog_ statics below take no window or
        /// project, so they act on one instance shared by the whole application.
        /// </summary>
        Renrano.Interface.UI.Dialog.IDiffDialog Renrano.Interface.UI.Dialog.IFactory.CreateDiffDialog(Renrano.Interface.UI.Dialog.Type.DiffImageMode mode)
        {
            // mode is used only to build this object. It is separate from the mode a caller gives
            // to DiffDialog_DoOpen.
            return new DiffDialog(mode);
        }

        /// <summary>
        /// Callers can ask this before DiffDialog_DoOpen, since the open call itself returns
        /// nothing to report whether it opened.
        /// </summary>
        bool Renrano.Interface.UI.Dialog.IFactory.DiffDialog_CanOpen()
        {
            // Checking and opening are two separate calls, and nothing here holds the answer true
            // between them.
            return DiffDialog.CanOpen();
        }

        void Renrano.Interface.UI.Dialog.IFactory.DiffDialog_DoClose()
        {
            DiffDialog.DoClose();
        }

        void Renrano.Interface.UI.Dialog.IFactory.DiffDialog_DoOpen(Renrano.Interface.UI.Dialog.Type.DiffImageMode mode)
        {
            // The mode reaches the static DoOpen, but unlike CreateDiffDialog, no dialog object
            // comes back to the caller.
            DiffDialog.DoOpen(mode);
        }

        Renrano.Interface.UI.Dialog.IDiffDialog Renrano.Interface.UI.Dialog.IFactory.DiffDialog_GetInstance()
        {
            return DiffDialog.GetInstance();
        }

        /// <summary>
        /// The nullable result from DiffDialog is passed through as it is, so callers must handle
        /// all three states, not just true and false.
        /// </summary>
        bool? Renrano.Interface.UI.Dialog.IFactory.DiffDialog_GetVisibility()
        {
            return DiffDialog.GetVisibility();
        }

        void Renrano.Interface.UI.Dialog.IFactory.DiffDialog_SetVisibility(bool visible)
        {
            // Only a plain bool can be set here, so the null state that DiffDialog_GetVisibility
            // can report is never requested through this member.
            DiffDialog.SetVisibility(visible);
        }

        Renrano.Interface.UI.Dialog.IEditPcbRcFilterDialog Renrano.Interface.UI.Dialog.IFactory.CreateEditPcbRcFilterDialog()
        {
            // This is parameterless, like EditSchRcFilterDialog below; the two entries differ only
            // in the class built.
            return new EditPcbRcFilterDialog();
        }

        Renrano.Interface.UI.Dialog.IEditSchRcFilterDialog Renrano.Interface.UI.Dialog.IFactory.CreateEditSchRcFilterDialog()
        {
            return new EditSchRcFilterDialog();
        }

        Renrano.Interface.UI.Dialog.IExceptionMessageDialog Renrano.Interface.UI.Dialog.IFactory.CreateExceptionMessageDialog(Exception exception)
        {
            // The exception object itself, not a message string, reaches the dialog, and a null
            // exception is not caught here.
            return new ExceptionMessageDialog(exception);
        }

        Renrano.Interface.UI.Dialog.IExportDXFGbrDialog Renrano.Interface.UI.Dialog.IFactory.CreateExportDXFGbrDialog(IGerberDataCore core)
        {
            // The three DXF export entries take IGerberDataCore, IPCBDataCore and IDataCore, so
            // which one a caller can use depends on the core type it holds.
            return new ExportDXFGbrDialog(core);
        }

        Renrano.Interface.UI.Dialog.IExportDXFPCBDialog Renrano.Interface.UI.Dialog.IFactory.CreateExportDXFPCBDialog(IPCBDataCore core)
        {
            return new ExportDXFPCBDialog(core);
        }

        Renrano.Interface.UI.Dialog.IExportDXFSchDialog Renrano.Interface.UI.Dialog.IFactory.CreateExportDXFSchDialog(IDataCore core)
        {
            return new ExportDXFSchDialog(core);
        }

        Renrano.Interface.UI.Dialog.IExportObbligatoFileDialog Renrano.Interface.UI.Dialog.IFactory.CreateExportObbligatoFileDialog(IProjectManager project)
        {
            // This takes the project manager rather than a window core, unlike the DXF export
            // entries above.
            return new ExportObbligatoFileDialog(project);
        }

        /// <summary>
        /// Each of the three DoOpen overloads below forwards to the matching overload on
        /// ModelessMessageListDialog. Any defaults for the button and caption types are decided
        /// there, not here.
        /// </summary>
        void Renrano.Interface.UI.Dialog.IFactory.ModelessMessageListDialog_DoClose(Data.Interface.IDataCoreInfoBase window)
        {
            ModelessMessageListDialog.DoClose(window);
        }

        void Renrano.Interface.UI.Dialog.IFactory.ModelessMessageListDialog_DoOpen(Data.Interface.IDataCoreInfoBase window)
        {
            // In this shortest overload, neither a button type nor a caption type is given.
            ModelessMessageListDialog.DoOpen(window);
        }

        void Renrano.Interface.UI.Dialog.IFactory.ModelessMessageListDialog_DoOpen(Data.Interface.IDataCoreInfoBase window, Renrano.Interface.UI.Dialog.Type.MessageListDialog_ButtonType buttontype)
        {
            ModelessMessageListDialog.DoOpen(window, buttontype);
        }

        void Renrano.Interface.UI.Dialog.IFactory.ModelessMessageListDialog_DoOpen(Data.Interface.IDataCoreInfoBase window, Renrano.Interface.UI.Dialog.Type.MessageListDialog_ButtonType buttontype, Renrano.Type.MessageCaptionType captiontype)
        {
            // captiontype is a Renrano.Type.MessageCaptionType, a different type from the
            // MessageDialog_CaptionType that CreateDemitasnxMsgDialog takes.
            ModelessMessageListDialog.DoOpen(window, buttontype, captiontype);
        }

        Renrano.Interface.UI.Dialog.IModelessMessageListDialog Renrano.Interface.UI.Dialog.IFactory.ModelessMessageListDialog_GetInstance(Data.Interface.IDataCoreInfoBase window)
        {
            // The result is returned unchanged from the static, with no null check here.
            return ModelessMessageListDialog.GetInstance(window);
        }

        void Renrano.Interface.UI.Dialog.IFactory.ModelessMessageListDialog_SetVisibility(Data.Interface.IDataCoreInfoBase window, bool visible)
        {
            ModelessMessageListDialog.SetVisibility(window, visible);
        }

        Renrano.Interface.UI.Dialog.IPCBDimensionDialog Renrano.Interface.UI.Dialog.IFactory.CreatePCBDimensionDialog(IPCBDataCore parent, AbstractDimension data)
        {
            // The three constructor overloads differ only in how many AbstractData targets they
            // pass: none, one or two.
            return new PCBDimensionDialog(parent, data);
        }

        Renrano.Interface.UI.Dialog.IPCBDimensionDialog Renrano.Interface.UI.Dialog.IFactory.CreatePCBDimensionDialog(IPCBDataCore parent, AbstractDimension data, AbstractData target1)
        {
            return new PCBDimensionDialog(parent, data, target1);
        }

        Renrano.Interface.UI.Dialog.IPCBDimensionDialog Renrano.Interface.UI.Dialog.IFactory.CreatePCBDimensionDialog(IPCBDataCore parent, AbstractDimension data, AbstractData target1, AbstractData target2)
        {
            // target1 and target2 keep their order. Both are AbstractData, so swapping them at a
            // call site still compiles.
            return new PCBDimensionDialog(parent, data, target1, target2);
        }

        /// <summary>
        /// This goes through a named static factory rather than a PCBDimensionDialog constructor,
        /// even though the interface result type is the same.
        /// </summary>
        Renrano.Interface.UI.Dialog.IPCBDimensionDialog Renrano.Interface.UI.Dialog.IFactory.PCBDimensionDialog_CreatePCBArrowTextDialog(IPCBDataCore parent, AbstractDimension data)
        {
            // The arrow-text variant is still returned as IPCBDimensionDialog, so callers cannot
            // tell it apart by its type alone.
            return PCBDimensionDialog.CreatePCBArrowTextDialog(parent, data);
        }

        Renrano.Interface.UI.Dialog.IPcbSettingRuleCheckDialog Renrano.Interface.UI.Dialog.IFactory.CreatePcbSettingRuleCheckDialog(IPCBDataCore pcb)
        {
            return new PcbSettingRuleCheckDialog(pcb);
        }

        Renrano.Interface.UI.Dialog.IPlaceLibraryAutomaticallyDialog Renrano.Interface.UI.Dialog.IFactory.CreatePlaceLibraryAutomaticallyDialog()
        {
            // The constructor here takes no core, so nothing here links the dialog to a particular
            // PCB.
            return new PlaceLibraryAutomaticallyDialog();
        }

        Renrano.Interface.UI.Dialog.IProfessionalMaintenanceLoginDialog Renrano.Interface.UI.Dialog.IFactory.CreateProfessionalMaintenanceLoginDialog()
        {
            // This is parameterless, as is the re-login dialog below; each call builds a new
            // object.
            return new ProfessionalMaintenanceLoginDialog();
        }

        Renrano.Interface.UI.Dialog.IProfessionalReLoginDialog Renrano.Interface.UI.Dialog.IFactory.CreateProfessionalReLoginDialog()
        {
            return new ProfessionalReLoginDialog();
        }

        Renrano.Interface.UI.Dialog.IRevisionInspectorDialog Renrano.Interface.UI.Dialog.IFactory.CreateRevisionInspectorDialog(IPCBDataCore core)
        {
            // RevisionInspectorDialog has two entries, one from a PCB core and one from a project,
            // and each maps to its own constructor overload.
            return new RevisionInspectorDialog(core);
        }

        Renrano.Interface.UI.Dialog.IRevisionInspectorDialog Renrano.Interface.UI.Dialog.IFactory.CreateRevisionInspectorDialog(IProjectManager project)
        {
            return new RevisionInspectorDialog(project);
        }

        Renrano.Interface.UI.Dialog.ICpmSaveAsProjectDialog Renrano.Interface.UI.Dialog.IFactory.CreateCpmSaveAsProjectDialog(string initial_cad_project_name)
        {
            // The initial name is forwarded as is; a null or empty string is not replaced here.
            return new CpmSaveAsProjectDialog(initial_cad_project_name);
        }

        Renrano.Interface.UI.Dialog.ISchSettingRuleCheckDialog Renrano.Interface.UI.Dialog.IFactory.CreateSchSettingRuleCheckDialog(IDataCore sch)
        {
            // The schematic-side rule check takes the general IDataCore, while the PCB one above
            // takes IPCBDataCore.
            return new SchSettingRuleCheckDialog(sch);
        }

        Renrano.Interface.UI.Dialog.ISelectExportSettingDialog Renrano.Interface.UI.Dialog.IFactory.CreateSelectExportSettingDialog(PCBEnvironment environment)
        {
            // The PCBEnvironment object is handed over itself, so no copy of it is made here.
            return new SelectExportSettingDialog(environment);
        }

        Renrano.Interface.UI.Dialog.ISelectProjectWindowSheetDialog Renrano.Interface.UI.Dialog.IFactory.CreateSelectProjectWindowSheetDialog(Data.Interface.ProjectNodeType need_node_type, IEnumerable<Data.Interface.IGetableProjectNode> getable_project_nodes)
        {
            // The node sequence is not enumerated here, so a lazily built IEnumerable reaches the
            // dialog still unevaluated.
            return new SelectProjectWindowSheetDialog(need_node_type, getable_project_nodes);
        }

        Renrano.Interface.UI.Dialog.ISelectWorkspaceDialog Renrano.Interface.UI.Dialog.IFactory.CreateSelectWorkspaceDialog()
        {
            return new SelectWorkspaceDialog();
        }

        Renrano.Interface.UI.Dialog.ISilkCutDialog Renrano.Interface.UI.Dialog.IFactory.CreateSilkCutDialog(IPCBDataCore core)
        {
            // A new SilkCutDialog is built on each call from the PCB core it is given.
            return new SilkCutDialog(core);
        }

        /// <summary>
        /// The flag is passed straight to the constructor, so one dialog class serves both the
        /// automatic and the non-automatic mode.
        /// </summary>
        Renrano.Interface.UI.Dialog.ICreateTestLandAutomaticallyDialog Renrano.Interface.UI.Dialog.IFactory.CreateCreateTestLandAutomaticallyDialog(IPCBDataCore pcb, bool IsAutomatically)
        {
            return new CreateTestLandAutomaticallyDialog(pcb, IsAutomatically);
        }

        /// <summary>
        /// The three CrossProbeDialog overloads differ only in the element type of the sequence.
        /// The compile-time type of the caller's argument picks the constructor.
        /// </summary>
        Renrano.Interface.UI.Dialog.ICrossProbeDialog Renrano.Interface.UI.Dialog.IFactory.CreateCrossProbeDialog(IEnumerable<Data.Symbol> symbolList)
        {
            // The Symbol sequence is handed on without being enumerated or copied at this point.
            return new CrossProbeDialog(symbolList);
        }

        Renrano.Interface.UI.Dialog.ICrossProbeDialog Renrano.Interface.UI.Dialog.IFactory.CreateCrossProbeDialog(IEnumerable<IDataCore> schList)
        {
            // The IDataCore sequence is passed without enumeration, as in the other two overloads.
            return new CrossProbeDialog(schList);
        }

        Renrano.Interface.UI.Dialog.ICrossProbeDialog Renrano.Interface.UI.Dialog.IFactory.CreateCrossProbeDialog(IEnumerable<IPCBDataCore> pcbList)
        {
            return new CrossProbeDialog(pcbList);
        }

        Renrano.Interface.UI.Dialog.IDataSymbolSettingDialog Renrano.Interface.UI.Dialog.IFactory.CreateDataSymbolSettingDialog(IDataSymbolDataCore window)
        {
            return new DataSymbolSettingDialog(window);
        }

        Renrano.Interface.UI.Dialog.IDataSymbolSettingDialog Renrano.Interface.UI.Dialog.IFactory.CreateDataSymbolSettingDialog(IDataSymbolDataCore window, Renrano.Interface.UI.Dialog.Type.AbstractSettingDialog_SettingType startUpViewType)
        {
            // The one-argument overload above leaves the start view to the dialog, while this one
            // names it through startUpViewType.
            return new DataSymbolSettingDialog(window, startUpViewType);
        }

        /// <summary>
        /// The two DBReportDialog overloads differ in their second parameter. A bool marks the path
        /// as local or not, while a string gives a separate master storage path.
        /// </summary>
        Renrano.Interface.UI.Dialog.IDBReportDialog Renrano.Interface.UI.Dialog.IFactory.CreateDBReportDialog(string storage_path, bool isLocal)
        {
            // This class is built from the SystemSetting.SettingPanel namespace, yet it is
            // returned as the same IDBReportDialog as the overload below.
            return new SystemSetting.SettingPanel.DBReportDialog(storage_path, isLocal);
        }

        Renrano.Interface.UI.Dialog.IDBReportDialog Renrano.Interface.UI.Dialog.IFactory.CreateDBReportDialog(string local_storage_path, string master_storage_path)
        {
            return new SystemSetting.SettingPanel.DBReportDialog(local_storage_path, master_storage_path);
        }

        Renrano.Interface.UI.Dialog.IDeleteRouteTutorialDialog Renrano.Interface.UI.Dialog.IFactory.DeleteRouteTutorialDialog_Create()
        {
            // This follows the same static Create pattern as the tutorial entries above.
            return DeleteRouteTutorialDialog.Create();
        }

        Renrano.Interface.UI.Dialog.IDeleteWorkSpaceDialog Renrano.Interface.UI.Dialog.IFactory.CreateDeleteWorkSpaceDialog()
        {
            return new DeleteWorkSpaceDialog();
        }

        Renrano.Interface.UI.Dialog.IDemitasnxExecuteDialog Renrano.Interface.UI.Dialog.IFactory.CreateDemitasnxExecuteDialog(IPCBDataCore window, Dictionary<String,String> licenses)
        {
            // licenses is passed as the same dictionary object, and no copy is made here.
            return new DemitasnxExecuteDialog(window, licenses);
        }

        Renrano.Interface.UI.Dialog.IDemitasnxMsgDialog Renrano.Interface.UI.Dialog.IFactory.CreateDemitasnxMsgDialog(IPCBDataCore window, string message, Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType captionType)
        {
            // The caption type here is MessageDialog_CaptionType, which differs from the
            // MessageCaptionType used by ModelessMessageListDialog.
            return new DemitasnxMsgDialog(window, message, captionType);
        }

        Renrano.Interface.UI.Dialog.IDeviceBlockSettingDialog Renrano.Interface.UI.Dialog.IFactory.CreateDeviceBlockSettingDialog(IDataCore window)
        {
            return new DeviceBlockSettingDialog(window);
        }

        Renrano.Interface.UI.Dialog.IDeviceBlockSettingDialog Renrano.Interface.UI.Dialog.IFactory.CreateDeviceBlockSettingDialog(IDataCore window, Renrano.Interface.UI.Dialog.Type.AbstractSettingDialog_SettingType startUpViewType)
        {
            // The one-argument overload leaves the start view to the dialog, while this one passes
            // startUpViewType.
            return new DeviceBlockSettingDialog(window, startUpViewType);
        }

        Renrano.Interface.UI.Dialog.IDifferencesDialog Renrano.Interface.UI.Dialog.IFactory.CreateDifferencesDialog(IPCBDataCore window, IEnumerable<Renrano.Data.CompareDifference.AbstractNetlistDifference> difs)
        {
            // Both DifferencesDialog entries take the same difference sequence. This one ties the
            // dialog to a PCB core, and the one below ties it to a project.
            return new DifferencesDialog(window, difs);
        }

        Renrano.Interface.UI.Dialog.IDifferencesDialog Renrano.Interface.UI.Dialog.IFactory.CreateDifferencesDialog(IProjectManager project, IEnumerable<Renrano.Data.CompareDifference.AbstractNetlistDifference> difs)
        {
            return new DifferencesDialog(project, difs);
        }

        Renrano.Interface.UI.Dialog.IDifferentialPairGapInputDialog Renrano.Interface.UI.Dialog.IFactory.CreateDifferentialPairGapInputDialog(IPCBDataCore core)
        {
            return new DifferentialPairGapInputDialog(core);
        }

        Renrano.Interface.UI.Dialog.IDifferentialPairViaGapInputDialog Renrano.Interface.UI.Dialog.IFactory.CreateDifferentialPairViaGapInputDialog(bool mode, long value, string unit)
        {
            // value is a long and is not converted using unit here, so any scaling by unit is not
            // done at this point.
            return new DifferentialPairViaGapInputDialog(mode, value, unit);
        }

        Renrano.Interface.UI.Dialog.IDiffItemBase Renrano.Interface.UI.Dialog.IFactory.CreateDiffItemBase()
        {
            // A new DiffItemBase from the PartsObjects namespace is returned on every call.
            return new PartsObjects.DiffItemBase();
        }

        /// <summary>
        /// Defaults written on an explicit interface implementation have no effect when the call
        /// goes through IFactory. The defaults declared on the interface member apply instead, so
        /// these values matter only if the two match.
        /// </summary>
        Renrano.Interface.UI.Dialog.IDirectoryDialog Renrano.Interface.UI.Dialog.IFactory.CreateDirectoryDialog(bool is_unselected_support = false, Data.Interface.IPartsIO io = null)
        {
            // Both values reach the constructor in order, and a null io is passed on untouched.
            return new DirectoryDialog(is_unselected_support, io);
        }

        Renrano.Interface.UI.Dialog.IDirectoryImplPanel Renrano.Interface.UI.Dialog.IFactory.CreateDirectoryImplPanel()
        {
            return new DirectoryImplPanel();
        }

        /// <summary>
        /// This property reads and writes a static on DirectoryImplPanel, so a change here affects
        /// every panel rather than one instance.
        /// </summary>
        Renrano.Utility.CSharp.StateCondition<bool> Renrano.Interface.UI.Dialog.IFactory.DirectoryImplPanel_DragOff
        {
            // The value is read straight from the static, with no lock taken here, so any guarding
            // of concurrent access is left to DirectoryImplPanel.
            get { return DirectoryImplPanel.DragOff; }
            set { DirectoryImplPanel.DragOff = value; }
        }

        Renrano.Interface.UI.Dialog.IDrawPrioritySettingCreateGroupDialog Renrano.Interface.UI.Dialog.IFactory.CreateDrawPrioritySettingCreateGroupDialog()
        {
            return new DrawPrioritySettingCreateGroupDialog();
        }

        Renrano.Interface.UI.Dialog.IDrcMrcSettingDialog Renrano.Interface.UI.Dialog.IFactory.CreateDrcMrcSettingDialog(IPCBDataCore window)
        {
            return new DrcMrcSettingDialog(window);
        }

        Renrano.Interface.UI.Dialog.IDrcMrcSettingDialog Renrano.Interface.UI.Dialog.IFactory.CreateDrcMrcSettingDialog(IPCBDataCore window, Renrano.Interface.UI.Dialog.Type.AbstractSettingDialog_SettingType startUpViewType)
        {
            // The one-argument overload above leaves the start view to the dialog, while this one
            // sets it explicitly.
            return new DrcMrcSettingDialog(window, startUpViewType);
        }

        /// <summary>
        /// The net name goes to the dialog together with the start view. The two shorter overloads
        /// open without naming a net.
        /// </summary>
        Renrano.Interface.UI.Dialog.IDrcMrcSettingDialog Renrano.Interface.UI.Dialog.IFactory.CreateDrcMrcSettingDialog(IPCBDataCore window, Renrano.Interface.UI.Dialog.Type.AbstractSettingDialog_SettingType startUpViewType, string netName)
        {
            // netName is not checked for null or empty here and reaches the constructor as given.
            return new DrcMrcSettingDialog(window, startUpViewType, netName);
        }
    }
}
