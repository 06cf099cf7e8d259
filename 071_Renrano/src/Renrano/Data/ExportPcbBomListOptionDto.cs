/*
 * Wraps an ExportPcbBomListSetting for MessagePack storage. The model constructor keeps the given
 * model in BomSetting and fills the shared ExportSettingOption from it. The parameterless
 * constructor leaves BomSetting null.
 */
using Renrano.Data.Interface;

namespace Renrano.Data
{
    /// <summary>
    /// ExportPcbBomListのDataTransferObjectです。
    /// </summary>
    [QMessagePackDtoMetadata(SchemaType.MPackExportSettingPcbBom)]
    public class ExportPcbBomListOptionDto : IExportSettingDto, IDto, ISchemaTypeProvider, ISourceModelTypeProvider
    {
        /// <summary>
        /// Created at field initialization so that CopyFrom in the model constructor always has an
        /// instance to write into.
        /// </summary>
        private ExportSettingOption _exportSettingOption = new ExportSettingOption();
        /// <inheritdoc/>
        public System.Type SourceModelType => typeof(ExportPcbBomListSetting);
        /// <inheritdoc/>
        public SchemaType SchemaType => SchemaType.MPackExportSettingPcbBom;
        /// <inheritdoc/>
        public SerializeStrategyType SerializeType => SerializeStrategyType.MessagePack;

        /// <summary>出力に必要なデータです。</summary>
        public ExportSettingOption ExportSettingOption { get => this._exportSettingOption; set => this._exportSettingOption = value; }

        private ExportPcbBomListSetting _bomSetting;
        /// <summary>BOM出力時の設定です。</summary>
        public ExportPcbBomListSetting BomSetting { get => this._bomSetting; set => this._bomSetting = value; }

        /// <summary>
        /// モデルから呼び出されるコンストラクタです。
        /// </summary>
        public ExportPcbBomListOptionDto(ExportPcbBomListSetting model)
        {
            this.BomSetting = model;
            this.ExportSettingOption.CopyFrom(model);
        }
        /// <summary>
        /// Leaves BomSetting null, and leaves ExportSettingOption as the fresh instance from its
        /// initializer until properties are set.
        /// </summary>
        public ExportPcbBomListOptionDto() { }
    }
}
