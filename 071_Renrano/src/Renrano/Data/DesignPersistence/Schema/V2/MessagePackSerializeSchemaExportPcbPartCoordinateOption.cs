/*
 * Stores the part coordinate export options in MessagePack array form. The part coordinate setting
 * sits at key 1 and the shared export setting option at key 2, and the class is tagged as schema
 * number 2 for the part coordinate export type.
 */
using MessagePack;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Schema.V2
{
    [MessagePackObject(false)]
    [QMessagePackSchemaMetadata(SchemaType.MPackExportSettingPcbPartCoord, 2)]
    public class MessagePackSerializeSchemaExportPcbPartCoordinateOption : ExportSettingDetailBase
    {
        private MessagePackSerializeSchemaPartCoordinateSetting partCoordinateSetting;
        private MessagePackSerializeSchemaExportSettingOption exportSettingOption;
        /// <summary>
        /// Keys start at 1 because this class declares no key 0. Each key is a fixed index into the
        /// packed array.
        /// </summary>
        [Key(1)]
        public MessagePackSerializeSchemaPartCoordinateSetting PartCoordinateSetting { get => partCoordinateSetting; set => partCoordinateSetting = value; }

        [Key(2)]
        public MessagePackSerializeSchemaExportSettingOption ExportSettingOption { get => exportSettingOption; set => exportSettingOption = value; }
    }
}
