/*
 * Carries a whole ExportSchematicsExcelDiffSetting, plus the shared export options, for
 * MessagePack storage. The model constructor keeps the model object as ExcelDiffSetting and fills
 * ExportSettingOption from it through CopyFrom.
 */
using Renrano.Data.Interface;

namespace Renrano.Data
{
    /// <summary>
    /// ExportSchematicsExcelDiffのDataTransferObjectです。
    /// </summary>
    [QMessagePackDtoMetadata(SchemaType.MPackExportSettingSchExcelDiff)]
    public class ExportSchematicsExcelDiffOptionDto : IExportSettingDto, IDto, ISchemaTypeProvider, ISourceModelTypeProvider
    {
        /// <summary>
        /// Created with the field so that CopyFrom and the reader both find an instance already
        /// present.
        /// </summary>
        private ExportSettingOption _exportSettingOption = new ExportSettingOption();
        /// <inheritdoc/>
        public System.Type SourceModelType => typeof(ExportSchematicsExcelDiffSetting);
        /// <inheritdoc/>
        public SchemaType SchemaType => SchemaType.MPackExportSettingSchExcelDiff;
        /// <inheritdoc/>
        public SerializeStrategyType SerializeType => SerializeStrategyType.MessagePack;

        /// <summary>出力に必要なデータです。</summary>
        public ExportSettingOption ExportSettingOption { get => this._exportSettingOption; set => this._exportSettingOption = value; }

        /// <summary>回路図ExcelDiff出力の設定です。</summary>
        public ExportSchematicsExcelDiffSetting ExcelDiffSetting { get; set; }

        /// <summary>モデルから呼び出されるコンストラクタです。</summary>
        public ExportSchematicsExcelDiffOptionDto(ExportSchematicsExcelDiffSetting model)
        {
            // Holds the model itself, so this DTO and the model refer to one setting object until
            // serialization.
            this.ExcelDiffSetting = model;
            this.ExportSettingOption.CopyFrom(model);
        }

        /// <summary>コンストラクタです。</summary>
        public ExportSchematicsExcelDiffOptionDto() { }
    }
}
