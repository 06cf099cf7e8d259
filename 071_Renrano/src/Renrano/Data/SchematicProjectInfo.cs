/*
 * Assembles a schematic project's revision history, board info, keyword attribute mapping and
 * variation infos once, in the constructor, from the project environment and the caller's
 * attribute and library data. It exposes them read-only, including through ISchematicProjectInfo.
 */
using Renrano.Data.Interface;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Data
{
    public class SchematicProjectInfo : ISchematicProjectInfo
    {
        public RevisionHistory RevisionHistory
        {
            get;
            private set;
        }

        public BoardInfo BoardInfo
        {
            get;
            private set;
        }

        public KeywordAttributeMapping KeywordAttributeMapping
        {
            get;
            private set;
        }

        public SchematicProjectInfoItem.VariationInfos VariationInfos
        {
            get;
            private set;
        }

        IBoardInfo ISchematicProjectInfo.BoardInfo => BoardInfo;
        IKeywordAttributeMapping ISchematicProjectInfo.KeywordAttributeMapping => KeywordAttributeMapping;
        IRevisionHistory ISchematicProjectInfo.RevisionHistory => RevisionHistory;
        IVariationInfos ISchematicProjectInfo.VariationInfos => VariationInfos;

        public SchematicProjectInfo(ProjectEnvironment project_environment, IEnumerable<AttributeText> frame_attributes, Dictionary<string, string> obl_if_attributes, IEnumerable<Symbol> placed_libraries)
        {
            var setting_models = project_environment.SettingModels;
            // Each of the first three parts is built from its setting model when the environment
            // holds that key, and is otherwise a default instance. The stored model is cast with
            // as, so a model of another type reaches the constructor as null.
            if(setting_models.ContainsKey(SettingModelKey.SettingModelRevisionHistory))
            {
                RevisionHistory = new RevisionHistory(setting_models[SettingModelKey.SettingModelRevisionHistory] as RevisionHistorySettingModel);
            }
            else
            {
                RevisionHistory = new RevisionHistory();
            }

            if (setting_models.ContainsKey(SettingModelKey.SettingModelBoardInfo))
            {
                BoardInfo = new BoardInfo(setting_models[SettingModelKey.SettingModelBoardInfo] as BoardInfoSettingModel);
            }
            else
            {
                BoardInfo = new BoardInfo();
            }

            if (setting_models.ContainsKey(SettingModelKey.SettingModelKeywordAttributeMapping))
            {
                // Frame attributes are materialised into an array only here, so the sequence is
                // not enumerated when no mapping model is stored.
                KeywordAttributeMapping = new KeywordAttributeMapping(setting_models[SettingModelKey.SettingModelKeywordAttributeMapping] as KeywordAttributeMappingSettingModel, frame_attributes.ToArray(), obl_if_attributes);
            }
            else
            {
                KeywordAttributeMapping = new KeywordAttributeMapping();
            }

            // Variation infos have no fallback: they are always built from the variation setting
            // and the placed libraries.
            VariationInfos = new SchematicProjectInfoItem.VariationInfos(project_environment.VariationSetting, placed_libraries);
        }
    }
}
