/*
 * Carries a schematic's template BOM export settings in a form stored with MessagePack, and names
 * through SourceModelType and SchemaType the model and schema it maps to. The model constructor
 * keeps the given setting and copies its export options into ExportSettingOption. The value
 * constructor rebuilds the setting from stored fields and leaves ExportSettingOption at its
 * default.
 */
using Renrano.Data.Interface;

namespace Renrano.Data
{
    /// <summary>
    /// ExportSchematicsTemplateBomListのDataTransferObjectです。
    /// </summary>
    [QMessagePackDtoMetadata(SchemaType.MPackExportSettingSchTempBomAsc)]
    public class ExportSchematicsTemplateBomListOptionDto : IExportSettingDto, IDto, ISchemaTypeProvider, ISourceModelTypeProvider
    {
        /// <summary>
        /// Created with the object, so every constructor, the parameterless one included, starts
        /// with a usable option object; the model constructor fills it in place through CopyFrom.
        /// </summary>
        private ExportSettingOption _exportSettingOption = new ExportSettingOption();
        /// <inheritdoc/>
        public System.Type SourceModelType => typeof(ExportSchematicsTemplateBomListSetting);
        /// <inheritdoc/>
        public SchemaType SchemaType => SchemaType.MPackExportSettingSchTempBomAsc;
        /// <inheritdoc/>
        public SerializeStrategyType SerializeType => SerializeStrategyType.MessagePack;

        /// <summary>出力に必要なデータです。</summary>
        public ExportSettingOption ExportSettingOption { get => this._exportSettingOption; set => this._exportSettingOption = value; }

        /// <summary>テンプレートBOM出力の設定です。</summary>
        public ExportSchematicsTemplateBomListSetting Setting { get; set; }

        /// <summary>モデルから呼び出されるコンストラクタです。</summary>
        public ExportSchematicsTemplateBomListOptionDto(ExportSchematicsTemplateBomListSetting model)
        {
            this.Setting = model;
            this.ExportSettingOption.CopyFrom(model);
        }

        /// <summary>保存された値から設定を作るコンストラクタです。</summary>
        public ExportSchematicsTemplateBomListOptionDto(bool is_count_no_mount_parts, bool is_export_no_mount_library, bool is_grouping_same_attribute, string setting_path)
        {
            this.Setting = new ExportSchematicsTemplateBomListSetting(is_count_no_mount_parts, is_export_no_mount_library, is_grouping_same_attribute, setting_path);
        }

        /// <summary>コンストラクタです。</summary>
        public ExportSchematicsTemplateBomListOptionDto() { }
    }
}
