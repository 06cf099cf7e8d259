/*
 * Stores part-placement export options as MessagePack data. Apart from the schema and type
 * properties, the class holds only the shared ExportSettingOption, which CopyFrom fills from an
 * ExportPcbPartPlaceInfoSetting.
 */
using Renrano.Data.Interface;

namespace Renrano.Data
{
    /// <summary>
    /// ExportPcbPartPlaceInfoのDataTransferObjectです。
    /// </summary>
    [QMessagePackDtoMetadata(SchemaType.MPackExportSettingPcbPartPlace)]
    public class ExportPcbPartPlaceInfoOptionDto : IExportSettingDto, IDto, ISchemaTypeProvider, ISourceModelTypeProvider
    {
        /// <summary>
        /// Initialized at declaration because the model constructor calls CopyFrom on it directly.
        /// </summary>
        private ExportSettingOption _exportSettingOption = new ExportSettingOption();
        /// <inheritdoc/>
        public System.Type SourceModelType => typeof(ExportPcbPartPlaceInfoSetting);
        /// <inheritdoc/>
        public SchemaType SchemaType => SchemaType.MPackExportSettingPcbPartPlace;
        /// <inheritdoc/>
        public SerializeStrategyType SerializeType => SerializeStrategyType.MessagePack;

        /// <summary>出力に必要なデータです。</summary>
        public ExportSettingOption ExportSettingOption { get => this._exportSettingOption; set => this._exportSettingOption = value; }

        /// <summary>
        /// モデルから呼び出されるコンストラクタです。
        /// </summary>
        public ExportPcbPartPlaceInfoOptionDto(ExportPcbPartPlaceInfoSetting model)
        {
            // Everything this DTO keeps from the model passes through this single call.
            this.ExportSettingOption.CopyFrom(model);
        }
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public ExportPcbPartPlaceInfoOptionDto() { }
    }
}
