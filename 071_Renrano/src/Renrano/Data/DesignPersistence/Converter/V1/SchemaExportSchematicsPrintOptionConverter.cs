/*
 * Converts schematic print export options between the DTO and the version 1 MessagePack schema.
 * The public pair handles the outer object and hands ExportSettingOption to the shared
 * ExportSettingOptionConverter instance. Private Convert overloads, picked by parameter type,
 * handle the printer setting, the sheet list and the memo layer list. Writing flattens
 * PrinterSettingData and the neighbouring media size, layers and sheets into one schema object and
 * stores enums as int; reading splits them back out and casts the ints to the enum types. Null
 * sheet or layer arrays become empty arrays in either direction.
 */
using System.Linq;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Converter.V1
{
    [QMessagePackConverterMetadata(SchemaType.MPackExportSettingSchPrint, 1)]
    public class SchemaExportSchematicsPrintOptionConverter : ISchemaConverter<MessagePackSerializeSchemaExportSchematicsPrintOption, ExportSchematicsPrintOptionDto>
    {
        public MessagePackSerializeSchemaExportSchematicsPrintOption Convert(ExportSchematicsPrintOptionDto item)
        {
            return new MessagePackSerializeSchemaExportSchematicsPrintOption
            {
                Version = 1,
                PrinterSettingData            = Convert(item.ExportSchPrintSetting),
                ExportSettingOption           = ExportSettingOptionConverter.GetInstance().Convert(item.ExportSettingOption),
            };
        }

        public ExportSchematicsPrintOptionDto Convert(MessagePackSerializeSchemaExportSchematicsPrintOption item)
        {
            var printOption = new ExportSchematicsPrintOptionDto
            {
                ExportSchPrintSetting         = Convert(item.PrinterSettingData),
                ExportSettingOption           = ExportSettingOptionConverter.GetInstance().Convert(item.ExportSettingOption),
            };
            return printOption;
        }
        /// <summary>
        /// Flattens the print setting into one schema record and stamps Version 1. Both item and
        /// its PrinterSettingData must be non-null, because their fields are read without checks.
        /// FitType, PageOrientation and OutputColor are written as their int values.
        /// </summary>
        MessagePackSerializeSchemaSchPrinterSettingData Convert(ExportSchematicsPrintSetting item)
        {
            var data = item.PrinterSettingData;
            return new MessagePackSerializeSchemaSchPrinterSettingData
            {
                Version = 1,
                CopyCount = data.CopyCount,
                SelectedPageMediaSizeName = item.SelectedPageMediaSizeName,
                FitType = (int)data.FitType,
                SelectScale = data.SelectScale,
                PaperOffsetX = data.PaperOffsetX,
                PaperOffsetXIsCenter = data.PaperOffsetXIsCenter,
                PaperOffsetY = data.PaperOffsetY,
                PaperOffsetYIsCenter = data.PaperOffsetYIsCenter,
                PageOrientation = (int)data.PageOrientation,
                OutputColor = (int)data.OutputColor,
                IsHideGateNo = data.IsHideGateNo,
                IsDrawNoMountMark= data.IsDrawNoMountMark,
                IsDrawVariationMark= data.IsDrawVariationMark,
                IsProject= data.IsProject,
                VisibleMemoLayers=Convert(item.VisibleMemoLayers),
                PrintableSheets=Convert(item.PrintableSheetNames),
                PrintTargetSheetTypeFlags= data.SchPrintTargetSheetTypeFlags,
                PrintExcludeSheetTagFlags =data.SchPrintExcludeSheetTagFlags,
            };
        }
        /// <summary>
        /// Rebuilds the print setting by casting the stored ints back to PrintFitType,
        /// PageOrientation and PrintColorType. Everything else is copied as stored, except the two
        /// project fields, which pass through the check below first.
        /// </summary>
        ExportSchematicsPrintSetting Convert(MessagePackSerializeSchemaSchPrinterSettingData item)
        {
            int printTargetSheetTypeFlags = item.PrintTargetSheetTypeFlags;
            bool isProject = item.IsProject;
            // A record with IsProject true and zero target flags is rewritten to flags 7 with
            // IsProject false. For example, IsProject true with flags 0 reads back as flags 7 and
            // IsProject false. IsProject true with flags 2, or IsProject false with flags 0, is
            // kept as stored.
            if (isProject && printTargetSheetTypeFlags == 0)
            {
                //初期指定値の場合はシートとプロジェクトの両方に印刷する設定にする。
                printTargetSheetTypeFlags = 7;
                isProject = false;
            }
            return new ExportSchematicsPrintSetting
            {
                PrinterSettingData = new PrinterSettingData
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
                    IsHideGateNo = item.IsHideGateNo,
                    IsDrawNoMountMark = item.IsDrawNoMountMark,
                    IsDrawVariationMark = item.IsDrawVariationMark,
                    IsProject = isProject,
                    SchPrintTargetSheetTypeFlags = printTargetSheetTypeFlags,
                    SchPrintExcludeSheetTagFlags = item.PrintExcludeSheetTagFlags,
                },
                SelectedPageMediaSizeName = item.SelectedPageMediaSizeName,
                VisibleMemoLayers = Convert(item.VisibleMemoLayers),
                PrintableSheetNames = Convert(item.PrintableSheets),
            };
        }

        /// <summary>
        /// Writes each sheet as a Version 1 record with its name and visibility; a null array
        /// yields an empty array, so the schema never holds null here.
        /// </summary>
        MessagePackSerializeSchemaSchPrintSheet[] Convert(ExportScheaticsPrintSheet[] items)
        {
            if (items == null)
            {
                return new MessagePackSerializeSchemaSchPrintSheet[0];
            }
            return items.Select<ExportScheaticsPrintSheet, MessagePackSerializeSchemaSchPrintSheet>(
                a => new MessagePackSerializeSchemaSchPrintSheet { Version = 1, Name = a.Name, IsVisible = a.IsVisible }).ToArray();
        }

        /// <summary>
        /// Reads sheets back without the version field; a null stored array gives an empty array,
        /// so PrintableSheetNames is never null after reading.
        /// </summary>
        ExportScheaticsPrintSheet[] Convert(MessagePackSerializeSchemaSchPrintSheet[] items)
        {
            if (items == null)
            {
                return new ExportScheaticsPrintSheet[0];
            }
            return items.Select<MessagePackSerializeSchemaSchPrintSheet, ExportScheaticsPrintSheet>(
                a => new ExportScheaticsPrintSheet { Name = a.Name, IsVisible = a.IsVisible }).ToArray();
        }
        /// <summary>
        /// Same shape as the sheet writer: each memo layer becomes a Version 1 record, and null
        /// gives an empty array.
        /// </summary>
        MessagePackSerializeSchemaSchematicsMemoLayer[] Convert(ExportScheaticsMemoLayer[] items)
        {
            if (items == null)
            {
                return new MessagePackSerializeSchemaSchematicsMemoLayer[0];
            }
            return items.Select<ExportScheaticsMemoLayer, MessagePackSerializeSchemaSchematicsMemoLayer>(
                a => new MessagePackSerializeSchemaSchematicsMemoLayer { Version = 1, Name = a.Name, IsVisible = a.IsVisible }).ToArray();
        }
        /// <summary>
        /// Reads memo layers back by name and visibility; null stored data gives an empty array, so
        /// VisibleMemoLayers is never null after reading.
        /// </summary>
        ExportScheaticsMemoLayer[] Convert(MessagePackSerializeSchemaSchematicsMemoLayer[] items)
        {
            if (items == null)
            {
                return new ExportScheaticsMemoLayer[0];
            }
            return items.Select<MessagePackSerializeSchemaSchematicsMemoLayer, ExportScheaticsMemoLayer>(
                a => new ExportScheaticsMemoLayer { Name = a.Name, IsVisible = a.IsVisible }).ToArray();
        }
    }
}
