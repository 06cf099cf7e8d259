/*
 * Converts PCB print export options between the DTO and its MessagePack schema, in both
 * directions. The outer option and the printer data use V2 schema types stamped Version 2. The PCB
 * export setting, its layer settings, working layers and layer sets use V1 schema types stamped
 * Version 1. C# overload resolution picks the Convert method for each field from its static type,
 * and all layer-set conversion is done in this class instead of through a helper. The printer
 * schema record is flat: on write, fields from the DTO wrapper and from its inner
 * PrinterSettingData are merged into it, and on read the nesting is rebuilt.
 */
using System;
using System.Linq;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Utility.Collection;

namespace Renrano.Data.DesignPersistence.Converter.V2
{
    /// <summary>
    /// The attribute registers this converter for the PCB-print export-setting schema type at
    /// version 2. The nested V1 parts below are still stamped with Version 1.
    /// </summary>
    [QMessagePackConverterMetadata(SchemaType.MPackExportSettingPcbPrint, 2)]
    public class SchemaExportPcbPrintOptionConverter : ISchemaConverter<Schema.V2.MessagePackSerializeSchemaExportPcbPrintOption, ExportPcbPrintOptionDto>
    {
        // ExportPcbPrintOptionDto -> MessagePackSerializeSchemaExportPcbPrintOption への変換
        public Schema.V2.MessagePackSerializeSchemaExportPcbPrintOption Convert(ExportPcbPrintOptionDto item)
            => new()
            {
                Version = 2,
                PcbExportSetting = Convert(item.PcbExportSetting),
                PrinterSettingData = Convert(item.PrinterSettingData),
            };


        // MessagePackSerializeSchemaExportPcbPrintOption -> ExportPcbPrintOptionDto への変換
        public ExportPcbPrintOptionDto Convert(Schema.V2.MessagePackSerializeSchemaExportPcbPrintOption item)
            => new()
            {
                PcbExportSetting = Convert(item.PcbExportSetting),
                PrinterSettingData = Convert(item.PrinterSettingData),
            };


        /// <summary>
        /// Writes a V1 export setting. If ExportLayerSettings is null, the ?. operator skips the
        /// Select and the schema array stays null instead of becoming empty.
        /// </summary>
        MessagePackSerializeSchemaPcbExportSetting Convert(PCBExportSetting pcbExportSetting)
            => new()
            {
                Version = 1,
                ExportLayerSettings = pcbExportSetting.ExportLayerSettings?.Select(Convert).ToArray()
            };

        /// <summary>
        /// Builds one flat V2 record from two sources: the page-media name and layer names come
        /// from the wrapper item, and all other fields come from its inner PrinterSettingData.
        /// </summary>
        Schema.V2.MessagePackSerializeSchemaPcbPrinterSettingData Convert(ExportPcbPrinterSettingData item)
        {
            // item.PrinterSettingData is read without a null check, so it must be non-null here.
            var setting = item.PrinterSettingData;

            // The enum fields FitType, PageOrientation, OutputColor and ReferenceAngle are stored
            // as their int values. A null ExportLayerNames is written as an empty array, so the
            // schema never holds null for it.
            return new()
            {
                Version = 2,

                CopyCount = setting.CopyCount,
                SelectedPageMediaSizeName = item.SelectedPageMediaSizeName,
                FitType = (int)setting.FitType,
                SelectScale = setting.SelectScale,
                PaperOffsetX = setting.PaperOffsetX,
                PaperOffsetXIsCenter = setting.PaperOffsetXIsCenter,
                PaperOffsetY = setting.PaperOffsetY,
                PaperOffsetYIsCenter = setting.PaperOffsetYIsCenter,
                PageOrientation = (int)setting.PageOrientation,
                OutputColor = (int)setting.OutputColor,
                IsMargeOutline = setting.IsMargeOutline,
                IsDrawPad = setting.IsDrawPad,
                IsDrawDrill = setting.IsDrawDrill,
                IsDrawTitle = setting.IsDrawTitle,
                TitleFontName = setting.TitleFontName,
                TitleSize = setting.TitleSize,
                TitleColor = setting.TitleColor,
                IsDrawPadNo = setting.IsDrawPadNo,
                PadNoFontName = setting.PadNoFontName,
                PadNoSize = setting.PadNoSize,
                PadNoColor = setting.PadNoColor,
                ReferenceFontName = setting.ReferenceFontName,
                ReferenceSize = setting.ReferenceSize,
                ReferenceColor = setting.ReferenceColor,
                ReferenceAngle = (int)setting.ReferenceAngle,
                OptionAngle = setting.OptionAngle,
                IsDrawRats = setting.IsDrawRats,
                IsDrawNoMountFootprint = setting.IsDrawNoMountFootprint,
                IsDrawNoMountMark = setting.IsDrawNoMountMark,
                IsDrawReference = setting.IsDrawReference,
                IsViewMode = setting.IsViewMode,
                ExportLayerNames = item.ExportLayerNames ?? Array.Empty<string>(),
            };

        }

        /// <summary>
        /// Reading direction: each schema layer setting is turned back into an ExportLayerSetting
        /// and wrapped in a RaiseEventList.
        /// </summary>
        PCBExportSetting Convert(MessagePackSerializeSchemaPcbExportSetting item)
            => new()
            {
                ExportLayerSettings = new RaiseEventList<ExportLayerSetting>(item.ExportLayerSettings?.Select(Convert))
            };

        /// <summary>
        /// The inverse of the writer: it splits the flat record back into a wrapper and its inner
        /// PrinterSettingData.
        /// </summary>
        ExportPcbPrinterSettingData Convert(Schema.V2.MessagePackSerializeSchemaPcbPrinterSettingData item)
        {
            // The int fields are cast back to their enums without a range check. For example, a
            // stored FitType of 7 becomes (PrintFitType)7 even if no member has that value.
            // PageOrientation is cast to the System.Printing enum. ExportLayerNames again defaults
            // to an empty array when null.
            return new()
            {
                PrinterSettingData = new PrinterSettingData()
                {
                    CopyCount = item.CopyCount,
                    FitType = (PrinterSettingData.PrintFitType)item.FitType,
                    SelectScale = item.SelectScale,
                    PaperOffsetX = item.PaperOffsetX,
                    PaperOffsetXIsCenter = item.PaperOffsetXIsCenter,
                    PaperOffsetY = item.PaperOffsetY,
                    PaperOffsetYIsCenter = item.PaperOffsetYIsCenter,
                    PageOrientation = (System.Printing.PageOrientation)item.PageOrientation,
                    OutputColor = (PrinterSettingData.PrintColorType)item.OutputColor,
                    IsMargeOutline = item.IsMargeOutline,
                    IsDrawPad = item.IsDrawPad,
                    IsDrawDrill = item.IsDrawDrill,
                    IsDrawTitle = item.IsDrawTitle,
                    TitleFontName = item.TitleFontName,
                    TitleSize = item.TitleSize,
                    TitleColor = item.TitleColor,
                    IsDrawPadNo = item.IsDrawPadNo,
                    PadNoFontName = item.PadNoFontName,
                    PadNoSize = item.PadNoSize,
                    PadNoColor = item.PadNoColor,
                    ReferenceFontName = item.ReferenceFontName,
                    ReferenceSize = item.ReferenceSize,
                    ReferenceColor = item.ReferenceColor,
                    ReferenceAngle = (PrinterSettingData.PrintReferenceAngleType)item.ReferenceAngle,
                    OptionAngle = item.OptionAngle,
                    IsDrawRats = item.IsDrawRats,
                    IsDrawNoMountFootprint = item.IsDrawNoMountFootprint,
                    IsDrawNoMountMark = item.IsDrawNoMountMark,
                    IsDrawReference = item.IsDrawReference,
                    IsViewMode = item.IsViewMode,
                },
                SelectedPageMediaSizeName = item.SelectedPageMediaSizeName,
                ExportLayerNames = item.ExportLayerNames ?? Array.Empty<string>()
            };
        }

        /// <summary>
        /// Writes a V1 layer setting and converts its WorkingLayer and each ExportLayers entry with
        /// the overloads further down. A null ExportLayers stays null.
        /// </summary>
        private MessagePackSerializeSchemaExportLayerSetting Convert(ExportLayerSetting layerSetting)
            => new()
            {
                Version = 1,
                IsEnable = layerSetting.IsEnable,
                Name = layerSetting.Name,
                FlipType = layerSetting.FlipType,
                OffsetX = layerSetting.OffsetX,
                OffsetY = layerSetting.OffsetY,
                WorkingLayer = Convert(layerSetting.WorkingLayer),
                ExportLayers = layerSetting.ExportLayers?.Select(Convert).ToArray(),
            };

        /// <summary>
        /// Reads a V1 layer setting. ExportLayers entries go through the LayerSet overload, and
        /// WorkingLayer goes through the working-layer overload.
        /// </summary>
        ExportLayerSetting Convert(MessagePackSerializeSchemaExportLayerSetting item)
            => new()
            {
                IsEnable = item.IsEnable,
                Name = item.Name,
                FlipType = item.FlipType,
                OffsetX = item.OffsetX,
                OffsetY = item.OffsetY,
                WorkingLayer = Convert(item.WorkingLayer),
                ExportLayers = new RaiseEventList<LayerSet>(item.ExportLayers?.Select(Convert)),
            };

        /// <summary>
        /// Copies the three working-layer fields into the schema form and stamps it Version 1.
        /// </summary>
        private MessagePackSerializeSchemaWorkingLayerSet Convert(WorkingLayerSet wks)
            => new()
            {
                Version = 1,
                IsValid = wks.IsValid,
                LayerType = wks.LayerType,
                LayerNo = wks.LayerNo,
            };

        WorkingLayerSet Convert(MessagePackSerializeSchemaWorkingLayerSet item)
            => new()
            {
                IsValid = item.IsValid,
                LayerType = item.LayerType,
                LayerNo = item.LayerNo
            };

        /// <summary>
        /// Copies LayerNo, LayerType and InnerLayerType field for field into the schema form,
        /// stamped Version 1.
        /// </summary>
        private MessagePackSerializeSchemaLayerSet Convert(LayerSet layerSet)
            => new()
            {
                Version = 1,
                LayerNo = layerSet.LayerNo,
                LayerType = layerSet.LayerType,
                InnerLayerType = layerSet.InnerLayerType,
            };

        LayerSet Convert(MessagePackSerializeSchemaLayerSet item)
            => new LayerSet
            {
                LayerType = item.LayerType,
                LayerNo = item.LayerNo,
                InnerLayerType = item.InnerLayerType,
            };
    }
}
