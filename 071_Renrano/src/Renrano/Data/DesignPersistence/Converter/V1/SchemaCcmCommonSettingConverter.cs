/*
 * Maps the CCM common setting between its schema and DTO forms, with no setting values carried in
 * either direction.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Force;
using Renrano.Data.Interface;
using Renrano.Utility.Extension;
using System;

namespace Renrano.Data.DesignPersistence.Converter.V1
{
    [QMessagePackConverterMetadata(SchemaType.MPackForceCcmCommonSetting, Version.VERSION_1)]
    public class SchemaCcmCommonSettingConverter : ISchemaConverter<MessagePackSerializeSchemaCcmCommonSetting, ForceCcmCommonSettingDto>
    {
        /// <summary>
        /// Only the schema version is written; nothing is read from the DTO.
        /// </summary>
        public MessagePackSerializeSchemaCcmCommonSetting Convert(ForceCcmCommonSettingDto item)
        {
            return new MessagePackSerializeSchemaCcmCommonSetting
            {
                Version = (int)Version.VERSION_1,
            };
        }

        /// <summary>
        /// The stored item is ignored and an empty DTO is returned.
        /// </summary>
        public ForceCcmCommonSettingDto Convert(MessagePackSerializeSchemaCcmCommonSetting item)
        {
            return new ForceCcmCommonSettingDto();
        }
    }
}
