/*
 * Carries a whole ExportSchematicsBomListSetting, plus the shared export options, for MessagePack
 * storage. The model constructor keeps the model object as BomSetting and fills
 * ExportSettingOption from it through CopyFrom.
 */
using Renrano.Data.Interface;

namespace Renrano.Data
{
    /// <summary>
    /// ExportSchematicsBomListのDataTransferObjectです。
    /// </summary>
    [QMessagePackDtoMetadata(SchemaType.MPackExportSettingSchBom)]
    public class ExportSchematicsBomListOptionDto : IExportSettingDto, IDto, ISchemaTypeProvider, ISourceModelTypeProvider
    {
        /// <summary>
        /// Created with the field so that the parameterless constructor also has an instance to
        /// fill.
        /// </summary>
        private ExportSettingOption _exportSettingOption = new ExportSettingOption();
        /// <inheritdoc/>
        public System.Type SourceModelType => typeof(ExportSchematicsBomListSetting);
        /// <inheritdoc/>
        public SchemaType SchemaType => SchemaType.MPackExportSettingSchBom;
        /// <inheritdoc/>
        public SerializeStrategyType SerializeType => SerializeStrategyType.MessagePack;

        /// <summary>出力に必要なデータです。</summary>
        public ExportSettingOption ExportSettingOption { get => this._exportSettingOption; set => this._exportSettingOption = value; }

        /// <summary>回路図BOM出力の設定です。</summary>
        public ExportSchematicsBomListSetting BomSetting { get; set; }

        /// <summary>モデルから呼び出されるコンストラクタです。</summary>
        public ExportSchematicsBomListOptionDto(ExportSchematicsBomListSetting model)
        {
            // BomSetting is the model object itself, not a copy, so edits to either one are seen
            // through both.
            this.BomSetting = model;
            this.ExportSettingOption.CopyFrom(model);
        }

        /// <summary>コンストラクタです。</summary>
        public ExportSchematicsBomListOptionDto() { }
    }
}
