/*
 * Reads a stored PCB print export option from its MessagePack schema into an
 * ExportPcbPrintOptionDto. The schema splits into an export setting and a printer setting. The
 * export setting holds a list of layer settings, each with a working layer and a list of layer
 * sets, and each level is converted by a private Convert overload chosen by parameter type.
 * Printer values are copied field by field, with several of them cast to enum types.
 */
using System.Linq;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Utility.Collection;

namespace Renrano.Data.DesignPersistence.Converter.V1
{
    [QMessagePackConverterMetadata(SchemaType.MPackExportSettingPcbPrint, Version.VERSION_1)]
    public class SchemaExportPcbPrintOptionConverter : ISchemaConverter<MessagePackSerializeSchemaExportPcbPrintOption, ExportPcbPrintOptionDto>
    {
        public MessagePackSerializeSchemaExportPcbPrintOption Convert(ExportPcbPrintOptionDto item)
        {
            return default;
        }

        public ExportPcbPrintOptionDto Convert(MessagePackSerializeSchemaExportPcbPrintOption item)
        {
            var pcbData = new ExportPcbPrintOptionDto
            {
                PcbExportSetting = Convert(item.PcbExportSetting),
                PrinterSettingData = Convert(item.PrinterSettingData)
            };
            return pcbData;
        }

        private PCBExportSetting Convert(MessagePackSerializeSchemaPcbExportSetting exportSetting)
        {
            // A null ExportLayerSettings makes the ?. yield null, which is passed straight to the
            // RaiseEventList constructor. Otherwise each element goes lazily through the
            // ExportLayerSetting overload.
            var pcbExportSetting = new PCBExportSetting
            {
                ExportLayerSettings =
                    new RaiseEventList<ExportLayerSetting>(exportSetting.ExportLayerSettings?.Select(Convert)),
            };
            return pcbExportSetting;
        }

        private ExportPcbPrinterSettingData Convert(MessagePackSerializeSchemaPrinterSettingData printerSettingData)
        {
            // printerSettingData is used without a null check, so a missing printer section throws
            // NullReferenceException. The enum casts do not validate: a stored value outside
            // PrintFitType, PageOrientation, PrintColorType or PrintReferenceAngleType yields an
            // undefined enum value rather than an error. A null SelectedPageMediaSize gives a null
            // name, and ExportLayerNames is always an empty array, not read from the schema.
            return new ExportPcbPrinterSettingData
            {
                PrinterSettingData = new PrinterSettingData()
                {
                    CopyCount = printerSettingData.CopyCount,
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
                    ReferenceAngle =
                        (PrinterSettingData.PrintReferenceAngleType)printerSettingData.ReferenceAngle,
                    OptionAngle = printerSettingData.OptionAngle,
                    IsDrawRats = printerSettingData.IsDrawRats,
                    IsDrawNoMountFootprint = printerSettingData.IsDrawNoMountFootprint,
                    IsDrawNoMountMark = printerSettingData.IsDrawNoMountMark,
                    IsDrawReference = printerSettingData.IsDrawReference,
                    IsViewMode = printerSettingData.IsViewMode
                },
                SelectedPageMediaSizeName = printerSettingData.SelectedPageMediaSize?.Name,
                ExportLayerNames = new string[0]
            };
        }

        private ExportLayerSetting Convert(MessagePackSerializeSchemaExportLayerSetting schemaExportLayerSetting)
        {
            // WorkingLayer is passed on without a null check, so a null stored working layer
            // throws NullReferenceException inside the WorkingLayerSet overload. A null
            // ExportLayers passes null to the RaiseEventList constructor, just like the layer
            // settings above.
            var exportLayerSetting = new ExportLayerSetting
            {
                IsEnable = schemaExportLayerSetting.IsEnable,
                Name = schemaExportLayerSetting.Name,
                FlipType = schemaExportLayerSetting.FlipType,
                OffsetX = schemaExportLayerSetting.OffsetX,
                OffsetY = schemaExportLayerSetting.OffsetY,
                WorkingLayer = Convert(schemaExportLayerSetting.WorkingLayer),
                ExportLayers = new RaiseEventList<LayerSet>(
                    schemaExportLayerSetting.ExportLayers?.Select(Convert)),
            };
            return exportLayerSetting;
        }

        private WorkingLayerSet Convert(MessagePackSerializeSchemaWorkingLayerSet layerSet)
        {
            return new WorkingLayerSet
            {
                IsValid = layerSet.IsValid,
                LayerType = layerSet.LayerType,
                LayerNo = layerSet.LayerNo
            };
        }

        private LayerSet Convert(MessagePackSerializeSchemaLayerSet layerSet)
        {
            // Unlike the working layer, a layer set carries InnerLayerType and has no IsValid
            // flag.
            return new LayerSet
            {
                LayerNo = layerSet.LayerNo,
                LayerType = layerSet.LayerType,
                InnerLayerType = layerSet.InnerLayerType
            };
        }
    }
}
