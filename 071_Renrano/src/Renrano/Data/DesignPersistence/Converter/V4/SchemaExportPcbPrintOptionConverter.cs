/*
 * Converts the PCB print export option to and from its version 4 MessagePack schema. The option is
 * split into three parts: the layer export settings, the printer data and the common export
 * options. The layer settings keep version 2 schema shapes, and the printer data uses the V4
 * shape. The private _convert overloads are chosen by argument type, so each level calls the next:
 * export setting, then each layer setting, then its working layer. Lists become arrays on save and
 * RaiseEventList collections on load.
 */
using Renrano.Data.Interface;
using Renrano.Utility.Collection;
using System.Linq;

namespace Renrano.Data.DesignPersistence.Converter.V4
{
    /// <summary>
    /// Registered for the PCB print schema type at version 4.
    /// </summary>
    [QMessagePackConverterMetadata(SchemaType.MPackExportSettingPcbPrint, 4)]
    public class SchemaExportPcbPrintOptionConverter : ISchemaConverter<Schema.V4.MessagePackSerializeSchemaExportPcbPrintOption, ExportPcbPrintOptionDto>
    {
        /// <inheritdoc />
        public Schema.V4.MessagePackSerializeSchemaExportPcbPrintOption Convert(ExportPcbPrintOptionDto item) =>
            new Schema.V4.MessagePackSerializeSchemaExportPcbPrintOption()
            {
                Version = 4,

                PcbExportSetting = _convert(item.PcbExportSetting),
                PrinterSettingData = _convert(item.PrinterSettingData),
                ExportSettingOption = ExportSettingOptionConverter.GetInstance().Convert(item.ExportSettingOption)
            };

        /// <summary>
        /// Rebuilds the print option DTO from a version 4 schema. It uses the same three
        /// sub-conversions as the save path, run in reverse.
        /// </summary>
        public ExportPcbPrintOptionDto Convert(Schema.V4.MessagePackSerializeSchemaExportPcbPrintOption item) =>
            new ExportPcbPrintOptionDto()
            {
                PcbExportSetting = _convert(item.PcbExportSetting),
                PrinterSettingData = _convert(item.PrinterSettingData),
                ExportSettingOption = ExportSettingOptionConverter.GetInstance().Convert(item.ExportSettingOption)
            };

        /// <summary>
        /// Copies only the list of layer settings. A null list stays null in the schema, because
        /// the '?.' skips both Select and ToArray.
        /// </summary>
        private Schema.V2.MessagePackSerializeSchemaPcbExportSetting _convert(Renrano.Data.PCB.PCBExportSetting a)
        {
            var result = new Schema.V2.MessagePackSerializeSchemaPcbExportSetting() { Version = 2 };
            result.ExportLayerSettings = a.ExportLayerSettings?.Select(_convert).ToArray();

            return result;
        }

        /// <summary>
        /// Stamps the printer data with Version 4. A null layer-name list is saved as an empty
        /// array, so loading never sees null layer names from this path.
        /// </summary>
        private Schema.V4.MessagePackSerializeSchemaExportPcbPrinterSettingData _convert(ExportPcbPrinterSettingData a) =>
            new Schema.V4.MessagePackSerializeSchemaExportPcbPrinterSettingData()
            {
                Version = 4,
                SelectedPageMediaSizeName = a.SelectedPageMediaSizeName,
                ExportLayerNames = a.ExportLayerNames ?? new string[0],
                PrinterSettingData = Converter.V1.PrinterSettingDataConverter.Instance.Convert(a.PrinterSettingData)
            };

        /// <summary>
        /// The null-to-empty rule is applied on load as well, so older or hand-made data with null
        /// names still gives an empty array.
        /// </summary>
        private ExportPcbPrinterSettingData _convert(Schema.V4.MessagePackSerializeSchemaExportPcbPrinterSettingData a) =>
            new ExportPcbPrinterSettingData()
            {
                PrinterSettingData = Converter.V1.PrinterSettingDataConverter.Instance.Convert(a.PrinterSettingData),
                SelectedPageMediaSizeName = a.SelectedPageMediaSizeName,
                ExportLayerNames = a.ExportLayerNames ?? new string[0]
            };

        /// <summary>
        /// The layer settings are wrapped in a RaiseEventList built from the converted sequence.
        /// When the schema array is null, the constructor receives null.
        /// </summary>
        private Renrano.Data.PCB.PCBExportSetting _convert(Schema.V2.MessagePackSerializeSchemaPcbExportSetting a)
        {
            var result = new Renrano.Data.PCB.PCBExportSetting();
            result.ExportLayerSettings = new RaiseEventList<Renrano.Data.PCB.ExportLayerSetting>(a.ExportLayerSettings?.Select(_convert));

            return result;
        }

        private Schema.V2.MessagePackSerializeSchemaExportLayerSetting _convert(Renrano.Data.PCB.ExportLayerSetting a)
        {
            var result = new Schema.V2.MessagePackSerializeSchemaExportLayerSetting()
            {
                Version = 2,
                IsEnable = a.IsEnable,
                Name = a.Name,
                FlipType = a.FlipType,
                OffsetX = a.OffsetX,
                OffsetY = a.OffsetY,
                WorkingLayer = _convert(a.WorkingLayer)
            };

            // One LayerSetConverter2 instance is created per layer setting, and its Convert method
            // is reused for every layer in that setting.
            result.ExportLayers = a.ExportLayers?.Select(new LayerSetConverter2().Convert).ToArray();

            return result;
        }

        private Renrano.Data.PCB.ExportLayerSetting _convert(Schema.V2.MessagePackSerializeSchemaExportLayerSetting a)
        {
            var result = new Renrano.Data.PCB.ExportLayerSetting()
            {
                IsEnable = a.IsEnable,
                Name = a.Name,
                FlipType = a.FlipType,
                OffsetX = a.OffsetX,
                OffsetY = a.OffsetY,
                WorkingLayer = _convert(a.WorkingLayer)
            };

            // Mirrors the save path: the layers go back into a RaiseEventList through a new
            // LayerSetConverter2.
            result.ExportLayers = new RaiseEventList<Renrano.Data.PCB.LayerSet>(a.ExportLayers?.Select(new LayerSetConverter2().Convert));

            return result;
        }

        /// <summary>
        /// The working layer is copied field by field in the V2 shape, stamped Version 2, in both
        /// directions.
        /// </summary>
        private Schema.V2.MessagePackSerializeSchemaWorkingLayerSet _convert(Renrano.Data.PCB.WorkingLayerSet a) => new Schema.V2.MessagePackSerializeSchemaWorkingLayerSet()
        {
            Version = 2,
            IsValid = a.IsValid,
            LayerType = a.LayerType,
            LayerNo = a.LayerNo
        };

        private Renrano.Data.PCB.WorkingLayerSet _convert(Schema.V2.MessagePackSerializeSchemaWorkingLayerSet a) => new Renrano.Data.PCB.WorkingLayerSet()
        {
            IsValid = a.IsValid,
            LayerType = a.LayerType,
            LayerNo = a.LayerNo
        };
    }
}
