/*
 * Supplies column values for a bill-of-materials Excel template export, covering attribute
 * columns, variation columns, revision-history columns and header keywords. The constructor
 * captures the BOM items, per-variation item lists, revision history, variation data, keyword
 * mapping and export options. When CCM2 IO and secret-attribute fetching are both enabled, it
 * loads secret attribute values in one batch, keyed by CCM ID and attribute ID. When grouping is
 * enabled, items are wrapped as groups, one item per group. CreateSection_ChangeGroupingAttributes
 * can regroup items by shared attribute values, and the column getters then read one row per
 * exported group.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.Project.DetailCommand.TemplateExcel;
using Renrano.Data;
using Renrano.Data.IO;
using Renrano.Soap.CCM;
using Renrano.Soap.Interface;
using Renrano.Type;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using Parts = Renrano.Data.IO.Parts;

using AttrValue = System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<int, string>>;
// key: 属性名, value: (ccm2 属性ID, 属性名)
using AttrMapper = System.Collections.Generic.Dictionary<string, System.ValueTuple<int, string>>;
using ColumnValueList = System.Collections.Generic.List<string>;

/// <summary>
/// Column getters return one entry per exported group, in group order, so that values from
/// different columns line up row by row.
/// </summary>
internal sealed class BomAttributeProvider : IBomAttributeProvider
{
	private IList<ITemplateBomLibrary> _data;
	private IList<IList<ITemplateBomLibrary>> _partsVariationData;
	private IRevisionHistory _history;
	private Renrano.Data.IVariationInfos _variationInfo;
	private Renrano.Data.IKeywordAttributeMapping _keywordMapper;
	private Renrano.Data.IExportTemplateExcelOption _option;
	// 同じ属性のものをまとめた時に使用するグループ
	private List<ExcelBomSource> _groupList = null;
	/// <summary>
	/// One group list per variation, indexed like the variation lists passed to the constructor.
	/// </summary>
	private List<List<ExcelBomSource>> _variationGroupList = null;

	// 以下Ccm2関連
	private AttrMapper _secretAttributeNameNumberAndAttributeTypeNameMapper;
	/// <summary>
	/// CCM ID, then secret attribute ID, to the value text, filled in a single batch by the
	/// constructor.
	/// </summary>
	private AttrValue attributeValuesByAttributeId;

	public BomAttributeProvider(IList<ITemplateBomLibrary> undergroup, IList<IList<ITemplateBomLibrary>> variationUndergroup, IRevisionHistory rev, Renrano.Data.IVariationInfos varinfo, Renrano.Data.IKeywordAttributeMapping keywordMap, Renrano.Data.IExportTemplateExcelOption option)
	{
		_data = undergroup;
		_partsVariationData = variationUndergroup;
		_history = rev;
		_variationInfo = varinfo;
		_keywordMapper = keywordMap;
		_option = option;
		this._secretAttributeNameNumberAndAttributeTypeNameMapper = new AttrMapper();
		this.attributeValuesByAttributeId = new AttrValue();

		// Secret values are collected only when CCM2 IO is in use and the option requests them;
		// otherwise both maps stay empty and every attribute is read from the groups.
		if (Renrano.Data.IO.Parts.UseCcm2IO && this._option.IsFetchSecretAttribute)
		{
			var dictionary = new Dictionary<string, string>();
			// Empty or null CCM IDs are dropped, and the hash set removes duplicates so each ID is
			// requested once.
			var ccmIds = undergroup.Select((ITemplateBomLibrary x) => x.GetBomAttribute(Renrano.Type.DefinitionedAttribute.CCM_ID.ViewName, dictionary)).Where((string x) => !string.IsNullOrEmpty(x)).ToHashSet();
			var variationCcmIds = variationUndergroup.SelectMany((IList<ITemplateBomLibrary> x) => x.Select((ITemplateBomLibrary item) => item.GetBomAttribute(Renrano.Type.DefinitionedAttribute.CCM_ID.ViewName, dictionary)))
				.Where((string x) => !string.IsNullOrEmpty(x)).ToHashSet();
			ccmIds.AddRange(variationCcmIds);
			if (Parts.Ccm2IO is PartsCcm2IO partsCcm2IO)
			{
				// 秘匿属性の属性名と属性IDの対応を取得する
				this._secretAttributeNameNumberAndAttributeTypeNameMapper = partsCcm2IO.GetSecretAttributes().Where(x => x.IsSecret).GroupBy(x => x.Name).ToDictionary(x => x.Key, x => (x.LastOrDefault().Id.Value, x.Key));
				using (var p = ProgressNavigator.CreateNavigator())
					p.Tag = 0.25;
				// Values for all collected IDs are fetched at once, so the column getters only do
				// dictionary lookups.
				this.attributeValuesByAttributeId = partsCcm2IO.GetExtAttributeValuesByCcmId(ccmIds, this._option.IsUsedLatestAttribute);
			}
		}

		// Without grouping, _groupList and _variationGroupList are left null here.
		if (!this._option.IsGroupingSameAttribute) return;
		{
			// Each item starts as its own single-item group, until
			// CreateSection_ChangeGroupingAttributes merges items that share values.
			_groupList = this._data.Select((ITemplateBomLibrary x) => new ExcelBomSource(new ITemplateBomLibrary[] { x }, this._option)).ToList();
			_variationGroupList = this._partsVariationData.Select((IList<ITemplateBomLibrary> x) => x.Select((ITemplateBomLibrary item) => new ExcelBomSource(new ITemplateBomLibrary[] { item }, this._option)).ToList()).ToList();
		}
	}
	/// <summary>
	/// ヘッダー指示情報の バリエーション指示の列ごとのカウント
	/// </summary>
	public int VariationOrdersCount
	{
		get { return this._variationInfo.Variations.Count(); }
	}

	public string GetAttributeValue(string keyword)
	{
		return this._keywordMapper.GetAttibute(keyword);
	}

	public IList<string> GetColumnVariationAttributeValues(string attribute_name, int variation_index)
	{
		// 与えられた属性名から属性値のデータを、行を見ていくことで
		// 列ごとのメソッドで作ることができる
		ColumnValueList list = new ColumnValueList();
		var bom_dictionary = new Dictionary<string, string>();
		// bom_dictionary is passed to every GetBomAttribute call in this loop.
		foreach (var group in this._variationGroupList.At(variation_index))
		{
			if (!this._option.IsExportNoMountLibrary)
			{
				// Unless no-mount libraries are exported too, groups whose BOM is not exportable
				// add no row.
				if (group.IsExportBom() == false) continue; // 実装ライブラリが有効でない場合スキップ
			}
			// When the name equals this string-table entry, it is reformatted together with this
			// variation's name before the lookup.
			if (attribute_name == StringTable.cbx(33370)) attribute_name = string.Format(StringTable.cbx(33365), attribute_name, this._variationInfo.GetVariationName(variation_index));
			// Names absent from the secret map are read from the group; secret names are looked up
			// by the group's CCM ID and the mapped attribute ID.
			if (!this._secretAttributeNameNumberAndAttributeTypeNameMapper.ContainsKey(attribute_name))
			{
				list.Add(group.GetBomAttribute(attribute_name, bom_dictionary));
				continue;
			}
			var writerAttrNumber = this._secretAttributeNameNumberAndAttributeTypeNameMapper[attribute_name].Item1;
			var ccmId = group.GetBomAttribute(Renrano.Type.DefinitionedAttribute.CCM_ID.ViewName, bom_dictionary);
			// If the lookup yields null, the cell becomes an empty string, so the row count is
			// kept.
			list.Add(this.attributeValuesByAttributeId.At(ccmId)?.At(writerAttrNumber) ?? string.Empty);
		}
		return list;
	}



	public IList<string> GetColumnBomAttributeValues(string attribute_name)
	{
		ColumnValueList list = new ColumnValueList();
		var bom_dictionary = new Dictionary<string, string>();
		foreach (var group in this._groupList)
		{
			if (!this._option.IsExportNoMountLibrary)
			{
				if (group.IsExportBom() == false) continue; // 実装ライブラリが有効でない場合スキップ
			}
			if (!this._secretAttributeNameNumberAndAttributeTypeNameMapper.ContainsKey(attribute_name))
			{
				list.Add(group.GetBomAttribute(attribute_name, bom_dictionary));
				continue;
			}
			var writerAttrNumber = this._secretAttributeNameNumberAndAttributeTypeNameMapper[attribute_name].Item1;
			var ccmId = group.GetBomAttribute(Renrano.Type.DefinitionedAttribute.CCM_ID.ViewName, bom_dictionary);
			list.Add(this.attributeValuesByAttributeId.At(ccmId)?.At(writerAttrNumber) ?? string.Empty);
		}
		return list;
	}

	public IList<string> GetColumnHistoryValues(int offset_index, int column_index)
	{
		// column_index is shifted down by one before the key lookup, so column 1 reads history
		// column key 0.
		Renrano.Data.AbstractRevisionColumn.ColumnKey key = this._history.GetColumnKey(column_index - 1);
		// Passes null as the third argument, whereas GetHistoryDirectValueAt passes offset 0
		// together with a data index.
		return this._history.GetRevisionInfo(key, offset_index, null).ToList();
	}

	public IList<string> GetColumnVariationOrderValues(int offset_index, int column_index)
	{
		ColumnValueList list = new ColumnValueList();
		foreach (var item in this._variationInfo.GetVariationInstructions(offset_index, column_index))
		{
			list.Add(item);
		}
		return list;
	}



	public IList<string> GetHistoryDirectValueAt(int data_index, int column_index)
	{
		Renrano.Data.AbstractRevisionColumn.ColumnKey key = this._history.GetColumnKey(column_index - 1);
		return this._history.GetRevisionInfo(key, 0, data_index).ToList();
	}



	public string GetVariationHeaderAttributeValueAt(string keyword, int index)
	{
		Renrano.Data.KeyAttrMappingItem.Keyword variationKeyword = new Renrano.Data.KeyAttrMappingItem.Keyword(keyword);
		// A keyword in the variation map reads the variation instruction at index for its mapped
		// attribute; any other keyword falls back to the plain keyword mapping.
		if (this._keywordMapper.VariationAttrMap.ContainsKey(variationKeyword))
		{
			string attributeName = this._keywordMapper.VariationAttrMap[variationKeyword].AttributeName;
			return this._variationInfo.GetVariationInstruction(index, attributeName);
		}
		return this._keywordMapper.GetAttibute(keyword);
	}

	/// <summary>
	/// 同じ値の属性でグループ化したのを上書き
	/// </summary>
	public IDisposable CreateSection_ChangeGroupingAttributes(IEnumerable<string> attributes)
	{
		if (this._option.IsGroupingSameAttribute)
		{
			// The grouping key is built from the converted names, so excluded attributes play no
			// part in grouping.
			var attributesList = ConvertToExportColumnAttributeName(attributes);
			var dictionary = new Renrano.Utility.Collection.SafetyDictionary<string, List<ITemplateBomLibrary>>();
			var lookup = new Dictionary<string, string>();
			foreach (var x in this._data)
			{
				// Items with equal grouping keys fall into the same bucket; lookup is passed to
				// every key computation for the main and variation items.
				var y = x.GetGroupingKey(attributesList, lookup);
				if (!dictionary.ContainsKey(y)) dictionary[y] = new List<ITemplateBomLibrary>();
				dictionary[y].Add(x);
			}
			// Replaces the per-item groups with one group per distinct key; ConvertToList returns
			// null for an empty bucket, and those nulls are filtered out.
			this._groupList = dictionary.Values.Select(ConvertToList).Where(x => x != null).ToList();
			var lookupList = new List<Renrano.Utility.Collection.SafetyDictionary<string, List<ITemplateBomLibrary>>>();
			// Each variation is bucketed separately, so items from different variations are never
			// merged.
			foreach (var x in this._partsVariationData)
			{
				var safetyDictionary = new Renrano.Utility.Collection.SafetyDictionary<string, List<ITemplateBomLibrary>>();
				foreach (var y in x)
				{
					var z = y.GetGroupingKey(attributesList, lookup);
					if (!safetyDictionary.ContainsKey(z)) safetyDictionary[z] = new List<ITemplateBomLibrary>();
					safetyDictionary[z].Add(y);
				}

				lookupList.Add(safetyDictionary);
			}

			this._variationGroupList = new List<List<ExcelBomSource>>();
			foreach (var x in lookupList)
			{
				var list = x.Values.Select(Convert3).Where(g => g != null).ToList();
				this._variationGroupList.Add(list);
			}
		}
		// The section is given clear_cache_data as its callback; nothing here restores the earlier
		// groups.
		return new CallbackSection(clear_cache_data);
	}

	private static List<string> ConvertToExportColumnAttributeName(IEnumerable<string> x)
	{
		var attributesList = new List<string>();
		// The input is enumerated once, through ToArray.
		foreach (var a in x.ToArray())
		{
			var definedAttribute = a.ToDefinitionedAttribute();
			if (definedAttribute != null)
			{
				var bitType = definedAttribute.ToBitType();
				// Attributes whose bit type is ColladaNameString or LibraryPathName are left out
				// of the grouping key.
				if (bitType == DefinitionedAttribute.BitType.ColladaNameString || bitType == DefinitionedAttribute.BitType.LibraryPathName) continue;
			}
			// Every remaining name is converted to its import name before use.
			var ccmName = DefinitionedAttribute.ConvertAttributeNameToImport(a);
			attributesList.Add(ccmName);
		}
		return attributesList;
	}

	private ExcelBomSource ConvertToList(List<ITemplateBomLibrary> x)
	{
		if (!x.Any()) return null;
		var gr = new ExcelBomSource(x, this._option);
		return gr;
	}

	private ExcelBomSource Convert3(List<ITemplateBomLibrary> x) => !x.Any() ? null : new ExcelBomSource(x, this._option);

	/// <summary>
	/// Empties both group lists only when grouping is on; afterwards GetColumnBomAttributeValues
	/// returns an empty list until the next regrouping.
	/// </summary>
	private void clear_cache_data()
	{
		if (this._option.IsGroupingSameAttribute)
		{
			this._groupList.Clear();
			this._variationGroupList.Clear();
		}
	}
}
