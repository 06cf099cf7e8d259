using System.Linq;
using Renrano.Data.Interface;
using Renrano.Data.PCB;

namespace Renrano.Data
{
	/// <summary>
	/// Odb出力セッティング
	/// </summary>
	public class ExportPcbOdbSetting : IExportSetting, IModel
	{
		/// <summary>
		/// 設定を使用する範囲
		/// </summary>
		public SettingScope SettingScope => SettingScope.PCB;
		
		/// <summary>
		/// ODBに出力する設定値
		/// </summary>
		public IExportSettingOption SettingOption => _exportSettingOptions;
		
		/// <summary>
		/// ODBセッティング
		/// </summary>
		public OdbSetting OdbSetting { get; private set; }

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
		/// <param name="setting"></param>
		public ExportPcbOdbSetting(OdbSetting setting)
		{
			OdbSetting = setting;
		}

		/// <summary>
		/// 値を複製して使用する
		/// </summary>
		/// <param name="dto"></param>
		public ExportPcbOdbSetting(ExportPcbOdbOptionDto dto)
		{
			// Only the option object is cloned. OdbSetting is shared with the DTO.
			_exportSettingOptions = dto.ExportSettingOption.ClonePrototype();
			OdbSetting = dto.OdbSetting;
		}
		
		/// <summary>
		/// シリアライズ用の空コンストラクタ
		/// </summary>
		public ExportPcbOdbSetting()
		{
			
		}
		
		/// <summary>
		/// 初期値のセットアップ
		/// </summary>
		public void CreateDefaultSetting()
		{
			// A fresh default replaces the current setting. Any inner layer settings added earlier
			// are dropped.
			var odb = new OdbSetting();
			odb.SetDefaultSetting();
			
			OdbSetting = odb;
		}
		
		public void UpdateLayer(LayerStackModel layer_stack_model)
		{
			// OdbSetting must be non-null first. Layers with SharedNo 1 or 255 are skipped, and
			// each other layer gets SharedName plus "Pattern"; for example, "L3" becomes
			// "L3Pattern".
			foreach (var layer in LayerStack.CreateLayerStack(layer_stack_model).ElectricalPhysicalLayers.Where(a => a.SharedNo != 1 && a.SharedNo != 255))
			{
				OdbSetting.AddInnerLayerSetting(layer, layer.SharedName + "Pattern");
			}
		}
	}
}
