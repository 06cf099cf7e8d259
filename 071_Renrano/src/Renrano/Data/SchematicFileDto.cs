/*
 * Combines a schematic files DTO with a dictionary of setting models keyed by SettingModelKey, and
 * marks the pair for zip-stream serialization. One constructor builds both parts from a schematic
 * file model. Another builds them from a schematic DTO and a sequence of setting models.
 */
using Renrano.Data.Interface;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Data
{
    /// <remarks>
    /// SchematicFileDtoはLegacySchemaSchematicFilesとNew Schemaの寄せ集めであり、
    /// これは暫定的な措置である。
    /// 将来的にはLegacySchemaSchematicFilesは除かれNew Schemaのデータベース形式に
    /// 統合される。
    /// </remarks>
    public class SchematicFileDto : IDto
    {
        public System.Type SourceModelType => typeof(SchemaSchematicFileModel);

        public SchemaType SchemaType => SchemaType.LegacySchemaSchematciFiles;

        public SerializeStrategyType SerializeType => SerializeStrategyType.LegacyZipStream;

        public LegacySchemaSchematicFilesDto LegacySchematicDto { get; set; }

        public Dictionary<SettingModelKey, ISettingModel> SettingModels { get; set; }

        #region constructor

        public SchematicFileDto(SchemaSchematicFileModel model)
        {
            LegacySchematicDto = new LegacySchemaSchematicFilesDto(model);
            // When the model has no dictionary, the result is empty rather than null. When it has
            // one, the entries are copied into a new dictionary instance.
            SettingModels = model.SettingModels != null ? new Dictionary<SettingModelKey, ISettingModel>(model.SettingModels) : new Dictionary<SettingModelKey, ISettingModel>();
        }

        public SchematicFileDto()
        {
        }

        public SchematicFileDto(LegacySchemaSchematicFilesDto legacy_schematic_dto, IEnumerable<ISettingModel> setting_models)
        {
            LegacySchematicDto = legacy_schematic_dto;

            // GroupBy keeps input order inside each group, so Last picks the final model for each
            // key. Inputs X(k1), Y(k1) give {k1: Y}, and a duplicate key never causes an
            // exception.
            SettingModels = setting_models.GroupBy(x => x.GetSettingModelKey()).ToDictionary(x => x.Key, x => x.Last());
        }

        #endregion constructor
    }
}
