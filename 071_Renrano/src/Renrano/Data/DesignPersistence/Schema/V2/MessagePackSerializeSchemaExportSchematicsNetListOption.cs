/*
 * Holds schematic net list export settings: a net list option object at Key 1 and an export
 * setting option at Key 2, added to whatever ExportSettingDetailBase serializes. The same net list
 * option type also appears in the PCB net list and reverse net list options.
 */
using MessagePack;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Schema.V2
{
    [MessagePackObject]
    [QMessagePackSchemaMetadata(SchemaType.MPackExportSettingSchNetList, 2)]
    public class MessagePackSerializeSchemaExportSchematicsNetListOption :
        ExportSettingDetailBase
    {
        private MessagePackSerializeSchemaNetListOption netListOption;

        [Key(1)]
        public MessagePackSerializeSchemaNetListOption NetListOption { get => netListOption; set => netListOption = value; }

        private MessagePackSerializeSchemaExportSettingOption exportSettingOption;

        [Key(2)]
        public MessagePackSerializeSchemaExportSettingOption ExportSettingOption { get => exportSettingOption; set => exportSettingOption = value; }
    }
}
