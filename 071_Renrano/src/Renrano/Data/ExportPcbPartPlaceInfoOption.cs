/*
 * Pairs an output path with a part placement export setting, which is a new
 * ExportPcbPartPlaceInfoSetting unless the caller supplies one.
 */
using Renrano.Data.Interface;
using Renrano.Data.PCB;

namespace Renrano.Data
{
	/// <summary>
	/// PcbPartPlaceInfo出力フォーマットの定義でございます。<br/>
	/// </summary>
	public class ExportPcbPartPlaceInfoOption : IExportOption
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
		public ExportPcbPartPlaceInfoOption(string export_path)
		{
			ExportPath = export_path;
			// The setting comes from its parameterless constructor, and no values are set on it
			// here.
			ExportSetting = new ExportPcbPartPlaceInfoSetting();
		}

		public ExportPcbPartPlaceInfoOption(string export_path, IExportSetting export_setting)
		{
			ExportPath = export_path;
			ExportSetting = export_setting;
		}
	}
}
