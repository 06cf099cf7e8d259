/*
 * Builds a BatchExportSettingCollectionDto from the V1 batch export collection schema. The setting
 * name is copied as is, and the common setting and each export item are passed to their own V1
 * converters.
 */
namespace Renrano.Data
{
    using System.Linq;

    public class SchemaBatchExportSettingCollectionV1Converter : Interface.ISchemaConverter<MessagePackSerializeSchemaBatchExportSettingCollectionV1, BatchExportSettingCollectionDto>
    {
        public MessagePackSerializeSchemaBatchExportSettingCollectionV1 Convert(BatchExportSettingCollectionDto item)
        {
            return null;
        }
        public BatchExportSettingCollectionDto Convert(MessagePackSerializeSchemaBatchExportSettingCollectionV1 item)
        {
            // Settings is mapped one element at a time and copied out with ToArray, so every item
            // is converted during this call. A null Settings array makes Select throw
            // ArgumentNullException.
            return new BatchExportSettingCollectionDto() {
                SettingName = item.SettingName,
                CommonSettingItem = CreateTemporaryBatchCommonSetting(item.CommonSetting), 
                Items = item.Settings.Select(CreateTemporaryExportSetting).ToArray()
            };
        } 

        /// <summary>
        /// A new SchemaBatchExportSettingItemV1Converter is created for each element; items share
        /// no converter instance.
        /// </summary>
        private Force.BatchSettingItem CreateTemporaryExportSetting(MessagePackSerializeSchemaBatchExportSettingItemV1 a) 
            => new Data.SchemaBatchExportSettingItemV1Converter().CreateModelFromSerializeSchema(a);

        private Force.BatchCommonSettingItem CreateTemporaryBatchCommonSetting(MessagePackSerializeSchemaBatchCommonSettingV1 a) 
            => new Data.SchemaBatchCommonSettingV1Converter().CreateModelFromSerializeSchema(a);
    }
}
