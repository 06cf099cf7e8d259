/*
 * Converts PCB print options to and from a Version 2 MessagePack schema that carries both a
 * PCBExportSetting and the printer settings. Each public Convert splits the DTO into these two
 * parts and hands each to a private Convert overload. The export setting converts its list of
 * ExportLayerSetting, and each layer setting converts one WorkingLayerSet plus a list of LayerSet,
 * so overload resolution walks the whole tree recursively. Lists become arrays when written and
 * are rebuilt as RaiseEventList instances when read.
 */
using Renrano.Data.PCB;
using Renrano.Data.Interface;
using Renrano.Utility.Collection;
using System.Linq;

namespace Renrano.Data
{
    public class SchemaExportPcbPrintOptionV2Converter : ISchemaConverter<MessagePackSerializeSchemaExportPcbPrintOptionV2, ExportPcbPrintOptionDto>
    {
        public MessagePackSerializeSchemaExportPcbPrintOptionV2 Convert(ExportPcbPrintOptionDto item)
        {
            // Both parts are converted unconditionally, so a null PCBExportSetting or
            // PrinterSettingData on the DTO fails inside the private overload when its members are
            // read.
            return new MessagePackSerializeSchemaExportPcbPrintOptionV2() { Version=2, PCBExportSetting = Convert(item.PCBExportSetting), PrinterSettingData = Convert(item.PrinterSettingData) };
        }

        public ExportPcbPrintOptionDto Convert(MessagePackSerializeSchemaExportPcbPrintOptionV2 item)
        {
            // Reads both parts back. This direction mirrors the writer exactly, so any field added
            // to one side must be added to the other.
            return new ExportPcbPrintOptionDto() { PCBExportSetting = Convert(item.PCBExportSetting), PrinterSettingData = Convert(item.PrinterSettingData) };
        }


        //PcbExportSetting
        private MessagePackSerializeSchemaPCBExportSettingV1 Convert(PCBExportSetting item)
        {
            // A null ExportLayerSettings stays null through the ?. operator. Otherwise Select
            // resolves the method group Convert to the ExportLayerSetting overload and converts
            // each entry in list order.
            return new MessagePackSerializeSchemaPCBExportSettingV1() { 
                        Version=2,
                        ExportLayerSettings= item.ExportLayerSettings?.Select(Convert).ToArray()
            };
        }
        /// <summary>
        /// Enum fields are written as their int values, and a null ExportLayerNames becomes an
        /// empty array. This matches the Version 2 printer schema field for field.
        /// </summary>
        private MessagePackSerializeSchemaPCBPrinterSettingDataV2 Convert(ExportPcbPrinterSettingData item)
        {
            return new MessagePackSerializeSchemaPCBPrinterSettingDataV2()
            {
                Version = 2,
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

        private PCBExportSetting Convert(MessagePackSerializeSchemaPCBExportSettingV1 item)
        {
            // The stored array is converted element by element and wrapped in a RaiseEventList,
            // the collection type the in-memory setting uses. The ?. passes null to that
            // constructor when nothing was stored.
            return new PCBExportSetting()
            {
                ExportLayerSettings = new RaiseEventList<ExportLayerSetting>(item.ExportLayerSettings?.Select(Convert))
            };
        }

        /// <summary>
        /// Casts each stored int back to its enum without range checks, and replaces a missing
        /// layer-name array with an empty one.
        /// </summary>
        private ExportPcbPrinterSettingData Convert(MessagePackSerializeSchemaPCBPrinterSettingDataV2 item)
        {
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

        private MessagePackSerializeSchemaExportLayerSettingV1 Convert(ExportLayerSetting item)
        {
            // WorkingLayer is converted without a null check, so a null WorkingLayer fails when
            // the nested overload reads its fields. ExportLayers uses ?. and stays null when
            // absent. FlipType and the offsets are copied unchanged.
            return new MessagePackSerializeSchemaExportLayerSettingV1()
            {
                Version = 1,
                IsEnable = item.IsEnable,
                Name = item.Name,
                FlipType = item.FlipType,
                OffsetX = item.OffsetX,
                OffsetY = item.OffsetY,
                WorkingLayer = Convert(item.WorkingLayer),
                ExportLayers = item.ExportLayers?.Select(Convert).ToArray()
            };
        }

        private ExportLayerSetting Convert(MessagePackSerializeSchemaExportLayerSettingV1 item)
        {
            // This mirrors the write path. Each stored layer set is converted back and collected
            // into a RaiseEventList, and the working layer is rebuilt by its own overload.
            return new ExportLayerSetting()
            {
                IsEnable = item.IsEnable,
                Name = item.Name,
                FlipType =item.FlipType,
                OffsetX = item.OffsetX,
                OffsetY = item.OffsetY,
                WorkingLayer = Convert( item.WorkingLayer),
                ExportLayers = new RaiseEventList<LayerSet>(item.ExportLayers?.Select(Convert))
            };
        }

        /// <summary>
        /// Copies IsValid, LayerType and LayerNo. The nested object is stamped with its own Version
        /// 1, independent of the outer object's Version 2.
        /// </summary>
        private MessagePackSerializeSchemaWorkingLayerSetV1 Convert(WorkingLayerSet item)
        {
            return new MessagePackSerializeSchemaWorkingLayerSetV1()
            {
                Version = 1,
                IsValid = item.IsValid,
                LayerType = item.LayerType,
                LayerNo = item.LayerNo
            };
        }

        /// <summary>
        /// Rebuilds the working layer from the three stored members with no defaults applied.
        /// </summary>
        private WorkingLayerSet Convert(MessagePackSerializeSchemaWorkingLayerSetV1 item)
        {
            return new WorkingLayerSet()
            {
                IsValid=item.IsValid,
                LayerType=item.LayerType,
                LayerNo=item.LayerNo
            };
        }

        /// <summary>
        /// LayerNo, LayerType and InnerLayerType are copied as they are, with no translation
        /// between the schema types and the model types.
        /// </summary>
        private MessagePackSerializeSchemaLayerSetV1 Convert(LayerSet item)
        {
            return new MessagePackSerializeSchemaLayerSetV1
            {
                Version = 1,
                LayerNo = item.LayerNo,
                LayerType = item.LayerType,
                InnerLayerType = item.InnerLayerType
            };
        }

        /// <summary>
        /// This is the read counterpart. Because it maps the same three members, a round trip
        /// returns an equal layer set.
        /// </summary>
        private LayerSet Convert(MessagePackSerializeSchemaLayerSetV1 item)
        {
            return new LayerSet
            {
                LayerNo = item.LayerNo,
                LayerType = item.LayerType,
                InnerLayerType = item.InnerLayerType
            };
        }
    }
}
