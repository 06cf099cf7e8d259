using Renrano.Data.Interface;
using Renrano.Data.PCB;

namespace Renrano.Data
{
	/// <summary>
	/// IPC-2581B出力フォーマットの定義です。
	/// </summary>
	public class ExportPcbIPC2581BOption : IExportOption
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
		/// <param name="ipc_setting"></param>
		public ExportPcbIPC2581BOption(string export_path, bool is_silent, IPCSetting ipc_setting)
		{
			// is_silent is honoured only in this constructor.
			ExportPath = export_path;
			IsSilent = is_silent;
			ExportSetting = new ExportPcbIPC2581BSetting(ipc_setting);
		}
		
		public ExportPcbIPC2581BOption(string export_path, IExportSetting export_setting)
		{
			ExportPath = export_path;
			ExportSetting = export_setting;
			// Options built from a ready setting always export silently.
			IsSilent = true;
		}
	}
}
