/*
 * Gathers the drill, drill-chart and chart-print settings plus the shared ExportSettingOption into
 * one MessagePack DTO. The model constructor reads each sub-setting from an
 * ExportPcbNcDrillChartPrintSetting, then fills the shared options from the same model. It does
 * not keep the model object itself.
 */
using Renrano.Data.Interface;
using Renrano.Data.PCB;

namespace Renrano.Data
{
    /// <summary>
    /// ExportPcbNcDrillChartPrintのDataTransferObjectです。
    /// </summary>
    [QMessagePackDtoMetadata(SchemaType.MPackExportSettingPcbNcDrillChartPrint)]
    public class ExportPcbNcDrillChartPrintOptionDto : IExportSettingDto, IDto, ISchemaTypeProvider, ISourceModelTypeProvider
    {
        /// <summary>
        /// Initialized at declaration so that the closing CopyFrom call writes into an existing
        /// instance.
        /// </summary>
        private ExportSettingOption _exportSettingOption = new ExportSettingOption();
        /// <inheritdoc/>
        public System.Type SourceModelType => typeof(ExportPcbNcDrillChartPrintSetting);
        /// <inheritdoc/>
        public SchemaType SchemaType => SchemaType.MPackExportSettingPcbNcDrillChartPrint;
        /// <inheritdoc/>
        public SerializeStrategyType SerializeType => SerializeStrategyType.MessagePack;

        /// <summary>出力に必要なデータです。</summary>
        public ExportSettingOption ExportSettingOption { get => this._exportSettingOption; set => this._exportSettingOption = value; }

        private NCDrillSetting _ncDrillSetting;
        /// <summary>NcDrillを出力する際の設定です。</summary>
        public NCDrillSetting NCDrillSetting { get => this._ncDrillSetting; set => this._ncDrillSetting = value; }

        private NCDrillChartSetting _ncDrillChartSetting;
        /// <summary>NcDrillChartを出力する際の設定です。</summary>
        public NCDrillChartSetting NCDrillChartSetting { get => this._ncDrillChartSetting; set => this._ncDrillChartSetting = value; }

        private ExportNCDrillChartPrintSetting _ncDrillChartPrintSetting;
        /// <summary>NCDrill帳票を印刷する際の設定です。</summary>
        public ExportNCDrillChartPrintSetting NCDrillChartPrintSetting { get => this._ncDrillChartPrintSetting; set => this._ncDrillChartPrintSetting = value; }


        /// <summary>
        /// モデルから呼び出されるコンストラクタです。
        /// </summary>
        public ExportPcbNcDrillChartPrintOptionDto(ExportPcbNcDrillChartPrintSetting model)
        {
            // The three sub-settings are read from the model before CopyFrom runs, so a null model
            // throws NullReferenceException on this first read.
            this.NCDrillSetting = model.NCDrillSetting;
            this.NCDrillChartSetting = model.NCDrillChartSetting;
            this.NCDrillChartPrintSetting = model.NCDrillChartPrintSetting;
            this.ExportSettingOption.CopyFrom(model);
        }
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public ExportPcbNcDrillChartPrintOptionDto() { }
    }
}
