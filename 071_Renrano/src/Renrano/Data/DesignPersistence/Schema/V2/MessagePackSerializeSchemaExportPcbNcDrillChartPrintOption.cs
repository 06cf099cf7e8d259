/*
 * Stores the options for printing an NC drill chart in MessagePack array form. It bundles the
 * drill setting, the chart setting, the chart print setting and the shared export setting option
 * under keys 1 to 4, and is tagged as schema number 2. The first two member types are the same
 * ones the plain NC drill option class uses at the same keys.
 */
using MessagePack;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Schema.V2
{
    [MessagePackObject(false)]
    [QMessagePackSchemaMetadata(SchemaType.MPackExportSettingPcbNcDrillChartPrint, 2)]
    public class MessagePackSerializeSchemaExportPcbNcDrillChartPrintOption : ExportSettingDetailBase
    {
        private MessagePackSerializeSchemaNCDrillSetting nCDrillSetting;
        private MessagePackSerializeSchemaNCDrillChartSetting nCDrillChartSetting;
        /// <summary>
        /// This is the export chart print setting type. It is a different class from the NC drill
        /// chart print setting declared alongside the PCB export key types.
        /// </summary>
        private MessagePackSerializeSchemaExportNCDrillChartPrintSetting nCDrillChartPrintSetting;

        private MessagePackSerializeSchemaExportSettingOption exportSettingOption;
        /// <summary>
        /// Keys 1 to 4 are contiguous positions in the packed array. This class declares no key 0.
        /// </summary>
        [Key(1)]
        public MessagePackSerializeSchemaNCDrillSetting NCDrillSetting { get => nCDrillSetting; set => nCDrillSetting = value; }

        [Key(2)]
        public MessagePackSerializeSchemaNCDrillChartSetting NCDrillChartSetting { get => nCDrillChartSetting; set => nCDrillChartSetting = value; }

        [Key(3)]
        public MessagePackSerializeSchemaExportNCDrillChartPrintSetting NCDrillChartPrintSetting { get => nCDrillChartPrintSetting; set => nCDrillChartPrintSetting = value; }

        /// <summary>
        /// The shared export option is at key 4 here, whereas the plain NC drill option class
        /// stores it at key 3.
        /// </summary>
        [Key(4)]
        public MessagePackSerializeSchemaExportSettingOption ExportSettingOption { get => exportSettingOption; set => exportSettingOption = value; }
    }
}
