/*
 * Hands out the project's dialogs through IFactory by forwarding each call to a class in this
 * namespace. The members fall into two kinds. Create members construct a new dialog from the
 * caller's arguments and return it typed as its interface. The rest pass straight through to
 * static members of a dialog class: open, close and visibility control, instance lookup, limit
 * checks, a value converter and a shared flag. None of these members keeps state of its own, so
 * any state sits in those static members and is seen alike through every Factory instance. Every
 * member is an explicit interface implementation, so it can only be reached through an
 * IFactory-typed reference, not through a Factory variable.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using static Renrano.Data.IO.Parts;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.Utility.CSharp;

namespace Renrano.UI.Dialog
{
    public partial class Factory : IFactory
    {
        /// <summary>
        /// Builds a new PlaceLibraryDialog on each call around the given data core. Nothing is
        /// cached here, so two calls give two separate dialog objects.
        /// </summary>
        IPlaceLibraryDialog IFactory.CreatePlaceLibraryDialog(IDataCore core)
        {
            return new PlaceLibraryDialog(core);
        }

        /// <summary>
        /// Takes an IPanelDataCore rather than the IDataCore used by most other place dialogs, so a
        /// panel caller cannot reach the library dialog through this member.
        /// </summary>
        IPlacePanelDialog IFactory.CreatePlacePanelDialog(IPanelDataCore core)
        {
            return new PlacePanelDialog(core);
        }

        /// <summary>
        /// Reads PlacePanelDialog.ProjectPathConverter on every access instead of caching it, so a
        /// reassigned static shows up on the next read, and a null static comes back as null.
        /// </summary>
        System.Windows.Data.IValueConverter IFactory.PlacePanelDialog_ProjectPathConverter
        {
            get
            {
                return PlacePanelDialog.ProjectPathConverter;
            }
        }

        /// <summary>
        /// Returns the static check's result unchanged; the factory adds no extra rule of its own
        /// to the true/false answer.
        /// </summary>
        bool IFactory.PlacePanelDialog_CheckCpmCadProjectPcbLimit(IProjectManager project, string selected_id)
        {
            return PlacePanelDialog.CheckCpmCadProjectPcbLimit(project, selected_id);
        }

        /// <summary>
        /// Same pass-through as the other limit checks, but keyed by a PCB path instead of a
        /// selected id.
        /// </summary>
        bool IFactory.PlacePanelDialog_CheckLimit(IProjectManager project, string pcb_path)
        {
            return PlacePanelDialog.CheckLimit(project, pcb_path);
        }
        /// <summary>
        /// Forwards the project and id in the order the static method declares, with no conversion
        /// of either value.
        /// </summary>
        bool IFactory.PlacePanelDialog_CheckLocalCadProjectPcbLimit(IProjectManager project, string selected_id)
        {
            return PlacePanelDialog.CheckLocalCadProjectPcbLimit(project, selected_id);
        }

        /// <summary>
        /// The argument order here is id first and project second, the reverse of the neighbouring
        /// checks, and it matches the static method's order; swapping them would not compile, since
        /// the types differ.
        /// </summary>
        bool IFactory.PlacePanelDialog_CheckProjectPcbLimit(string selected_id, IProjectManager saved_project)
        {
            return PlacePanelDialog.CheckProjectPcbLimit(selected_id, saved_project);
        }

        /// <summary>
        /// Converts one string directly through the static helper. It is separate from the
        /// converter property above, which serves data binding.
        /// </summary>
        string IFactory.PlacePanelDialog_ConvertProjectPath(string value)
        {
            return PlacePanelDialog.ConvertProjectPath(value);
        }
        /// <summary>
        /// Takes an IPCBDataCore, so PCB-side callers get their own library dialog type, distinct
        /// from the schematic-side one at the top.
        /// </summary>
        IPlacePcbLibraryDialog IFactory.CreatePlacePcbLibraryDialog(IPCBDataCore core)
        {
            return new PlacePcbLibraryDialog(core);
        }

        /// <summary>
        /// New dialog per call around the supplied core, returned as IPlacePinDialog.
        /// </summary>
        IPlacePinDialog IFactory.CreatePlacePinDialog(IDataCore core)
        {
            return new PlacePinDialog(core);
        }

        /// <summary>
        /// The "= false" default on an explicit implementation has no effect for callers, who only
        /// see the interface's signature. Any default they get comes from IFactory's declaration of
        /// this member, and the flag reaches the constructor exactly as received.
        /// </summary>
        IPlacePortDialog IFactory.CreatePlacePortDialog(IDataCore core, bool is_resize = false)
        {
            return new PlacePortDialog(core, is_resize);
        }

        /// <summary>
        /// New power-pin placement dialog per call around the supplied core.
        /// </summary>
        IPlacePowerPinDialog IFactory.CreatePlacePowerPinDialog(IDataCore core)
        {
            return new PlacePowerPinDialog(core);
        }

        /// <summary>
        /// New symbol placement dialog per call around the supplied core.
        /// </summary>
        IPlaceSymbolDialog IFactory.CreatePlaceSymbolDialog(IDataCore core)
        {
            return new PlaceSymbolDialog(core);
        }

        /// <summary>
        /// No caller data is passed in, so whatever the settings dialog shows is gathered by its
        /// own constructor.
        /// </summary>
        IPollExSettingsDialog IFactory.CreatePollExSettingsDialog()
        {
            return new Dialog.PollExSettingsDialog();
        }

        /// <summary>
        /// The environment and font string go to the constructor as given; the factory does not
        /// check the font value.
        /// </summary>
        IPollExTextDialog IFactory.CreatePollExTextDialog(PCBEnvironment env, string twobytefont)
        {
            return new Dialog.PollExTextDialog(env, twobytefont);
        }

        /// <summary>
        /// Overload for creating a polygon dialog without an existing shape.
        /// </summary>
        IPolygonDialog IFactory.CreatePolygonDialog(IDataCore core)
        {
            return new PolygonDialog(core);
        }

        /// <summary>
        /// Overload resolution picks this one at compile time whenever a second argument is
        /// written. For example, a call such as CreatePolygonDialog(core, null) typed as Polygon
        /// still reaches the two-argument constructor, not the one above.
        /// </summary>
        IPolygonDialog IFactory.CreatePolygonDialog(IDataCore core, Renrano.Data.Polygon obj)
        {
            return new Dialog.PolygonDialog(core, obj);
        }

        /// <summary>
        /// Goes through the dialog's static Create method instead of a constructor, passing the
        /// edit type and both counts unchanged, so any range rule on the counts lives in Create.
        /// </summary>
        IPortAndPowerReplaceDialog IFactory.PortAndPowerReplaceDialog_Create(EditType type, int SameNetCount, int SameFormCount)
        {
            return Dialog.PortAndPowerReplaceDialog.Create(type, SameNetCount, SameFormCount);
        }

        /// <summary>
        /// Opens the setting dialog on its own default view, because no view type is passed.
        /// </summary>
        IPortPinSettingDialog IFactory.CreatePortPinSettingDialog(IDataCore window)
        {
            return new Dialog.PortPinSettingDialog(window);
        }

        /// <summary>
        /// Same dialog, but the caller picks the view shown first through startUpViewType.
        /// </summary>
        IPortPinSettingDialog IFactory.CreatePortPinSettingDialog(IDataCore window, AbstractSettingDialog_SettingType startUpViewType)
        {
            return new Dialog.PortPinSettingDialog(window, startUpViewType);
        }

        /// <summary>
        /// The port table members come in matching pairs, one keyed by an IDataCore and one by an
        /// IProjectManager. The compile-time type of the argument decides which static overload
        /// runs.
        /// </summary>
        void IFactory.PortTableDialog_DoClose(IDataCore window)
        {
            PortTableDialog.DoClose(window);
        }

        /// <summary>
        /// Project-keyed close. It has no return value, so the caller cannot tell from this call
        /// whether a dialog was open.
        /// </summary>
        void IFactory.PortTableDialog_DoClose(IProjectManager project)
        {
            PortTableDialog.DoClose(project);
        }

        /// <summary>
        /// Forwards the port name and bus flag unchanged to the data-core-keyed static opener.
        /// </summary>
        void IFactory.PortTableDialog_DoOpen(IDataCore window, string port_name, bool port_is_bus_rule)
        {
            Dialog.PortTableDialog.DoOpen(window, port_name, port_is_bus_rule);
        }

        /// <summary>
        /// Project-keyed counterpart of the opener above, with the same name and flag pass-through.
        /// </summary>
        void IFactory.PortTableDialog_DoOpen(IProjectManager project, string port_name, bool port_is_bus_rule)
        {
            PortTableDialog.DoOpen(project, port_name, port_is_bus_rule);
        }

        /// <summary>
        /// Returns the static lookup's result as is, so any null or existing-instance behaviour
        /// comes from PortTableDialog.GetInstance.
        /// </summary>
        IPortTableDialog IFactory.PortTableDialog_GetInstance(IDataCore window)
        {
            return PortTableDialog.GetInstance(window);
        }

        /// <summary>
        /// Project-keyed lookup; its result is returned without wrapping.
        /// </summary>
        IPortTableDialog IFactory.PortTableDialog_GetInstance(IProjectManager project)
        {
            return PortTableDialog.GetInstance(project);
        }

        /// <summary>
        /// Shows or hides through the static member; the bool is passed without inversion, so true
        /// is forwarded as true.
        /// </summary>
        void IFactory.PortTableDialog_SetVisibility(IDataCore window, bool visible)
        {
            PortTableDialog.SetVisibility(window, visible);
        }

        /// <summary>
        /// Project-keyed visibility toggle with the same direct bool pass-through.
        /// </summary>
        void IFactory.PortTableDialog_SetVisibility(IProjectManager project, bool visible)
        {
            PortTableDialog.SetVisibility(project, visible);
        }

        /// <summary>
        /// Default-view overload of the power-pin setting dialog.
        /// </summary>
        IPowerPinSettingDialog IFactory.CreatePowerPinSettingDialog(IDataCore window)
        {
            return new Dialog.PowerPinSettingDialog(window);
        }
		/// <summary>
		/// View-selecting overload, mirroring the port-pin pair above.
		/// </summary>
		IPowerPinSettingDialog IFactory.CreatePowerPinSettingDialog(IDataCore window, AbstractSettingDialog_SettingType startUpViewType)
        {
            return new Dialog.PowerPinSettingDialog(window, startUpViewType);
        }

        /// <summary>
        /// The schematic flag and the print settings object go to the constructor unchanged, so one
        /// dialog class serves both modes.
        /// </summary>
        IPrinterSettingDialog IFactory.CreatePrinterSettingDialog(IProjectManager pm, PrinterSettingData psd, bool schematic)
        {
            return new Dialog.PrinterSettingDialog(pm, psd, schematic);
        }
        /// <summary>
        /// The product-detail dialogs each follow one pattern: a constructor, Show with a modal
        /// flag, ShowDialog, and TestingMockup, all taking the id string untouched. This one takes
        /// no attribute list, unlike the others.
        /// </summary>
        IProductDetailCcm2Dialog IFactory.CreateProductDetailCcm2Dialog(string ccm2_id)
        {
            return new Dialog.ProductDetailCcm2Dialog(ccm2_id);
        }

        /// <summary>
        /// Forwards both the id and the modal flag, so the static Show decides how to display the
        /// dialog.
        /// </summary>
        void IFactory.ProductDetailCcm2Dialog_Show(string ccm2_id, bool modal)
        {
            Dialog.ProductDetailCcm2Dialog.Show(ccm2_id, modal);
        }

        /// <summary>
        /// Static entry point that takes only the id; no modal flag is passed.
        /// </summary>
        void IFactory.ProductDetailCcm2Dialog_ShowDialog(string ccm2_id)
        {
            Dialog.ProductDetailCcm2Dialog.ShowDialog(ccm2_id);
        }

        /// <summary>
        /// Pure forward with no arguments; any data it uses comes from inside the dialog class.
        /// </summary>
        void IFactory.ProductDetailCcm2Dialog_TestingMockup()
        {
            Dialog.ProductDetailCcm2Dialog.TestingMockup();
        }
        /// <summary>
        /// Passes the importable attribute array along as is, with no null check at this layer.
        /// </summary>
        IProductDetailChipOneDialog IFactory.CreateProductDetailChipOneDialog(string chipone_id, string[] importable_attributes)
        {
            return new Dialog.ProductDetailChipOneDialog(chipone_id, importable_attributes);
        }

        /// <summary>
        /// Id and modal flag are forwarded unchanged.
        /// </summary>
        void IFactory.ProductDetailChipOneDialog_Show(string chipone_id, bool modal)
        {
            Dialog.ProductDetailChipOneDialog.Show(chipone_id, modal);
        }

        /// <summary>
        /// Id-only static display entry.
        /// </summary>
        void IFactory.ProductDetailChipOneDialog_ShowDialog(string chipone_id)
        {
            Dialog.ProductDetailChipOneDialog.ShowDialog(chipone_id);
        }

        /// <summary>
        /// No-argument forward to the static mockup method.
        /// </summary>
        void IFactory.ProductDetailChipOneDialog_TestingMockup()
        {
            Dialog.ProductDetailChipOneDialog.TestingMockup();
        }
        /// <summary>
        /// Same constructor shape as the other attribute-taking product-detail dialogs: an id plus
        /// an importable attribute array.
        /// </summary>
        IProductDetailCoreStaffDialog IFactory.CreateProductDetailCoreStaffDialog(string corestaff_id, string[] importable_attributes)
        {
            return new Dialog.ProductDetailCoreStaffDialog(corestaff_id, importable_attributes);
        }

        /// <summary>
        /// Id and modal flag are forwarded unchanged.
        /// </summary>
        void IFactory.ProductDetailCoreStaffDialog_Show(string corestaff_id, bool modal)
        {
            Dialog.ProductDetailCoreStaffDialog.Show(corestaff_id, modal);
        }

        void IFactory.ProductDetailCoreStaffDialog_ShowDialog(string corestaff_id)
        {
            // Id-only static display entry.
            Dialog.ProductDetailCoreStaffDialog.ShowDialog(corestaff_id);
        }

        void IFactory.ProductDetailCoreStaffDialog_TestingMockup()
        {
            // No-argument forward to the static mockup method.
            Dialog.ProductDetailCoreStaffDialog.TestingMockup();
        }
        /// <summary>
        /// Id plus attribute array, passed straight to the constructor.
        /// </summary>
        IProductDetailDigikeyDialog IFactory.CreateProductDetailDigikeyDialog(string digikey_id, string[] importable_attributes)
        {
            return new Dialog.ProductDetailDigikeyDialog(digikey_id, importable_attributes);
        }

        /// <summary>
        /// Id and modal flag are forwarded unchanged.
        /// </summary>
        void IFactory.ProductDetailDigikeyDialog_Show(string digikey_id, bool modal)
        {
            Dialog.ProductDetailDigikeyDialog.Show(digikey_id, modal);
        }

        /// <summary>
        /// Id-only static display entry.
        /// </summary>
        void IFactory.ProductDetailDigikeyDialog_ShowDialog(string digikey_id)
        {
            Dialog.ProductDetailDigikeyDialog.ShowDialog(digikey_id);
        }

        /// <summary>
        /// No-argument forward to the static mockup method.
        /// </summary>
        void IFactory.ProductDetailDigikeyDialog_TestingMockup()
        {
            Dialog.ProductDetailDigikeyDialog.TestingMockup();
        }
        /// <summary>
        /// Takes a type string on top of the id and attributes. The factory exposes no Show,
        /// ShowDialog or mockup forwarder for this dialog, only construction.
        /// </summary>
        IProductDetailMixedDialog IFactory.CreateProductDetailMixedDialog(string type, string id, string[] importable_attributes)
        {
            return new Dialog.ProductDetailMixedDialog(type, id, importable_attributes);
        }
        /// <summary>
        /// Id plus attribute array, passed straight to the constructor.
        /// </summary>
        IProductDetailMouserDialog IFactory.CreateProductDetailMouserDialog(string mouser_id, string[] importable_attributes)
        {
            return new Dialog.ProductDetailMouserDialog(mouser_id, importable_attributes);
        }

        /// <summary>
        /// Id and modal flag are forwarded unchanged.
        /// </summary>
        void IFactory.ProductDetailMouserDialog_Show(string mouser_id, bool modal)
        {
            Dialog.ProductDetailMouserDialog.Show(mouser_id, modal);
        }

        /// <summary>
        /// Id-only static display entry.
        /// </summary>
        void IFactory.ProductDetailMouserDialog_ShowDialog(string mouser_id)
        {
            Dialog.ProductDetailMouserDialog.ShowDialog(mouser_id);
        }

        /// <summary>
        /// No-argument forward to the static mockup method.
        /// </summary>
        void IFactory.ProductDetailMouserDialog_TestingMockup()
        {
            Dialog.ProductDetailMouserDialog.TestingMockup();
        }
        /// <summary>
        /// Id plus attribute array, passed straight to the constructor.
        /// </summary>
        IProductDetailRSDialog IFactory.CreateProductDetailRSDialog(string rs_id, string[] importable_attributes)
        {
            return new Dialog.ProductDetailRSDialog(rs_id, importable_attributes);
        }

        /// <summary>
        /// Id and modal flag are forwarded unchanged.
        /// </summary>
        void IFactory.ProductDetailRSDialog_Show(string rs_id, bool modal)
        {
            Dialog.ProductDetailRSDialog.Show(rs_id, modal);
        }

        /// <summary>
        /// Id-only static display entry.
        /// </summary>
        void IFactory.ProductDetailRSDialog_ShowDialog(string rs_id)
        {
            Dialog.ProductDetailRSDialog.ShowDialog(rs_id);
        }

        /// <summary>
        /// No-argument forward to the static mockup method.
        /// </summary>
        void IFactory.ProductDetailRSDialog_TestingMockup()
        {
            Dialog.ProductDetailRSDialog.TestingMockup();
        }
        /// <summary>
        /// Diffs a loaded project against a path. Only the other side is given as a file path here.
        /// </summary>
        IProjectDiffDialog IFactory.CreateProjectDiffDialog(IProjectManager ours, string theirs_path)
        {
            return new Dialog.ProjectDiffDialog(ours, theirs_path);
        }

        /// <summary>
        /// Path-to-path overload, with a parent window passed in place of a loaded project.
        /// </summary>
        IProjectDiffDialog IFactory.CreateProjectDiffDialog(IRenranoWindow parent, string ours_path, string theirs_path)
        {
            return new Dialog.ProjectDiffDialog(parent, ours_path, theirs_path);
        }

        /// <summary>
        /// Setting dialog started in the given startup mode on its default view.
        /// </summary>
        IProjectSettingDialog IFactory.CreateProjectSettingDialog(IProjectManager project, AbstractSettingDialog_StartupType type)
        {
            return new Dialog.ProjectSettingDialog(project, type);
        }
        /// <summary>
        /// Adds the view to show first, on top of the startup mode from the overload above.
        /// </summary>
        IProjectSettingDialog IFactory.CreateProjectSettingDialog(IProjectManager project, AbstractSettingDialog_StartupType type, AbstractSettingDialog_SettingType start_up_view_type)
        {
            return new Dialog.ProjectSettingDialog(project, type, start_up_view_type);
        }
        /// <summary>
        /// Creates a rectangle dialog without an existing shape.
        /// </summary>
        IRectangleDialog IFactory.CreateRectangleDialog(IDataCore core)
        {
            return new Dialog.RectangleDialog(core);
        }

        /// <summary>
        /// Takes an existing Rectangle; as with the polygon pair, which constructor runs is fixed
        /// at compile time by the argument count.
        /// </summary>
        IRectangleDialog IFactory.CreateRectangleDialog(IDataCore core, Renrano.Data.Rectangle obj)
        {
            return new Dialog.RectangleDialog(core, obj);
        }
        /// <summary>
        /// The grid setting and unit string go to the constructor unchanged; no unit validation
        /// happens here.
        /// </summary>
        IRegistPCBGridSettingDialog IFactory.CreateRegistPCBGridSettingDialog(PCBEnvironmentGridSetting grid, string unit)
        {
            return new Dialog.RegistPCBGridSettingDialog(grid, unit);
        }

        /// <summary>
        /// Closing, lookup and visibility accept the wider-named IDataCoreInfoBase, while opening
        /// below requires an IDataCore.
        /// </summary>
        void IFactory.RelativeMoveDialog_DoClose(IDataCoreInfoBase window)
        {
            RelativeMoveDialog.DoClose(window);
        }

        /// <summary>
        /// Opening is the only relative-move member that needs a full IDataCore.
        /// </summary>
        void IFactory.RelativeMoveDialog_DoOpen(IDataCore window)
        {
            Dialog.RelativeMoveDialog.DoOpen(window);
        }

        /// <summary>
        /// Returns the static lookup's result without wrapping.
        /// </summary>
        IRelativeMoveDialog IFactory.RelativeMoveDialog_GetInstance(IDataCoreInfoBase window)
        {
            return Dialog.RelativeMoveDialog.GetInstance(window);
        }

        /// <summary>
        /// The bool is forwarded directly to the static visibility setter.
        /// </summary>
        void IFactory.RelativeMoveDialog_SetVisibility(IDataCoreInfoBase window, bool visible)
        {
            RelativeMoveDialog.SetVisibility(window, visible);
        }
        /// <summary>
        /// Builds a new footprint reload dialog for the given PCB core.
        /// </summary>
        IReloadFootprintDialog IFactory.CreateReloadFootprintDialog(IPCBDataCore pcb)
        {
            return new Dialog.ReloadFootprintDialog(pcb);
        }

        /// <summary>
        /// The library reload dialog is built per project manager rather than per data core.
        /// </summary>
        IReloadLibraryDialog IFactory.CreateReloadLibraryDialog(IProjectManager project)
        {
            return new Dialog.ReloadLibraryDialog(project);
        }
        /// <summary>
        /// No arguments, so the option dialog is built only from its own constructor.
        /// </summary>
        IReplacePortOptionDialog IFactory.CreateReplacePortOptionDialog()
        {
            return new Dialog.ReplacePortOptionDialog();
        }

        /// <summary>
        /// The alert list object is handed to the dialog as is; the factory neither copies nor
        /// filters it.
        /// </summary>
        ISameReferenceListDialog IFactory.CreateSameReferenceListDialog(IProjectManager parent, System.Collections.Generic.List<ISameReferenceListDialogInnerAlertString> alerts)
        {
            return new Dialog.SameReferenceListDialog(parent, alerts);
        }

        /// <summary>
        /// Builds an alert entry through the dialog's static method, with the same four strings as
        /// the constructor-based member below.
        /// </summary>
        ISameReferenceListDialogInnerAlertString IFactory.SameReferenceListDialog_CreateISelectTargetSchOrPCBDialogFile(string changeReference, string groupReference, string sheetName, string address)
        {
            return Dialog.SameReferenceListDialog.CreateISelectTargetSchOrPCBDialogFile(changeReference, groupReference, sheetName, address);
        }

        /// <summary>
        /// Builds the nested InnerAlertString directly with its constructor, keeping the same
        /// argument order as the static route above.
        /// </summary>
        ISameReferenceListDialogInnerAlertString IFactory.CreateSameReferenceListDialogInnerAlertString(string changeReference, string groupReference, string sheetName, string address)
        {
            return new Dialog.SameReferenceListDialog.InnerAlertString(changeReference, groupReference, sheetName, address);
        }
        /// <summary>
        /// Overload that takes a full parts header.
        /// </summary>
        ISavePartsDialog IFactory.CreateSavePartsDialog(Renrano.Data.IO.Parts.Header ioheader)
        {
            return new Dialog.SavePartsDialog(ioheader);
        }

        /// <summary>
        /// Overload that takes only a header sub-type; the caller chooses which one by the argument
        /// it passes.
        /// </summary>
        ISavePartsDialog IFactory.CreateSavePartsDialog(Renrano.Data.IO.Parts.Header.SubTypes sub_type)
        {
            return new Dialog.SavePartsDialog(sub_type);
        }

        /// <summary>
        /// No-argument construction of the workspace save dialog.
        /// </summary>
        ISaveWorkSpaceDialog IFactory.CreateSaveWorkSpaceDialog()
        {
            return new Dialog.SaveWorkSpaceDialog();
        }
        /// <summary>
        /// No-argument construction of the frame dialog.
        /// </summary>
        ISchematicFrameDialog IFactory.CreateSchematicFrameDialog()
        {
            return new Dialog.SchematicFrameDialog();
        }

        /// <summary>
        /// DXF import dialog built around the sheet's data core.
        /// </summary>
        ISchematicImportDXFDialog IFactory.CreateSchematicImportDXFDialog(IDataCore core)
        {
            return new Dialog.SchematicImportDXFDialog(core);
        }

        /// <summary>
        /// Needs both the project and a data core, passed in that order.
        /// </summary>
        ISchematicSheetSelectionDialog IFactory.CreateSchematicSheetSelectionDialog(IProjectManager project, IDataCore core)
        {
            return new Dialog.SchematicSheetSelectionDialog(project, core);
        }
        /// <summary>
        /// The three print overloads differ only in which of sheet and project they receive. This
        /// one has a sheet and no project.
        /// </summary>
        ISchPrintDialog IFactory.CreateSchPrintDialog(IDataCore sheet, IPrintManager pm)
        {
            return new Dialog.SchPrintDialog(sheet, pm);
        }

        /// <summary>
        /// Sheet and project together, with the print manager last.
        /// </summary>
        ISchPrintDialog IFactory.CreateSchPrintDialog(IDataCore sheet, IProjectManager project, IPrintManager pm)
        {
            return new Dialog.SchPrintDialog(sheet, project, pm);
        }

        /// <summary>
        /// Project-only overload with no sheet.
        /// </summary>
        ISchPrintDialog IFactory.CreateSchPrintDialog(IProjectManager project, IPrintManager pm)
        {
            return new Dialog.SchPrintDialog(project, pm);
        }

        /// <summary>
        /// Takes no argument, unlike every opener below, so closing is not chosen by window here.
        /// </summary>
        void IFactory.SearchDialog_DoClose()
        {
            SearchDialog.DoClose();
        }
        /// <summary>
        /// Schematic-side opener; the replace-mode flag is passed unchanged.
        /// </summary>
        void IFactory.SearchDialog_DoOpen(IDataCore window, bool isReplacemode)
        {
            SearchDialog.DoOpen(window, isReplacemode);
        }

        /// <summary>
        /// PCB-side opener, which has no replace-mode flag.
        /// </summary>
        void IFactory.SearchDialog_DoOpen(IPCBDataCore window)
        {
            SearchDialog.DoOpen(window);
        }

        /// <summary>
        /// Project-side opener, adding a directory flag before the replace flag; both bools go
        /// through in that order.
        /// </summary>
        void IFactory.SearchDialog_DoOpen(IProjectManager window, bool isDirectory, bool isReplacemode)
        {
            SearchDialog.DoOpen(window, isDirectory, isReplacemode);
        }

        /// <summary>
        /// The header, search text, storage style and parts IO object go to the constructor
        /// unchanged.
        /// </summary>
        ISearchInfoDialog IFactory.CreateSearchInfoDialog(Renrano.Data.IO.Parts.Header header, string search, string storageStyle, IPartsIO io)
        {
            return new Dialog.SearchInfoDialog(header, search, storageStyle, io);
        }
        /// <summary>
        /// New panel per call; drag behaviour is governed by the static flag below, not by this
        /// instance.
        /// </summary>
        ISearchObjectsPanel IFactory.CreateSearchObjectsPanel()
        {
            return new Dialog.SearchObjectsPanel();
        }
        /// <summary>
        /// Wraps a static property, so a value set through any factory, or directly on
        /// SearchObjectsPanel, is what every reader gets.
        /// </summary>
        StateCondition<bool> IFactory.SearchObjectsPanel_DragOff
        {
            get
            {
                return Dialog.SearchObjectsPanel.DragOff;
            }
            set
            {
                // Replaces the static StateCondition object itself rather than changing its state,
                // so a caller still holding the old object no longer shares it with the panel.
                Dialog.SearchObjectsPanel.DragOff = value;
            }
        }

        /// <summary>
        /// New batch-print selection dialog per project.
        /// </summary>
        ISelectBatchPrintDialog IFactory.CreateSelectBatchPrintDialog(IProjectManager project)
        {
            return new Dialog.SelectBatchPrintDialog(project);
        }

        /// <summary>
        /// No-argument construction of the category selection dialog.
        /// </summary>
        ISelectCcmCategoryDialog IFactory.CreateSelectCcmCategoryDialog()
        {
            return new Dialog.SelectCcmCategoryDialog();
        }

        /// <summary>
        /// The class names are passed as an enumerable, not copied into a list here, so enumeration
        /// happens wherever the dialog enumerates it.
        /// </summary>
        ISelectClassToClassDialog IFactory.CreateSelectClassToClassDialog(System.Collections.Generic.IEnumerable<string> classes)
        {
            return new Dialog.SelectClassToClassDialog(classes);
        }
        /// <summary>
        /// No-argument construction.
        /// </summary>
        ISelectConvertDialog IFactory.CreateSelectConvertDialog()
        {
            return new Dialog.SelectConvertDialog();
        }
        /// <summary>
        /// No-argument construction.
        /// </summary>
        ISelectIODialog IFactory.CreateSelectIODialog()
        {
            return new Dialog.SelectIODialog();
        }
        /// <summary>
        /// The layer stack and the candidate layer names go to the constructor as is.
        /// </summary>
        ISelectLayerDialog IFactory.CreateSelectLayerDialog(LayerStack layerStack, System.Collections.Generic.IEnumerable<string> layers)
        {
            return new Dialog.SelectLayerDialog(layerStack, layers);
        }

        /// <summary>
        /// Forwards the exclusion pairs and both filter values unchanged; filtering itself happens
        /// in the dialog.
        /// </summary>
        ISelectLayerTypeViewDialog IFactory.CreateSelectLayerTypeViewDialog(LayerStack layer_setting, System.Collections.Generic.IEnumerable<Renrano.Utility.Pair<int, string, string, string>> excludes, SelectLayerType_FilterLayer fil_layer, SelectLayerType_FilterLayerType fil_type)
        {
            return new Dialog.SelectLayerTypeViewDialog(layer_setting, excludes, fil_layer, fil_type);
        }

        /// <summary>
        /// Forwards all nine arguments in declaration order; several neighbouring bools mean an
        /// order slip would still compile, so keep them aligned with the constructor.
        /// </summary>
        ISelectLibraryAttributeDialog IFactory.CreateSelectLibraryAttributeDialog(bool hideCategory, bool excludeUserCategoryAttributes, bool excludeDefaultAttributes, bool excludeUcrAttributes, System.Collections.Generic.List<string> additonalAttributes, string path, bool excludeUsedAttributes, bool excludeViewNameConflictAttribute, bool is_need_prefixed)
        {
            return new Dialog.SelectLibraryAttributeDialog(hideCategory, excludeUserCategoryAttributes, excludeDefaultAttributes, excludeUcrAttributes, additonalAttributes, path, excludeUsedAttributes, excludeViewNameConflictAttribute, is_need_prefixed);
        }

        /// <summary>
        /// Format names go through as an enumerable, unchanged.
        /// </summary>
        ISelectNetListFormatDialog IFactory.CreateSelectNetListFormatDialog(System.Collections.Generic.IEnumerable<string> strings)
        {
            return new Dialog.SelectNetListFormatDialog(strings);
        }
        /// <summary>
        /// Reads net names from a PCB core, with a flag for whether more than one may be picked.
        /// </summary>
        ISelectNetNameDialog IFactory.CreateSelectNetNameDialog(IPCBDataCore core, bool multiSelect)
        {
            return new Dialog.SelectNetNameDialog(core, multiSelect);
        }

        /// <summary>
        /// Takes an explicit name list plus a dialog type, for callers without a PCB core.
        /// </summary>
        ISelectNetNameDialog IFactory.CreateSelectNetNameDialog(System.Collections.Generic.IEnumerable<string> netNames, SelectNetNameDialog_DialogType type, bool multiSelect)
        {
            return new Dialog.SelectNetNameDialog(netNames, type, multiSelect);
        }

        /// <summary>
        /// New print-setting selection dialog per project manager.
        /// </summary>
        ISelectNewPrintSettingDialog IFactory.CreateSelectNewPrintSettingDialog(IProjectManager pm)
        {
            return new Dialog.SelectNewPrintSettingDialog(pm);
        }

        /// <summary>
        /// One of three overloads keyed by header, edit type or sub-type; the argument's static
        /// type picks the constructor.
        /// </summary>
        ISelectPartsDialog IFactory.CreateSelectPartsDialog(Renrano.Data.IO.Parts.Header ioheader)
        {
            return new Dialog.SelectPartsDialog(ioheader);
        }
        /// <summary>
        /// Edit-type variant of the parts selection dialog.
        /// </summary>
        ISelectPartsDialog IFactory.CreateSelectPartsDialog(EditType edit_type)
        {
            return new Dialog.SelectPartsDialog(edit_type);
        }
        /// <summary>
        /// Sub-type variant of the parts selection dialog.
        /// </summary>
        ISelectPartsDialog IFactory.CreateSelectPartsDialog(Renrano.Data.IO.Parts.Header.SubTypes sub_type)
        {
            return new Dialog.SelectPartsDialog(sub_type);
        }

        /// <summary>
        /// The column name is forwarded untouched, so it must match whatever the dialog looks up.
        /// </summary>
        ISelectPartTypeDialog IFactory.CreateSelectPartTypeDialog(IPCBDataCore core, string partNumberColName)
        {
            return new Dialog.SelectPartTypeDialog(core, partNumberColName);
        }

        /// <summary>
        /// Constructs the nested wrapper directly, pairing one footprint with the same column-name
        /// string as the dialog above.
        /// </summary>
        ISelectPartTypeDialogInnerPartWrapper IFactory.CreateSelectPartTypeDialogInnerPartWrapper(FootPrint fp, string partNumberColName)
        {
            return new Dialog.SelectPartTypeDialog.InnerPartWrapper(fp, partNumberColName);
        }
        /// <summary>
        /// PCB-keyed reference picker; the exclusion list and head flag pass through unchanged.
        /// </summary>
        ISelectReferenceDialog IFactory.CreateSelectReferenceDialog(IPCBDataCore pcb, System.Collections.Generic.IEnumerable<string> excludeRefs, bool SelectedExcludeRefHead)
        {
            return new Dialog.SelectReferenceDialog(pcb, excludeRefs, SelectedExcludeRefHead);
        }
        /// <summary>
        /// Project-keyed counterpart, with the same exclusion arguments.
        /// </summary>
        ISelectReferenceDialog IFactory.CreateSelectReferenceDialog(IProjectManager project, System.Collections.Generic.IEnumerable<string> excludeRefs, bool SelectedExcludeRefHead)
        {
            return new Dialog.SelectReferenceDialog(project, excludeRefs, SelectedExcludeRefHead);
        }

        /// <summary>
        /// No-argument construction.
        /// </summary>
        ISelectSpatialDialog IFactory.CreateSelectSpatialDialog()
        {
            return new Dialog.SelectSpatialDialog();
        }

        /// <summary>
        /// The environments enumerable is handed to the constructor unchanged.
        /// </summary>
        ISelectTargetEnvironmentDialog IFactory.CreateSelectTargetEnvironmentDialog(System.Collections.Generic.IEnumerable<Renrano.Data.Web.Environment> files)
        {
            return new Dialog.SelectTargetEnvironmentDialog(files);
        }

        /// <summary>
        /// Takes a project, any enumerable of files and the check flag.
        /// </summary>
        ISelectTargetPCBForPanelDialog IFactory.CreateSelectTargetPCBForPanelDialog(IProjectManager project, System.Collections.Generic.IEnumerable<ISelectTargetPCBForPanelDialogInnerFile> files, bool check_object)
        {
            return new Dialog.SelectTargetPCBForPanelDialog(project, files, check_object);
        }

        /// <summary>
        /// Project-less overload that takes a List instead; passing a List with no project lands
        /// here.
        /// </summary>
        ISelectTargetPCBForPanelDialog IFactory.CreateSelectTargetPCBForPanelDialog(System.Collections.Generic.List<ISelectTargetPCBForPanelDialogInnerFile> files, bool check_object)
        {
            return new Dialog.SelectTargetPCBForPanelDialog(files, check_object);
        }
    }
}
