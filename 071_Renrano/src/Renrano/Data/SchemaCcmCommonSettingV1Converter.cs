/*
 * Maps the CCM common setting to and from its version-1 schema. Neither direction copies any
 * field, so the schema holds only its Version stamp and reading yields a new default DTO.
 */
using Renrano.Data.Interface;
using System;

namespace Renrano.Data
{
    public class SchemaCcmCommonSettingV1Converter : ISchemaConverter<MessagePackSerializeSchemaCcmCommonSettingV1, ForceCcmCommonSettingDto>
    {
        public MessagePackSerializeSchemaCcmCommonSettingV1 Convert(ForceCcmCommonSettingDto item)
        {
            return new MessagePackSerializeSchemaCcmCommonSettingV1
            {
                Version = 1
            };
        }

        /// <summary>
        /// The incoming item is never read here, so even a null argument produces a new empty DTO.
        /// </summary>
        public ForceCcmCommonSettingDto Convert(MessagePackSerializeSchemaCcmCommonSettingV1 item)
        {
            return new ForceCcmCommonSettingDto
            {
            };
        }
    }
}
