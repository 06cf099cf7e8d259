using Renrano.Data.Interface;
using Renrano.Data.PCB;

namespace Renrano.Data
{
	/// <summary>
	/// PCB netlist 出力セッティング
	/// </summary>
	public class ExportPcbNetListSetting : IExportSetting, IModel
	{
		/// <summary>
		/// Netlistセッティングの対象範囲
		/// </summary>
		public SettingScope SettingScope => SettingScope.PCB;

		/// <summary>
		/// Netlistセッティング値
		/// </summary>
		public IExportSettingOption SettingOption => _exportSettingOptions;
		/// <summary>
		/// netlistオプション
		/// </summary>
		public NetListOption NetListOption { get; set; }

		/// <summary>
		/// netlistの設定
		/// </summary>
		public PCBNetlistSetting NetListSetting { get; set; }

		/// <summary>
		/// This is only changed through the protected setter. Otherwise it stays false.
		/// </summary>
		private bool m_containsJumper;

		/// <summary>
		/// ジャンパを使用しているか
		/// </summary>
		public bool ContainsJumper { get => m_containsJumper; protected set => m_containsJumper = value; }
		
		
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
		/// <param name="netlist_option"></param>
		/// <param name="netlist_setting"></param>
		public ExportPcbNetListSetting(NetListOption netlist_option, PCBNetlistSetting netlist_setting)
		{
			NetListOption = netlist_option;
			NetListSetting = netlist_setting;
		}

		/// <summary>
		/// 値を複製して使用する
		/// </summary>
		/// <param name="dto"></param>
		public ExportPcbNetListSetting(ExportPcbNetListOptionDto dto)
		{
			// Only the option object is cloned. The netlist option and setting are shared with the
			// DTO.
			_exportSettingOptions = dto.ExportSettingOption.ClonePrototype();
			NetListOption = dto.NetListOption;
			NetListSetting = dto.PcbNetListSetting;
		}
		
		/// <summary>
		/// シリアライズ用の空コンストラクタ
		/// </summary>
		public ExportPcbNetListSetting()
		{
			
		}
		
		/// <summary>
		/// 初期値のセットアップ
		/// </summary>
		public void CreateDefaultSetting()
		{
			// Each new object is assigned first and then given its defaults. A reader in between
			// would see an unconfigured object.
			NetListOption = new NetListOption();
			NetListOption.CreateDefaultSetting();

			NetListSetting = new PCBNetlistSetting();
			NetListSetting.SetDefaultSetting();
		}
	}
}
