/*
 * Carries the IPC-2581 setting of an ExportPcbIPC2581BSetting, plus the shared export options, for
 * MessagePack storage. The model constructor copies the IPC setting reference and then fills
 * ExportSettingOption from the same model through CopyFrom.
 */
using Renrano.Data.Interface;
using Renrano.Data.PCB;

namespace Renrano.Data
{
    /// <summary>
    /// ExportPcbIPC2581BのDataTransferObjectです。
    /// </summary>
    [QMessagePackDtoMetadata(SchemaType.MPackExportSettingPcbIpc)]
    public class ExportPcbIpcOptionDto : IExportSettingDto, IDto, ISchemaTypeProvider, ISourceModelTypeProvider
    {
        /// <summary>
        /// Created with the field so that both constructors have an instance. The model constructor
        /// fills it in place with CopyFrom rather than replacing it.
        /// </summary>
        private ExportSettingOption _exportSettingOption = new ExportSettingOption();
        /// <inheritdoc/>
        public System.Type SourceModelType => typeof(ExportPcbIPC2581BSetting);
        /// <inheritdoc/>
        public SchemaType SchemaType => SchemaType.MPackExportSettingPcbIpc;
        /// <inheritdoc/>
        public SerializeStrategyType SerializeType => SerializeStrategyType.MessagePack;

        /// <summary>出力に必要なデータです。</summary>
        public ExportSettingOption ExportSettingOption { get => this._exportSettingOption; set => this._exportSettingOption = value; }

        /// <summary>IPC-2581出力の設定です。</summary>
        public IPCSetting IpcSetting { get; set; }

        /// <summary>モデルから呼び出されるコンストラクタです。</summary>
        public ExportPcbIpcOptionDto(ExportPcbIPC2581BSetting model)
        {
            // Assigns the reference, so the DTO and the model share one IPCSetting object until
            // the DTO is serialized.
            this.IpcSetting = model.IPCSetting;
            this.ExportSettingOption.CopyFrom(model);
        }

        /// <summary>コンストラクタです。</summary>
        public ExportPcbIpcOptionDto() { }
    }
}
