/*
 * Pairs an output path with an NC drill export setting, either built from NC drill and drill chart
 * settings or passed in ready-made; both properties are fixed once constructed.
 */
using Renrano.Data.Interface;
using Renrano.Data.PCB;

namespace Renrano.Data
{
	/// <summary>
	/// NcDrill出力フォーマットの定義です。<br/>
	/// </summary>
	public class ExportPcbNcDrillOption : IExportOption
	{
		/// <summary>
		/// 出力パス
		/// </summary>
		public string ExportPath { get; }

		/// <summary>
		/// 詳細オプション
		/// </summary>
		public IExportSetting ExportSetting { get; }

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="nc_drill_setting"></param>
		/// <param name="nc_drill_chart_setting"></param>
		public ExportPcbNcDrillOption(NCDrillSetting nc_drill_setting, NCDrillChartSetting nc_drill_chart_setting)
		{
			// Without a path argument the path is an empty string rather than null.
			ExportPath = string.Empty;
			ExportSetting = new ExportPcbNcDrillSetting(nc_drill_setting, nc_drill_chart_setting);
		}
		
		public ExportPcbNcDrillOption(string export_path, NCDrillSetting nc_drill_setting, NCDrillChartSetting nc_drill_chart_setting)
		{
			ExportPath = export_path;
			ExportSetting = new ExportPcbNcDrillSetting(nc_drill_setting, nc_drill_chart_setting);
		}

		/// <summary>
		/// The given setting is stored as is, with no check on its type or for null.
		/// </summary>
		public ExportPcbNcDrillOption(string export_path, IExportSetting export_setting)
		{
			ExportPath = export_path;
			ExportSetting = export_setting;
		}
	}
}
