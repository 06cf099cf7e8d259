/*
 * Gathers BOM spreadsheet column values from a set of symbols, the project's variation library
 * entries, the board info and the revision history. The constructor copies the symbols and
 * collects the references used by variations. When Parts.UseCcm2IO is set, it also preloads
 * alternative libraries and secret extension attribute values keyed by QID. Without grouping, it
 * builds one source per symbol and per variation entry right away; with grouping, the sources stay
 * empty until CreateSection_ChangeGroupingAttributes fills them, and disposing the returned
 * section clears them. The column getters read those sources and add extra cells for each
 * alternative library of a source.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Data;
using Renrano.Data.Extension;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using static Renrano.Data.IO.SQLite;
using Renrano.Data.KeyAttrMappingItem;
using Renrano.Data.QID;
using Renrano.Data.SchematicProjectInfoItem;
using Renrano.Data.Web;
using Renrano.Soap.Interface;
using Renrano.Type;
using Renrano.Utility.Collection;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using WebLibrary = Renrano.Data.Web.Library;
using Symbol = Renrano.Data.Symbol;
using SearchResult = Renrano.Data.IO.SQLite.SearchResult;

internal sealed class BomExporter2 : IBomAttributeProvider, IBomGroupingMatchIdHolderProvider
{
	private SchematicProjectInfo projectInfo;
	private ExportSchematicsExcelBomSetting setting;
	private Symbol[] symbols;
	/// <summary>
	/// Alternative libraries keyed by original library QID, filled only when Ccm2IO is used and
	/// alternative export is on; column getters add one value per list entry after the source's own
	/// value.
	/// </summary>
	private Dictionary<QID, List<WebLibrary>> alternativeLibraries;
	private HashSet<string> variationReferences;
	/// <summary>
	/// Secret attribute names mapped to an id; a name found here makes the column getters read from
	/// extAttributeValues instead of from the source.
	/// </summary>
	private Dictionary<string, (int Id, string Name)> secretAttributes;
	/// <summary>
	/// Extension attribute values by library QID, then by attribute id, read through
	/// GetExtAttributeValue.
	/// </summary>
	private Dictionary<QID, Dictionary<int, string>> extAttributeValues;
	private List<SymbolBomSource> symbolSources;
	/// <summary>
	/// One inner list per variation, in the order of projectInfo.VariationInfos.Variations, so
	/// variation_index picks the list directly.
	/// </summary>
	private List<List<VariationBomSource>> variationSources;

	public int VariationOrdersCount
	{
		get { return projectInfo.VariationInfos.Variations.Count; }
	}

	public BomExporter2(IEnumerable<Symbol> symbols, SchematicProjectInfo projectInfo, ExportSchematicsExcelBomSetting setting)
	{
		this.projectInfo = projectInfo;
		this.setting = setting;
		this.symbols = symbols.ToArray();
		// The reference attribute of each variation library entry goes into this set; a symbol
		// whose reference is in it gets its source flagged as variation-related.
		variationReferences = new HashSet<string>(projectInfo.VariationInfos.Variations
			.SelectMany(variation => variation.LibraryInfos.Select(info => info.GetBomAttribute(DefinitionedAttribute.Reference.ToString(), null))));
		alternativeLibraries = new Dictionary<QID, List<WebLibrary>>();
		secretAttributes = new Dictionary<string, (int Id, string Name)>();
		extAttributeValues = new Dictionary<QID, Dictionary<int, string>>();

		if (Parts.UseCcm2IO)
		{
			// Parent library QIDs of Ccm2 symbols plus every variation entry QID form the set used
			// to look up alternatives and extension values; symbols with no parent library drop
			// out here.
			var qids = new HashSet<QID>(this.symbols
				.Where(symbol => symbol.IsCcm2)
				.Select(GetParentLibraryQid)
				.Where(qid => qid != null));
			var variationQids = new HashSet<QID>(this.projectInfo.VariationInfos.Variations
				.SelectMany(variation => variation.LibraryInfos.Select(info => info.GetQid())));
			qids.AddRange(variationQids);

			var ccm2IO = Parts.Ccm2IO as PartsCcm2IO;
			if (this.setting.IsExportAlternativeLibrary)
			{
				using (var progress = ProgressNavigator.CreateNavigator(null))
				{
					progress.Tag = 0.25;
				}
				// Each result maps a key to search results; results that do not load as a
				// WebLibrary are dropped, so a list can be empty.
				foreach (var pair in ccm2IO.FindAlternativeParts(qids))
				{
					var libraries = pair.Value
						.Select(LoadLibrary)
						.Where(library => !(library is null))
						.ToList();
					alternativeLibraries[new QID(pair.Key)] = libraries;
				}
				// Keys from FindAlternativeParts join qids before the extension values are fetched
				// below, so the same query covers them.
				qids.AddRange(alternativeLibraries.Keys);
			}

			if (this.setting.IsFetchSecretAttribute)
			{
				// Only attributes flagged secret are kept, and when several share a name the last
				// one's Id wins, e.g. two entries named X with ids 4 and 9 map X to 9.
				secretAttributes = ccm2IO.GetSecretAttributes()
					.Where(attribute => attribute.IsSecret)
					.GroupBy(attribute => attribute.Name)
					.ToDictionary(group => group.Key, group => (group.LastOrDefault().Id.Value, group.Key));
				using (var progress = ProgressNavigator.CreateNavigator(null))
				{
					progress.Tag = 0.25;
				}
				extAttributeValues = ccm2IO.GetExtAttributeValues(qids, setting.IsUsedLatestAttribute);
			}
		}

		// Grouping mode starts with empty sources, so until a grouping section is created the
		// symbol column holds at most the board value.
		if (this.setting.IsGroupingSameAttribute)
		{
			symbolSources = new List<SymbolBomSource>();
			variationSources = new List<List<VariationBomSource>>();
			return;
		}

		symbolSources = this.symbols
			.Select(symbol => new SymbolBomSource(new IBomAttributeReader[] { symbol }, this.setting, variationReferences.Contains(symbol.Reference)))
			.ToList();
		variationSources = this.projectInfo.VariationInfos.Variations
			.Select(variation => variation.LibraryInfos
				.Select(info => new VariationBomSource(new[] { info }, setting))
				.ToList())
			.ToList();
	}

	public IDisposable CreateSection_ChangeGroupingAttributes(IEnumerable<string> attributes)
	{
		if (setting.IsGroupingSameAttribute)
		{
			// Reference and Quantity are left out of the key, so parts that differ only in those
			// still land in one group.
			var groupingAttributes = ToImportAttributeNames(attributes);
			var symbolGroups = new SafetyDictionary<string, List<IBomAttributeReader>>();
			var cache = new Dictionary<string, string>();

			// A symbol's key is its grouping attribute values joined by a separator, then its
			// parent library QID when alternatives are exported, then its IsVariationComponent
			// flag; symbols merge only when every part matches. Ignored attributes add a fixed
			// string so they never split groups, and secret attributes come from
			// extAttributeValues by the symbol's own path QID.
			foreach (var symbol in symbols)
			{
				_ = ((ILibraryReference)symbol).LibReference;
				IBomAttributeReader reader = symbol;
				var values = new List<string>();
				foreach (var attribute in groupingAttributes)
				{
					string value = string.Empty;
					if (DefinitionedAttribute.BomGroupingIgnoreAttributes.Contains(attribute))
					{
						value = StringTable.cbx(33386);
					}
					else if (secretAttributes.ContainsKey(attribute))
					{
						value = GetExtAttributeValue(Exception_.PathToQID(((AbstractEditData)symbol).Path), secretAttributes.At(attribute).Id);
					}
					else
					{
						value = reader.GetBomAttribute(attribute, cache);
					}
					values.Add(value);
				}
				if (setting.IsExportAlternativeLibrary)
				{
					values.Add(symbol.IsCcm2 ? (string)GetParentLibraryQid(symbol) : string.Empty);
				}
				values.Add(symbol.IsVariationComponent.ToString());

				var key = string.Join(StringTable.cbx(33384), values.ToArray());
				if (!symbolGroups.ContainsKey(key))
				{
					symbolGroups[key] = new List<IBomAttributeReader>();
				}
				symbolGroups[key].Add(symbol);
			}

			symbolSources = symbolGroups.Values
				.Select(CreateSymbolSource)
				.Where(source => source != null)
				.ToList();

			// Variation entries are grouped only within their own variation, keyed by attribute
			// values plus IsExportBom, so mounted and non-mounted entries never merge.
			var variationGroups = new List<SafetyDictionary<string, List<VariationLibraryInfo>>>();
			foreach (var variation in projectInfo.VariationInfos.Variations)
			{
				var libraryGroups = new SafetyDictionary<string, List<VariationLibraryInfo>>();
				foreach (var libraryInfo in variation.LibraryInfos)
				{
					var values = new List<string>();
					libraryInfo.GetBomAttribute(DefinitionedAttribute.Reference.ToString(), cache);
					foreach (var attribute in groupingAttributes)
					{
						string value = string.Empty;
						if (DefinitionedAttribute.BomGroupingIgnoreAttributes.Contains(attribute))
						{
							value = StringTable.cbx(33386);
						}
						else
						{
							value = libraryInfo.GetBomAttribute(attribute, cache);
						}
						values.Add(value);
					}
					values.Add(libraryInfo.IsExportBom().ToString());

					var key = string.Join(StringTable.cbx(33384), values.ToArray());
					if (!libraryGroups.ContainsKey(key))
					{
						libraryGroups[key] = new List<VariationLibraryInfo>();
					}
					libraryGroups[key].Add(libraryInfo);
				}
				variationGroups.Add(libraryGroups);
			}

			// Appended in variation order to the list the constructor left empty in grouping mode,
			// keeping variation_index aligned with Variations.
			foreach (var libraryGroups in variationGroups)
			{
				var sources = libraryGroups
					.Select(CreateVariationSource)
					.Where(source => source != null)
					.ToList();
				variationSources.Add(sources);
			}
		}
		// A section is returned in both modes; in non-grouping mode its callback leaves the
		// per-item sources untouched.
		return new CallbackSection(ClearGroupingSources);
	}

	/// <summary>
	/// Names that map to the Reference or Quantity definitioned attribute are skipped; the rest,
	/// including names with no definitioned attribute, go through ConvertAttributeNameToImport.
	/// </summary>
	private static List<string> ToImportAttributeNames(IEnumerable<string> attributes)
	{
		var result = new List<string>();
		foreach (var attribute in attributes.ToArray())
		{
			var definitioned = attribute.ToDefinitionedAttribute();
			if (!(definitioned is null))
			{
				var bitType = definitioned.ToBitType();
				if (bitType == DefinitionedAttribute.BitType.Reference || bitType == DefinitionedAttribute.BitType.Quantity)
				{
					continue;
				}
			}
			result.Add(DefinitionedAttribute.ConvertAttributeNameToImport(attribute));
		}
		return result;
	}

	public string GetAttributeValue(string keyword)
	{
		return projectInfo.KeywordAttributeMapping.GetAttibute(keyword);
	}

	/// <summary>
	/// Builds one column in row order: the board value first when IsExportPCB, then for each symbol
	/// source its own value followed by one cell per alternative library. A non-alternative column
	/// gets blanks in those cells, so every column has the same row count, e.g. a source with two
	/// alternatives and a plain column gives [value, "", ""].
	/// </summary>
	public IList<string> GetColumnBomAttributeValues(string attribute_name)
	{
		var values = new List<string>();
		var cache = new Dictionary<string, string>();
		if (setting.IsExportPCB)
		{
			values.Add(projectInfo.BoardInfo.GetBomAttribute(attribute_name, cache));
		}

		foreach (var source in symbolSources)
		{
			if (setting.IsExportNoMountLibrary && !source.IsExportBom())
			{
				continue;
			}

			if (!secretAttributes.ContainsKey(attribute_name))
			{
				values.Add(source.GetBomAttribute(attribute_name, cache));
				if (!Parts.UseCcm2IO || source.GetLibraryQid() == null || !source.IsSymbolBased())
				{
					continue;
				}
				var qid = source.GetLibraryQid();
				if (!alternativeLibraries.ContainsKey(qid))
				{
					continue;
				}
				foreach (var library in alternativeLibraries[qid])
				{
					if (IsAlternativeColumn(attribute_name))
					{
						values.Add(library.GetAttribute(attribute_name)?.Value ?? string.Empty);
					}
					else
					{
						values.Add(string.Empty);
					}
				}
				continue;
			}

			// Secret attributes are read from extAttributeValues by the source's library QID,
			// giving an empty string when no value is stored.
			var attributeId = secretAttributes[attribute_name].Id;
			var libraryQid = source.GetLibraryQid();
			values.Add(GetExtAttributeValue(libraryQid, attributeId));
			if (!Parts.UseCcm2IO || libraryQid == null || !source.IsSymbolBased() || !alternativeLibraries.ContainsKey(libraryQid))
			{
				continue;
			}
			foreach (var library in alternativeLibraries[libraryQid])
			{
				if (IsAlternativeColumn(attribute_name))
				{
					values.Add(GetExtAttributeValue(libraryQid, attributeId));
				}
				else
				{
					values.Add(string.Empty);
				}
			}
		}
		return values;
	}

	/// <summary>
	/// column_index is one-based here: 1 selects the first history column. Values start at record
	/// offset_index, and missing records or columns give empty strings.
	/// </summary>
	public IList<string> GetColumnHistoryValues(int offset_index, int column_index)
	{
		var values = new List<string>();
		var columnKey = projectInfo.RevisionHistory.Column.At(column_index - 1)?.Key;
		foreach (var record in projectInfo.RevisionHistory.Records.Skip(offset_index))
		{
			values.Add(record?.GetRevisionInfo(columnKey)?.Value ?? string.Empty);
		}
		return values;
	}

	/// <summary>
	/// Returns exactly data_count values for a non-negative count, padding past the last record,
	/// e.g. data_count 5 with 3 records gives 3 values and 2 empty strings.
	/// </summary>
	public IList<string> GetHistoryDirectValueAt(int data_count, int column_index)
	{
		var values = new List<string>();
		var columnKey = projectInfo.RevisionHistory.Column.At(column_index - 1)?.Key;
		for (int i = 0; i < data_count; i++)
		{
			if (i < projectInfo.RevisionHistory.Records.Count)
			{
				var record = projectInfo.RevisionHistory.Records[i];
				values.Add(record?.GetRevisionInfo(columnKey)?.Value ?? string.Empty);
			}
			else
			{
				values.Add(string.Empty);
			}
		}
		return values;
	}

	/// <summary>
	/// column_index is zero-based here, unlike the history getters; one value per non-null
	/// variation from variation_index on.
	/// </summary>
	public IList<string> GetColumnVariationOrderValues(int variation_index, int column_index)
	{
		var values = new List<string>();
		foreach (var variation in projectInfo.VariationInfos.Variations.Skip(variation_index).Where(variation => !(variation is null)))
		{
			string value = string.Empty;
			if (column_index < variation.VariationInstructions.Count)
			{
				value = variation.VariationInstructions[column_index]?.Value ?? string.Empty;
			}
			values.Add(value);
		}
		return values;
	}

	/// <summary>
	/// Reads only the sources of the variation at variation_index, skipping entries not exported to
	/// BOM when IsExportNoMountLibrary is set.
	/// </summary>
	public IList<string> GetColumnVariationAttributeValues(string attribute_name, int variation_index)
	{
		var values = new List<string>();
		var cache = new Dictionary<string, string>();
		foreach (var source in variationSources.At(variation_index))
		{
			if (setting.IsExportNoMountLibrary && !source.IsExportBom())
			{
				continue;
			}

			// The rewrite runs once: after the first source, attribute_name no longer equals the
			// table string, and later sources reuse the rewritten name.
			if (attribute_name == StringTable.cbx(33382))
			{
				var variationName = projectInfo.VariationInfos.Variations?.At(variation_index)?.VariationName ?? string.Empty;
				attribute_name = string.Format(StringTable.cbx(33377), attribute_name, variationName);
			}

			if (!secretAttributes.ContainsKey(attribute_name))
			{
				values.Add(source.GetBomAttribute(attribute_name, cache));
				// Unlike the symbol column, a non-alternative column adds no blank cells here, and
				// alternatives are used only when the source's first entry is Ccm2.
				if (!IsAlternativeColumn(attribute_name) || !Parts.UseCcm2IO || source.GetFirstQid() == null || !source.IsFirstCcm2())
				{
					continue;
				}
				var qid = source.GetFirstQid();
				if (!alternativeLibraries.ContainsKey(qid))
				{
					continue;
				}
				foreach (var library in alternativeLibraries[qid])
				{
					values.Add(library.GetAttribute(attribute_name)?.Value ?? string.Empty);
				}
				continue;
			}

			var attributeId = secretAttributes[attribute_name].Id;
			var firstQid = source.GetFirstQid();
			values.Add(GetExtAttributeValue(firstQid, attributeId));
			if (!IsAlternativeColumn(attribute_name) || !Parts.UseCcm2IO || firstQid == null || !source.IsFirstCcm2() || !alternativeLibraries.ContainsKey(firstQid))
			{
				continue;
			}
			foreach (var library in alternativeLibraries[firstQid])
			{
				// Each alternative's secret value is looked up by that alternative library's own
				// path QID.
				values.Add(GetExtAttributeValue(Exception_.PathToQID(((RequestBase)library).Path), attributeId));
			}
		}
		return values;
	}

	/// <summary>
	/// Keywords in VariationAttrMap resolve to the first instruction with the mapped key in the
	/// variation at index, or to an empty string; other keywords fall back to the general keyword
	/// mapping.
	/// </summary>
	public string GetVariationHeaderAttributeValueAt(string keyword, int index)
	{
		var key = new Keyword(keyword);
		if (projectInfo.KeywordAttributeMapping.VariationAttrMap.ContainsKey(key))
		{
			var instructionKey = projectInfo.KeywordAttributeMapping.VariationAttrMap[key].AttributeName;
			var instructions = projectInfo.VariationInfos.Variations?.At(index)?.VariationInstructions ?? new List<VariationInstruction>();
			var instruction = instructions.FirstOrDefault(item => item.InstructionKey == instructionKey);
			return instruction?.Value ?? string.Empty;
		}
		return projectInfo.KeywordAttributeMapping.GetAttibute(keyword);
	}

	private bool IsAlternativeColumn(string attributeName)
	{
		return setting.IsExportAlternativeLibrary && setting.ExportColumnsForAlternativeLibrary.Contains(attributeName);
	}

	/// <summary>
	/// Lazy iterator: the board comes first when IsExportPCB, then one sequence per symbol source
	/// holding those readers that implement IMatchIdHolder. The sources in use when enumeration
	/// runs are the ones read.
	/// </summary>
	public IEnumerable<IEnumerable<IMatchIdHolder>> GetBomGroupingMatchIdHolder()
	{
		if (setting.IsExportPCB)
		{
			yield return new IMatchIdHolder[] { projectInfo.BoardInfo };
		}
		if (symbolSources == null)
		{
			yield break;
		}
		foreach (var holders in symbolSources.Select(source => source.GetReaders().OfType<IMatchIdHolder>()))
		{
			yield return holders;
		}
	}

	private SymbolBomSource CreateSymbolSource(List<IBomAttributeReader> readers)
	{
		if (!readers.Any())
		{
			return null;
		}
		// A group counts as variation-related when any member's reference is in
		// variationReferences.
		bool isVariation = readers
			.Select(reader => reader.GetBomAttribute(DefinitionedAttribute.Reference.ToString(), null))
			.Any(reference => variationReferences.Contains(reference));
		return new SymbolBomSource(readers, setting, isVariation);
	}

	private VariationBomSource CreateVariationSource(KeyValuePair<string, List<VariationLibraryInfo>> group)
	{
		if (!group.Value.Any())
		{
			return null;
		}
		return new VariationBomSource(group.Value, setting);
	}

	/// <summary>
	/// Only grouping mode clears, so per-item sources from the constructor survive across sections.
	/// </summary>
	private void ClearGroupingSources()
	{
		if (!setting.IsGroupingSameAttribute)
		{
			return;
		}
		symbolSources.Clear();
		variationSources.Clear();
	}

	private string GetExtAttributeValue(QID qid, int attributeId)
	{
		// Falls back to an empty string when the QID or attribute id lookup gives null.
		return extAttributeValues.At(qid)?.At(attributeId) ?? string.Empty;
	}

	private static QID GetParentLibraryQid(Symbol symbol)
	{
		var library = symbol.ParentLibrary;
		if (library is null)
		{
			return null;
		}
		// The QID comes from the parent library's path; callers filter out the null returned for
		// symbols with no parent library.
		return Exception_.PathToQID(((AbstractEditData)library).Path);
	}

	private static WebLibrary LoadLibrary(SearchResult.Object result)
	{
		// Results are resolved through Parts by the path of their IO header; anything that is not
		// a WebLibrary becomes null, which the constructor drops.
		return Parts.At(extensions__SQLite_SearchResult.GetIOHeader(result, null).Path, null) as WebLibrary;
	}
}
