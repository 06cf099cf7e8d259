/*
 * Holds LTspice netlist export options from a schematic as MessagePack data. The class keeps
 * nothing from its ExportSchematicsLTspiceNetListSetting model except what CopyFrom writes into
 * the shared ExportSettingOption.
 */
using Renrano.Data.Interface;

namespace Renrano.Data
{
    /// <summary>
    /// ExportSchematicsLTspiceNetListのDataTransferObjectです。
    /// </summary>
    [QMessagePackDtoMetadata(SchemaType.MPackExportSettingSchLTspiceNetList)]
    public class ExportSchematicsLTspiceNetListOptionDto : IExportSettingDto, IDto, ISchemaTypeProvider, ISourceModelTypeProvider
    {
        /// <summary>
        /// Initialized at declaration so the model constructor can call CopyFrom on it right away.
        /// </summary>
        private ExportSettingOption _exportSettingOption = new ExportSettingOption();
        /// <inheritdoc/>
        public System.Type SourceModelType => typeof(ExportSchematicsLTspiceNetListSetting);
        /// <inheritdoc/>
        public SchemaType SchemaType => SchemaType.MPackExportSettingSchLTspiceNetList;
        /// <inheritdoc/>
        public SerializeStrategyType SerializeType => SerializeStrategyType.MessagePack;

        /// <summary>出力に必要なデータです。</summary>
        public ExportSettingOption ExportSettingOption { get => this._exportSettingOption; set => this._exportSettingOption = value; }

        /// <summary>
        /// モデルから呼び出されるコンストラクタです。
        /// </summary>
        public ExportSchematicsLTspiceNetListOptionDto(ExportSchematicsLTspiceNetListSetting model)
        {
            this.ExportSettingOption.CopyFrom(model);
        }

        /// <summary>コンストラクタです。</summary>
        public ExportSchematicsLTspiceNetListOptionDto() { }
    }
}
