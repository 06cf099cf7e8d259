/*
 * Declares read-side contracts for schematic project information. ISchematicProjectInfo gathers
 * four views: board info with its attributes, keyword-to-attribute maps, revision history with
 * compare options and records, and variation infos. IExportTemplateExcelOption carries flags for
 * template Excel export, and IPcbImageDrawParameter holds the scale and view direction for drawing
 * a board image.
 */
using System.Collections.Generic;
using Renrano.Utility.Type;

namespace Renrano.Data
{
	public interface IBoardInfo : Interface.IBomAttributeReader
	{
		IEnumerable<AbstractBoardAttribute> Attributes { get; }

		bool IsUpdateCompareOperation { get; }
	}
	public interface IExportTemplateExcelOption
	{
		bool IsCountNoMountLibrary { get; }

		bool IsExportNoMountLibrary { get; }

		bool IsGroupingSameAttribute { get; }

		bool IsGroupingViewFormatListing { get; }

		bool IsFetchSecretAttribute { get; }

		bool IsUsedLatestAttribute { get; }
	}
	public interface IKeywordAttributeMapping
	{
		/// <summary>
		/// The three maps share KeyAttrMappingItem.Keyword keys, each pairing a keyword with a
		/// KeywordAttributePair.
		/// </summary>
		Dictionary<KeyAttrMappingItem.Keyword, KeywordAttributePair> FrameMap { get; }

		Dictionary<KeyAttrMappingItem.Keyword, KeywordAttributePair> VariationAttrMap { get; }

		Dictionary<KeyAttrMappingItem.Keyword, KeywordAttributePair> OblIfMap { get; }

		string GetAttibute(string keyword);
	}
	public interface IPcbImageDrawParameter
	{
		Scale Scale { get; set; }
		ViewDirection PcbViewDirectionType { get; set; }
	}
	public interface IRevisionCompareOption
	{
		List<DiffAttribute> DiffAttributes { get; }

		IEnumerable<string> DiffDetectionAttribute { get; }

		IEnumerable<string> UniqueKeyAttributes { get; }
	}
	public interface IRevisionHistory
	{
		IEnumerable<AbstractRevisionColumn> Column { get; }

		RevisionCompareOption CompareOption { get; }

		bool IsUnderReview { get; }

		IEnumerable<RevisionRecord> Records { get; }

		RevisionRecord GetRevisionRecord(int revision_index);

		/// <summary>
		/// This overload also takes a revision target from the diff export setting, while the other
		/// picks a record by index alone.
		/// </summary>
		RevisionRecord GetRevisionRecord(ExportSchematicsExcelDiffSetting.RevisionTarget revision_target, int revision_index);

		AbstractRevisionColumn.ColumnKey GetColumnKey(int index);

		/// <summary>
		/// data_count is nullable, so callers may pass no count at all.
		/// </summary>
		IEnumerable<string> GetRevisionInfo(AbstractRevisionColumn.ColumnKey key, int offset_index, int? data_count);
	}
	public interface ISchematicProjectInfo
	{
		IBoardInfo BoardInfo { get; }

		IKeywordAttributeMapping KeywordAttributeMapping { get; }

		IRevisionHistory RevisionHistory { get; }

		IVariationInfos VariationInfos { get; }
	}
	public interface IVariationInfos
	{
		IEnumerable<SchematicProjectInfoItem.VariationInfo> Variations { get; }

		/// <summary>
		/// Takes an offset and a column index, whereas GetVariationInstruction picks one entry by
		/// variation index and attribute name.
		/// </summary>
		IEnumerable<string> GetVariationInstructions(int offset_index, int column_index);

		string GetVariationInstruction(int variation_index, string attribute);

		string GetVariationName(int variation_index);
	}
}
