/*
 * Converts PCB print options between ExportPcbPrintOptionDto and a Version 1 MessagePack schema
 * that holds only printer settings. Each public Convert delegates to a private overload of the
 * same name, chosen by argument type, which copies the printer fields one to one. Enum fields (fit
 * type, page orientation, output color and reference angle) are stored as plain ints and cast back
 * on read. A null layer-name list is replaced by an empty array in both directions.
 */
using Renrano.Data.PCB;
using Renrano.Data.Interface;
using Renrano.Utility.Collection;

namespace Renrano.Data
{
    public class SchemaExportPcbPrintOptionV1Converter : ISchemaConverter<MessagePackSerializeSchemaExportPcbPrintOptionV1, ExportPcbPrintOptionDto>
    {
        /// <summary>
        /// Only PrinterSettingData is written here, so the DTO's PCBExportSetting is not stored by
        /// this schema.
        /// </summary>
        public MessagePackSerializeSchemaExportPcbPrintOptionV1 Convert(ExportPcbPrintOptionDto item)
        {
            return new MessagePackSerializeSchemaExportPcbPrintOptionV1() { Version=1,PrinterSettingData = Convert(item.PrinterSettingData) };
        }

        /// <summary>
        /// The returned DTO gets only PrinterSettingData, and its PCBExportSetting keeps whatever
        /// the DTO initializer gives it.
        /// </summary>
        public ExportPcbPrintOptionDto Convert(MessagePackSerializeSchemaExportPcbPrintOptionV1 item)
        {
            return new ExportPcbPrintOptionDto() { PrinterSettingData = Convert(item.PrinterSettingData) };
        }


        /// <summary>
        /// The public Convert reaches this method by overload resolution on the argument type. item
        /// must be non-null, because every field is read without a guard.
        /// </summary>
        private MessagePackSerializeSchemaPCBPrinterSettingDataV1 Convert(ExportPcbPrinterSettingData item)
        {
            // Each enum is stored as its underlying int. A FitType whose value is 2 is written as
            // 2, and reading casts 2 back to the same member, so renumbering these enums would
            // change the meaning of saved data. ExportLayerNames is written as an empty array
            // rather than null.
            return new MessagePackSerializeSchemaPCBPrinterSettingDataV1()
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
                ReferenceAngle = (int)item.ReferenceAngle,
                OptionAngle = item.OptionAngle,
                IsDrawRats = item.IsDrawRats,
                IsDrawNoMountFootprint = item.IsDrawNoMountFootprint,
                IsDrawNoMountMark = item.IsDrawNoMountMark,
                IsDrawReference = item.IsDrawReference,
                IsViewMode = item.IsViewMode,
                ExportLayerNames = item.ExportLayerNames ?? new string[0]
            };
        }

        /// <summary>
        /// This is the read counterpart of the overload above and picks the same field set.
        /// </summary>
        private ExportPcbPrinterSettingData Convert(MessagePackSerializeSchemaPCBPrinterSettingDataV1 item)
        {
            // A cast from int does not validate, so a stored number that matches no defined member
            // becomes an undefined enum value rather than an error. A null ExportLayerNames
            // becomes an empty array, so readers never see null there.
            return new ExportPcbPrinterSettingData()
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
                ExportLayerNames = item.ExportLayerNames ?? new string[0]
            };
        }
    }
}
