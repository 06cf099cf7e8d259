/*
 * Converts PCB print export options between ExportPcbPrintOptionDto and the version 3 schema
 * record, in both directions. Saving walks from the export setting through its layer settings to
 * each working layer and layer set, while the printer data is flattened into a single record. The
 * shared export option goes through ExportSettingOptionConverter.GetInstance(). Loading follows
 * the same tree with the Convert2V1 overloads, rebuilding RaiseEventList collections and casting
 * stored ints back to enums. Both the Convert2V2 and the Convert2V1 overloads are chosen by
 * parameter type.
 */
using Renrano.Data.DesignPersistence.Converter;
using Renrano.Data.DesignPersistence.Converter.V2;
using Renrano.Data.DesignPersistence.Schema.V2;
using Renrano.Data.DesignPersistence.Schema.V3;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using System;
using System.Linq;
using System.Text;
using MessagePackSerializeSchemaExportPcbPrintOption = Renrano.Data.DesignPersistence.Schema.V3.MessagePackSerializeSchemaExportPcbPrintOption;

namespace Renrano.Data.DesignPersistence.Converter.V3
{
    /// <summary>
    /// Registered under the number 3, but only the outer record is V3; the records built by this
    /// class's own overloads all carry Version 2.
    /// </summary>
    [QMessagePackConverterMetadata(SchemaType.MPackExportSettingPcbPrint, 3)]
    public class SchemaExportPcbPrintOptionConverter
        : ISchemaConverter<MessagePackSerializeSchemaExportPcbPrintOption, ExportPcbPrintOptionDto>,
          ISchemaConverter
    {
        /// <summary>
        /// PCB印刷エクスポート
        /// </summary>
        public MessagePackSerializeSchemaExportPcbPrintOption Convert(ExportPcbPrintOptionDto item)
        {
            return new MessagePackSerializeSchemaExportPcbPrintOption
            {
                Version = 3,

                PcbExportSetting = Convert2V2(item.PcbExportSetting),

                PrinterSettingData = Convert2V2(item.PrinterSettingData),

                ExportSettingOption = ExportSettingOptionConverter.GetInstance().Convert(item.ExportSettingOption)
            };
        }

        /// <summary>
        /// PCB印刷エクスポート
        /// </summary>
        public ExportPcbPrintOptionDto Convert(MessagePackSerializeSchemaExportPcbPrintOption item)
        {
            // None of the loading methods here read Version, so nested records are taken as they
            // are.
            return new ExportPcbPrintOptionDto
            {
                PcbExportSetting = Convert2V1(item.PcbExportSetting),

                PrinterSettingData = Convert2V1(item.PrinterSettingData),

                ExportSettingOption = ExportSettingOptionConverter.GetInstance().Convert(item.ExportSettingOption)
            };
        }

        #region V2
        private MessagePackSerializeSchemaPcbExportSetting Convert2V2(PCBExportSetting a)
        {
            MessagePackSerializeSchemaPcbExportSetting V2 = new MessagePackSerializeSchemaPcbExportSetting()
            {
                Version = 2
            };

            // The null-conditional leaves ExportLayerSettings null in the record when the setting
            // has no list, unlike the printer data's layer names, which fall back to an empty
            // array.
            V2.ExportLayerSettings = a.ExportLayerSettings?.Select(o => Convert2V2(o)).ToArray();

            return V2;
        }

        /// <summary>
        /// Flattens two levels into one record: the print options come from the nested
        /// PrinterSettingData, while the page size name and the layer names come from the outer a.
        /// </summary>
        private MessagePackSerializeSchemaPcbPrinterSettingData Convert2V2(ExportPcbPrinterSettingData a)
        {
            // Both a and its PrinterSettingData must be non-null, since every copied field
            // dereferences one of them.
            PrinterSettingData b = a.PrinterSettingData;

            // Enum values such as FitType, PageOrientation, OutputColor and ReferenceAngle are
            // stored as their underlying ints, so renumbering an enum member changes what older
            // saved files mean; a null layer name array is saved as empty.
            return new MessagePackSerializeSchemaPcbPrinterSettingData
            {
                Version = 2,

                CopyCount = b.CopyCount,

                SelectedPageMediaSizeName = a.SelectedPageMediaSizeName,

                FitType = (int)(b.FitType),

                SelectScale = b.SelectScale,

                PaperOffsetX = b.PaperOffsetX,

                PaperOffsetXIsCenter = b.PaperOffsetXIsCenter,

                PaperOffsetY = b.PaperOffsetY,

                PaperOffsetYIsCenter = b.PaperOffsetYIsCenter,

                PageOrientation = (int)(b.PageOrientation),

                OutputColor = (int)(b.OutputColor),

                IsMargeOutline = b.IsMargeOutline,

                IsDrawPad = b.IsDrawPad,

                IsDrawDrill = b.IsDrawDrill,

                IsDrawTitle = b.IsDrawTitle,

                TitleFontName = b.TitleFontName,

                TitleSize = b.TitleSize,

                TitleColor = b.TitleColor,

                IsDrawPadNo = b.IsDrawPadNo,

                PadNoFontName = b.PadNoFontName,

                PadNoSize = b.PadNoSize,

                PadNoColor = b.PadNoColor,

                ReferenceFontName = b.ReferenceFontName,

                ReferenceSize = b.ReferenceSize,

                ReferenceColor = b.ReferenceColor,

                ReferenceAngle = (int)b.ReferenceAngle,

                OptionAngle = b.OptionAngle,

                IsDrawRats = b.IsDrawRats,

                IsDrawNoMountFootprint = b.IsDrawNoMountFootprint,

                IsDrawNoMountMark = b.IsDrawNoMountMark,

                IsDrawReference = b.IsDrawReference,

                IsViewMode = b.IsViewMode,

                ExportLayerNames = a.ExportLayerNames ?? new string[0]
            };
        }

        #endregion

        #region V2 -> V1
        /// <summary>
        /// Builds a fresh PCBExportSetting, so members other than ExportLayerSettings keep their
        /// constructed values.
        /// </summary>
        Renrano.Data.PCB.PCBExportSetting Convert2V1(MessagePackSerializeSchemaPcbExportSetting a)
        {
            var b = new Renrano.Data.PCB.PCBExportSetting();

            // Each saved layer setting is turned back by the Convert2V1 overload for
            // MessagePackSerializeSchemaExportLayerSetting, and the results fill a new
            // RaiseEventList that replaces the setting's list.
            b.ExportLayerSettings = new Renrano.Utility.Collection.RaiseEventList<Renrano.Data.PCB.ExportLayerSetting>
                (a.ExportLayerSettings?.Select(o => Convert2V1(o)));

            return b;
        }

        ExportPcbPrinterSettingData Convert2V1(MessagePackSerializeSchemaPcbPrinterSettingData a)
        {
            // Ints are cast back to their enums without range checks; in C# casting an int such as
            // 99 that has no matching member still succeeds and yields an undefined enum value
            // rather than throwing. A null layer name array loads as empty.
            return new ExportPcbPrinterSettingData
            {
                PrinterSettingData = new PrinterSettingData
                {
                    CopyCount = a.CopyCount,

                    FitType = (PrinterSettingData.PrintFitType)(a.FitType),

                    SelectScale = a.SelectScale,

                    PaperOffsetX = a.PaperOffsetX,

                    PaperOffsetXIsCenter = a.PaperOffsetXIsCenter,

                    PaperOffsetY = a.PaperOffsetY,

                    PaperOffsetYIsCenter = a.PaperOffsetYIsCenter,

                    PageOrientation = (System.Printing.PageOrientation)(a.PageOrientation),

                    OutputColor = (PrinterSettingData.PrintColorType)(a.OutputColor),

                    IsMargeOutline = a.IsMargeOutline,

                    IsDrawPad = a.IsDrawPad,

                    IsDrawDrill = a.IsDrawDrill,

                    IsDrawTitle = a.IsDrawTitle,

                    TitleFontName = a.TitleFontName,

                    TitleSize = a.TitleSize,

                    TitleColor = a.TitleColor,

                    IsDrawPadNo = a.IsDrawPadNo,

                    PadNoFontName = a.PadNoFontName,

                    PadNoSize = a.PadNoSize,

                    PadNoColor = a.PadNoColor,

                    ReferenceFontName = a.ReferenceFontName,

                    ReferenceSize = a.ReferenceSize,

                    ReferenceColor = a.ReferenceColor,

                    ReferenceAngle = (PrinterSettingData.PrintReferenceAngleType)(a.ReferenceAngle),

                    OptionAngle = a.OptionAngle,

                    IsDrawRats = a.IsDrawRats,

                    IsDrawNoMountFootprint = a.IsDrawNoMountFootprint,

                    IsDrawNoMountMark = a.IsDrawNoMountMark,

                    IsDrawReference = a.IsDrawReference,

                    IsViewMode = a.IsViewMode
                },

                SelectedPageMediaSizeName = a.SelectedPageMediaSizeName,

                ExportLayerNames = a.ExportLayerNames ?? new string[0]
            };
        }

        /// <summary>
        /// Copies the scalar fields and converts the working layer through the WorkingLayerSet
        /// overload, so a.WorkingLayer must be non-null.
        /// </summary>
        MessagePackSerializeSchemaExportLayerSetting Convert2V2(ExportLayerSetting a)
        {
            MessagePackSerializeSchemaExportLayerSetting V2 = new MessagePackSerializeSchemaExportLayerSetting()
            {
                Version = 2,

                IsEnable = a.IsEnable,

                Name = a.Name,

                FlipType = a.FlipType,

                OffsetX = a.OffsetX,

                OffsetY = a.OffsetY,

                WorkingLayer = Convert2V2(a.WorkingLayer)
            };

            // Each layer set goes through a fresh LayerSetConverter2, and a null ExportLayers list
            // stays null in the record.
            V2.ExportLayers = a.ExportLayers?.Select(o => new LayerSetConverter2().Convert(o)).ToArray();

            return V2;
        }

        /// <summary>
        /// Mirrors the save overload, and a.WorkingLayer must be non-null for the Convert2V1
        /// working layer overload.
        /// </summary>
        ExportLayerSetting Convert2V1(MessagePackSerializeSchemaExportLayerSetting a)
        {

            var b = new ExportLayerSetting
            {
                IsEnable = a.IsEnable,

                Name = a.Name,

                FlipType = a.FlipType,

                OffsetX = a.OffsetX,

                OffsetY = a.OffsetY,

                WorkingLayer = Convert2V1(a.WorkingLayer)
            };

            // LayerSetConverter2 picks its Convert overload by argument type, here from schema to
            // LayerSet, and the results replace ExportLayers with a new RaiseEventList.
            b.ExportLayers = new Renrano.Utility.Collection.RaiseEventList<Renrano.Data.PCB.LayerSet>
                (a.ExportLayers?.Select(o => new LayerSetConverter2().Convert(o)));

            return b;
        }

        /// <summary>
        /// A working layer carries three values, IsValid, LayerType and LayerNo, which are copied
        /// unchanged under Version 2.
        /// </summary>
        MessagePackSerializeSchemaWorkingLayerSet Convert2V2(WorkingLayerSet a)
        {
            return new MessagePackSerializeSchemaWorkingLayerSet
            {
                Version = 2,

                IsValid = a.IsValid,

                LayerType = a.LayerType,

                LayerNo = a.LayerNo
            };
        }

        /// <summary>
        /// Restores the same three values without checking Version.
        /// </summary>
        WorkingLayerSet Convert2V1(MessagePackSerializeSchemaWorkingLayerSet a)
        {
            return new WorkingLayerSet
            {
                IsValid = a.IsValid,

                LayerType = a.LayerType,

                LayerNo = a.LayerNo
            };
        }
        #endregion
    }
}
