/*
 * Stores the PCB IDF export settings for MessagePack. The model constructor keeps the given
 * ExportPcbIDFSetting in a property with the same name as its type, and it fills the shared
 * ExportSettingOption from that model. The same argument therefore feeds both the specific part
 * and the common part.
 */
using Renrano.Data.Interface;

namespace Renrano.Data
{
    /// <summary>
    /// ExportPcbIDFのDataTransferObjectです。
    /// </summary>
    [QMessagePackDtoMetadata(SchemaType.MPackExportSettingPcbIdf)]
    public class ExportPcbIDFOptionDto : IExportSettingDto, IDto, ISchemaTypeProvider, ISourceModelTypeProvider
    {
        /// <summary>
        /// Initialized at declaration because CopyFrom in the model constructor writes into it.
        /// </summary>
        private ExportSettingOption _exportSettingOption = new ExportSettingOption();
        /// <inheritdoc/>
        public System.Type SourceModelType => typeof(ExportPcbIDFSetting);
        /// <inheritdoc/>
        public SchemaType SchemaType => SchemaType.MPackExportSettingPcbIdf;
        /// <inheritdoc/>
        public SerializeStrategyType SerializeType => SerializeStrategyType.MessagePack;

        /// <summary>出力に必要なデータです。</summary>
        public ExportSettingOption ExportSettingOption { get => this._exportSettingOption; set => this._exportSettingOption = value; }

        private ExportPcbIDFSetting _exportPcbIDFSetting;
        /// <summary>IDF出力設定です。</summary>
        public ExportPcbIDFSetting ExportPcbIDFSetting { get => this._exportPcbIDFSetting; set => this._exportPcbIDFSetting = value; }

        /// <summary>モデルから呼び出されるコンストラクタです。各DTO間に共通してあるメンバ変数をcopyします。</summary>
        public ExportPcbIDFOptionDto(ExportPcbIDFSetting model)
        {
            this.ExportPcbIDFSetting = model;
            // Runs after the assignment above, so a null model is already stored as is. What
            // CopyFrom then does with null is decided by ExportSettingOption.
            this.ExportSettingOption.CopyFrom(model);
        }

        /// <summary>コンストラクタです。</summary>
        public ExportPcbIDFOptionDto()
        {
            //empty constructor
        }
    }
}
