/*
 * Project-scoped schematic BOM export setting that mirrors a BomSetting: attribute headers, export
 * path, no-mount and grouping switches and variation name, plus ExcludeHeader and UseOutputBom. It
 * is filled from explicit arguments, from a BomSetting, from a DTO via Update, or from BomSetting
 * defaults, and ToBomSetting converts back. BomSetting's IsViewNoneBomExportLibrary maps to
 * IsExportNoMountLibrary in both directions. Validate always returns an empty report.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Data
{
    public class ExportSchematicsBomListSetting : Interface.IExportSetting, Interface.IModel, Interface.IBomDataOption
    {
        private bool _excludeHeader;

        #region Binding Property Field

        private bool _useOutputBom;

        private IEnumerable<BomSettingAttributeHeader> _attributeHeader;

        private string _exportPath;

        private bool _isCountNoMountParts;

        private bool _isGroupingSameAttribute;

        private bool _isGroupingViewFormatListing;

        private bool _isExportNoMountLibrary;

        private string _variationName;

        #endregion Binding Property Field

        public Interface.SettingScope SettingScope => Interface.SettingScope.Project;

        private readonly Interface.IExportSettingOption _exportSettingOption = new ExportSettingOption();

        public Interface.IExportSettingOption SettingOption => _exportSettingOption;

        public bool ExcludeHeader { get => _excludeHeader; private set => _excludeHeader = value; }
        /// <summary>
        /// Fixed at 1 for every instance; no path here changes it.
        /// </summary>
        public int SettingRevision => 1;
        /// <summary>
        /// Both value constructors and CreateDefaultSetting set this to true, Update copies it from
        /// the source, and the parameterless constructor leaves it false.
        /// </summary>
        public bool UseOutputBom { get => _useOutputBom; private set => _useOutputBom = value; }
        public IEnumerable<BomSettingAttributeHeader> AttributeHeader { get => _attributeHeader; private set => _attributeHeader = value; }
        public string ExportPath { get => _exportPath; private set => _exportPath = value; }

        public bool IsCountNoMountParts { get => _isCountNoMountParts; private set => _isCountNoMountParts = value; }
        public bool IsGroupingSameAttribute { get => _isGroupingSameAttribute; private set => _isGroupingSameAttribute = value; }
        public bool IsGroupingViewFormatListing { get => _isGroupingViewFormatListing; private set => _isGroupingViewFormatListing = value; }
        public bool IsExportNoMountLibrary { get => _isExportNoMountLibrary; private set => _isExportNoMountLibrary = value; }
        public string VariationName { get => _variationName; private set => _variationName = value; }

        public ExportSchematicsBomListSetting(
            string export_path,
            IEnumerable<BomSettingAttributeHeader> attribute_header,
            bool is_count_no_mount_parts,
            bool is_grouping_same_attribute,
            bool is_grouping_view_format_listing,
            bool is_export_no_mount_library,
            string variation_name,
            bool exclude_header)
        {
            ExportPath = export_path;
            UseOutputBom = true;
            AttributeHeader = attribute_header;
            IsCountNoMountParts = is_count_no_mount_parts;
            IsGroupingSameAttribute = is_grouping_same_attribute;
            IsGroupingViewFormatListing = is_grouping_view_format_listing;
            IsExportNoMountLibrary = is_export_no_mount_library;
            VariationName = variation_name;
            ExcludeHeader = exclude_header;
        }

        /// <summary>
        /// ExcludeHeader has no counterpart in BomSetting, so it stays false on this path, and the
        /// header sequence is assigned as bom_setting returns it, with no copy made here.
        /// </summary>
        public ExportSchematicsBomListSetting(BomSetting bom_setting)
        {
            ExportPath = bom_setting.ExportPath;
            UseOutputBom = true;
            AttributeHeader = bom_setting.AttributeHeader;
            IsCountNoMountParts = bom_setting.IsCountNoMountParts;
            IsGroupingSameAttribute = bom_setting.IsGroupingSameAttribute;
            IsGroupingViewFormatListing = bom_setting.IsGroupingViewFormatListing;
            IsExportNoMountLibrary = bom_setting.IsViewNoneBomExportLibrary;
            VariationName = bom_setting.VariationName;
        }

        public ExportSchematicsBomListSetting()
        {
        }

        public ExportSchematicsBomListSetting(ExportSchematicsBomListOptionDto dto)
        {
            _exportSettingOption = dto.ExportSettingOption.ClonePrototype();
            var from = dto.BomSetting;
            // Update returns at once on null, so a DTO without a BomSetting leaves every field at
            // its default, with UseOutputBom false and ExportPath null, while the cloned export
            // option is still kept.
            Update(from);
        }

        public Interface.IValidationReport Validate()
            => EmptyValidationReport.CreateEmpty();

        public void CreateDefaultSetting()
        {
            var default_bom_setting = new BomSetting();
            default_bom_setting.SetDefaultSetting(false);
            // エクスポート時にアトリビュート名が変わるため属性名を強制的に変更する
            foreach (var item in default_bom_setting.AttributeHeader)
                item.AttributeName = Type.DefinitionedAttribute.ConvertAttributeNameToExport(item.AttributeName);

            // ExcludeHeader is not touched here, so applying defaults keeps whatever value the
            // instance already had.
            ExportPath = default_bom_setting.ExportPath;
            UseOutputBom = true;
            AttributeHeader = default_bom_setting.AttributeHeader;
            IsCountNoMountParts = default_bom_setting.IsCountNoMountParts;
            IsGroupingSameAttribute = default_bom_setting.IsGroupingSameAttribute;
            IsGroupingViewFormatListing = default_bom_setting.IsGroupingViewFormatListing;
            IsExportNoMountLibrary = default_bom_setting.IsViewNoneBomExportLibrary;
            VariationName = default_bom_setting.VariationName;
        }

        public void Update(ExportSchematicsBomListSetting export_sch_bom_setting)
        {
            // A null source is ignored and every field keeps its current value.
            if (export_sch_bom_setting == null)
                return;
            // Unlike the BomSetting constructor and CreateDefaultSetting, Update also copies
            // ExcludeHeader and UseOutputBom, so it is the only path that carries every field
            // over.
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
        /// ExcludeHeader and UseOutputBom have no place in BomSetting and are dropped, so a round
        /// trip through the BomSetting constructor gives ExcludeHeader false and UseOutputBom true
        /// whatever they were before.
        /// </summary>
        public BomSetting ToBomSetting() => new BomSetting
        {
            ExportPath = ExportPath,
            IsViewNoneBomExportLibrary = IsExportNoMountLibrary,
            AttributeHeader = new Utility.Collection.RaiseEventList<BomSettingAttributeHeader>(AttributeHeader),
            IsCountNoMountParts = IsCountNoMountParts,
            IsGroupingSameAttribute = IsGroupingSameAttribute,
            IsGroupingViewFormatListing = IsGroupingViewFormatListing,
            VariationName = VariationName,
        };
    }
}
