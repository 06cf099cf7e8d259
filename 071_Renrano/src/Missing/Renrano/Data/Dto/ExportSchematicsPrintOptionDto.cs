/*
 * Carries a whole ExportSchematicsPrintSetting, plus the shared export options, for MessagePack
 * storage. The model constructor keeps the model object as ExportSchPrintSetting and fills
 * ExportSettingOption from it through CopyFrom.
 */
using Renrano.Data.Interface;

namespace Renrano.Data
{
    /// <summary>
    /// ExportSchematicsPrintのDataTransferObjectです。
    /// </summary>
    [QMessagePackDtoMetadata(SchemaType.MPackExportSettingSchPrint)]
    public class ExportSchematicsPrintOptionDto : IExportSettingDto, IDto, ISchemaTypeProvider, ISourceModelTypeProvider
    {
        /// <summary>
        /// Created with the field so that both constructors start with an instance for CopyFrom or
        /// for reading.
        /// </summary>
        private ExportSettingOption _exportSettingOption = new ExportSettingOption();
        /// <inheritdoc/>
        public System.Type SourceModelType => typeof(ExportSchematicsPrintSetting);
        /// <inheritdoc/>
        public SchemaType SchemaType => SchemaType.MPackExportSettingSchPrint;
        /// <inheritdoc/>
        public SerializeStrategyType SerializeType => SerializeStrategyType.MessagePack;

        /// <summary>出力に必要なデータです。</summary>
        public ExportSettingOption ExportSettingOption { get => this._exportSettingOption; set => this._exportSettingOption = value; }

        /// <summary>回路図印刷の設定です。</summary>
        public ExportSchematicsPrintSetting ExportSchPrintSetting { get; set; }

        /// <summary>モデルから呼び出されるコンストラクタです。</summary>
        public ExportSchematicsPrintOptionDto(ExportSchematicsPrintSetting model)
        {
            // Stores the model by reference, not as a copy. After the parameterless constructor it
            // stays null until it is set.
            this.ExportSchPrintSetting = model;
            this.ExportSettingOption.CopyFrom(model);
        }

        /// <summary>コンストラクタです。</summary>
        public ExportSchematicsPrintOptionDto() { }
    }
}
