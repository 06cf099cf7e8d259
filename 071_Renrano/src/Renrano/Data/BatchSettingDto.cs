/*
 * Carries a project's batch-export settings between the BatchSetting model and MessagePack
 * serialization, with the attribute and SchemaType both naming MPackBatchExportSetting. The model
 * constructor takes over the model's settings list rather than building a new one.
 */
using Renrano.Data.Force;
using Renrano.Data.Interface;
using System.Collections.Generic;

namespace Renrano.Data
{
    /// <summary>
    /// 一括出力設定のDataTransferObjectです。
    /// </summary>
    [QMessagePackDtoMetadata(SchemaType.MPackBatchExportSetting)]
    public class BatchSettingDto : IDto, ISchemaTypeProvider, ISourceModelTypeProvider
    {
        private List<BatchSettingItemCollection> _settings;
        /// <inheritdoc/>
        public System.Type SourceModelType => typeof(BatchSetting);
        /// <inheritdoc/>
        public SchemaType SchemaType => SchemaType.MPackBatchExportSetting;
        /// <inheritdoc/>
        public SerializeStrategyType SerializeType => SerializeStrategyType.MessagePack;

        /// <summary>プロジェクトの一括出力設定です。</summary>
        public List<BatchSettingItemCollection> Settings
        {
            get => this._settings;
            set => this._settings = value;
        }

        /// <summary>モデルから呼び出されるコンストラクタです。各DTO間に共通してあるメンバ変数をcopyします。</summary>
        public BatchSettingDto(BatchSetting model)
        {
            // Assigns the model's List itself, so the DTO and the model share one list, and edits
            // made through either show in both. A null model throws NullReferenceException here.
            this.Settings = model.Settings;
        }

        /// <summary>コンストラクタです。</summary>
        public BatchSettingDto()
        {
            //empty constructor
        }
    }
}
