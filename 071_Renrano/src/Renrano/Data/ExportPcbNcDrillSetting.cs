using Renrano.Data.Interface;
using Renrano.Data.PCB;

namespace Renrano.Data
{
	/// <summary>
	/// NC Drill出力セッティング
	/// </summary>
	public class ExportPcbNcDrillSetting : IExportSetting, IModel
	{
		/// <summary>
		/// 設定を使用する範囲
		/// </summary>
		public SettingScope SettingScope => SettingScope.PCB;
		
		/// <summary>
		/// NcDrillに出力する設定値
		/// </summary>
		public IExportSettingOption SettingOption => _exportSettingOptions;
		
		/// <summary>
		/// NC Drill出力セッティング
		/// </summary>
		public NCDrillSetting NCDrillSetting { get; private set; }

		/// <summary>
		/// NC Drillチャート出力出力セッティング
		/// </summary>
		public NCDrillChartSetting NCDrillChartSetting { get; private set; }

		/// <summary>
		/// 値検証 <br/>
		/// 21/01/29 時点で実装不要だが抽象メソッドにより実装です
		/// </summary>
		/// <returns></returns>
		public IValidationReport Validate() => EmptyValidationReport.CreateEmpty();

		/// <summary>
		/// The DTO constructor replaces this with a clone, so the option object is never shared
		/// with the DTO.
		/// </summary>
		private readonly IExportSettingOption _exportSettingOptions = new ExportSettingOption();
	
		/// <summary>
		/// 設定値を元にセットアップ
		/// </summary>
		/// <param name="nc_drill_setting"></param>
		/// <param name="nc_drill_chart_setting"></param>
		public ExportPcbNcDrillSetting(NCDrillSetting nc_drill_setting, NCDrillChartSetting nc_drill_chart_setting)
		{
			// Both settings are stored by reference, so changes made to them later are seen by
			// this setting.
			NCDrillSetting = nc_drill_setting;
			NCDrillChartSetting = nc_drill_chart_setting;
		}

		/// <summary>
		/// 値を複製して使用する
		/// </summary>
		/// <param name="dto"></param>
		public ExportPcbNcDrillSetting(ExportPcbNcDrillOptionDto dto)
		{
			// Only the option object is cloned. Both drill settings are shared with the DTO.
			_exportSettingOptions = dto.ExportSettingOption.ClonePrototype();
			NCDrillSetting = dto.NCDrillSetting;
			NCDrillChartSetting = dto.NCDrillChartSetting;
		}
		
		/// <summary>
		/// シリアライズ用の空コンストラクタ
		/// </summary>
		public ExportPcbNcDrillSetting()
		{
			
		}
		
		/// <summary>
		/// 初期値のセットアップ
		/// </summary>
		public void CreateDefaultSetting()
		{
			// Both defaults are fully built before being assigned, so the pair is never left half
			// set.
			var nds = new NCDrillSetting();
			nds.SetDefaultSetting();
			
			var dcs = new NCDrillChartSetting();
			dcs.SetDefaultSetting();
			
			NCDrillSetting = nds;
			NCDrillChartSetting = dcs;
		}

		/// <summary>
		/// 現在の設定値を更新
		/// </summary>
		/// <param name="nc_drill_setting"></param>
		/// <param name="nc_drill_chart_setting"></param>
		public void Update(NCDrillSetting nc_drill_setting, NCDrillChartSetting nc_drill_chart_setting)
		{
			// Both settings are replaced together, and null is accepted for either.
			NCDrillSetting = nc_drill_setting;
			NCDrillChartSetting = nc_drill_chart_setting;
		}
	}
}
