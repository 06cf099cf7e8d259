/*
 * Carries the settings for exporting Renrano design data from a PCB as MessagePack. The model
 * constructor stores the ExportPcbRenranoDesignSetting in a property of the same name and fills
 * the shared ExportSettingOption from that same model, so both parts come from one source.
 */
using Renrano.Data.Interface;

namespace Renrano.Data
{
    /// <summary>
    /// ExportPcbRenranoDesignのDataTransferObjectです。
    /// </summary>
    [QMessagePackDtoMetadata(SchemaType.MPackExportSettingPcbRenranoDesign)]
    public class ExportPcbRenranoDesignOptionDto : IExportSettingDto, IDto, ISchemaTypeProvider, ISourceModelTypeProvider
    {
        /// <summary>
        /// Initialized at declaration so that CopyFrom has a target when the model constructor
        /// runs.
        /// </summary>
        private ExportSettingOption _exportSettingOption = new ExportSettingOption();
        /// <inheritdoc/>
        public System.Type SourceModelType => typeof(ExportPcbRenranoDesignSetting);
        /// <inheritdoc/>
        public SchemaType SchemaType => SchemaType.MPackExportSettingPcbRenranoDesign;
        /// <inheritdoc/>
        public SerializeStrategyType SerializeType => SerializeStrategyType.MessagePack;

        /// <summary>出力に必要なデータです。</summary>
        public ExportSettingOption ExportSettingOption { get => this._exportSettingOption; set => this._exportSettingOption = value; }

        private ExportPcbRenranoDesignSetting _exportPcbRenranoDesignSetting;
        /// <summary>Renrano設計データ出力時の設定です。</summary>
        public ExportPcbRenranoDesignSetting ExportPcbRenranoDesignSetting { get => this._exportPcbRenranoDesignSetting; set => this._exportPcbRenranoDesignSetting = value; }

        /// <summary>
        /// モデルから呼び出されるコンストラクタです。
        /// </summary>
        public ExportPcbRenranoDesignOptionDto(ExportPcbRenranoDesignSetting model)
        {
            this.ExportPcbRenranoDesignSetting = model;
            this.ExportSettingOption.CopyFrom(model);
        }
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public ExportPcbRenranoDesignOptionDto() { }
    }
}
