/*
 * Reads a stored batch export setting collection from its MessagePack schema into a
 * BatchExportSettingCollectionDto. It copies the setting name and hands the common setting and
 * each per-item setting to their own converters.
 */
using System.Linq;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Force;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Converter.V1
{
    [QMessagePackConverterMetadata(SchemaType.MPackBatchExportSettingCollect, Version.VERSION_1)]
    public class SchemaBatchExportSettingCollectionConverter :
        ISchemaConverter<MessagePackSerializeSchemaBatchExportSettingCollection, BatchExportSettingCollectionDto>
    {
        public MessagePackSerializeSchemaBatchExportSettingCollection Convert(BatchExportSettingCollectionDto item)
        {
            return default;
        }

        public BatchExportSettingCollectionDto Convert(MessagePackSerializeSchemaBatchExportSettingCollection item)
        {
            // Settings is mapped element by element, in stored order, into the Items array, and
            // the helper below creates a fresh BatchExportSettingConverter for every element.
            var data = new BatchExportSettingCollectionDto
            {
                SettingName = item.SettingName,
                CommonSettingItem = Convert(item.CommonSetting),
                Items = item.Settings.Select(x => Convert(x)).ToArray()
            };
            return data;
        }

        private BatchSettingItem Convert(MessagePackSerializeSchemaBatchExportSettingItem from)
        {
            return new BatchExportSettingConverter().Convert(from);
        }

        /// <summary>
        /// The overload is chosen by parameter type, so Convert(item.CommonSetting) reaches this
        /// one.
        /// </summary>
        private BatchCommonSettingItem Convert(MessagePackSerializeSchemaBatchCommonSetting from)
        {
            return new BatchCommonSettingConverter().Convert(from);
        }
    }
}
