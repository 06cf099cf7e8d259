/*
 * Converts a batch export setting collection DTO to its version-2 MessagePack schema record and
 * back. In both directions SettingName is copied as is. Each setting item goes through
 * BatchExportSettingConverter, which yields the version-1 item schema, and the common setting goes
 * through BatchCommonSettingConverter. The result is a V2 collection that nests V1 item records.
 * Only the write side sets Version; the read side never looks at it. The private helpers build a
 * new converter on each call, so no state is kept between items.
 */
using System.Text;
using System;
using System.Linq;
using Renrano.Utility;
using Renrano.Data;
using Renrano.Data.Force;
using Renrano.Data.Interface;
using Renrano.Data.DesignPersistence;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.DesignPersistence.Schema.V2;
using Renrano.Runtime.Serialization;
using Renrano.Data.DesignPersistence.Converter.V1;
using MessagePackSerializeSchemaBatchCommonSetting = Renrano.Data.DesignPersistence.Schema.V2.MessagePackSerializeSchemaBatchCommonSetting;
using MessagePackSerializeSchemaBatchExportSettingCollection = Renrano.Data.DesignPersistence.Schema.V2.MessagePackSerializeSchemaBatchExportSettingCollection;

namespace Renrano.Data.DesignPersistence.Converter.V2 {
    /// <summary>
    /// The attribute tags this converter with the collection schema type and the number 2, the same
    /// version that the write side stamps into the record.
    /// </summary>
    [Renrano.Data.QMessagePackConverterMetadataAttribute(SchemaType.MPackBatchExportSettingCollect, 2)]
    public class SchemaBatchExportSettingCollectionConverter : ISchemaConverter<MessagePackSerializeSchemaBatchExportSettingCollection, BatchExportSettingCollectionDto> {

        /// <summary>
        /// Items keep their order, and each is converted one by one into a V1 item record; ToArray
        /// builds the result at once rather than leaving a lazy query in the schema.
        /// </summary>
        public MessagePackSerializeSchemaBatchExportSettingCollection Convert(BatchExportSettingCollectionDto item) {
            return new MessagePackSerializeSchemaBatchExportSettingCollection() {
                Version = 2,
                SettingName = item.SettingName,
                Settings = item.Items.Select(a=>ConvertToSchemaV1Setting(a)).ToArray(),
                CommonSetting = ConvertToSchemaV2CommonSetting(item.CommonSettingItem)
            };
        }

        /// <summary>
        /// Settings keep their order on the way back, so a schema array of three items gives a DTO
        /// Items array of three in the same sequence; an empty array gives an empty Items array.
        /// </summary>
        public BatchExportSettingCollectionDto Convert(MessagePackSerializeSchemaBatchExportSettingCollection item) {
            return new BatchExportSettingCollectionDto() {
                SettingName = item.SettingName,
                CommonSettingItem = ConvertToBatchCommonSetting( item.CommonSetting),
                Items = item.Settings.Select(a=> ConvertToBatchSettingItem(a)).ToArray()
            };
        }

        //commonsetting
        private MessagePackSerializeSchemaBatchCommonSetting ConvertToSchemaV2CommonSetting(BatchCommonSettingItem a) {
            return new BatchCommonSettingConverter().Convert(a);
        }

        /// <summary>
        /// Turns a single item into the V1 item schema; the V2 collection stores its items in this
        /// form.
        /// </summary>
        private Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaBatchExportSettingItem ConvertToSchemaV1Setting(BatchSettingItem a) {
            return new BatchExportSettingConverter().Convert(a);
        }

        /// <summary>
        /// Reverse of ConvertToSchemaV1Setting, and it uses the same BatchExportSettingConverter so
        /// that the two directions stay symmetric.
        /// </summary>
        private Renrano.Data.Force.BatchSettingItem ConvertToBatchSettingItem(Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaBatchExportSettingItem a) {
            return new BatchExportSettingConverter().Convert(a);
        }

        private Renrano.Data.Force.BatchCommonSettingItem ConvertToBatchCommonSetting(MessagePackSerializeSchemaBatchCommonSetting a) {
            return new BatchCommonSettingConverter().Convert(a);
        }
    }
}
