/*
 * MessagePack DTO tagged with the ForceCcmCommonSetting schema type; it reports that model type,
 * the schema type and the MessagePack strategy but carries no data.
 */
using Renrano.Data.Force;
using System;

namespace Renrano.Data.Interface
{
    [QMessagePackDtoMetadata(Renrano.Data.Interface.SchemaType.MPackForceCcmCommonSetting)]
    public class ForceCcmCommonSettingDto : IDto, ISchemaTypeProvider, ISourceModelTypeProvider
    {
        public System.Type SourceModelType => typeof(ForceCcmCommonSetting);

        public SchemaType SchemaType => SchemaType.MPackForceCcmCommonSetting;

        public SerializeStrategyType SerializeType => SerializeStrategyType.MessagePack;

        /// <summary>
        /// Copies nothing from the model, which is ignored, so the result matches one made by the
        /// parameterless constructor.
        /// </summary>
        public ForceCcmCommonSettingDto(ForceCcmCommonSetting model)
        {
        }

        // empty constructor for deserialize
        public ForceCcmCommonSettingDto()
        {
        }
    }
}
