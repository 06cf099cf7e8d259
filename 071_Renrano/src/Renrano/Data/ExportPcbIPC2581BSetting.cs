using System.Linq;
using Renrano.Data.Interface;
using Renrano.Data.PCB;

namespace Renrano.Data
{
	/// <summary>
	/// IPC2581B出力セッティング
	/// </summary>
	public class ExportPcbIPC2581BSetting : IExportSetting, IModel
	{
		/// <summary>
		/// 設定を使用する範囲
		/// </summary>
		public SettingScope SettingScope => SettingScope.PCB;
		
		/// <summary>
		/// IPC2581Bに出力する設定値
		/// </summary>
		public IExportSettingOption SettingOption => _exportSettingOptions;
		
		/// <summary>
		/// IPCセッティング
		/// </summary>
		public IPCSetting IPCSetting { get; private set; }

		/// <summary>
		/// 値検証 <br/>
		/// 21/01/29 時点で実装不要だが抽象メソッドにより実装です
		/// </summary>
		/// <returns></returns>
		public IValidationReport Validate() => EmptyValidationReport.CreateEmpty();

		/// <summary>
		/// The DTO constructor replaces this with a clone so the option object is never shared.
		/// </summary>
		private readonly IExportSettingOption _exportSettingOptions = new ExportSettingOption();

		/// <summary>
		/// 設定値を元にセットアップ
		/// </summary>
		/// <param name="setting"></param>
		public ExportPcbIPC2581BSetting(IPCSetting setting)
		{
			IPCSetting = setting;
		}

		/// <summary>
		/// 値を複製して使用する
		/// </summary>
		/// <param name="dto"></param>
		public ExportPcbIPC2581BSetting(ExportPcbIpcOptionDto dto)
		{
			// The option object is cloned, but IPCSetting is taken by reference from the DTO.
			_exportSettingOptions = dto.ExportSettingOption.ClonePrototype();
			IPCSetting = dto.IpcSetting;
		}
		
		/// <summary>
		/// シリアライズ用の空コンストラクタ
		/// </summary>
		public ExportPcbIPC2581BSetting()
		{
			
		}
		
		/// <summary>
		/// 初期値のセットアップ
		/// </summary>
		public void CreateDefaultSetting()
		{
			// A fresh default IPCSetting replaces the current one. Any inner layer settings added
			// earlier are dropped.
			var df = new IPCSetting();
			df.SetDefaultSetting();
			
			IPCSetting = df;
		}
		
		public void UpdateLayer(LayerStackModel layer_stack_model)
		{
			// IPCSetting must be non-null, so a constructor with a setting or CreateDefaultSetting
			// must run first. Layers with SharedNo 1 or 255 are skipped. Each other layer gets a
			// setting named SharedName plus "Pattern"; for example, "L2" becomes "L2Pattern".
			foreach (var layer in LayerStack.CreateLayerStack(layer_stack_model).ElectricalPhysicalLayers.Where(a => a.SharedNo != 1 && a.SharedNo != 255))
			{
				IPCSetting.AddInnerLayerSetting(layer, layer.SharedName + "Pattern");
			}
		}
	}
}
