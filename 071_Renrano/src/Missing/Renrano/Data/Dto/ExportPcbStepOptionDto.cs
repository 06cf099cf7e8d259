/*
 * Carries a whole ExportPcbStepSetting, plus the shared export options, for MessagePack storage.
 * The model constructor stores the model object itself and fills ExportSettingOption from it
 * through CopyFrom.
 */
using Renrano.Data.Interface;

namespace Renrano.Data
{
    /// <summary>
    /// ExportPcbStepのDataTransferObjectです。
    /// </summary>
    [QMessagePackDtoMetadata(SchemaType.MPackExportSettingPcbStep)]
    public class ExportPcbStepOptionDto : IExportSettingDto, IDto, ISchemaTypeProvider, ISourceModelTypeProvider
    {
        /// <summary>
        /// Created with the field so that the parameterless constructor also gets an instance for
        /// CopyFrom or for reading.
        /// </summary>
        private ExportSettingOption _exportSettingOption = new ExportSettingOption();
        /// <inheritdoc/>
        public System.Type SourceModelType => typeof(ExportPcbStepSetting);
        /// <inheritdoc/>
        public SchemaType SchemaType => SchemaType.MPackExportSettingPcbStep;
        /// <inheritdoc/>
        public SerializeStrategyType SerializeType => SerializeStrategyType.MessagePack;

        /// <summary>出力に必要なデータです。</summary>
        public ExportSettingOption ExportSettingOption { get => this._exportSettingOption; set => this._exportSettingOption = value; }

        /// <summary>3Dモデル(STEP)出力の設定です。</summary>
        public ExportPcbStepSetting ExportPcbStepSetting { get; set; }

        /// <summary>モデルから呼び出されるコンストラクタです。</summary>
        public ExportPcbStepOptionDto(ExportPcbStepSetting model)
        {
            // Keeps a reference to the model itself, so later changes to the model are visible
            // through this DTO.
            this.ExportPcbStepSetting = model;
            this.ExportSettingOption.CopyFrom(model);
        }

        /// <summary>コンストラクタです。</summary>
        public ExportPcbStepOptionDto() { }
    }
}
