/*
 * Carries only the netlist option of an ExportSchematicsNetListSetting, plus the shared export
 * options, for MessagePack storage. The model constructor copies the option reference and fills
 * ExportSettingOption from the model through CopyFrom.
 */
using Renrano.Data.Interface;

namespace Renrano.Data
{
    /// <summary>
    /// ExportSchematicsNetListのDataTransferObjectです。
    /// </summary>
    [QMessagePackDtoMetadata(SchemaType.MPackExportSettingSchNetList)]
    public class ExportSchematicsNetListOptionDto : IExportSettingDto, IDto, ISchemaTypeProvider, ISourceModelTypeProvider
    {
        /// <summary>
        /// Created with the field so that the parameterless constructor also leaves an instance
        /// ready.
        /// </summary>
        private ExportSettingOption _exportSettingOption = new ExportSettingOption();
        /// <inheritdoc/>
        public System.Type SourceModelType => typeof(ExportSchematicsNetListSetting);
        /// <inheritdoc/>
        public SchemaType SchemaType => SchemaType.MPackExportSettingSchNetList;
        /// <inheritdoc/>
        public SerializeStrategyType SerializeType => SerializeStrategyType.MessagePack;

        /// <summary>出力に必要なデータです。</summary>
        public ExportSettingOption ExportSettingOption { get => this._exportSettingOption; set => this._exportSettingOption = value; }

        /// <summary>NetList出力時のオプションです。</summary>
        public NetListOption NetListOption { get; set; }

        /// <summary>モデルから呼び出されるコンストラクタです。</summary>
        public ExportSchematicsNetListOptionDto(ExportSchematicsNetListSetting model)
        {
            // Only NetListOption is taken from the model. Any other model values reach the DTO
            // only through CopyFrom.
            this.NetListOption = model.NetListOption;
            this.ExportSettingOption.CopyFrom(model);
        }

        /// <summary>コンストラクタです。</summary>
        public ExportSchematicsNetListOptionDto() { }
    }
}
