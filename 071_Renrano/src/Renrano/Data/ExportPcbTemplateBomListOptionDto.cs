/*
 * Wraps an ExportPcbTemplateBomListSetting for MessagePack storage and can be built three ways:
 * empty, from an existing model, or from four raw option values passed straight to the model's own
 * constructor. Only the model constructor fills the shared ExportSettingOption.
 */
using Renrano.Data.Interface;

namespace Renrano.Data
{
    /// <summary>
    /// ExportPcbTemplateBomListのDataTransferObjectです。
    /// </summary>
    [QMessagePackDtoMetadata(SchemaType.MPackExportSettingPcbTempBomAsc)]
    public class ExportPcbTemplateBomListOptionDto : IExportSettingDto, IDto, ISchemaTypeProvider, ISourceModelTypeProvider
    {
        private ExportSettingOption _exportSettingOption = new ExportSettingOption();
        /// <inheritdoc/>
        public System.Type SourceModelType => typeof(ExportPcbTemplateBomListSetting);
        /// <inheritdoc/>
        public SchemaType SchemaType => SchemaType.MPackExportSettingPcbTempBomAsc;
        /// <inheritdoc/>
        public SerializeStrategyType SerializeType => SerializeStrategyType.MessagePack;

        /// <summary>出力に必要なデータです。</summary>
        public ExportSettingOption ExportSettingOption { get => this._exportSettingOption; set => this._exportSettingOption = value; }

        private ExportPcbTemplateBomListSetting _setting;
        public ExportPcbTemplateBomListSetting Setting { get => this._setting; set => this._setting = value; }

        /// <summary>
        /// Leaves Setting null.
        /// </summary>
        public ExportPcbTemplateBomListOptionDto() { }
        public ExportPcbTemplateBomListOptionDto(ExportPcbTemplateBomListSetting model)
        {
            this.Setting = model;
            this.ExportSettingOption.CopyFrom(model);
        }
        /// <summary>
        /// Builds a new ExportPcbTemplateBomListSetting from the arguments in the same order.
        /// ExportSettingOption is not filled from it, so it stays the fresh instance from its
        /// initializer.
        /// </summary>
        public ExportPcbTemplateBomListOptionDto(bool is_count_no_mount_parts, bool is_export_no_mount_library, bool is_grouping_same_attribute, string setting_path)
        {
            this.Setting = new ExportPcbTemplateBomListSetting(is_count_no_mount_parts, is_export_no_mount_library, is_grouping_same_attribute, setting_path);
        }
    }
}
