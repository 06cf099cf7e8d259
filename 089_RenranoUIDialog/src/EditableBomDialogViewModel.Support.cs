/*
 * Bundles the options that Refresh passes to BOMDatas and PCBBOMDatas. Only the attribute header
 * and the two grouping flags come from the caller, and every other value is set once in the
 * constructor.
 */
namespace Renrano.UI.Dialog
{
	using System.Collections.Generic;
	using Renrano.Data;
	using Renrano.Data.Interface;

	public partial class EditableBomDialogViewModel
	{
		private class BomDataOption : IBomDataOption
		{
			public bool UseOutputBom { get; private set; }

			public IEnumerable<BomSettingAttributeHeader> AttributeHeader { get; private set; }

			public string ExportPath { get; private set; }

			public bool IsCountNoMountParts { get; private set; }

			public bool IsGroupingSameAttribute { get; private set; }

			public bool IsGroupingViewFormatListing { get; private set; }

			public bool IsExportNoMountLibrary { get; private set; }

			public string VariationName { get; private set; }

			/// <summary>
			/// Counting no-mount parts and exporting the no-mount library are always on here,
			/// whatever the view model's IsExportNoMountLibrary says; output BOM is off, and the
			/// export path and variation name are empty.
			/// </summary>
			public BomDataOption(IEnumerable<BomSettingAttributeHeader> attribute_header, bool is_grouping_same_attribute, bool is_grouping_view_format_listing)
			{
				AttributeHeader = attribute_header;
				ExportPath = string.Empty;
				IsCountNoMountParts = true;
				UseOutputBom = false;
				IsGroupingSameAttribute = is_grouping_same_attribute;
				IsGroupingViewFormatListing = is_grouping_view_format_listing;
				IsExportNoMountLibrary = true;
				VariationName = string.Empty;
			}
		}
	}
}
