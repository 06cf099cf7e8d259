/*
 * Declares the PCB print export option record, adding the layer export setting at key 1 and
 * printer settings at key 2 to ExportSettingDetailBase, whose keys these must not reuse.
 */
using MessagePack;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject(false)]
    [QMessagePackSchemaMetadata(SchemaType.MPackExportSettingPcbPrint, 1)]
    public class MessagePackSerializeSchemaExportPcbPrintOption : ExportSettingDetailBase
    {
        [Key(1)]
        public MessagePackSerializeSchemaPcbExportSetting PcbExportSetting { get; set; }

        [Key(2)]
        public MessagePackSerializeSchemaPrinterSettingData PrinterSettingData { get; set; }
    }
}
