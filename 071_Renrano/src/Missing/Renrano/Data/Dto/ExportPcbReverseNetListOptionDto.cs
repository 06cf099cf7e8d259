/*
 * Carries the netlist option and PCB reverse netlist setting of an ExportPcbReverseNetListSetting,
 * plus the shared export options, for MessagePack storage. The model constructor copies both
 * references and fills ExportSettingOption from the model through CopyFrom.
 */
using Renrano.Data.Interface;
using Renrano.Data.PCB;

namespace Renrano.Data
{
    /// <summary>
    /// ExportPcbReverseNetListのDataTransferObjectです。
    /// </summary>
    [QMessagePackDtoMetadata(SchemaType.MPackExportSettingPcbRevNet)]
    public class ExportPcbReverseNetListOptionDto : IExportSettingDto, IDto, ISchemaTypeProvider, ISourceModelTypeProvider
    {
        /// <summary>
        /// Created with the field so that both constructors have an instance; CopyFrom writes into
        /// it in place.
        /// </summary>
        private ExportSettingOption _exportSettingOption = new ExportSettingOption();
        /// <inheritdoc/>
        public System.Type SourceModelType => typeof(ExportPcbReverseNetListSetting);
        /// <inheritdoc/>
        public SchemaType SchemaType => SchemaType.MPackExportSettingPcbRevNet;
        /// <inheritdoc/>
        public SerializeStrategyType SerializeType => SerializeStrategyType.MessagePack;

        /// <summary>出力に必要なデータです。</summary>
        public ExportSettingOption ExportSettingOption { get => this._exportSettingOption; set => this._exportSettingOption = value; }

        /// <summary>NetList出力時のオプションです。</summary>
        public NetListOption NetListOption { get; set; }

        /// <summary>逆NetList出力モデルのNetListSetting (the model names it NetListSetting).</summary>
        public PCBReverseNetlistSetting PcbNetListSetting { get; set; }

        /// <summary>モデルから呼び出されるコンストラクタです。</summary>
        public ExportPcbReverseNetListOptionDto(ExportPcbReverseNetListSetting model)
        {
            this.NetListOption = model.NetListOption;
            // The names differ: the model's NetListSetting is stored as PcbNetListSetting. Code
            // that maps back to the model has to pair these two names.
            this.PcbNetListSetting = model.NetListSetting;
            this.ExportSettingOption.CopyFrom(model);
        }

        /// <summary>コンストラクタです。</summary>
        public ExportPcbReverseNetListOptionDto() { }
    }
}
