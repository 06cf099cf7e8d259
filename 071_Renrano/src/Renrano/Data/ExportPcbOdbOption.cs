using Renrano.Data.Interface;
using Renrano.Data.PCB;

namespace Renrano.Data
{
	/// <summary>
	/// ODB++出力フォーマットの定義です。<br/>
	/// </summary>
	public class ExportPcbOdbOption : IExportOption
	{
		/// <summary>
		/// 出力パス
		/// </summary>
		public string ExportPath { get; }

		/// <summary>
		/// サイレント出力の有無
		/// </summary>
		public bool IsSilent { get; }

		/// <summary>
		/// 詳細オプション
		/// </summary>
		public IExportSetting ExportSetting { get; }
		
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="export_path"></param>
		/// <param name="is_silent"></param>
		/// <param name="odb_setting"></param>
		public ExportPcbOdbOption(string export_path, bool is_silent, OdbSetting odb_setting)
		{
			// is_silent is honoured only in this constructor.
			ExportPath = export_path;
			IsSilent = is_silent;
			ExportSetting = new ExportPcbOdbSetting(odb_setting);
		}
		
		public ExportPcbOdbOption(string export_path, IExportSetting export_setting)
		{
			// Options built from a ready setting always export silently.
			IsSilent = true;
			ExportPath = export_path;
			ExportSetting = export_setting;
		}
	}
}
