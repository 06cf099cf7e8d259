/*
 * Carries a batch export setting collection as a MessagePack DTO: a setting name, one common
 * setting item and an array of per-item settings. The attribute and the SchemaType property name
 * the same schema value. The model constructor copies the three references; the parameterless one
 * leaves them null.
 */
using Renrano.Data.Force;
using Renrano.Data.Interface;
using System;

namespace Renrano.Data
{
    [QMessagePackDtoMetadata(SchemaType.MPackBatchExportSettingCollect)]

    public class BatchExportSettingCollectionDto : IDto
    {
        public System.Type SourceModelType => typeof(BatchSettingItemCollection);

        public SchemaType SchemaType => SchemaType.MPackBatchExportSettingCollect;

        public SerializeStrategyType SerializeType => SerializeStrategyType.MessagePack;

        public string SettingName { get; set; }

        public BatchCommonSettingItem CommonSettingItem { get; set; }

        public BatchSettingItem[] Items { get; set; }

        #region constructor

        public BatchExportSettingCollectionDto(BatchSettingItemCollection model)
        {
            SettingName = model.SettingName;
            CommonSettingItem = model.CommonSettingItem;
            // The array is assigned, not cloned, so the DTO and the model share the same elements.
            Items = model.Items;
        }

        public BatchExportSettingCollectionDto()
        {
        }

        #endregion constructor
    }
}
