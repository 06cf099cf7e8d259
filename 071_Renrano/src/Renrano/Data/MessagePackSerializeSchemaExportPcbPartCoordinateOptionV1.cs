/*
 * Wraps a part coordinate setting record as an export detail, and its keys start at 1, so any new
 * key must not clash with keys declared on ExportSettingDetailBase.
 */
using MessagePack;
using Renrano.Data.Interface;

namespace Renrano.Data
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaExportPcbPartCoordinateOptionV1 : ExportSettingDetailBase
    {
        #region Properties
        [Key(1)]
        public MessagePackSerializeSchemaPartCoordinateSettingV1 PartCoordinateSetting { get; set; }
        #endregion
    }
}
