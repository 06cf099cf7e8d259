using Renrano.Data.Interface;

namespace Renrano.Data
{
	/// <summary>
	/// IDF形式出力フォーマットの定義です。<br/>
	/// </summary>
	public class ExportPcbIDFOption : IExportOption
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
		/// <param name="config"></param>
		public ExportPcbIDFOption(string export_path, IExportIdfSetting config)
		{
			// The current values of config are copied into a new setting, so later changes to
			// config do not reach this option.
			ExportPath = export_path;
			ExportSetting = new ExportPcbIDFSetting(config);
		}

		/// <summary>
		/// The given setting is stored by reference, and later updates to it are seen here.
		/// </summary>
		public ExportPcbIDFOption(string export_path, ExportPcbIDFSetting export_setting)
		{
			ExportPath = export_path;
			ExportSetting = export_setting;
		}
	}
}
