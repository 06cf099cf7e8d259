/*
 * Holds the export options for PCB DSN output in MessagePack form. It keeps nothing from its
 * ExportPcbDsnSetting model except what CopyFrom writes into the shared ExportSettingOption.
 */
using Renrano.Data.Interface;

namespace Renrano.Data
{
    /// <summary>
    /// ExportPcbDsnのDataTransferObjectです。
    /// </summary>
    [QMessagePackDtoMetadata(SchemaType.MPackExportSettingPcbDsn)]
    public class ExportPcbDsnDto : IExportSettingDto, IDto, ISchemaTypeProvider, ISourceModelTypeProvider
    {
        /// <summary>
        /// Initialized here because the model constructor calls CopyFrom on it without creating an
        /// instance first.
        /// </summary>
        private ExportSettingOption _exportSettingOption = new ExportSettingOption();
        /// <inheritdoc/>
        public System.Type SourceModelType => typeof(ExportPcbDsnSetting);
        /// <inheritdoc/>
        public SchemaType SchemaType => SchemaType.MPackExportSettingPcbDsn;
        /// <inheritdoc/>
        public SerializeStrategyType SerializeType => SerializeStrategyType.MessagePack;

        /// <summary>出力に必要なデータです。</summary>
        public ExportSettingOption ExportSettingOption { get => this._exportSettingOption; set => this._exportSettingOption = value; }

        /// <summary>モデルから呼び出されるコンストラクタです。各DTO間に共通してあるメンバ変数をcopyします。</summary>
        public ExportPcbDsnDto(ExportPcbDsnSetting model)
        {
            this.ExportSettingOption.CopyFrom(model);
        }

        /// <summary>コンストラクタです。</summary>
        public ExportPcbDsnDto()
        {
            //empty constructor
        }
    }
}
