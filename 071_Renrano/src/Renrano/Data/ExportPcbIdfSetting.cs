using Renrano.Data.Interface;
using Renrano.Type;

namespace Renrano.Data
{
	/// <summary>
	/// IDF出力セッティング
	/// </summary>
	public class ExportPcbIDFSetting : IExportSetting, IModel, IGetableIDFExportParameter
	{
		/// <summary>
		/// Idfセッティングの対象範囲
		/// </summary>
		public SettingScope SettingScope => SettingScope.PCB;

		/// <summary>
		/// Idfセッティング値
		/// </summary>
		public IExportSettingOption SettingOption => _exportSettingOptions;

		/// <summary>
		/// 単位
		/// </summary>
		public UnitType UnitType { get; private set; }

		/// <summary>
		/// 出力桁
		/// </summary>
		public int OutputDigit { get; private set; }

		/// <summary>
		/// 属性1
		/// </summary>
		public string Attribute01 { get; private set; }

		/// <summary>
		/// 属性2
		/// </summary>
		public string Attribute02 { get; private set; }

		/// <summary>
		/// 基板ファイル拡張子
		/// </summary>
		public IDFExtensionType BoardExtension { get; private set; }

		/// <summary>
		/// ライブラリファイル拡張子
		/// </summary>
		public IDFExtensionType LibExtension { get; private set; }

		/// <summary>
		/// 基板高さ
		/// </summary>
		public long BoardHeight { get; private set; }

		/// <summary>
		/// アーク絵画の有無
		/// </summary>
		public bool UseArcObjects { get; private set; }

		/// <summary>
		/// ミラー出力の有無
		/// </summary>
		public bool PostMirror { get; private set; }

		/// <summary>
		/// 値検証 <br/>
		/// 21/01/29 時点で実装不要だが抽象メソッドにより実装です
		/// </summary>
		/// <returns></returns>
		public IValidationReport Validate() => EmptyValidationReport.CreateEmpty();

		/// <summary>
		/// The DTO constructor replaces this with a clone. Every other constructor keeps a fresh
		/// option object.
		/// </summary>
		private readonly IExportSettingOption _exportSettingOptions = new ExportSettingOption();

		/// <summary>
		/// 現在の設定値を複製して現在の値でセットアップ
		/// </summary>
		/// <param name="config"></param>
		public ExportPcbIDFSetting(IExportIdfSetting config)
		{
			// This is a snapshot of config at construction. Extension type 01 maps to the board
			// file and 02 to the library file.
			UnitType = config.UnitType;
			OutputDigit = config.OutputDigit;
			Attribute01 = config.KeyAttribute01;
			Attribute02 = config.KeyAttribute02;
			BoardExtension = config.IDFExtensionType01;
			LibExtension = config.IDFExtensionType02;
			BoardHeight = config.BoardHeight;
			UseArcObjects = config.UseArcObjects;
			PostMirror = config.PostMirror;
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="unit_type"></param>
		/// <param name="output_digit"></param>
		/// <param name="key_attribute_01"></param>
		/// <param name="key_attribute_02"></param>
		/// <param name="idf_extension_type_01"></param>
		/// <param name="idf_extension_type_02"></param>
		/// <param name="board_height"></param>
		/// <param name="use_arc_objects"></param>
		/// <param name="post_mirror"></param>
		public ExportPcbIDFSetting(UnitType unit_type,
									int output_digit,
									string key_attribute_01,
									string key_attribute_02,
									IDFExtensionType idf_extension_type_01,
									IDFExtensionType idf_extension_type_02,
									long board_height,
									bool use_arc_objects,
									bool post_mirror)
		{
			UnitType = unit_type;
			OutputDigit = output_digit;
			Attribute01 = key_attribute_01;
			Attribute02 = key_attribute_02;
			BoardExtension = idf_extension_type_01;
			LibExtension = idf_extension_type_02;
			BoardHeight = board_height;
			UseArcObjects = use_arc_objects;
			PostMirror = post_mirror;
		}

		/// <summary>
		/// Dtoの情報を複製して生成
		/// </summary>
		/// <param name="dto"></param>
		public ExportPcbIDFSetting(ExportPcbIDFOptionDto dto)
		{
			// The option object is cloned, but the remaining values are plain copies read once
			// from the DTO's setting.
			_exportSettingOptions = dto.ExportSettingOption.ClonePrototype();
			
			UnitType = dto.ExportPcbIDFSetting.UnitType;
			OutputDigit = dto.ExportPcbIDFSetting.OutputDigit;
			Attribute01 = dto.ExportPcbIDFSetting.Attribute01;
			Attribute02 = dto.ExportPcbIDFSetting.Attribute02;
			BoardExtension = dto.ExportPcbIDFSetting.BoardExtension;
			LibExtension = dto.ExportPcbIDFSetting.LibExtension;
			BoardHeight = dto.ExportPcbIDFSetting.BoardHeight;
			UseArcObjects = dto.ExportPcbIDFSetting.UseArcObjects;
			PostMirror = dto.ExportPcbIDFSetting.PostMirror;
		}
		
		/// <summary>
		/// シリアライズ用の空コンストラクタ
		/// </summary>
		public ExportPcbIDFSetting()
		{
			
		}
		
		/// <summary>
		/// 初期値のセットアップ
		/// </summary>
		public void CreateDefaultSetting()
		{
			// Attribute01 and Attribute02 are left untouched, so after defaults they keep whatever
			// was set before, which is null on a new instance.
			UnitType = UnitType.mm;
			// The default output precision is six digits.
			OutputDigit = 6;
			BoardExtension = IDFExtensionType.IDF_EMN;
			LibExtension = IDFExtensionType.IDF_EMP;
			// The board height is stored in the same units as the values passed to the other
			// constructors. No conversion happens here.
			BoardHeight = 1600000000;
			UseArcObjects = true;
			PostMirror = false;
		}

		/// <summary>
		/// 現在の設定値を更新
		/// </summary>
		/// <param name="unit_type"></param>
		/// <param name="output_digit"></param>
		/// <param name="attribute_01"></param>
		/// <param name="attribute_02"></param>
		/// <param name="board_extension"></param>
		/// <param name="lib_extension"></param>
		/// <param name="board_height"></param>
		/// <param name="use_arc_objects"></param>
		/// <param name="post_mirror"></param>
		public void Update(
			UnitType unit_type, 
			int output_digit, 
			string attribute_01, 
			string attribute_02,
			IDFExtensionType board_extension,
			IDFExtensionType lib_extension,
			long board_height,
			bool use_arc_objects,
			bool post_mirror)
		{
			// Every value is replaced at once, including both attributes, so a caller must pass
			// the current values for anything it does not mean to change.
			UnitType = unit_type;
			OutputDigit = output_digit;
			Attribute01 = attribute_01;
			Attribute02 = attribute_02;
			BoardExtension = board_extension;
			LibExtension = lib_extension;
			BoardHeight = board_height;
			UseArcObjects = use_arc_objects;
			PostMirror = post_mirror;
		}
	}
}
