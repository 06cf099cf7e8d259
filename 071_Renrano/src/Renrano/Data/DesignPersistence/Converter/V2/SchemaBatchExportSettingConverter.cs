/*
 * Converts a whole batch setting DTO, a list of named setting collections, to the version-2 schema
 * and back. Each collection becomes a V2 collection record holding its name, its common setting
 * from BatchCommonSettingConverter and its items from BatchExportSettingConverter in V1 item form.
 * This is the same nested layout that SchemaBatchExportSettingCollectionConverter writes, but here
 * it is built inline. The outer record and each collection record are both stamped with Version 2.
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
using MessagePackSerializeSchemaBatchExportSetting = Renrano.Data.DesignPersistence.Schema.V2.MessagePackSerializeSchemaBatchExportSetting;
using MessagePackSerializeSchemaBatchExportSettingCollection = Renrano.Data.DesignPersistence.Schema.V2.MessagePackSerializeSchemaBatchExportSettingCollection;

namespace Renrano.Data.DesignPersistence.Converter.V2 {
    [Renrano.Data.QMessagePackConverterMetadataAttribute(SchemaType.MPackBatchExportSetting, 2)]
    public class SchemaBatchExportSettingConverter : ISchemaConverter<MessagePackSerializeSchemaBatchExportSetting, BatchSettingDto> {

        /// <summary>
        /// Every entry of item.Settings is passed to the helper in list order, and the result is an
        /// array of V2 collection records.
        /// </summary>
        public MessagePackSerializeSchemaBatchExportSetting Convert(BatchSettingDto item) {
            return new MessagePackSerializeSchemaBatchExportSetting() {
                Version = 2,
                Settings = item.Settings.Select(a => ConvertToSchemaCollectionV2(a)).ToArray()
            };
        }

        /// <summary>
        /// Null collection entries are dropped before conversion, so a schema array of [c1, null,
        /// c2] reads back as a DTO list of two. The result is a List, not an array.
        /// </summary>
        public BatchSettingDto Convert(MessagePackSerializeSchemaBatchExportSetting item) {
            return new BatchSettingDto() {
                Settings = item.Settings.Where(a=>a != null).Select(a => ConvertToBatchCollection(a)).ToList()
            };
        }

        /// <summary>
        /// Builds the same record shape as SchemaBatchExportSettingCollectionConverter, so both
        /// converters write collections that match.
        /// </summary>
        private MessagePackSerializeSchemaBatchExportSettingCollection ConvertToSchemaCollectionV2(BatchSettingItemCollection a) {
            return new MessagePackSerializeSchemaBatchExportSettingCollection() {
                Version = 2,
                SettingName = a.SettingName,
                Settings = a.Items.Select(a=>a).Select(a=> ConvertToSchemaV1Setting(a)).ToArray(),
                CommonSetting = new BatchCommonSettingConverter().Convert(a.CommonSettingItem)
            };
        }

        /// <summary>
        /// The BatchSettingItemCollection constructor takes its arguments by position: the name,
        /// then the converted common setting, then the converted item array.
        /// </summary>
        private Renrano.Data.Force.BatchSettingItemCollection ConvertToBatchCollection(MessagePackSerializeSchemaBatchExportSettingCollection a) {
            return new BatchSettingItemCollection(a.SettingName,new BatchCommonSettingConverter().Convert(a.CommonSetting), a.Settings.Select(a => ConvertToBatchSettingItem(a)).ToArray());
        }

        private Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaBatchExportSettingItem ConvertToSchemaV1Setting(BatchSettingItem a) {
            return new BatchExportSettingConverter().Convert(a);
        }

        private Renrano.Data.Force.BatchSettingItem ConvertToBatchSettingItem(Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaBatchExportSettingItem a) {
            return new BatchExportSettingConverter().Convert(a);
        }
    }
}
