/*
 * Carries the part coordinate setting of an ExportPcbPartCoordinateSetting, plus the shared export
 * options, for MessagePack storage. The model constructor copies the setting reference and fills
 * ExportSettingOption from the model through CopyFrom.
 */
using Renrano.Data.Interface;
using Renrano.Data.PCB;

namespace Renrano.Data
{
    /// <summary>
    /// ExportPcbPartCoordinateのDataTransferObjectです。
    /// </summary>
    [QMessagePackDtoMetadata(SchemaType.MPackExportSettingPcbPartCoord)]
    public class ExportPcbPartCoordinateOptionDto : IExportSettingDto, IDto, ISchemaTypeProvider, ISourceModelTypeProvider
    {
        /// <summary>
        /// Created with the field so that CopyFrom in the model constructor always has an instance
        /// to write into.
        /// </summary>
        private ExportSettingOption _exportSettingOption = new ExportSettingOption();
        /// <inheritdoc/>
        public System.Type SourceModelType => typeof(ExportPcbPartCoordinateSetting);
        /// <inheritdoc/>
        public SchemaType SchemaType => SchemaType.MPackExportSettingPcbPartCoord;
        /// <inheritdoc/>
        public SerializeStrategyType SerializeType => SerializeStrategyType.MessagePack;

        /// <summary>出力に必要なデータです。</summary>
        public ExportSettingOption ExportSettingOption { get => this._exportSettingOption; set => this._exportSettingOption = value; }

        /// <summary>部品座標出力の設定です。</summary>
        public PartCoordinateSetting PartCoordinateSetting { get; set; }

        /// <summary>モデルから呼び出されるコンストラクタです。</summary>
        public ExportPcbPartCoordinateOptionDto(ExportPcbPartCoordinateSetting model)
        {
            // Shares the model's PartCoordinateSetting object. After the parameterless constructor
            // it stays null until it is set.
            this.PartCoordinateSetting = model.PartCoordinateSetting;
            this.ExportSettingOption.CopyFrom(model);
        }

        /// <summary>コンストラクタです。</summary>
        public ExportPcbPartCoordinateOptionDto() { }
    }
}
