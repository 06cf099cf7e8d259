/*
 * Combines a panel file DTO with a dictionary of setting models keyed by SettingModelKey, and
 * marks the pair for zip-stream serialization. One constructor builds both parts from a panel file
 * model. Another builds them from a panel DTO and a sequence of setting models.
 */
using Renrano.Data.Interface;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Data
{
    /// <remarks>
    /// PanelFileDtoはLegacySchemaPanelFileとNew Schemaの寄せ集めであり、
    /// これは暫定的な措置である。
    /// 将来的にはLegacySchemaPanelFileは除かれNew Schemaのデータベース形式に
    /// 統合される。
    /// </remarks>
    public class PanelFileDto : IDto
    {
        public System.Type SourceModelType => typeof(SchemaPanelFileModel);

        public SchemaType SchemaType => SchemaType.LegacySchemaPanelFile;

        public SerializeStrategyType SerializeType => SerializeStrategyType.LegacyZipStream;

        public LegacySchemaPanelFileDto LegacyPanelDto { get; set; }

        public Dictionary<SettingModelKey, ISettingModel> SettingModels { get; set; }

        #region constructor

        public PanelFileDto(SchemaPanelFileModel model)
        {
            LegacyPanelDto = new LegacySchemaPanelFileDto(model);
            // A null model dictionary becomes an empty one. Otherwise entries are copied into a
            // new dictionary, so later changes to the model's dictionary do not reach this DTO.
            SettingModels = model.SettingModels != null ? new Dictionary<SettingModelKey, ISettingModel>(model.SettingModels) : new Dictionary<SettingModelKey, ISettingModel>();
        }

        public PanelFileDto()
        {
        }

        public PanelFileDto(LegacySchemaPanelFileDto legacy_panel_dto, IEnumerable<ISettingModel> setting_models)
        {
            LegacyPanelDto = legacy_panel_dto;

            // Duplicate keys keep the last model in input order. For example, A(k1), B(k1), C(k2)
            // gives {k1: B, k2: C}, so ToDictionary never sees a duplicate key.
            SettingModels = setting_models.GroupBy(x => x.GetSettingModelKey()).ToDictionary(x => x.Key, x => x.Last());
        }

        #endregion constructor
    }
}
