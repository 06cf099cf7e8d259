/*
 * Carries the NC drill and drill chart settings of an ExportPcbNcDrillSetting, plus the shared
 * export options, for MessagePack storage. The model constructor copies both setting references
 * and fills ExportSettingOption from the model through CopyFrom.
 */
using Renrano.Data.Interface;
using Renrano.Data.PCB;

namespace Renrano.Data
{
    /// <summary>
    /// ExportPcbNcDrillのDataTransferObjectです。
    /// </summary>
    [QMessagePackDtoMetadata(SchemaType.MPackExportSettingPcbNcDrill)]
    public class ExportPcbNcDrillOptionDto : IExportSettingDto, IDto, ISchemaTypeProvider, ISourceModelTypeProvider
    {
        /// <summary>
        /// Created with the field so that the parameterless constructor used for reading still has
        /// an instance to fill.
        /// </summary>
        private ExportSettingOption _exportSettingOption = new ExportSettingOption();
        /// <inheritdoc/>
        public System.Type SourceModelType => typeof(ExportPcbNcDrillSetting);
        /// <inheritdoc/>
        public SchemaType SchemaType => SchemaType.MPackExportSettingPcbNcDrill;
        /// <inheritdoc/>
        public SerializeStrategyType SerializeType => SerializeStrategyType.MessagePack;

        /// <summary>出力に必要なデータです。</summary>
        public ExportSettingOption ExportSettingOption { get => this._exportSettingOption; set => this._exportSettingOption = value; }

        /// <summary>NCドリル出力の設定です。</summary>
        public NCDrillSetting NCDrillSetting { get; set; }

        /// <summary>ドリルチャートの設定です。</summary>
        public NCDrillChartSetting NCDrillChartSetting { get; set; }

        /// <summary>モデルから呼び出されるコンストラクタです。</summary>
        public ExportPcbNcDrillOptionDto(ExportPcbNcDrillSetting model)
        {
            // Both drill settings are taken by reference from the model, not cloned. After the
            // parameterless constructor, both stay null until they are set.
            this.NCDrillSetting = model.NCDrillSetting;
            this.NCDrillChartSetting = model.NCDrillChartSetting;
            this.ExportSettingOption.CopyFrom(model);
        }

        /// <summary>コンストラクタです。</summary>
        public ExportPcbNcDrillOptionDto() { }
    }
}
