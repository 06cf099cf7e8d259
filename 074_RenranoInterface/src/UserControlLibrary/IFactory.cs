/*
 * Creates the color palettes, the PCB preview panel, and the schematic and PCB print preview
 * controls; the PCB print preview control is made for a given print mode.
 */
using System;
using Renrano.Interface.UserControlLibrary.Type;
using Renrano.Interface.Manager;
using Renrano.Data.PCB;
using Renrano.Utility.Builder;

namespace Renrano.Interface.UserControlLibrary
{
    public interface IFactory
    {
        ICustomSimpleColorPalette CreateCustomSimpleColorPalette();
        IDefaultSimpleColorPalette CreateDefaultSimpleColorPalette();
        IObjectNetColorPalette CreateObjectNetColorPalette();
        IPCBPreviewImagePanelEx CreatePCBPreviewImagePanelEx();
        IPCBPrintPreviewControl CreatePCBPrintPreviewControl(PCBPrintPreviewControlPrintMode mode);
        /// <summary>
        /// Returns two MaximalAreaBuilder values as a ValueTuple, worked out from a PCB core, the
        /// target objects, a design setting and an export setting.
        /// </summary>
        ValueTuple<MaximalAreaBuilder, MaximalAreaBuilder> PCBPrintPreviewControl_CalcDuArea(IPCBDataCore pcb, PCBObjects targets, PCBDesignSetting setting, PCBExportSetting export_setting);
        ISchematicObjectColorPalette CreateSchematicObjectColorPalette();
        ISchPrintPreviewControl CreateSchPrintPreviewControl();
    }
}
