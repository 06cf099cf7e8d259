/*
 * Holds the PCB BoM export options as properties that only this class can set. They are filled in
 * by one of four constructors, reset to defaults by CreateDefaultSetting, or overwritten from
 * another instance by Update. Values come from explicit arguments, a BomSetting or a DTO, and
 * ToBomSetting turns the current values back into a new BomSetting. Each instance carries its own
 * export option object, which the DTO constructor replaces with a clone of the DTO's prototype.
 * Validate has nothing to check and returns an empty report.
 */
using System.Collections.Generic;
using Renrano.Data.Interface;
using Renrano.Type;
using Renrano.Utility.Collection;

namespace Renrano.Data
{
	/// <summary>
	/// PCBにおけるBoM出力セッティング
	/// </summary>
	public class ExportPcbBomListSetting : IExportSetting, IModel, IBomDataOption
	{
		/// <summary>
		/// BoM出力に関わるセッティングの対象範囲
		/// </summary>
		public SettingScope SettingScope => SettingScope.PCB;

		/// <summary>
		/// BoM出力に関わるセッティング値
		/// </summary>
		public IExportSettingOption SettingOption => _exportSettingOptions;

		/// <summary>
		/// ヘッダ出力の有無
		/// </summary>
		public bool ExcludeHeader { get ; private set; }

		/// <summary>
		/// ViewからのBoM出力の有無
		/// </summary>
		public bool UseOutputBom { get ; private set; }

		/// <summary>
		/// BoM出力属性のヘッダの取得及び設定
		/// </summary>
		public IEnumerable<BomSettingAttributeHeader> AttributeHeader { get ; private set; }

		/// <summary>
		/// T-Laberrを無実装部品として計上するかの有無の取得及び設定
		/// </summary>
		public bool IsCountNoMountParts { get ; private set; }

		/// <summary>
		/// 属性が同じものを１つに集約させるかの有無の取得及び設定
		/// </summary>
		public bool IsGroupingSameAttribute { get ; private set; }

		/// <summary>
		/// 集約設定で、VIEWリストに集約するかの有無の取得及び設定
		/// （例：R10, R11の参照記号が「R10,R11」と集約されます。）
		/// </summary>
		public bool IsGroupingViewFormatListing { get ; private set; }

		/// <summary>
		/// 無実装部品もBoMへ吐き出すかの有無の取得及び設定
		/// </summary>
		public bool IsExportNoMountLibrary { get ; private set; }

		/// <summary>
		/// Variation名の取得及び設定
		/// </summary>
		public string VariationName { get ; private set; }
		
		/// <summary>
		/// BoM出力パスの取得及び設定
		/// </summary>
		public string ExportPath { get ; private set; }

		/// <summary>
		/// 現在の設定値が適正であるか<br/>
		/// 21/01/29 時点で実装不要だが抽象メソッドにより実装
		/// </summary>
		/// <returns>
		/// 検証結果(IValidationReport)
		/// </returns>
		public IValidationReport Validate() => EmptyValidationReport.CreateEmpty();

		/// <summary>
		/// Field initializers run before any constructor body, so every instance starts with a new
		/// ExportSettingOption; because the field is readonly, only a constructor (here the DTO
		/// one) can replace it.
		/// </summary>
		private readonly IExportSettingOption _exportSettingOptions = new ExportSettingOption();
		
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="export_path">出力パス</param>
		/// <param name="attribute_header">出力属性</param>
		/// <param name="is_count_no_mount_parts">無実装を計上するか</param>
		/// <param name="is_grouping_same_attribute">同じ属性を１つに集約するか</param>
		/// <param name="is_grouping_view_format_listing">集約設定で、VIEWリストに集約するか</param>
		/// <param name="is_export_no_mount_library">無実装を出力するか</param>
		/// <param name="variation_name">バリエーション名</param>
		/// <param name="exclude_header">ヘッダ無しで出力するか</param>
		/// <param name="use_output_bom">Viewから出力するか</param>
		public ExportPcbBomListSetting(
			string export_path, 
			IEnumerable<BomSettingAttributeHeader> attribute_header, 
			bool is_count_no_mount_parts, 
			bool is_grouping_same_attribute, 
			bool is_grouping_view_format_listing, 
			bool is_export_no_mount_library, 
			string variation_name,
			bool exclude_header,
			bool use_output_bom)
		{
			// Arguments are copied with no null checks; attribute_header is stored by reference,
			// so later changes to the caller's collection show through AttributeHeader.
			ExportPath = export_path;
			AttributeHeader = attribute_header;
			IsCountNoMountParts = is_count_no_mount_parts;
			IsGroupingSameAttribute = is_grouping_same_attribute;
			IsGroupingViewFormatListing = is_grouping_view_format_listing;
			IsExportNoMountLibrary = is_export_no_mount_library;
			VariationName = variation_name;
			ExcludeHeader = exclude_header;
			UseOutputBom = use_output_bom;
		}
		/// <summary>
		/// BOM Settingを元にセットアップ
		/// </summary>
		/// <param name="bom_setting"></param>
		public ExportPcbBomListSetting(BomSetting bom_setting)
		{
			// ExcludeHeader is not set here and keeps its default of false; bom_setting must not
			// be null, or the first property read throws.
			ExportPath = bom_setting.ExportPath;
			UseOutputBom = bom_setting.IsViewNoneBomExportLibrary;
			AttributeHeader = bom_setting.AttributeHeader;
			IsCountNoMountParts = bom_setting.IsCountNoMountParts;
			IsGroupingSameAttribute = bom_setting.IsGroupingSameAttribute;
			IsGroupingViewFormatListing = bom_setting.IsGroupingViewFormatListing;
			IsExportNoMountLibrary = bom_setting.IsCountNoMountParts;
			VariationName = bom_setting.VariationName;
		}
		
		/// <summary>
		/// プロトタイパーの作成
		/// </summary>
		/// <param name="dto">生成に必要な実体を持つDTO</param>
		public ExportPcbBomListSetting(ExportPcbBomListOptionDto dto)
		{
			// The option object from the field initializer is replaced by a clone of the DTO's
			// option prototype before any settings are copied.
			var es = dto.BomSetting;
			_exportSettingOptions = dto.ExportSettingOption.ClonePrototype();
			// When dto.BomSetting is null, Update returns early and every property keeps its
			// default: null strings and headers, false flags.
			Update(es);
		}
		
		/// <summary>
		/// シリアライズ用の空コンストラクタ
		/// </summary>
		public ExportPcbBomListSetting()
		{
			
		}
		
		/// <summary>
		/// 初期値のセットアップ
		/// </summary>
		public void CreateDefaultSetting() 
		{
			var b = new BomSetting();
			b.SetDefaultSetting(false);

			// Each default header's AttributeName is rewritten in place into its export form
			// before the list is adopted below, so AttributeHeader holds the renamed headers.
			foreach (var header in b.AttributeHeader)
			{
				header.AttributeName = DefinitionedAttribute.ConvertAttributeNameToExport(header.AttributeName);
			}
			
			// ExcludeHeader is left untouched, so it keeps whatever value it had before this call.
			ExportPath = b.ExportPath;
			UseOutputBom = b.IsViewNoneBomExportLibrary;
			AttributeHeader = b.AttributeHeader;
			IsCountNoMountParts = b.IsCountNoMountParts;
			IsGroupingSameAttribute = b.IsGroupingSameAttribute; 
			IsGroupingViewFormatListing = b.IsGroupingViewFormatListing;
			IsExportNoMountLibrary = b.IsCountNoMountParts;

			VariationName = b.VariationName;
		}
	
		/// <summary>
		/// ExportPcbBomList設定を上書きします
		/// </summary>
		/// <param name="export_sch_bom_setting">SCH Bomリスト設定</param>
		public void Update(ExportPcbBomListSetting export_sch_bom_setting)
		{
			// A null source leaves this instance unchanged instead of throwing.
			if (export_sch_bom_setting == null)
			{
				return;
			}
			// This is the only path that also copies ExcludeHeader. AttributeHeader ends up as the
			// same sequence the source holds.
			ExcludeHeader = export_sch_bom_setting.ExcludeHeader;
			UseOutputBom = export_sch_bom_setting.UseOutputBom;
			AttributeHeader = export_sch_bom_setting.AttributeHeader;
			IsCountNoMountParts = export_sch_bom_setting.IsCountNoMountParts;
			IsGroupingSameAttribute = export_sch_bom_setting.IsGroupingSameAttribute; 
			IsGroupingViewFormatListing = export_sch_bom_setting.IsGroupingViewFormatListing;
			IsExportNoMountLibrary = export_sch_bom_setting.IsExportNoMountLibrary;
			VariationName = export_sch_bom_setting.VariationName;
			ExportPath = export_sch_bom_setting.ExportPath;
		}

		/// <summary>
		/// Bomセッティングに変換する
		/// </summary>
		/// <returns></returns>
		public BomSetting ToBomSetting()
		{
			// Builds a new BomSetting each call and places the headers in a new RaiseEventList
			// built from the current sequence; ExcludeHeader and UseOutputBom are not set in this
			// initializer, so they are not carried over.
			return new BomSetting()
			{
				ExportPath = ExportPath,
				IsViewNoneBomExportLibrary = IsExportNoMountLibrary,
				AttributeHeader = new RaiseEventList<BomSettingAttributeHeader>(AttributeHeader),
				IsCountNoMountParts = IsCountNoMountParts,
				IsGroupingSameAttribute = IsGroupingSameAttribute,
				IsGroupingViewFormatListing = IsGroupingViewFormatListing,
				VariationName = VariationName
			};
		}
	}
}
