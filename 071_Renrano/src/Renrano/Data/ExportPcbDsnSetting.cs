using Renrano.Data.Interface;

namespace Renrano.Data
{
	/// <summary>
	/// DSN出力セッティング
	/// </summary>
	public class ExportPcbDsnSetting : IExportSetting, IModel
	{
		/// <summary>
		/// 設定を使用する範囲
		/// </summary>
		public SettingScope SettingScope => SettingScope.PCB;
		
		/// <summary>
		/// DSNに出力する設定値
		/// </summary>
		public IExportSettingOption SettingOption => _exportSettingOptions;
		
		/// <summary>
		/// 値検証 <br/>
		/// 21/01/29 時点で実装不要だが抽象メソッドにより実装です
		/// </summary>
		/// <returns></returns>
		public IValidationReport Validate() => EmptyValidationReport.CreateEmpty();

		/// <summary>
		/// The DTO constructor replaces this with a clone, so the setting never shares the DTO's
		/// option object.
		/// </summary>
		private readonly IExportSettingOption _exportSettingOptions = new ExportSettingOption();

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public ExportPcbDsnSetting()
		{
		}

		/// <summary>
		/// インスタンスを複製して生成 
		/// </summary>
		/// <param name="dto"></param>
		public ExportPcbDsnSetting(ExportPcbDsnDto dto)
		{
			// Only the option object comes from the DTO, because the DSN setting has no other
			// values to copy.
			_exportSettingOptions = dto.ExportSettingOption.ClonePrototype();
		}

		/// <summary>
		/// 初期値のセットアップ
		/// </summary>
		public void CreateDefaultSetting()
		{
			
		}
	}
}
