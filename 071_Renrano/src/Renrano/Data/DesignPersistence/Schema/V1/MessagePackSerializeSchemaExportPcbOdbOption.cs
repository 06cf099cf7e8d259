/*
 * Declares the PCB ODB export option record; its ODB setting sits at key 1, which must not reuse a
 * key declared in ExportSettingDetailBase.
 */
using MessagePack;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject(false)]
    [QMessagePackSchemaMetadata(SchemaType.MPackExportSettingPcbOdb, 1)]
    public class MessagePackSerializeSchemaExportPcbOdbOption : ExportSettingDetailBase
    {
        [Key(1)]
        public MessagePackSerializeSchemaOdbSetting OdbSetting { get; set; }
    }
}
