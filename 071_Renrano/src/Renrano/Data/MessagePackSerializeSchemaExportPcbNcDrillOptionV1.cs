/*
 * Pairs NC drill output settings with drill chart settings as an export detail, and its keys start
 * at 1, so any new key must not clash with keys declared on ExportSettingDetailBase.
 */
using MessagePack;
using Renrano.Data.Interface;

namespace Renrano.Data
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaExportPcbNcDrillOptionV1 : ExportSettingDetailBase
    {
        #region Properties
        [Key(1)]
        public MessagePackSerializeSchemaNCDrillSettingV1 NCDrillSetting { get; set; }
        [Key(2)]
        public MessagePackSerializeSchemaNCDrillChartSettingV1 NCDrillChartSetting { get; set; }
        #endregion
    }
}
