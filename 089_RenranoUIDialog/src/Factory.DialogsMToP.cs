/*
 * Implements the IFactory members for dialogs, panels and data objects whose names begin with M
 * through P by forwarding each call to a concrete type in this namespace. Two shapes recur. Create
 * methods call a constructor and return the new object typed as its interface. Groups of DoOpen,
 * DoClose, GetInstance and SetVisibility methods pass their window argument straight to static
 * members of the dialog class. Every member is an explicit interface implementation, so it can be
 * reached only through an IFactory reference. No method here holds state or checks its arguments,
 * so nulls and out-of-range values reach the target constructor or static member unchanged.
 */
using Renrano.Data.Interface;
using static Renrano.Data.IO.Parts;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UI.Dialog._DebugTools;
using Renrano.UI.Dialog.SystemSetting;
using Renrano.UI.Dialog.SystemSetting.SettingPanel;
using Renrano.Utility;
using System.Collections.Generic;
using System.IO;

namespace Renrano.UI.Dialog
{
    public partial class Factory : IFactory
    {
        /// <summary>
        /// Each call constructs a separate MetaInfoDialog for the given document; nothing is
        /// cached, so two calls yield two independent dialogs.
        /// </summary>
        IMetaInfoDialog IFactory.CreateMetaInfoDialog(IDocument doc)
        {
            return new MetaInfoDialog(doc);
        }
        /// <summary>
        /// The MoveOriginDialog group is opened with an IPCBDataCore but closed, looked up and
        /// toggled with the wider IDataCoreInfoBase, so a caller holding only the base interface
        /// can still close or hide it. Each wrapper forwards its argument as given.
        /// </summary>
        void IFactory.MoveOriginDialog_DoClose(IDataCoreInfoBase window)
        {
            MoveOriginDialog.DoClose(window);
        }

        void IFactory.MoveOriginDialog_DoOpen(IPCBDataCore window)
        {
            MoveOriginDialog.DoOpen(window);
        }

        /// <summary>
        /// Returns whatever MoveOriginDialog.GetInstance yields for this window with no null check
        /// here, so handling of a window that was never opened is decided by that static member.
        /// </summary>
        IMoveOriginDialog IFactory.MoveOriginDialog_GetInstance(IDataCoreInfoBase window)
        {
            return MoveOriginDialog.GetInstance(window);
        }

        void IFactory.MoveOriginDialog_SetVisibility(IDataCoreInfoBase window, bool visible)
        {
            MoveOriginDialog.SetVisibility(window, visible);
        }
        /// <summary>
        /// This creator goes through a static Create method rather than a constructor, so any
        /// construction rules live in MoveRepeatedlyTutorialDialog.Create.
        /// </summary>
        IMoveRepeatedlyTutorialDialog IFactory.MoveRepeatedlyTutorialDialog_Create()
        {
            return MoveRepeatedlyTutorialDialog.Create();
        }
        /// <summary>
        /// Both the text and the caption type are forwarded untouched; the caption type is written
        /// fully qualified, and that qualified type is the one the constructor receives.
        /// </summary>
        INetChangerMsgDialog IFactory.CreateNetChangerMsgDialog(string message, Interface.UI.Dialog.Type.MessageDialog_CaptionType captionType)
        {
            return new NetChangerMsgDialog(message, captionType);
        }
        INetColorDialog IFactory.CreateNetColorDialog(IPCBDataCore core)
        {
            return new NetColorDialog(core);
        }
        /// <summary>
        /// The NetInspectorDialog group opens from a parent IRenranoWindow but closes, looks up
        /// and toggles by IDataCoreInfoBase. The key used to open is therefore not the key used
        /// later.
        /// </summary>
        void IFactory.NetInspectorDialog_DoClose(IDataCoreInfoBase window)
        {
            NetInspectorDialog.DoClose(window);
        }

        void IFactory.NetInspectorDialog_DoOpen(IRenranoWindow parent)
        {
            NetInspectorDialog.DoOpen(parent);
        }

        INetInspectorDialog IFactory.NetInspectorDialog_GetInstance(IDataCoreInfoBase window)
        {
            return NetInspectorDialog.GetInstance(window);
        }

        void IFactory.NetInspectorDialog_SetVisibility(IDataCoreInfoBase window, bool visible)
        {
            NetInspectorDialog.SetVisibility(window, visible);
        }

        INetlistSettingDialog IFactory.CreateNetlistSettingDialog(Data.AbstractPrintSetting setting)
        {
            return new NetlistSettingDialog(setting);
        }

        /// <summary>
        /// Unlike the other groups in this file, DoClose takes no window. The call therefore cannot
        /// name which opening to close, and what gets closed is decided inside
        /// NetMapSettingsDialog.
        /// </summary>
        void IFactory.NetMapSettingsDialog_DoClose()
        {
            NetMapSettingsDialog.DoClose();
        }

        /// <summary>
        /// Like NetInspectorDialog, this dialog is opened from a parent IRenranoWindow rather than
        /// from a data core.
        /// </summary>
        void IFactory.NetMapSettingsDialog_DoOpen(IRenranoWindow parent)
        {
            NetMapSettingsDialog.DoOpen(parent);
        }
        INoteDialog IFactory.CreateNoteDialog(IDataCore core)
        {
            return new NoteDialog(core);
        }
        /// <summary>
        /// This overload also passes an existing Data.Note as the second constructor argument. The
        /// single-argument form above passes only the core.
        /// </summary>
        INoteDialog IFactory.CreateNoteDialog(IDataCore core, Data.Note obj)
        {
            return new NoteDialog(core, obj);
        }
        /// <summary>
        /// The range is not checked here. For example, value 150 with minValue 0 and maxValue 100
        /// reaches the dialog unchanged. Because the method is reachable only through IFactory,
        /// callers get the default for enableDecimal declared on IFactory, not the false written
        /// here.
        /// </summary>
        INumberTextDialog IFactory.CreateNumberTextDialog(string messageBoxText, string caption, long value, long minValue, long maxValue, bool enableDecimal = false)
        {
            return new NumberTextDialog(messageBoxText, caption, value, minValue, maxValue, enableDecimal);
        }
        /// <summary>
        /// Same open/close/lookup/visibility pattern as MoveOriginDialog: IPCBDataCore is used to
        /// open, and IDataCoreInfoBase is used for every later call.
        /// </summary>
        void IFactory.OffsetShapeDialog_DoClose(IDataCoreInfoBase window)
        {
            OffsetShapeDialog.DoClose(window);
        }

        void IFactory.OffsetShapeDialog_DoOpen(IPCBDataCore window)
        {
            OffsetShapeDialog.DoOpen(window);
        }

        IOffsetShapeDialog IFactory.OffsetShapeDialog_GetInstance(IDataCoreInfoBase window)
        {
            return OffsetShapeDialog.GetInstance(window);
        }

        void IFactory.OffsetShapeDialog_SetVisibility(IDataCoreInfoBase window, bool visible)
        {
            OffsetShapeDialog.SetVisibility(window, visible);
        }
        IOnlineBomDialog IFactory.CreateOnlineBomDialog()
        {
            return new OnlineBomDialog();
        }
        /// <summary>
        /// The importable_attributes array reference is passed as is, with no copy made in the
        /// factory. The same shape is used for the CoreStaff, Digikey, Mouser and RS dialogs below.
        /// </summary>
        IOpenChipOneDialog IFactory.CreateOpenChipOneDialog(string[] importable_attributes)
        {
            return new OpenChipOneDialog(importable_attributes);
        }
        IOpenCoreStaffDialog IFactory.CreateOpenCoreStaffDialog(string[] importable_attributes)
        {
            return new OpenCoreStaffDialog(importable_attributes);
        }
        IOpenDigikeyDialog IFactory.CreateOpenDigikeyDialog(string[] importable_attributes)
        {
            return new OpenDigikeyDialog(importable_attributes);
        }
        IOpenMouserDialog IFactory.CreateOpenMouserDialog(string[] importable_attributes)
        {
            return new OpenMouserDialog(importable_attributes);
        }
        /// <summary>
        /// Three OpenPartsDialog overloads pick the constructor by the type of the first argument:
        /// a Header, an EditType or a Header.SubTypes. Header resolves through the using static
        /// import of Renrano.Data.IO.Parts. The FileAccess value from System.IO is forwarded
        /// unchanged in every case.
        /// </summary>
        IOpenPartsDialog IFactory.CreateOpenPartsDialog(Header ioheader, FileAccess file_access)
        {
            return new OpenPartsDialog(ioheader, file_access);
        }

        IOpenPartsDialog IFactory.CreateOpenPartsDialog(EditType edit_type, FileAccess file_access)
        {
            return new OpenPartsDialog(edit_type, file_access);
        }

        IOpenPartsDialog IFactory.CreateOpenPartsDialog(Header.SubTypes sub_type, FileAccess file_access)
        {
            return new OpenPartsDialog(sub_type, file_access);
        }
        IOpenRSDialog IFactory.CreateOpenRSDialog(string[] importable_attributes)
        {
            return new OpenRSDialog(importable_attributes);
        }
        /// <summary>
        /// Arc, circle, line, rectangle and route dialogs accept any AbstractData. The area
        /// dialogs, such as assembly, restricted and height-limit areas, take their specific data
        /// type, so the compiler rejects a mismatched object only for the latter.
        /// </summary>
        IPCBArcDialog IFactory.CreatePCBArcDialog(IPCBDataCore parent, AbstractData data)
        {
            return new PCBArcDialog(parent, data);
        }
        IPCBAssemblyAreaDialog IFactory.CreatePCBAssemblyAreaDialog(IPCBDataCore parent, AssemblyArea data)
        {
            return new PCBAssemblyAreaDialog(parent, data);
        }
        /// <summary>
        /// The attribute text and its owning AbstractData are passed as separate arguments in the
        /// order core, obj, parent. Swapping obj and parent would not compile, because their
        /// declared types differ.
        /// </summary>
        IPCBAttributeTextDialog IFactory.CreatePCBAttributeTextDialog(IPCBDataCore core, AttributeText obj, AbstractData parent)
        {
            return new PCBAttributeTextDialog(core, obj, parent);
        }
        /// <summary>
        /// Builds a BOM data object rather than a dialog. The pcb and the option are handed to the
        /// PCBBOMDatas constructor as given.
        /// </summary>
        IPCBBOMDatas IFactory.CreatePCBBOMDatas(IPCBDataCore pcb, IBomDataOption option)
        {
            return new PCBBOMDatas(pcb, option);
        }
        IPCBCircleDialog IFactory.CreatePCBCircleDialog(IPCBDataCore parent, AbstractData data)
        {
            return new PCBCircleDialog(parent, data);
        }
        IPCBComponentRestrictedAreaDialog IFactory.CreatePCBComponentRestrictedAreaDialog(IPCBDataCore parent, ComponentRestrictedArea data)
        {
            return new PCBComponentRestrictedAreaDialog(parent, data);
        }
        IPCBConnectionPointDialog IFactory.CreatePCBConnectionPointDialog(IPCBDataCore core)
        {
            return new PCBConnectionPointDialog(core);
        }
        /// <summary>
        /// With a ConnectionPoint this overload passes the existing object to the dialog; the
        /// core-only overload above passes none.
        /// </summary>
        IPCBConnectionPointDialog IFactory.CreatePCBConnectionPointDialog(IPCBDataCore core, ConnectionPoint obj)
        {
            return new PCBConnectionPointDialog(core, obj);
        }
        /// <summary>
        /// The isenableupdate flag goes to PCBCopperDialog unchanged; this method does not
        /// interpret it.
        /// </summary>
        IPCBCopperDialog IFactory.CreatePCBCopperDialog(IPCBDataCore parent, AbstractCopper data, bool isenableupdate)
        {
            return new PCBCopperDialog(parent, data, isenableupdate);
        }
        IPCBDesignRuleAreaDialog IFactory.CreatePCBDesignRuleAreaDialog(IPCBDataCore parent, DesignRuleArea data)
        {
            return new PCBDesignRuleAreaDialog(parent, data);
        }

        IPCBDRCSettingDialog IFactory.CreatePCBDRCSettingDialog(IPCBDataCore pcb, PCBDRCSettingDialog_DrcMrcExecType type)
        {
            return new PCBDRCSettingDialog(pcb, type);
        }
        IPCBDrillRestrictedAreaDialog IFactory.CreatePCBDrillRestrictedAreaDialog(IPCBDataCore parent, DrillRestrictedArea data)
        {
            return new PCBDrillRestrictedAreaDialog(parent, data);
        }
        /// <summary>
        /// Three PCBEditViaStackDialog overloads exist. Two start from a PCBEnvironment, with or
        /// without a ViaStack, and one starts from an IPCBDataCore and always requires a ViaStack.
        /// The exception type is forwarded in every case.
        /// </summary>
        IPCBEditViaStackDialog IFactory.CreatePCBEditViaStackDialog(PCBEnvironment env, PCBEditViaStackDialog_ExceptionType type)
        {
            return new PCBEditViaStackDialog(env, type);
        }
        IPCBEditViaStackDialog IFactory.CreatePCBEditViaStackDialog(PCBEnvironment env, PCBEditViaStackDialog_ExceptionType type, ViaStack obj)
        {
            return new PCBEditViaStackDialog(env, type, obj);
        }
        IPCBEditViaStackDialog IFactory.CreatePCBEditViaStackDialog(IPCBDataCore pcb, PCBEditViaStackDialog_ExceptionType type, ViaStack obj)
        {
            return new PCBEditViaStackDialog(pcb, type, obj);
        }
        /// <summary>
        /// The grid-setting group adds UpdateViewModel to the usual four calls. DoOpen also takes
        /// the grid setting and a unit string, which are forwarded without any validation.
        /// </summary>
        void IFactory.PCBGridSettingDialog_DoClose(IDataCoreInfoBase window)
        {
            PCBGridSettingDialog.DoClose(window);
        }

        void IFactory.PCBGridSettingDialog_DoOpen(IPCBDataCore window, PCBEnvironmentGridSetting grid, string unit)
        {
            PCBGridSettingDialog.DoOpen(window, grid, unit);
        }

        IPCBGridSettingDialog IFactory.PCBGridSettingDialog_GetInstance(IDataCoreInfoBase window)
        {
            return PCBGridSettingDialog.GetInstance(window);
        }

        void IFactory.PCBGridSettingDialog_SetVisibility(IDataCoreInfoBase window, bool visible)
        {
            PCBGridSettingDialog.SetVisibility(window, visible);
        }

        /// <summary>
        /// UpdateViewModel takes the narrower IPCBDataCore, not the IDataCoreInfoBase used by
        /// close, lookup and visibility.
        /// </summary>
        void IFactory.PCBGridSettingDialog_UpdateViewModel(IPCBDataCore window)
        {
            PCBGridSettingDialog.UpdateViewModel(window);
        }
        IPCBHeightLimitAreaDialog IFactory.CreatePCBHeightLimitAreaDialog(IPCBDataCore parent, HeightLimitArea data)
        {
            return new PCBHeightLimitAreaDialog(parent, data);
        }
        IPCBImageDialog IFactory.CreatePCBImageDialog(IPCBDataCore core, Image obj)
        {
            return new PCBImageDialog(core, obj);
        }
        IPCBImportDXFDialog IFactory.CreatePCBImportDXFDialog(IPCBDataCore core)
        {
            return new PCBImportDXFDialog(core);
        }
        /// <summary>
        /// Callers get the default for use_layer_visible_setting declared on IFactory, since this
        /// explicit implementation is never called directly and its own true default is not
        /// applied.
        /// </summary>
        IPCBLayerSettingPanel IFactory.CreatePCBLayerSettingPanel(IPCBDataCore pcb, PCBEnvironment env, bool use_layer_visible_setting = true)
        {
            return new PCBLayerSettingPanel(pcb, env, use_layer_visible_setting);
        }

        /// <summary>
        /// Returns the list exposed by PCBLayerSettingPanel.TargetElements_static without copying
        /// it in the factory. Changes a caller makes to the returned list therefore act on whatever
        /// object that static member handed out.
        /// </summary>
        List<string> IFactory.PCBLayerSettingPanel_TargetElements_static
        {
            get { return PCBLayerSettingPanel.TargetElements_static; }
        }

        /// <summary>
        /// The number no and the pcb are forwarded as given; no range check on no happens here.
        /// </summary>
        void IFactory.PCBLayerSettingPanel_MakeNewSettings_(int no, IPCBDataCore pcb)
        {
            PCBLayerSettingPanel.MakeNewSettings_(no, pcb);
        }

        /// <summary>
        /// Forwards to a static, argument-free notification on PCBLayerSettingPanel, so it is not
        /// tied to any one panel instance or window.
        /// </summary>
        void IFactory.PCBLayerSettingPanel_OnNotifyLayerEditedEvent()
        {
            PCBLayerSettingPanel.OnNotifyLayerEditedEvent();
        }

        IPCBLineDialog IFactory.CreatePCBLineDialog(IPCBDataCore parent, AbstractData data)
        {
            return new PCBLineDialog(parent, data);
        }

        void IFactory.PCBMoveDialog_DoClose(IDataCoreInfoBase window)
        {
            PCBMoveDialog.DoClose(window);
        }

        /// <summary>
        /// DoOpen also forwards a tab type, fully qualified from Interface.UI.Dialog.Type; the
        /// other three calls in this group take only the window.
        /// </summary>
        void IFactory.PCBMoveDialog_DoOpen(IPCBDataCore window, Interface.UI.Dialog.Type.PCBMoveDialog_TabType tabType)
        {
            PCBMoveDialog.DoOpen(window, tabType);
        }

        IPCBMoveDialog IFactory.PCBMoveDialog_GetInstance(IDataCoreInfoBase window)
        {
            return PCBMoveDialog.GetInstance(window);
        }

        void IFactory.PCBMoveDialog_SetVisibility(IDataCoreInfoBase window, bool visible)
        {
            PCBMoveDialog.SetVisibility(window, visible);
        }
        void IFactory.PCBNetClassDialog_DoClose(IDataCoreInfoBase window)
        {
            PCBNetClassDialog.DoClose(window);
        }

        void IFactory.PCBNetClassDialog_DoOpen(IPCBDataCore window)
        {
            PCBNetClassDialog.DoOpen(window);
        }

        IPCBNetClassDialog IFactory.PCBNetClassDialog_GetInstance(IDataCoreInfoBase window)
        {
            return PCBNetClassDialog.GetInstance(window);
        }

        void IFactory.PCBNetClassDialog_SetVisibility(IDataCoreInfoBase window, bool visible)
        {
            PCBNetClassDialog.SetVisibility(window, visible);
        }
        IPCBNetCountDialog IFactory.CreatePCBNetCountDialog(IPCBDataCore parent)
        {
            return new PCBNetCountDialog(parent);
        }
        void IFactory.PCBNodeNetInspectorDialog_DoClose(IDataCoreInfoBase window)
        {
            PCBNodeNetInspectorDialog.DoClose(window);
        }

        /// <summary>
        /// Besides the window, opening passes an IPCBNetLogic to the dialog's static DoOpen, while
        /// close, lookup and visibility take only an IDataCoreInfoBase.
        /// </summary>
        void IFactory.PCBNodeNetInspectorDialog_DoOpen(IPCBDataCore window, IPCBNetLogic netLogic)
        {
            PCBNodeNetInspectorDialog.DoOpen(window, netLogic);
        }

        IPCBNodeNetInspectorDialog IFactory.PCBNodeNetInspectorDialog_GetInstance(IDataCoreInfoBase window)
        {
            return PCBNodeNetInspectorDialog.GetInstance(window);
        }

        void IFactory.PCBNodeNetInspectorDialog_SetVisibility(IDataCoreInfoBase window, bool visible)
        {
            PCBNodeNetInspectorDialog.SetVisibility(window, visible);
        }
        IPCBPadStackDialog2 IFactory.CreatePCBPadStackDialog2(IPCBDataCore pcb)
        {
            return new PCBPadStackDialog2(pcb);
        }
        /// <summary>
        /// This overload adds an existing PadStack as the second constructor argument; the
        /// single-argument form passes only the pcb.
        /// </summary>
        IPCBPadStackDialog2 IFactory.CreatePCBPadStackDialog2(IPCBDataCore pcb, PadStack obj)
        {
            return new PCBPadStackDialog2(pcb, obj);
        }
        IPCBPanelDialog IFactory.CreatePCBPanelDialog(IPCBDataCore core, Panel obj)
        {
            return new PCBPanelDialog(core, obj);
        }
        IPCBRouteRestrictedAreaDialog IFactory.CreatePCBRouteRestrictedAreaDialog(IPCBDataCore parent, RouteRestrictedArea data)
        {
            return new PCBRouteRestrictedAreaDialog(parent, data);
        }
        /// <summary>
        /// The isReplce flag is passed through unchanged alongside the same exception-type enum
        /// used by the via-stack edit dialog.
        /// </summary>
        IPCBPlaceViaStackDialog IFactory.CreatePCBPlaceViaStackDialog(IPCBDataCore pcb, PCBEditViaStackDialog_ExceptionType type, bool isReplce)
        {
            return new PCBPlaceViaStackDialog(pcb, type, isReplce);
        }
        IPCBPolygonDialog IFactory.CreatePCBPolygonDialog(IPCBDataCore parent, Polygon data)
        {
            return new PCBPolygonDialog(parent, data);
        }
        IPCBPrintDialog IFactory.CreatePCBPrintDialog(IPCBDataCore parent, IPCBPrintManager pm)
        {
            return new PCBPrintDialog(parent, pm);
        }
        /// <summary>
        /// The drill chart list is passed as a reference and is not copied here, together with the
        /// print manager also used by CreatePCBPrintDialog.
        /// </summary>
        IPCBPrintDrillChartDialog IFactory.CreatePCBPrintDrillChartDialog(IPCBDataCore parent, List<NotifyPair<string, PCBObjects>> drill_charts, IPCBPrintManager pm)
        {
            return new PCBPrintDrillChartDialog(parent, drill_charts, pm);
        }
        IPCBRatDialog IFactory.CreatePCBRatDialog(IPCBDataCore core, Rat obj)
        {
            return new PCBRatDialog(core, obj);
        }
        IPCBRectangleDialog IFactory.CreatePCBRectangleDialog(IPCBDataCore parent, AbstractData data)
        {
            return new PCBRectangleDialog(parent, data);
        }
        IPCBRouteDialog IFactory.CreatePCBRouteDialog(IPCBDataCore parent, AbstractData data)
        {
            return new PCBRouteDialog(parent, data);
        }
        /// <summary>
        /// Route length follows the same pattern: open with IPCBDataCore, then close, look up and
        /// toggle with IDataCoreInfoBase.
        /// </summary>
        void IFactory.PCBRouteLengthDialog_DoClose(IDataCoreInfoBase window)
        {
            PCBRouteLengthDialog.DoClose(window);
        }

        void IFactory.PCBRouteLengthDialog_DoOpen(IPCBDataCore window)
        {
            PCBRouteLengthDialog.DoOpen(window);
        }

        IPCBRouteLengthDialog IFactory.PCBRouteLengthDialog_GetInstance(IDataCoreInfoBase window)
        {
            return PCBRouteLengthDialog.GetInstance(window);
        }

        void IFactory.PCBRouteLengthDialog_SetVisibility(IDataCoreInfoBase window, bool visible)
        {
            PCBRouteLengthDialog.SetVisibility(window, visible);
        }
        IPCBSelectNewNetNameDialog IFactory.CreatePCBSelectNewNetNameDialog(IPCBDataCore core)
        {
            return new PCBSelectNewNetNameDialog(core);
        }
        /// <summary>
        /// netNames is handed over without being enumerated in the factory, so a lazy sequence is
        /// only evaluated when the dialog reads it.
        /// </summary>
        IPCBSelectNewNetNameDialog IFactory.CreatePCBSelectNewNetNameDialog(IPCBDataCore core, IEnumerable<string> netNames)
        {
            return new PCBSelectNewNetNameDialog(core, netNames);
        }
        IPCBSettingDialog IFactory.CreatePCBSettingDialog(IPCBDataCore pcb)
        {
            return new PCBSettingDialog(pcb);
        }
        /// <summary>
        /// Four PCBSettingDialog overloads. Beyond the pcb, a setting type can be given alone, with
        /// an int layer, or with a string net name. The compile-time type of the third argument
        /// picks between the layer and net-name constructors.
        /// </summary>
        IPCBSettingDialog IFactory.CreatePCBSettingDialog(IPCBDataCore pcb, AbstractSettingDialog_SettingType type)
        {
            return new PCBSettingDialog(pcb, type);
        }
        IPCBSettingDialog IFactory.CreatePCBSettingDialog(IPCBDataCore pcb, AbstractSettingDialog_SettingType type, int layer)
        {
            return new PCBSettingDialog(pcb, type, layer);
        }
        IPCBSettingDialog IFactory.CreatePCBSettingDialog(IPCBDataCore pcb, AbstractSettingDialog_SettingType type, string net_name)
        {
            return new PCBSettingDialog(pcb, type, net_name);
        }
        IPCBSnapSettingDialog IFactory.CreatePCBSnapSettingDialog()
        {
            return new PCBSnapSettingDialog();
        }
        IPCBTextDialog IFactory.CreatePCBTextDialog(IPCBDataCore core, Text obj)
        {
            return new PCBTextDialog(core, obj);
        }
        IPCBUpdatePanelListDialog IFactory.CreatePCBUpdatePanelListDialog(IPCBDataCore window, List<Panel> panels)
        {
            return new PCBUpdatePanelListDialog(window, panels);
        }
        /// <summary>
        /// Opening takes both a parent IRenranoWindow and the IDataCore; the call goes to the
        /// static PinListDialog.DoOpen, so no instance is returned.
        /// </summary>
        void IFactory.PinListDialog_DoOpen(IRenranoWindow parentWindow, IDataCore window)
        {
            PinListDialog.DoOpen(parentWindow, window);
        }
        /// <summary>
        /// Builds a row object of the nested PinListDialog.InnerPinRow type directly, without any
        /// PinListDialog instance.
        /// </summary>
        IPinListDialogInnerPinRow IFactory.CreatePinListDialogInnerPinRow(IDataCore core, Data.Pin pin)
        {
            return new PinListDialog.InnerPinRow(core, pin);
        }
        IPinSettingDialog IFactory.CreatePinSettingDialog(IDataCore window)
        {
            return new PinSettingDialog(window);
        }

        /// <summary>
        /// The startUpViewType is forwarded to select the constructor that takes it; the
        /// single-argument overload passes only the core.
        /// </summary>
        IPinSettingDialog IFactory.CreatePinSettingDialog(IDataCore window, AbstractSettingDialog_SettingType startUpViewType)
        {
            return new PinSettingDialog(window, startUpViewType);
        }
        /// <summary>
        /// PlaceDeviceBlockDialog has two overloads, one keyed by an EditType and one by a
        /// Header.SubTypes, matching the first-argument choices of OpenPartsDialog minus the Header
        /// form and without a FileAccess.
        /// </summary>
        IPlaceDeviceBlockDialog IFactory.CreatePlaceDeviceBlockDialog(EditType editType)
        {
            return new PlaceDeviceBlockDialog(editType);
        }

        IPlaceDeviceBlockDialog IFactory.CreatePlaceDeviceBlockDialog(Header.SubTypes subType)
        {
            return new PlaceDeviceBlockDialog(subType);
        }
        /// <summary>
        /// The standard and IPC footprint placement dialogs each take only the PCB core and are
        /// built fresh on every call.
        /// </summary>
        IPlaceFootPrintDialog IFactory.CreatePlaceFootPrintDialog(IPCBDataCore core)
        {
            return new PlaceFootPrintDialog(core);
        }
        IPlaceIpcFootPrintDialog IFactory.CreatePlaceIpcFootPrintDialog(IPCBDataCore core)
        {
            return new PlaceIpcFootPrintDialog(core);
        }
    }
}
