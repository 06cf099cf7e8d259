/*
 * Combines a settings file DTO with a dictionary of setting models keyed by SettingModelKey, and
 * marks the pair for zip-stream serialization. The model constructor builds the settings DTO and
 * copies the model's dictionary. The other constructor takes a settings DTO and collapses a
 * sequence of setting models by key.
 */
using Renrano.Data.Interface;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Data
{
    /// <remarks>
    /// SettingFileDTOはLegacySchemaSettingsFileとNew Schemaの寄せ集めであり、
    /// これは暫定的な措置である。
    /// 将来的にはLegacySchemaSettingsFileは除かれNew Schemaのデータベース形式に
    /// 統合される。
    /// </remarks>
    public class SettingFileDto : IDto
    {
        public System.Type SourceModelType => typeof(SchemaSettingsFileModel);

        public SchemaType SchemaType => SchemaType.LegacySchemaSettingsFile;

        public SerializeStrategyType SerializeType => SerializeStrategyType.LegacyZipStream;

        public LegacySchemaSettingsFileDto LegacySettingDto { get; set; }

        public Dictionary<SettingModelKey, ISettingModel> SettingModels { get; set; }

        #region constructor

        public SettingFileDto(SchemaSettingsFileModel model)
        {
            LegacySettingDto = new LegacySchemaSettingsFileDto(model);

            // There is no null fallback here, so model.SettingModels must be non-null, because the
            // Dictionary copy constructor throws on null. The copy is a separate instance.
            SettingModels = new Dictionary<SettingModelKey, ISettingModel>(model.SettingModels);
        }

        public SettingFileDto()
        {
        }

        public SettingFileDto(LegacySchemaSettingsFileDto legacy_setting_dto, IEnumerable<ISettingModel> setting_models)
        {
            LegacySettingDto = legacy_setting_dto;

            // One entry is kept per key, and the last occurrence wins. For example, P(k1), Q(k2),
            // R(k1) gives {k1: R, k2: Q}.
            SettingModels = setting_models.GroupBy(x => x.GetSettingModelKey()).ToDictionary(x => x.Key, x => x.Last());
        }

        #endregion constructor
    }
}
