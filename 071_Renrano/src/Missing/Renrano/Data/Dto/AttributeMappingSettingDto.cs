/*
 * Flattens AttributeMappingSettingModel into plain lists for MessagePack storage under
 * SchemaType.MPackSettingAttributeMapping, and names the model type to restore. The model
 * constructor copies every setting and pair into new DTO objects. The model's DTO constructor
 * performs the reverse copy.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.CcmAttributeMapping;
using Renrano.Data.Interface;

namespace Renrano.Data
{
    /// <summary>
    /// AttributeMappingSetting(部品登録時の属性マッピング設定)のDataTransferObjectです。
    /// </summary>
    [QMessagePackDtoMetadata(SchemaType.MPackSettingAttributeMapping)]
    public class AttributeMappingSettingDto : IDto, ISchemaTypeProvider, ISourceModelTypeProvider
    {
        /// <inheritdoc/>
        public System.Type SourceModelType => typeof(AttributeMappingSettingModel);
        /// <inheritdoc/>
        public SchemaType SchemaType => SchemaType.MPackSettingAttributeMapping;
        /// <inheritdoc/>
        public SerializeStrategyType SerializeType => SerializeStrategyType.MessagePack;

        /// <summary>
        /// Starts as an empty list, so a DTO made with the parameterless constructor still holds an
        /// empty list instead of null. The model side also accepts null.
        /// </summary>
        public List<MappingSettingItemDto> Settings { get; set; } = new List<MappingSettingItemDto>();

        /// <summary>モデルから呼び出されるコンストラクタです。</summary>
        public AttributeMappingSettingDto(AttributeMappingSettingModel model)
        {
            // Copies from the model's live Settings list and builds new pair objects, so the DTO
            // shares no mapping objects with the model. An empty model yields an empty list.
            Settings = model.Settings
                .Select(setting => new MappingSettingItemDto(setting.SettingName,
                    setting.AttributeMappingPairs.Select(pair => new AttributeMappingPairDto(pair.CcmAttributeName, pair.UploadAttributeName)).ToList()))
                .ToList();
        }

        /// <summary>コンストラクタです。</summary>
        public AttributeMappingSettingDto() { }
    }

    /// <summary>
    /// 名前付きの属性マッピング設定のDataTransferObjectです。
    /// </summary>
    public class MappingSettingItemDto
    {
        public string SettingName { get; }

        public List<AttributeMappingPairDto> AttributeMappingPairs { get; }

        public MappingSettingItemDto(string setting_name, List<AttributeMappingPairDto> attribute_mapping_pairs)
        {
            SettingName = setting_name;
            // Stores the given list itself, not a copy. The model constructor always passes a
            // freshly built list, and a null list is read as empty when converting back.
            AttributeMappingPairs = attribute_mapping_pairs;
        }
    }

    /// <summary>
    /// CCM属性名とアップロード先属性名の組のDataTransferObjectです。
    /// </summary>
    public class AttributeMappingPairDto
    {
        public string CcmAttributeName { get; }

        public string UploadAttributeName { get; }

        public AttributeMappingPairDto(string ccm_attribute_name, string upload_attribute_name)
        {
            CcmAttributeName = ccm_attribute_name;
            UploadAttributeName = upload_attribute_name;
        }
    }
}
