using System;
using System.Linq;
using System.Collections.Generic;
using Renrano.Data.Interface;
using Renrano.Utility;
using MongoDB.Bson;
using MessagePack;

namespace Renrano.Data
{
	/// <summary>
	/// V2 Keyword-Attribute Mapping クラスの Serializer/Deserializer Convertor
	/// </summary>
	public class SchemaKeywordAttributeMappingV2Converter : ISchemaConverter<MessagePackSerializeSchemaKeywordAttributeMappingV2, KeywordAttributeMappingDto>
	{
		/// <summary>
		/// Renrano.DataからRenrano.Data.Interface.Schemaの名前空間へ変換
		/// </summary>
		/// <param name="item"></param>
		/// <returns></returns>
		public MessagePackSerializeSchemaKeywordAttributeMappingV2 Convert(KeywordAttributeMappingDto item)
		{
			// MappingData is taken from the map's values only, and the keys are not written. On
			// reading, each key is rebuilt from the pair's own Key, so a pair must always agree
			// with the dictionary key it is stored under. Item.Map must not be null here.
			return new MessagePackSerializeSchemaKeywordAttributeMappingV2()
			{
				Version = 2,
				MappingData = item.Map.Values.Select(Convert).ToArray(),
			};
		}
		/// <summary>
		/// Renrano.Data.Interface.SchemaからRenrano.Dataの名前空間へ変換
		/// </summary>
		/// <param name="item"></param>
		/// <returns></returns>
		public KeywordAttributeMappingDto Convert(MessagePackSerializeSchemaKeywordAttributeMappingV2 item)
		{
			// The converted map replaces the whole map. No Version check is made, so a record is
			// read as V2 no matter what Version value it holds.
			return new KeywordAttributeMappingDto()
			{
				Map = Convert(item.MappingData).GroupBy(attr => attr.Key).ToDictionary(group => group.Key, group => group.First())
			};
		}

		/// <summary>
		/// 配列からリスト形式へ変換
		/// </summary>
		/// <param name="a"></param>
		/// <returns></returns>
		private List<KeywordAttributePair> Convert(MessagePackSerializeSchemaKeywordAttributePairV2[] a)
		{
			// A record written without MappingData, or with it set to nil, yields an empty list,
			// so the result is an empty map rather than an exception.
			if (a == null)
				return new List<KeywordAttributePair>();

			return a.Select(Convert).ToList();
		}

		/// <summary>
		/// V2変換テーブルをSchemaへ変換
		/// </summary>
		/// <param name="a"></param>
		/// <returns></returns>
		private MessagePackSerializeSchemaKeywordAttributePairV2 Convert(KeywordAttributePair a)
		{
			// The pair record carries its own Version 1, separate from the Version 2 of the
			// enclosing mapping record, so each layout can change on its own.
			return new MessagePackSerializeSchemaKeywordAttributePairV2()
			{
				Version = 1,
				Keyword = a.Key.Key,
				AttributeName = a.AttributeName,
				Type = a.Type.ToString(),
			};
		}
		/// <summary>
		/// SchemaからV2変換テーブルへ変換
		/// </summary>
		/// <param name="a"></param>
		/// <returns></returns>
		private KeywordAttributePair Convert(MessagePackSerializeSchemaKeywordAttributePairV2 a)
		{
			var type = KeywordAttributePair.AttributeType.Frame;
			// Only the exact string of AttributeType.Variation is recognised; any other stored
			// text, including null, an empty string or a renamed enum member, reads back as Frame.
			// Because Convert writes Type with ToString, renaming the Variation member would
			// silently turn saved Variation entries into Frame.
			if (a.Type == KeywordAttributePair.AttributeType.Variation.ToString()) type = KeywordAttributePair.AttributeType.Variation;
			return new KeywordAttributePair(a.Keyword, type, a.AttributeName);
		}
	}

	#region CpmCadItemsQueries

	/// <summary>
	/// CadItems情報
	/// </summary>
	[MessagePackObject]
	public class MessagePackSerializeSchemaCpmCadItemsQueriesV1 : ISerializeSchema
	{
		/// <summary>
		/// このシリアライズスキーマのバージョン
		/// </summary>
		[Key(0)]
		public int Version { get; set; }
		/// <summary>
		/// CadItemsの更新時間
		/// </summary>
		[Key(1)]
		public DateTime? CadItemsUpdatedAt { get; set; }
		/// <summary>
		/// CadItemsのリビジョン情報の更新時間
		/// </summary>
		[Key(2)]
		public DateTime? CadItemsRevisionUpdatedAt { get; set; }
		/// <summary>
		/// CpmProject情報とCadProject情報
		/// </summary>
		[Key(3)]
		public List<MessagePackSerializeSchemaCpmCadItemsQueriesProjectV1> Projects { get; set; }
	}

	/// <summary>
	/// CpmProject情報
	/// </summary>
	[MessagePackObject]
	public class MessagePackSerializeSchemaCpmCadItemsQueriesProjectV1 : ISerializeSchema
	{
		/// <summary>
		/// このシリアライズスキーマのバージョン
		/// </summary>
		[Key(0)]
		public int Version { get; set; }
		/// <summary>
		/// CpmProjectの識別子
		/// </summary>
		[Key(1)]
		public int Id { get; set; }
		/// <summary>
		/// CpmProjectの名前
		/// </summary>
		[Key(2)]
		public string Name { get; set; }
		/// <summary>
		/// CadProjectのリスト
		/// </summary>
		[Key(3)]
		public List<MessagePackSerializeSchemaCpmCadItemsQueriesCadProjectV1> CadProjects { get; set; }
	}

	/// <summary>
	/// CadProject情報
	/// </summary>
	[MessagePackObject]
	public class MessagePackSerializeSchemaCpmCadItemsQueriesCadProjectV1 : ISerializeSchema
	{
		/// <summary>
		/// このシリアライズスキーマのバージョン
		/// </summary>
		[Key(0)]
		public int Version { get; set; }
		/// <summary>
		/// CadProjectの識別子
		/// </summary>
		[Key(1)]
		public int Id { get; set; }
		/// <summary>
		/// CadProjectの名前
		/// </summary>
		[Key(2)]
		public string Name { get; set; }
		/// <summary>
		/// 親のCpmProject名
		/// </summary>
		[Key(3)]
		public string ParentCpmProjectName { get; set; }
	}

	#endregion

	#region PCB

	/// <summary>
	/// PCBデータインポート設定のシリアライズバイナリスキーマ定義
	/// </summary>
	[MessagePackObject]
	public class MessagePackSerializeSchemaPcbReverseNetListSettingV1
	{
		/// <summary>
		/// このシリアライズスキーマのバージョン
		/// </summary>
		[Key(0)]
		public int Version { get; set; }

		/// <summary>
		/// ジャンパー指定を含むかどうか
		/// </summary>
		[Key(1)]
		public bool ContainsJumper { get; set; }

		/// <summary>
		/// テストランド指定を含むかどうか
		/// </summary>
		[Key(2)]
		public bool ContainsTestLand { get; set; }

		/// <summary>
		/// 名称固定を有効にするかどうか
		/// </summary>
		[Key(3)]
		public bool IsUseFixNet { get; set; }

		/// <summary>
		/// MessagePack needs a public parameterless constructor to build this record during
		/// deserialization, and the same holds for the other schema constructors. Members then come
		/// from their Key numbers, so existing Key numbers must never be reused or renumbered.
		/// </summary>
		public MessagePackSerializeSchemaPcbReverseNetListSettingV1() { }
	}

	/// <summary>
	/// PCBネットリスト生成設定のシリアライズバイナリスキーマ定義
	/// </summary>
	[MessagePackObject]
	public class MessagePackSerializeSchemaPcbNetListSettingV1
	{
		/// <summary>
		/// このシリアライズスキーマのバージョン
		/// </summary>
		[Key(0)]
		public int Version { get; set; }

		/// <summary>
		/// ジャンパー指定を含むかどうか
		/// </summary>
		[Key(1)]
		public bool ContainsJumper { get; set; }

		/// <summary>
		/// テストランド指定を含むかどうか
		/// </summary>
		[Key(2)]
		public bool ContainsTestLand { get; set; }

		/// <summary>
		/// The members here are a subset of the reverse-netlist setting, with keys 1 and 2
		/// matching, but they are separate types and cannot be used in place of each other.
		/// </summary>
		public MessagePackSerializeSchemaPcbNetListSettingV1() { }
	}

	/// <summary>
	/// ネットリスト修正クラスのシリアライズバイナリスキーマ定義
	/// </summary>
	[MessagePackObject]
	public class MessagePackSerializeSchemaNetListOptionV1
	{
		/// <summary>
		/// このシリアライズスキーマのバージョン
		/// </summary>
		[Key(0)]
		public int Version { get; set; }

		/// <summary>
		/// CADの種類
		/// </summary>
		[Key(1)]
		public string CadType { get; set; }

		/// <summary>
		/// パートの名前
		/// </summary>
		[Key(2)]
		public string PartName { get; set; }

		/// <summary>
		/// 値の名前
		/// </summary>
		[Key(3)]
		public string ValueName { get; set; }

		/// <summary>
		/// エンコーディングのコードページ
		/// </summary>
		[Key(4)]
		public int EncodingCodePage { get; set; }

		/// <summary>
		/// EncodingCodePage stores a number rather than an Encoding object, so a reader has to turn
		/// it back into an encoding and cope with code pages that are not available.
		/// </summary>
		public MessagePackSerializeSchemaNetListOptionV1() { }
	}

	/// <summary>
	/// 出力設定（FL）出力設定（オブジェクト）のスキーマ定義
	/// </summary>
	[MessagePackObject]
	public class MessagePackSerializeSchemaExportPcbDxfDwgOptionV1 : ExportSettingDetailBase
	{
		/// <summary>
		/// ブロック化出力
		/// </summary>
		[Key(1)]
		public bool BlockMode { get; set; }

		/// <summary>
		/// オブジェクトの設定
		/// </summary>
		[Key(2)]
		public MessagePackSerializeSchemaExportPcbDxfDwgObjectV1[] ObjectList { get; set; }

		/// <summary>
		/// レイヤの設定
		/// </summary>
		[Key(3)]
		public MessagePackSerializeSchemaExportPcbDxfDwgLayerV1[] LayerList { get; set; }

		/// <summary>
		/// レベルをキャップにして出力する
		/// </summary>
		[Key(4)]
		public bool RouteCapMode { get; set; }

		/// <summary>
		/// 配線を1パスのポリラインで出力する
		/// </summary>
		[Key(5)]
		public bool OnePathMode { get; set; }

		/// <summary>
		/// 配線部の接続部にティドロップを付加させて出力する
		/// </summary>
		[Key(6)]
		public bool TeaDropMode { get; set; }

		/// <summary>
		/// テキストを線分化して出力する
		/// </summary>
		[Key(7)]
		public bool TextLineMode { get; set; }

		/// <summary>
		/// 選択中のDWGのバージョン
		/// </summary>
		[Key(8)]
		public int SelectedDwgVersion { get; set; }

		/// <summary>
		/// 単位の種類
		/// </summary>
		[Key(9)]
		public int SelectedMeasurementValue { get; set; }

		/// <summary>
		/// 保存の種類
		/// </summary>
		[Key(10)]
		public int SelectedSaveType { get; set; }

		/// <summary>
		/// ルート情報付加方式
		/// </summary>
		[Key(11)]
		public int SelectedRouteType { get; set; }
	}

	/// <summary>
	/// 出力設定（FL）出力設定（オブジェクト）のスキーマ定義
	/// </summary>
	[MessagePackObject]
	public class MessagePackSerializeSchemaExportPcbDxfDwgObjectV1 : ISerializeSchema
	{
		/// <summary>
		/// このシリアライズスキーマのバージョン
		/// </summary>
		[Key(0)]
		public int Version { get; set; }
		/// <summary>
		/// 値の連続したバイトの配列
		/// </summary>
		[Key(1)]
		public byte[] BigIntegerBytes { get; set; }
		/// <summary>
		/// オブジェクト名
		/// </summary>
		[Key(2)]
		public string TypeName { get; set; }

		/// <summary>
		/// オブジェクトの説明
		/// </summary>
		[Key(4)]
		public string TypeDescription { get; set; }
		/// <summary>
		/// 表示設定
		/// </summary>
		[Key(5)]
		public bool IsVisible { get; set; }
		/// <summary>
		/// 色の設定
		/// </summary>
		[Key(6)]
		public uint Color { get; set; }
	}

	/// <summary>
	/// 出力設定（FL）出力設定（レイヤ）のスキーマ定義
	/// </summary>
	[MessagePackObject]
	public class MessagePackSerializeSchemaExportPcbDxfDwgLayerV1 : ISerializeSchema
	{
		/// <summary>
		/// このシリアライズスキーマのバージョン
		/// </summary>
		[Key(0)]
		public int Version { get; set; }
		/// <summary>
		/// レイヤの共有レイヤ番号
		/// </summary>
		[Key(1)]
		public int SharedNo { get; set; }
		/// <summary>
		/// レイヤの共有レイヤ名
		/// </summary>
		[Key(2)]
		public string SharedName { get; set; }
		/// <summary>
		/// レイヤ名
		/// </summary>
		[Key(3)]
		public string Name { get; set; }
		/// <summary>
		/// 表示設定
		/// </summary>
		[Key(4)]
		public bool IsVisible { get; set; }
		/// <summary>
		/// 色の設定
		/// </summary>
		[Key(5)]
		public uint Color { get; set; }
	}

	/// <summary>
	/// 出力設定（IDF）のスキーマ定義
	/// </summary>
	[MessagePackObject]
	public class MessagePackSerializeSchemaExportPcbIDFOptionV1 : ExportSettingDetailBase
	{
		/// <summary>
		/// IDFユニットタイプ
		/// </summary>
		[Key(1)]
		public string UnitType { get; set; }

		/// <summary>
		/// 小数点
		/// </summary>
		[Key(2)]
		public int OutputDigit { get; set; }

		/// <summary>
		/// 属性文字列01
		/// </summary>
		[Key(3)]
		public string Attribute01 { get; set; }

		/// <summary>
		/// 属性文字列02
		/// </summary>
		[Key(4)]
		public string Attribute02 { get; set; }

		/// <summary>
		/// 拡張子(.ProFile)
		/// </summary>
		[Key(5)]
		public string BoardExtension { get; set; }

		/// <summary>
		/// 拡張子(.emn/.emp)
		/// </summary>
		[Key(6)]
		public string LibExtension { get; set; }

		/// <summary>
		/// ボード Primary Height
		/// </summary>
		[Key(7)]
		public long BoardHeight { get; set; }

		/// <summary>
		/// アークオブジェクトを利用して処理する
		/// </summary>
		[Key(8)]
		public bool UseArcObjects { get; set; }
		
		/// <summary>
		/// ミラー出力
		/// </summary>
		[Key(9)]
		public bool PostMirror { get; set; }
	}

	/// <summary>
	/// 出力設定（NCドリルチャート印刷 統合設定）のシリアライズバイナリスキーマ定義
	/// </summary>
	[MessagePackObject]
	public class MessagePackSerializeSchemaExportPcbNcDrillChartPrintOptionV1 : ExportSettingDetailBase
	{
		/// <summary>
		/// NCドリルの設定
		/// </summary>
		[Key(1)]
		public MessagePackSerializeSchemaNCDrillSettingV1 NCDrillSetting { get; set; }

		/// <summary>
		/// NCドリルチャートの設定
		/// </summary>
		[Key(2)]
		public MessagePackSerializeSchemaNCDrillChartSettingV1 NCDrillChartSetting { get; set; }

		/// <summary>
		/// NCドリルチャート印刷の設定
		/// </summary>
		[Key(3)]
		public MessagePackSerializeSchemaNCDrillChartPrintSettingV1 NCDrillChartPrintSetting { get; set; }
	}

	/// <summary>
	/// 出力設定（NCドリルチャート印刷）のシリアライズバイナリスキーマ定義
	/// </summary>
	[MessagePackObject]
	public class MessagePackSerializeSchemaNCDrillChartPrintSettingV1
	{
		/// <summary>
		/// シリアライザのバージョン
		/// </summary>
		[Key(0)]
		public int Version { get; set; }

		/// <summary>
		/// 部数
		/// </summary>
		[Key(1)]
		public int CopyCount { get; set; }

		/// <summary>
		/// 選択されている用紙のサイズ
		/// </summary>
		[Key(2)]
		public string SelectedPageMediaSizeName { get; set; }

		/// <summary>
		/// 出力サイズ
		/// </summary>
		[Key(3)]
		public int FitType { get; set; }

		/// <summary>
		/// 出力スケール
		/// </summary>
		[Key(4)]
		public double SelectScale { get; set; }

		/// <summary>
		/// 用紙内オフセットX
		/// </summary>
		[Key(5)]
		public long PaperOffsetX { get; set; }

		/// <summary>
		/// 用紙内オフセットXの中央配置かどうか
		/// </summary>
		[Key(6)]
		public bool PaperOffsetXIsCenter { get; set; }

		/// <summary>
		/// 用紙内オフセットY
		/// </summary>
		[Key(7)]
		public long PaperOffsetY { get; set; }

		/// <summary>
		/// 用紙内オフセットYの中央配置かどうか
		/// </summary>
		[Key(8)]
		public bool PaperOffsetYIsCenter { get; set; }

		/// <summary>
		/// 用紙内回転指定
		/// </summary>
		[Key(9)]
		public int PageOrientation { get; set; }

		/// <summary>
		/// 出力カラー部品
		/// </summary>
		[Key(10)]
		public int OutputColor { get; set; }

		/// <summary>
		/// タイトルの出力
		/// </summary>
		[Key(11)]
		public bool IsDrawTitle { get; set; }

		/// <summary>
		/// フォント
		/// </summary>
		[Key(12)]
		public string TitleFontName { get; set; }

		/// <summary>
		/// フォント サイズ
		/// </summary>
		[Key(13)]
		public long TitleSize { get; set; }

		/// <summary>
		/// フォント 色
		/// </summary>
		[Key(14)]
		public uint TitleColor { get; set; }

		/// <summary>
		/// ドリルチャート設定対象のシリアライズバイナリスキーマ定義
		/// </summary>
		[Key(15)]
		public MessagePackSerializeSchemaDrillChartPrintTargetV1[] DrillChartPrintTargets { get; set; }
	}

	/// <summary>
	/// ドリルチャート設定対象のシリアライズバイナリスキーマ定義
	/// </summary>
	[MessagePackObject]
	public class MessagePackSerializeSchemaDrillChartPrintTargetV1
	{
		/// <summary>
		/// シリアライザのバージョン
		/// </summary>
		[Key(0)]
		public int Version { get; set; }

		/// <summary>
		/// 名前
		/// </summary>
		[Key(1)]
		public string Name { get; set; }

		/// <summary>
		/// 可視設定
		/// </summary>
		[Key(2)]
		public bool IsVisible { get; set; }
	}

	#endregion

	#region Schehamatics

	/// <summary>
	/// 出力設定（ネットリスト）統合設定のシリアライズバイナリスキーマ定義
	/// </summary>
	[MessagePackObject]
	public class MessagePackSerializeSchemaExportPcbNetListOptionV2 : ExportSettingDetailBase
	{
		/// <summary>
		/// ネットリスト修正設定
		/// </summary>
		[Key(1)]
		public MessagePackSerializeSchemaNetListOptionV1 NetListOption { get; set; }

		/// <summary>
		/// PCB基板専用 ネットリスト生成設定
		/// </summary>
		[Key(2)]
		public MessagePackSerializeSchemaPcbNetListSettingV1 PCBNetlistSetting { get; set; }

		/// <summary>
		/// Key 0 is not declared here and comes from ExportSettingDetailBase, so the base class and
		/// this class share one key space. Keys 1 and 2 must not clash with any key the base class
		/// uses.
		/// </summary>
		public MessagePackSerializeSchemaExportPcbNetListOptionV2() { }
	}

	/// <summary>
	/// 出力設定（ネットリスト）統合設定のシリアライズバイナリスキーマ定義
	/// </summary>
	[MessagePackObject]
	public class MessagePackSerializeSchemaExportPcbNetListOptionV1 : MessagePackSerializeSchemaExportSchematicsNetListOptionV1
	{
		/// <summary>
		/// ジャンパーを含むフラグ
		/// </summary>
		[Key(5)]
		public bool ContainsJumper { get; set; }

		/// <summary>
		/// This record inherits keys from the schematics netlist record and adds Key 5. That key
		/// must stay unused by the base class, or MessagePack sees a conflict in the layout.
		/// </summary>
		public MessagePackSerializeSchemaExportPcbNetListOptionV1() { }
	}

	#endregion

	/// <summary>
	/// 出力設定 BOMリスト統合設定 のスキーマ定義Converter
	/// </summary>
	public class SchemaExportPcbBomListOptionV1Converter : ISchemaConverter<MessagePackSerializeSchemaExportPcbBomListOptionV1, ExportPcbBomListOptionDto>
	{
		/// <summary>
		/// 変換 Renrano.Type → Renrano.Data.Interface.Schema
		/// </summary>
		/// <param name="item">外部型</param>
		/// <returns>クラスで定義したスキーマ定義</returns>
		public MessagePackSerializeSchemaExportPcbBomListOptionV1 Convert(ExportPcbBomListOptionDto item)
		{
			// Version is always written as 1, and the nested setting and header records also write
			// 1. A reader that checks these numbers has to be changed together with this code.
			return new MessagePackSerializeSchemaExportPcbBomListOptionV1()
			{
				Version = 1,
				BomSetting = Convert(item.BomSetting),
			};
		}

		/// <summary>
		/// 変換 Renrano.Data.Interface.Schema→Renrano.Type
		/// </summary>
		/// <param name="item">バイナリから読み取ったスキーマ定義</param>
		/// <returns>外部型</returns>
		public ExportPcbBomListOptionDto Convert(MessagePackSerializeSchemaExportPcbBomListOptionV1 item)
		{
			// BomSetting must be present in the record, because the inner conversion reads its
			// members without a null check. Unlike the writing side, the reading side never looks
			// at Version.
			return new ExportPcbBomListOptionDto
			{
				BomSetting = Convert(item.BomSetting),
			};
		}

		/// <summary>
		/// 変換 Renrano.Type→Renrano.Data.Interface.Schema
		/// </summary>
		/// <param name="a">外部型</param>
		/// <returns>スキーマ定義</returns>
		private MessagePackSerializeSchemaExportPcbBomListSettingV1 Convert(ExportPcbBomListSetting a)
		{
			// Every flag is copied one to one. A new field in ExportPcbBomListSetting has to be
			// added here, to the reverse constructor call and to the schema with an unused Key
			// number, or it is lost on save.
			var makeSchema = new MessagePackSerializeSchemaExportPcbBomListSettingV1
			{
				Version = 1,
				ExcludeHeader = a.ExcludeHeader,
				UseOutputBom = a.UseOutputBom,
				ExportPath = a.ExportPath,
				IsCountNoMountParts = a.IsCountNoMountParts,
				IsGroupingSameAttribute = a.IsGroupingSameAttribute,
				IsGroupingViewFormatListing = a.IsGroupingViewFormatListing,
				IsExportNoMountLibrary = a.IsExportNoMountLibrary,
				VariationName = a.VariationName,
			};

			// A null AttributeHeader stays null in the record instead of becoming an empty array,
			// so "no headers" and "zero headers" remain distinct after a round trip. The column
			// order of the parts list is the order of this array.
			makeSchema.AttributeHeader = a.AttributeHeader?.Select(Convert).ToArray();

			return makeSchema;
		}

		/// <summary>
		/// 変換 Renrano.Data.Interface.Schema→Renrano.Type
		/// </summary>
		/// <param name="a">バイナリから読み取ったスキーマ定義</param>
		/// <returns>外部型</returns>
		private ExportPcbBomListSetting Convert(MessagePackSerializeSchemaExportPcbBomListSettingV1 a) => new ExportPcbBomListSetting(
			a.ExportPath,
			a.AttributeHeader?.Select(Convert),
			a.IsCountNoMountParts,
			a.IsGroupingSameAttribute,
			a.IsGroupingViewFormatListing,
			a.IsExportNoMountLibrary,
			a.VariationName,
			a.ExcludeHeader,
			a.UseOutputBom);

		/// <summary>
		/// 変換 Renrano.Type→Renrano.Data.Interface.Schema
		/// </summary>
		/// <param name="a">外部型</param>
		/// <returns>スキーマ定義</returns>
		private MessagePackSerializeSchemaBomSettingAttributeHeaderV1 Convert(BomSettingAttributeHeader a) => new MessagePackSerializeSchemaBomSettingAttributeHeaderV1()
		{
			Version = 1,
			AttributeName = a.AttributeName,
			IsVisible = a.IsVisible,
			ColumnLength = a.ColumnLength,
		};

		/// <summary>
		/// 変換 Renrano.Data.Interface.Schema→Renrano.Type
		/// </summary>
		/// <param name="a">バイナリから読み取ったスキーマ定義</param>
		/// <returns>外部型</returns>
		private BomSettingAttributeHeader Convert(MessagePackSerializeSchemaBomSettingAttributeHeaderV1 a) => new BomSettingAttributeHeader
		{
			AttributeName = a.AttributeName,
			IsVisible = a.IsVisible,
			ColumnLength = a.ColumnLength,
		};
	}
}
