/*
 * Stores the NC drill export options in MessagePack array form. It holds the drill setting, the
 * drill chart setting and the shared export setting option at keys 1 to 3, and is tagged as schema
 * number 2 for the NC drill export type.
 */
using MessagePack;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Schema.V2
{
    [MessagePackObject(false)]
    [QMessagePackSchemaMetadata(SchemaType.MPackExportSettingPcbNcDrill, 2)]
    public class MessagePackSerializeSchemaExportPcbNcDrillOption :ExportSettingDetailBase
    {
        private MessagePackSerializeSchemaNCDrillSetting nCDrillSetting;
        private MessagePackSerializeSchemaNCDrillChartSetting nCDrillChartSetting;
        private MessagePackSerializeSchemaExportSettingOption exportSettingOption;
        /// <summary>
        /// This class declares no key 0. Keys 1 and 2 use the same member types at the same
        /// positions as the chart print option class.
        /// </summary>
        [Key(1)]
        public MessagePackSerializeSchemaNCDrillSetting NCDrillSetting { get => nCDrillSetting; set => nCDrillSetting = value; }

        [Key(2)]
        public MessagePackSerializeSchemaNCDrillChartSetting NCDrillChartSetting { get => nCDrillChartSetting; set => nCDrillChartSetting = value; }

        /// <summary>
        /// Moving this member to another key would make stored NC drill options load it into the
        /// wrong slot.
        /// </summary>
        [Key(3)]
        public MessagePackSerializeSchemaExportSettingOption ExportSettingOption { get => exportSettingOption; set => exportSettingOption = value; }
    }
}
