/*
 * Stores the Gerber export options in MessagePack array form. The Gerber setting sits at key 1 and
 * the shared export setting option at key 2, and the class is tagged as schema number 2 for the
 * Gerber export type.
 */
using MessagePack;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Schema.V2
{
    [MessagePackObject(false)]
    [QMessagePackSchemaMetadata(SchemaType.MPackExportSettingGerber, 2)]
    public class MessagePackSerializeSchemaExportPcbGerberOption : ExportSettingDetailBase
    {
        private MessagePackSerializeSchemaGerberSetting gerberSetting;
        private MessagePackSerializeSchemaExportSettingOption exportSettingOption;
        /// <summary>
        /// This class declares no key 0, so index 0 of the packed array is not filled from here.
        /// Renumbering keys 1 and 2 would misread previously stored data.
        /// </summary>
        [Key(1)]
        public MessagePackSerializeSchemaGerberSetting GerberSetting { get => gerberSetting; set => gerberSetting = value; }

        [Key(2)]
        public MessagePackSerializeSchemaExportSettingOption ExportSettingOption { get => exportSettingOption; set => exportSettingOption = value; }
    }
}
