/*
 * Stores the PCB print export options in MessagePack array form, tagged as schema number 4 for the
 * PCB print type. The keys match the schema number 3 class, but key 2 holds the V4 printer data,
 * which also records export layer names.
 */
using MessagePack;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.DesignPersistence.Schema.V2;
using Renrano.Data.Interface;
using MessagePackSerializeSchemaPcbExportSetting = Renrano.Data.DesignPersistence.Schema.V2.MessagePackSerializeSchemaPcbExportSetting;

namespace Renrano.Data.DesignPersistence.Schema.V4
{
    [MessagePackObject(false)]
    [QMessagePackSchemaMetadata(SchemaType.MPackExportSettingPcbPrint, 4)]
    public class MessagePackSerializeSchemaExportPcbPrintOption : ExportSettingDetailBase
    {
        private MessagePackSerializeSchemaPcbExportSetting pcbExportSetting;
        /// <summary>
        /// The type stored at key 2 changes between schema numbers 3 and 4, while the key itself
        /// does not.
        /// </summary>
        private MessagePackSerializeSchemaExportPcbPrinterSettingData printerSettingData;
        private MessagePackSerializeSchemaExportSettingOption exportSettingOption;
        [Key(1)]
        public MessagePackSerializeSchemaPcbExportSetting PcbExportSetting { get => pcbExportSetting; set => pcbExportSetting = value; }

        [Key(2)]
        public MessagePackSerializeSchemaExportPcbPrinterSettingData PrinterSettingData { get => printerSettingData; set => printerSettingData = value; }

        [Key(3)]
        public MessagePackSerializeSchemaExportSettingOption ExportSettingOption { get => exportSettingOption; set => exportSettingOption = value; }
    }
}
