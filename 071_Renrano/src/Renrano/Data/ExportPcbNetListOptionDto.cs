/*
 * Packs the PCB netlist export into a MessagePack DTO. The model constructor reads the netlist
 * option and the PCBNetlistSetting from an ExportPcbNetListSetting, then fills the shared
 * ExportSettingOption from the same model.
 */
using Renrano.Data.Interface;
using Renrano.Data.PCB;

namespace Renrano.Data
{
    /// <summary>
    /// ExportPcbNetListのDataTransferObjectです。
    /// </summary>
    [QMessagePackDtoMetadata(SchemaType.MPackExportSettingPcbNetList)]
    public class ExportPcbNetListOptionDto : IExportSettingDto, IDto, ISchemaTypeProvider, ISourceModelTypeProvider
    {
        private ExportSettingOption _exportSettingOption = new ExportSettingOption();
        /// <inheritdoc/>
        public System.Type SourceModelType => typeof(ExportPcbNetListSetting);
        /// <inheritdoc/>
        public SchemaType SchemaType => SchemaType.MPackExportSettingPcbNetList;
        /// <inheritdoc/>
        public SerializeStrategyType SerializeType => SerializeStrategyType.MessagePack;

        /// <summary>出力に必要なデータです。</summary>
        public ExportSettingOption ExportSettingOption { get => this._exportSettingOption; set => this._exportSettingOption = value; }

        private NetListOption _netListOption;
        /// <summary>NetList出力時のオプションです。</summary>
        public NetListOption NetListOption { get => this._netListOption; set => this._netListOption = value; }

        /// <summary>
        /// Holds what the model exposes as NetListSetting under the name PcbNetListSetting, so code
        /// mapping between the two must use the differing names.
        /// </summary>
        private PCBNetlistSetting _pcbNetListSetting;
        /// <summary>NetList出力モデルで作られたPCBNetlistSetting</summary>
        public PCBNetlistSetting PcbNetListSetting { get => this._pcbNetListSetting; set => this._pcbNetListSetting = value; }

        /// <summary>
        /// モデルから呼び出されるコンストラクタです。
        /// </summary>
        public ExportPcbNetListOptionDto(ExportPcbNetListSetting model)
        {
            // Reading model.NetListOption first means a null model throws NullReferenceException
            // before CopyFrom is reached.
            this.NetListOption = model.NetListOption;
            this.PcbNetListSetting = model.NetListSetting;
            this.ExportSettingOption.CopyFrom(model);
        }
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public ExportPcbNetListOptionDto() { }
    }
}
