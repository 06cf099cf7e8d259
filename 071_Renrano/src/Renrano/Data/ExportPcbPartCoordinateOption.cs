/*
 * Pairs an output path with a part coordinate export setting, either wrapping a
 * PartCoordinateSetting in a new ExportPcbPartCoordinateSetting or storing a caller's
 * IExportSetting unchanged.
 */
using Renrano.Data.Interface;
using Renrano.Data.PCB;

namespace Renrano.Data
{
	/// <summary>
	/// Partcoordinate出力フォーマットの定義です。<br/>
	/// </summary>
	public class ExportPcbPartCoordinateOption : IExportOption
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
		/// <param name="part_coordinate_setting"></param>
		public ExportPcbPartCoordinateOption(string export_path, PartCoordinateSetting part_coordinate_setting)
		{
			ExportPath = export_path;
			ExportSetting = new ExportPcbPartCoordinateSetting(part_coordinate_setting);
		}
		
		/// <summary>
		/// No type or null check is made on export_setting, so any IExportSetting is accepted.
		/// </summary>
		public ExportPcbPartCoordinateOption(string export_path, IExportSetting export_setting)
		{
			ExportPath = export_path;
			ExportSetting = export_setting;
		}
	}
}
