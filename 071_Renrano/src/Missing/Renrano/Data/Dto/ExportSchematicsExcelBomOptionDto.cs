/*
 * Carries a whole ExportSchematicsExcelBomSetting, plus the shared export options, for MessagePack
 * storage. The model constructor keeps the model object as ExcelBomSetting and fills
 * ExportSettingOption from it through CopyFrom.
 */
using Renrano.Data.Interface;

namespace Renrano.Data
{
    /// <summary>
    /// ExportSchematicsExcelBomのDataTransferObjectです。
    /// </summary>
    [QMessagePackDtoMetadata(SchemaType.MPackExportSettingSchExcelBom)]
    public class ExportSchematicsExcelBomOptionDto : IExportSettingDto, IDto, ISchemaTypeProvider, ISourceModelTypeProvider
    {
        /// <summary>
        /// Created with the field so that both constructors start with an instance rather than
        /// null.
        /// </summary>
        private ExportSettingOption _exportSettingOption = new ExportSettingOption();
        /// <inheritdoc/>
        public System.Type SourceModelType => typeof(ExportSchematicsExcelBomSetting);
        /// <inheritdoc/>
        public SchemaType SchemaType => SchemaType.MPackExportSettingSchExcelBom;
        /// <inheritdoc/>
        public SerializeStrategyType SerializeType => SerializeStrategyType.MessagePack;

        /// <summary>出力に必要なデータです。</summary>
        public ExportSettingOption ExportSettingOption { get => this._exportSettingOption; set => this._exportSettingOption = value; }

        /// <summary>回路図ExcelBom出力の設定です。</summary>
        public ExportSchematicsExcelBomSetting ExcelBomSetting { get; set; }

        /// <summary>モデルから呼び出されるコンストラクタです。</summary>
        public ExportSchematicsExcelBomOptionDto(ExportSchematicsExcelBomSetting model)
        {
            // Holds the model by reference. After the parameterless constructor, ExcelBomSetting
            // stays null until it is set.
            this.ExcelBomSetting = model;
            this.ExportSettingOption.CopyFrom(model);
        }

        /// <summary>コンストラクタです。</summary>
        public ExportSchematicsExcelBomOptionDto() { }
    }
}
