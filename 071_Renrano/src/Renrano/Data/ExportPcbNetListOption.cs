/*
 * Pairs an output path with a netlist export setting, either building an ExportPcbNetListSetting
 * from a NetListOption and a PCBNetlistSetting or taking any IExportSetting as given.
 */
using Renrano.Data.Interface;
using Renrano.Data.PCB;

namespace Renrano.Data
{
	/// <summary>
	/// NetList出力フォーマットの定義です。<br/>
	/// </summary>
	public class ExportPcbNetListOption : IExportOption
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
		/// <param name="export_path"></param>
		/// <param name="net_list_option"></param>
		/// <param name="netlist_setting"></param>
		public ExportPcbNetListOption(string export_path, NetListOption net_list_option, PCBNetlistSetting netlist_setting)
		{
			ExportPath = export_path;
			// Uses the parameterless constructor with an object initializer, so the setting keeps
			// its own new ExportSettingOption and ContainsJumper stays false.
			ExportSetting = new ExportPcbNetListSetting()
			{
				NetListOption = net_list_option,
				NetListSetting = netlist_setting
			};
		}
		
		public ExportPcbNetListOption(string export_path, IExportSetting export_setting)
		{
			ExportPath = export_path;
			ExportSetting = export_setting;
		}
	}
}
