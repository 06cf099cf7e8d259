/*
 * Stores the PCB BOM list export options in MessagePack array form. It pairs the BOM list setting
 * with the general export setting option and is tagged as schema number 2 for the PCB BOM export
 * type.
 */
using MessagePack;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Schema.V2
{
    [MessagePackObject(false)]
    [QMessagePackSchemaMetadata(SchemaType.MPackExportSettingPcbBom, 2)]
    public class MessagePackSerializeSchemaExportPcbBomListOption : ExportSettingDetailBase
    {
        private MessagePackSerializeSchemaExportPcbBomListSetting bomSetting;
        private MessagePackSerializeSchemaExportSettingOption exportSettingOption;
        /// <summary>
        /// Keys start at 1 because this class declares no key 0. The two members occupy indices 1
        /// and 2 of the packed array, and the order must stay fixed for saved data to load.
        /// </summary>
        [Key(1)]
        public MessagePackSerializeSchemaExportPcbBomListSetting BomSetting { get => bomSetting; set => bomSetting = value; }

        [Key(2)]
        public MessagePackSerializeSchemaExportSettingOption ExportSettingOption { get => exportSettingOption; set => exportSettingOption = value; }
    }
}
