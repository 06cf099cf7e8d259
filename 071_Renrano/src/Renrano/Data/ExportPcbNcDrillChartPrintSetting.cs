/*
 * Bundles the three settings an NC drill chart print needs, the drill setting, the chart setting
 * and the print options, under the IExportSetting interface with PCB scope. They come from a
 * constructor, a DTO, CreateDefaultSetting or Update, and each time they are stored by reference.
 * Validate does not look at them.
 */
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Resources;
using Renrano.Utility;
using Renrano.Utility.Print;
using System.Printing;

namespace Renrano.Data
{
    public class ExportPcbNcDrillChartPrintSetting : IExportSetting, IModel
    {
        private readonly IExportSettingOption exportSettingOption = new ExportSettingOption();
        public SettingScope SettingScope { get => SettingScope.PCB; }

        public IExportSettingOption SettingOption
        {
            get => exportSettingOption;
        }

        public NCDrillSetting NCDrillSetting { get; private set; }

        public NCDrillChartSetting NCDrillChartSetting { get; private set; }

        public ExportNCDrillChartPrintSetting NCDrillChartPrintSetting { get; private set; }
        
        
        public ExportPcbNcDrillChartPrintSetting(NCDrillSetting nc_drill_setting,
                                                 NCDrillChartSetting nc_drill_chart_setting,
                                                 ExportNCDrillChartPrintSetting export_drill_chart_print_setting)
        {
            NCDrillSetting = nc_drill_setting;
            NCDrillChartSetting = nc_drill_chart_setting;
            NCDrillChartPrintSetting = export_drill_chart_print_setting;
        }

        /// <summary>
        /// Takes a ClonePrototype of the DTO's setting option, the only path that replaces the
        /// default one; the three settings are taken as they are.
        /// </summary>
        public ExportPcbNcDrillChartPrintSetting(ExportPcbNcDrillChartPrintOptionDto dto)
        {
            exportSettingOption = dto.ExportSettingOption.ClonePrototype();
            NCDrillSetting = dto.NCDrillSetting;
            NCDrillChartSetting = dto.NCDrillChartSetting;
            NCDrillChartPrintSetting = dto.NCDrillChartPrintSetting;
        }

        public ExportPcbNcDrillChartPrintSetting()
        {
        }

        /// <summary>
        /// Builds each part in turn and assigns all three only at the end, so a throw while
        /// building leaves the previous values in place.
        /// </summary>
        public void CreateDefaultSetting()
        {
            NCDrillSetting drillSetting = new NCDrillSetting();
            drillSetting.SetDefaultSetting();
            NCDrillChartSetting chartSetting = new NCDrillChartSetting();
            chartSetting.SetDefaultSetting();
            PrinterSettingData printerSetting = new PrinterSettingData();
            printerSetting.ResetSetting("Microsoft Print to PDF", false);
            // Converts a freshly reset PrinterSettingData instead of the configured one, so these
            // defaults do not come from the print dialog settings held in AbstractConfig; From
            // also turns a zero copy count into 1.
            var printerData = ExportNCDrillChartPrintSetting.From(printerSetting);
            NCDrillSetting = drillSetting;
            NCDrillChartSetting = chartSetting;
            NCDrillChartPrintSetting = printerData;
        }

        /// <summary>
        /// Replaces all three references together; no argument is checked, so nulls are stored.
        /// </summary>
        public void Update(NCDrillSetting nc_drill_setting,
                           NCDrillChartSetting nc_drill_chart_setting,
                           ExportNCDrillChartPrintSetting nc_drill_chart_print_setting)
        {
            NCDrillSetting = nc_drill_setting;
            NCDrillChartSetting = nc_drill_chart_setting;
            NCDrillChartPrintSetting = nc_drill_chart_print_setting;
        }

        public IValidationReport Validate() =>
            EmptyValidationReport.CreateEmpty();
    }
}
