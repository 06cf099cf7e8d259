using Renrano.Data.Interface;
using Renrano.Data.PCB;

namespace Renrano.Data
{
	/// <summary>
	/// PartCoordinate出力セッティング
	/// </summary>
	public class ExportPcbPartCoordinateSetting : IExportSetting, IModel
	{
		/// <summary>
		/// 設定を使用する範囲
		/// </summary>
		public SettingScope SettingScope => SettingScope.PCB;
		
		/// <summary>
		/// Part coordinateに出力する設定値
		/// </summary>
		public IExportSettingOption SettingOption => _exportSettingOptions;
		
		/// <summary>
		/// Part座標セッティング
		/// </summary>
		public PartCoordinateSetting PartCoordinateSetting { get; private set; }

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
		/// <param name="part_coordinate_setting"></param>
		public ExportPcbPartCoordinateSetting(PartCoordinateSetting part_coordinate_setting)
		{
			// The setting is stored by reference, so later changes to it show through here.
			PartCoordinateSetting = part_coordinate_setting;
		}

		/// <summary>
		/// 値を複製して使用する
		/// </summary>
		/// <param name="dto"></param>
		public ExportPcbPartCoordinateSetting(ExportPcbPartCoordinateOptionDto dto)
		{
			// Only the option object is cloned. The coordinate setting is shared with the DTO.
			_exportSettingOptions = dto.ExportSettingOption.ClonePrototype();
			PartCoordinateSetting = dto.PartCoordinateSetting;
		}
		
		/// <summary>
		/// シリアライズ用の空コンストラクタ
		/// </summary>
		public ExportPcbPartCoordinateSetting()
		{
			
		}

		/// <summary>
		/// 初期値のセットアップ
		/// </summary>
		public void CreateDefaultSetting()
		{
			// The default is fully built before being assigned, and it replaces any current value.
			var pcs = new PartCoordinateSetting();
			pcs.SetDefaultSetting();
			
			PartCoordinateSetting = pcs;
		}

		/// <summary>
		/// 現在の設定値を更新
		/// </summary>
		/// <param name="part_coordinate_setting"></param>
		public void Update(PartCoordinateSetting part_coordinate_setting)
		{
			// The setting is replaced by reference, and null is accepted.
			PartCoordinateSetting = part_coordinate_setting;
		}
	}
}
