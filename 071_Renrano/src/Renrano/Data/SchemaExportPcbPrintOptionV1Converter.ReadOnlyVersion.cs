/*
 * Reads PCB print export options from their version-1 MessagePack schema into the DTO model.
 * Convert splits the schema item into the PCB export setting and the printer setting data, and a
 * private Change overload maps each one. Layer settings recurse into working layers and layer sets
 * through this class's own overloads rather than LayerSetChanger. Printer settings are copied
 * value by value; several stored values are cast to the print and orientation enums, and the media
 * size is taken by its name.
 */
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Utility.Collection;
using System.Linq;

namespace Renrano.Data
{
    public class SchemaExportPcbPrintOptionV1Converter : ISchemaConverter<MessagePackSerializeSchemaExportPcbPrintOptionV1, ExportPcbPrintOptionDto>
    {
        public MessagePackSerializeSchemaExportPcbPrintOptionV1 Convert(ExportPcbPrintOptionDto item)
        {
            return null;
        }

        /// <summary>
        /// Both PCBExportSetting and PrinterSettingData must be present on the item, since each
        /// Change overload dereferences its argument.
        /// </summary>
        public ExportPcbPrintOptionDto Convert(MessagePackSerializeSchemaExportPcbPrintOptionV1 item)
        {
            return new ExportPcbPrintOptionDto
            {
                PCBExportSetting = Change(item.PCBExportSetting),
                PrinterSettingData = Change(item.PrinterSettingData)
            };
        }

        /// <summary>
        /// Only ExportLayerSettings is filled on the new PCBExportSetting. A null schema array
        /// reaches the RaiseEventList constructor as null.
        /// </summary>
        private PCBExportSetting Change(MessagePackSerializeSchemaPCBExportSettingV1 exportPCBSetting)
        {
            return new PCBExportSetting
            {
                ExportLayerSettings = new RaiseEventList<ExportLayerSetting>(exportPCBSetting.ExportLayerSettings?.Select(x => Change(x)))
            };
        }

        /// <summary>
        /// SelectedPageMediaSize is read through its Name, so a null media size throws
        /// NullReferenceException. FitType, PageOrientation, OutputColor and ReferenceAngle are
        /// converted by explicit casts, with no range check in this method; PageOrientation becomes
        /// the System.Printing enum. ExportLayerNames starts as a new empty string array.
        /// </summary>
        private ExportPcbPrinterSettingData Change(MessagePackSerializeSchemaPrinterSettingDataV1 printerSettingData)
        {
            return new ExportPcbPrinterSettingData
            {
                CopyCount = printerSettingData.CopyCount,
                SelectedPageMediaSizeName = printerSettingData.SelectedPageMediaSize.Name,
                FitType = (PrinterSettingData.PrintFitType)printerSettingData.FitType,
                SelectScale = printerSettingData.SelectScale,
                PaperOffsetX = printerSettingData.PaperOffsetX,
                PaperOffsetXIsCenter = printerSettingData.PaperOffsetXIsCenter,
                PaperOffsetY = printerSettingData.PaperOffsetY,
                PaperOffsetYIsCenter = printerSettingData.PaperOffsetYIsCenter,
                PageOrientation = (System.Printing.PageOrientation)printerSettingData.PageOrientation,
                OutputColor = (PrinterSettingData.PrintColorType)printerSettingData.OutputColor,
                IsMargeOutline = printerSettingData.IsMargeOutline,
                IsDrawPad = printerSettingData.IsDrawPad,
                IsDrawDrill = printerSettingData.IsDrawDrill,
                IsDrawTitle = printerSettingData.IsDrawTitle,
                TitleFontName = printerSettingData.TitleFontName,
                TitleSize = printerSettingData.TitleSize,
                TitleColor = printerSettingData.TitleColor,
                IsDrawPadNo = printerSettingData.IsDrawPadNo,
                PadNoFontName = printerSettingData.PadNoFontName,
                PadNoSize = printerSettingData.PadNoSize,
                PadNoColor = printerSettingData.PadNoColor,
                ReferenceFontName = printerSettingData.ReferenceFontName,
                ReferenceSize = printerSettingData.ReferenceSize,
                ReferenceColor = printerSettingData.ReferenceColor,
                ReferenceAngle = (PrinterSettingData.PrintReferenceAngleType)printerSettingData.ReferenceAngle,
                OptionAngle = printerSettingData.OptionAngle,
                IsDrawRats = printerSettingData.IsDrawRats,
                IsDrawNoMountFootprint = printerSettingData.IsDrawNoMountFootprint,
                IsDrawNoMountMark = printerSettingData.IsDrawNoMountMark,
                IsDrawReference = printerSettingData.IsDrawReference,
                IsViewMode = printerSettingData.IsViewMode,
                ExportLayerNames = new string[] { },
            };
        }

        /// <summary>
        /// Same field mapping as the Gerber converter's inbound layer setting, but layer sets use
        /// the LayerSet overload below. A null WorkingLayer throws, because that overload
        /// dereferences it.
        /// </summary>
        private ExportLayerSetting Change(MessagePackSerializeSchemaExportLayerSettingV1 exportLayerSetting)
        {
            return new ExportLayerSetting
            {
                IsEnable = exportLayerSetting.IsEnable,
                Name = exportLayerSetting.Name,
                FlipType = exportLayerSetting.FlipType,
                OffsetX = exportLayerSetting.OffsetX,
                OffsetY = exportLayerSetting.OffsetY,
                WorkingLayer = Change(exportLayerSetting.WorkingLayer),
                ExportLayers = new RaiseEventList<LayerSet>(exportLayerSetting.ExportLayers?.Select(x => Change(x)))
            };
        }

        /// <summary>
        /// The working layer copies IsValid, LayerType and LayerNo; the schema's Version is not
        /// read.
        /// </summary>
        private WorkingLayerSet Change(MessagePackSerializeSchemaWorkingLayerSetV1 workingLayerSet)
        {
            return new WorkingLayerSet
            {
                IsValid = workingLayerSet.IsValid,
                LayerType = workingLayerSet.LayerType,
                LayerNo = workingLayerSet.LayerNo
            };
        }

        /// <summary>
        /// LayerSet keeps LayerType, LayerNo and InnerLayerType. Each element is mapped on its own,
        /// so the list keeps the schema array's order.
        /// </summary>
        private LayerSet Change(MessagePackSerializeSchemaLayerSetV1 layerSet)
        {
            return new LayerSet
            {
                LayerType = layerSet.LayerType,
                LayerNo = layerSet.LayerNo,
                InnerLayerType = layerSet.InnerLayerType
            };
        }
    }
}
