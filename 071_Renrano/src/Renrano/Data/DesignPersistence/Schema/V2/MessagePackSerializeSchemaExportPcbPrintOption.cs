/*
 * Holds PCB print export settings: an export setting typed from the V1 namespace at Key 1 and the
 * printer page and drawing options at Key 2, added to the ExportSettingDetailBase fields.
 */
using MessagePack;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Schema.V2
{
    [MessagePackObject]
    [QMessagePackSchemaMetadata(SchemaType.MPackExportSettingPcbPrint, 2)]
    public class MessagePackSerializeSchemaExportPcbPrintOption :
        ExportSettingDetailBase
    {
        private V1.MessagePackSerializeSchemaPcbExportSetting pcbExportSetting;

        [Key(1)]
        public V1.MessagePackSerializeSchemaPcbExportSetting PcbExportSetting { get => pcbExportSetting; set => pcbExportSetting = value; }

        /// <summary>
        /// Resolves to the printer settings class declared in this V2 namespace, which takes
        /// precedence over the imported V1 namespace.
        /// </summary>
        private MessagePackSerializeSchemaPcbPrinterSettingData printerSettingData;

        [Key(2)]
        public MessagePackSerializeSchemaPcbPrinterSettingData PrinterSettingData { get => printerSettingData; set => printerSettingData = value; }
    }
}
