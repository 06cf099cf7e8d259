using Renrano.Data.Interface;

namespace Renrano.Data
{
	/// <summary>
	/// DSN出力のフォーマット
	/// </summary>
	public class ExportPcbDsnOption : IExportOption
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
		public ExportPcbDsnOption(string export_path)
		{
			// With only a path, a new DSN setting is attached, holding its own fresh option
			// object.
			ExportPath = export_path;
			ExportSetting = new ExportPcbDsnSetting();
		}

		/// <summary>
		/// The given setting is stored as is, including null.
		/// </summary>
		public ExportPcbDsnOption(string export_path, IExportSetting export_setting)
		{
			ExportPath = export_path;
			ExportSetting = export_setting;
		}
	}
}
