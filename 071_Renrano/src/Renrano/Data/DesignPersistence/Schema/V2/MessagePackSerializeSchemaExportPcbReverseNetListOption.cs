/*
 * Holds reverse net list export settings for a PCB: a net list option, a reverse net list setting
 * and an export setting option at Keys 1 to 3, after whatever ExportSettingDetailBase serializes.
 * The setting type is unqualified, so it resolves through this namespace first and then through
 * the imported V1 namespace.
 */
using MessagePack;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Schema.V2
{
    [MessagePackObject]
    [QMessagePackSchemaMetadata(SchemaType.MPackExportSettingPcbRevNet, 2)]
    public class MessagePackSerializeSchemaExportPcbReverseNetListOption :
        ExportSettingDetailBase
    {
        private MessagePackSerializeSchemaNetListOption netListOption;

        [Key(1)]
        public MessagePackSerializeSchemaNetListOption NetListOption { get => netListOption; set => netListOption = value; }

        private MessagePackSerializeSchemaPcbReverseNetListSetting pcbNetListSetting;

        [Key(2)]
        public MessagePackSerializeSchemaPcbReverseNetListSetting PcbNetListSetting { get => pcbNetListSetting; set => pcbNetListSetting = value; }

        private MessagePackSerializeSchemaExportSettingOption exportSettingOption;

        [Key(3)]
        public MessagePackSerializeSchemaExportSettingOption ExportSettingOption { get => exportSettingOption; set => exportSettingOption = value; }
    }
}
