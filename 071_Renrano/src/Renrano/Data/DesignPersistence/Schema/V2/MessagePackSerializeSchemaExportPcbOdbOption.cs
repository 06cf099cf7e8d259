/*
 * Stores the ODB export options in MessagePack array form. The ODB setting sits at key 1 and the
 * shared export setting option at key 2, and the class is tagged as schema number 2 for the ODB
 * export type.
 */
using MessagePack;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Schema.V2
{
    [MessagePackObject(false)]
    [QMessagePackSchemaMetadata(SchemaType.MPackExportSettingPcbOdb, 2)]
    public class MessagePackSerializeSchemaExportPcbOdbOption :ExportSettingDetailBase
    {
        private MessagePackSerializeSchemaOdbSetting odbSetting;
        private MessagePackSerializeSchemaExportSettingOption exportSettingOption;
        /// <summary>
        /// This class declares no key 0, so the packed array's index 0 is not filled from here. The
        /// key numbers must stay fixed for saved data.
        /// </summary>
        [Key(1)]
        public MessagePackSerializeSchemaOdbSetting OdbSetting { get => odbSetting; set => odbSetting = value; }

        [Key(2)]
        public MessagePackSerializeSchemaExportSettingOption ExportSettingOption { get => exportSettingOption; set => exportSettingOption = value; }
    }
}
