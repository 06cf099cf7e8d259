/*
 * Pairs a legacy PCB file DTO with a dictionary of setting models keyed by SettingModelKey, for
 * the LegacyZipStream strategy. It can be built from a SchemaPcbFileModel, from a legacy DTO plus
 * a sequence of setting models, or empty with both parts null.
 */
using Renrano.Data.Interface;
using Renrano.Data.Interface.implement.Models;
using System.Linq;

namespace Renrano.Data
{
    public class PcbFileDto : IDto, ISchemaTypeProvider, ISourceModelTypeProvider
    {
        private LegacySchemaPcbFileDto _legacyPcbDto;
        private System.Collections.Generic.Dictionary<SettingModelKey, ISettingModel> _settingModels;
        public System.Type SourceModelType => typeof(SchemaPcbFileModel);

        public SchemaType SchemaType => SchemaType.LegacySchemaPcbFile;

        public SerializeStrategyType SerializeType => SerializeStrategyType.LegacyZipStream;

        public LegacySchemaPcbFileDto LegacyPcbDto
        {
            get => this._legacyPcbDto;
            set => this._legacyPcbDto = value;
        }

        public System.Collections.Generic.Dictionary<SettingModelKey, ISettingModel> SettingModels
        {
            get => this._settingModels;
            set => this._settingModels = value;
        }

        public PcbFileDto(SchemaPcbFileModel model)
        {
            this.LegacyPcbDto = new LegacySchemaPcbFileDto(model);
            // Builds a new dictionary from the model's entries, so later key changes on either
            // side stay apart while the ISettingModel values are shared. A null source gives an
            // empty dictionary.
            this.SettingModels = model.SettingModels != null ? new System.Collections.Generic.Dictionary<SettingModelKey, ISettingModel>(model.SettingModels) :
            new System.Collections.Generic.Dictionary<SettingModelKey, ISettingModel>();
        }
        public PcbFileDto()
        {
            // empty constructor
        }
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        /// <param name="legacy_pcb_dto">PcbDTO</param>
        /// <param name="setting_models">SettingModelのコレクション</param>
        public PcbFileDto(LegacySchemaPcbFileDto legacy_pcb_dto, System.Collections.Generic.IEnumerable<ISettingModel> setting_models)
        {
            this.LegacyPcbDto = legacy_pcb_dto;
            // Keeps the last model for each key, so later entries win: A(k1), B(k2), C(k1) gives
            // {k1: C, k2: B}. A null sequence makes GroupBy throw ArgumentNullException.
            this.SettingModels = setting_models.GroupBy(a => a.GetSettingModelKey()).ToDictionary(
                a => a.Key,
                a => a.Last()
                );
        }
    }
}
