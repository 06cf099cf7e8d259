/*
 * Holds PCB net list export settings as a net list option object at Key 1 and a PCB net list
 * setting at Key 2, added to whatever ExportSettingDetailBase serializes.
 */
using MessagePack;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Schema.V2
{
    [MessagePackObject]
    [QMessagePackSchemaMetadata(SchemaType.MPackExportSettingPcbNetList, 2)]
    public class MessagePackSerializeSchemaExportPcbNetListOption :
        ExportSettingDetailBase
    {
        private MessagePackSerializeSchemaNetListOption netListOption;

        [Key(1)]
        public MessagePackSerializeSchemaNetListOption NetListOption { get => netListOption; set => netListOption = value; }

        /// <summary>
        /// The V1 qualifier makes this resolve to the V1 schema class even though V2 is the
        /// enclosing namespace.
        /// </summary>
        private V1.MessagePackSerializeSchemaPcbNetListSetting pcbNetlistSetting;

        [Key(2)]
        public V1.MessagePackSerializeSchemaPcbNetListSetting PcbNetlistSetting { get => pcbNetlistSetting; set => pcbNetlistSetting = value; }
    }
}
