/*
 * Stores the PCB print export options in MessagePack array form, tagged as schema number 3 for the
 * PCB print type. It holds the PCB export setting at key 1, the PCB printer setting data at key 2
 * and the shared export option at key 3.
 */
using MessagePack;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.DesignPersistence.Schema.V2;
using Renrano.Data.Interface;
using MessagePackSerializeSchemaPcbExportSetting = Renrano.Data.DesignPersistence.Schema.V2.MessagePackSerializeSchemaPcbExportSetting;

namespace Renrano.Data.DesignPersistence.Schema.V3
{
    [MessagePackObject(false)]
    [QMessagePackSchemaMetadata(SchemaType.MPackExportSettingPcbPrint, 3)]
    public class MessagePackSerializeSchemaExportPcbPrintOption : ExportSettingDetailBase
    {
        private MessagePackSerializeSchemaPcbExportSetting pcbExportSetting;
        /// <summary>
        /// The schema number 4 print option class in the V4 namespace keeps this same key but
        /// stores a different printer data type there.
        /// </summary>
        private MessagePackSerializeSchemaPcbPrinterSettingData printerSettingData;

        private MessagePackSerializeSchemaExportSettingOption exportSettingOption;
        [Key(1)]
        public MessagePackSerializeSchemaPcbExportSetting PcbExportSetting { get => pcbExportSetting; set => pcbExportSetting = value; }

        [Key(2)]
        public MessagePackSerializeSchemaPcbPrinterSettingData PrinterSettingData { get => printerSettingData; set => printerSettingData = value; }

        [Key(3)]
        public MessagePackSerializeSchemaExportSettingOption ExportSettingOption { get => exportSettingOption; set => exportSettingOption = value; }
    }
}
