/*
 * Rebuilds a BatchSettingDto from the V1 batch export schema. Each non-null entry becomes a
 * BatchSettingItemCollection made from its name, its common setting (through the common setting
 * converter) and its items (through the item converter).
 */
namespace Renrano.Data
{
    using System.Linq;

    public class SchemaBatchExportSettingV1Converter : Interface.ISchemaConverter<MessagePackSerializeSchemaBatchExportSettingV1, BatchSettingDto>
    {
        public MessagePackSerializeSchemaBatchExportSettingV1 Convert(BatchSettingDto item)
        {
            return null;
        }
        public BatchSettingDto Convert(MessagePackSerializeSchemaBatchExportSettingV1 item)
        {
            return new BatchSettingDto() {
                Settings = item.Settings.Where(item1 => item1 != null)
                    .Select(
                        item1 => new Force.BatchSettingItemCollection(
                            item1.SettingName,
                            new Data.SchemaBatchCommonSettingV1Converter().CreateModelFromSerializeSchema(item1.CommonSetting),
                            item1.Settings.Select(CreateTemporarySetting).ToArray()
                           )
                           ).ToList()
            };
        }

        private Force.BatchSettingItem CreateTemporarySetting(MessagePackSerializeSchemaBatchExportSettingItemV1 a)
            => new Data.SchemaBatchExportSettingItemV1Converter().CreateModelFromSerializeSchema(a);
    }
}
