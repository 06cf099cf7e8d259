/*
 * Pairs an output path with an ExportPcbNcDrillChartPrintSetting for printing an NC drill chart,
 * both fixed once constructed. Two constructors build that setting from the drill, chart and print
 * settings; the third stores any IExportSetting as given.
 */
using Renrano.Data.Interface;
using Renrano.Data.PCB;

namespace Renrano.Data
{
    public class ExportPcbNcDrillChartPrintOption : IExportOption
    {
        private readonly string exportPath;
        public string ExportPath => exportPath;

        private readonly IExportSetting exportSetting;

        public IExportSetting ExportSetting => exportSetting;


        /// <summary>
        /// Without a path argument, ExportPath becomes an empty string rather than null.
        /// </summary>
        public ExportPcbNcDrillChartPrintOption(NCDrillSetting nc_drill_setting,
                                                NCDrillChartSetting nc_drill_chart_setting,
                                                ExportNCDrillChartPrintSetting export_drill_chart_print_setting)
        {
            exportPath = string.Empty;
            exportSetting = new ExportPcbNcDrillChartPrintSetting(nc_drill_setting,
                                                                  nc_drill_chart_setting,
                                                                  export_drill_chart_print_setting);
        }
        /// <summary>
        /// Same as the path-less constructor but keeps the given path.
        /// </summary>
        public ExportPcbNcDrillChartPrintOption(string export_path,
                                                NCDrillSetting nc_drill_setting,
                                                NCDrillChartSetting nc_drill_chart_setting,
                                                ExportNCDrillChartPrintSetting export_drill_chart_print_setting)
        {
            exportPath = export_path;
            exportSetting = new ExportPcbNcDrillChartPrintSetting(nc_drill_setting,
                                                                  nc_drill_chart_setting,
                                                                  export_drill_chart_print_setting);
        }


        /// <summary>
        /// <para>設定データは外部から注入する</para>
        /// </summary>
        public ExportPcbNcDrillChartPrintOption(string export_path, IExportSetting export_setting)
        {
            // Stored unchecked; a null path or setting stays null.
            exportPath = export_path;
            exportSetting = export_setting;
        }
    }
}
