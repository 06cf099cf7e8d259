/*
 * Stores the PCB netlist export options in MessagePack array form, tagged as schema number 3 for
 * the netlist export type. It holds the netlist option at key 1, the PCB netlist setting at key 2
 * and the shared export option at key 3.
 */
using MessagePack;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.DesignPersistence.Schema.V2;
using Renrano.Data.Interface;
using MessagePackSerializeSchemaPcbNetListSetting = Renrano.Data.DesignPersistence.Schema.V2.MessagePackSerializeSchemaPcbNetListSetting;

namespace Renrano.Data.DesignPersistence.Schema.V3
{
    [MessagePackObject(false)]
    [QMessagePackSchemaMetadata(SchemaType.MPackExportSettingPcbNetList, 3)]
    public class MessagePackSerializeSchemaExportPcbNetListOption : ExportSettingDetailBase
    {
        private MessagePackSerializeSchemaNetListOption netListOption;
        private MessagePackSerializeSchemaPcbNetListSetting pcbNetlistSetting;

        private MessagePackSerializeSchemaExportSettingOption exportSettingOption;
        /// <summary>
        /// Keys start at 1 because this class declares no key 0.
        /// </summary>
        [Key(1)]
        public MessagePackSerializeSchemaNetListOption NetListOption { get => netListOption; set => netListOption = value; }

        [Key(2)]
        public MessagePackSerializeSchemaPcbNetListSetting PcbNetlistSetting { get => pcbNetlistSetting; set => pcbNetlistSetting = value; }

        [Key(3)]
        public MessagePackSerializeSchemaExportSettingOption ExportSettingOption { get => exportSettingOption; set => exportSettingOption = value; }
    }
}
