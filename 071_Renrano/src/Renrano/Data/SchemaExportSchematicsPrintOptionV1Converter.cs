/*
 * Converts schematic print options between ExportSchematicsPrintOptionDto and a Version 1
 * MessagePack schema. The public methods wrap the printer setting, and the private overloads,
 * chosen by argument type, copy each field. Enum fields are stored as ints. The memo-layer and
 * printable-sheet arrays are converted element by element, and null becomes an empty array in both
 * directions.
 */
using Renrano.Data.Interface;
using System.Linq;

namespace Renrano.Data
{
    public class SchemaExportSchematicsPrintOptionV1Converter : ISchemaConverter<MessagePackSerializeSchemaExportSchematicsPrintOptionV1, ExportSchematicsPrintOptionDto>
    {
        /// <summary>
        /// Only ExportSchPrintSetting is carried, and it is converted by the private overload that
        /// takes ExportSchematicsPrintSetting.
        /// </summary>
        public MessagePackSerializeSchemaExportSchematicsPrintOptionV1 Convert(ExportSchematicsPrintOptionDto item)
        {
            return new MessagePackSerializeSchemaExportSchematicsPrintOptionV1()
            {
                Version = 1,
                PrinterSettingData = Convert(item.ExportSchPrintSetting)
            };
        }

        /// <summary>
        /// Reading fills just ExportSchPrintSetting, so the DTO's other members keep their
        /// initializer values.
        /// </summary>
        public ExportSchematicsPrintOptionDto Convert(MessagePackSerializeSchemaExportSchematicsPrintOptionV1 item)
        {
            return new ExportSchematicsPrintOptionDto()
            {
                ExportSchPrintSetting = Convert(item.PrinterSettingData)
            };
        }

        /// <summary>
        /// FitType, PageOrientation and OutputColor are written as their underlying ints. The
        /// model's PrintableSheetNames is stored under the schema name PrintableSheets, so the two
        /// names must stay paired in both overloads.
        /// </summary>
        private MessagePackSerializeSchemaSchPrinterSettingDataV1 Convert(ExportSchematicsPrintSetting item)
        {
            return new MessagePackSerializeSchemaSchPrinterSettingDataV1()
            {
                Version = 1,
                CopyCount = item.CopyCount,
                SelectedPageMediaSizeName = item.SelectedPageMediaSizeName,
                FitType = (int)item.FitType,
                SelectScale = item.SelectScale,
                PaperOffsetX = item.PaperOffsetX,
                PaperOffsetXIsCenter = item.PaperOffsetXIsCenter,
                PaperOffsetY = item.PaperOffsetY,
                PaperOffsetYIsCenter = item.PaperOffsetYIsCenter,
                PageOrientation = (int)item.PageOrientation,
                OutputColor = (int)item.OutputColor,
                IsHideGateNo = item.IsHideGateNo,
                IsDrawNoMountMark = item.IsDrawNoMountMark,
                IsDrawVariationMark = item.IsDrawVariationMark,
                IsProject = item.IsProject,
                VisibleMemoLayers = Convert(item.VisibleMemoLayers),
                PrintableSheets = Convert(item.PrintableSheetNames)
            };
        }

        /// <summary>
        /// Ints are cast back to their enums without range checks, so a number that matches no
        /// defined member becomes an undefined enum value. Sheets and memo layers go through the
        /// array overloads below.
        /// </summary>
        private ExportSchematicsPrintSetting Convert(MessagePackSerializeSchemaSchPrinterSettingDataV1 item)
        {
            return new ExportSchematicsPrintSetting()
            {
                CopyCount = item.CopyCount,
                SelectedPageMediaSizeName = item.SelectedPageMediaSizeName,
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
                IsProject = item.IsProject,
                VisibleMemoLayers = Convert(item.VisibleMemoLayers),
                PrintableSheetNames = Convert(item.PrintableSheets)
            };
        }

        private MessagePackSerializeSchemaSchPrintSheetV1[] Convert(ExportScheaticsPrintSheet[] item)
        {
            // A null array yields an empty array instead of null, and element order is preserved.
            // For example, two sheets in give two schema entries out, each stamped Version 1.
            return item?.Select(n => new MessagePackSerializeSchemaSchPrintSheetV1()
            {
                Version=1,
                Name = n.Name,
                IsVisible = n.IsVisible
            })?.ToArray() ?? new MessagePackSerializeSchemaSchPrintSheetV1[0];
        }

        /// <summary>
        /// This is the read mirror of the sheet writer. Only Name and IsVisible are restored, and a
        /// null stored array gives an empty array.
        /// </summary>
        private ExportScheaticsPrintSheet[] Convert(MessagePackSerializeSchemaSchPrintSheetV1[] item)
        {
            return item?.Select(n => new ExportScheaticsPrintSheet()
            {
                Name = n.Name,
                IsVisible = n.IsVisible
            })?.ToArray()?? new ExportScheaticsPrintSheet[0];
        }

        /// <summary>
        /// Memo layers follow the same pattern as the sheets: each one keeps Name and IsVisible,
        /// gets Version 1, and a null input gives an empty array.
        /// </summary>
        private MessagePackSerializeSchemaSchematicsMemoLayerV1[] Convert(ExportScheaticsMemoLayer[] item)
        {
            return item?.Select(n => new MessagePackSerializeSchemaSchematicsMemoLayerV1()
            {
                Version = 1,
                Name = n.Name,
                IsVisible = n.IsVisible
            })?.ToArray() ?? new MessagePackSerializeSchemaSchematicsMemoLayerV1[0];
        }

        /// <summary>
        /// Restores the memo layers in stored order and returns an empty array, not null, when
        /// nothing was stored.
        /// </summary>
        private ExportScheaticsMemoLayer[] Convert(MessagePackSerializeSchemaSchematicsMemoLayerV1[] item)
        {
            return item?.Select(n => new ExportScheaticsMemoLayer()
            {
                Name = n.Name,
                IsVisible = n.IsVisible
            })?.ToArray() ?? new ExportScheaticsMemoLayer[0];
        }
    }
}
