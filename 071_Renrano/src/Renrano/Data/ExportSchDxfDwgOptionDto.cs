/*
 * Stores schematic DXF/DWG export settings as MessagePack data. It keeps the
 * ExportSchDxfDwgSetting model in a property of the same name, and CopyFrom fills the shared
 * ExportSettingOption from that model.
 */
using Renrano.Data.Interface;

namespace Renrano.Data
{
    /// <summary>
    /// ExportSchDxfDwgのDataTransferObjectです。
    /// </summary>
    [QMessagePackDtoMetadata(SchemaType.MPackExportSettingSchDxfDwg)]
    public class ExportSchDxfDwgOptionDto : IExportSettingDto, IDto, ISchemaTypeProvider, ISourceModelTypeProvider
    {
        /// <summary>
        /// Initialized at declaration because CopyFrom in the model constructor writes into it
        /// without creating it.
        /// </summary>
        private ExportSettingOption _exportSettingOption = new ExportSettingOption();
        /// <inheritdoc/>
        public System.Type SourceModelType => typeof(ExportSchDxfDwgSetting);
        /// <inheritdoc/>
        public SchemaType SchemaType => SchemaType.MPackExportSettingSchDxfDwg;
        /// <inheritdoc/>
        public SerializeStrategyType SerializeType => SerializeStrategyType.MessagePack;

        /// <summary>出力に必要なデータです。</summary>
        public ExportSettingOption ExportSettingOption { get => this._exportSettingOption; set => this._exportSettingOption = value; }

        private ExportSchDxfDwgSetting _exportSchDxfDwgSetting;
        /// <summary>DXF/DWG出力時の設定です。</summary>
        public ExportSchDxfDwgSetting ExportSchDxfDwgSetting { get => this._exportSchDxfDwgSetting; set => this._exportSchDxfDwgSetting = value; }

        /// <summary>
        /// モデルから呼び出されるコンストラクタです。
        /// </summary>
        public ExportSchDxfDwgOptionDto(ExportSchDxfDwgSetting model)
        {
            // The model is stored first and then read by CopyFrom, so both properties derive from
            // the same argument.
            this.ExportSchDxfDwgSetting = model;
            this.ExportSettingOption.CopyFrom(model);
        }
        /// <summary>
        /// Leaves ExportSchDxfDwgSetting null until it is set.
        /// </summary>
        public ExportSchDxfDwgOptionDto() { }
    }
}
