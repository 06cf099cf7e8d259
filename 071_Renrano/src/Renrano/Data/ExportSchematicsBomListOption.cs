/*
 * Pairs an export path with a schematic BOM export setting. The long constructor has no separate
 * export path: file_name serves as both this option's path and the setting's ExportPath. The other
 * arguments go to ExportSchematicsBomListSetting in that constructor's own order, and the second
 * constructor stores a given path and setting unchanged.
 */
using System.Collections.Generic;

namespace Renrano.Data
{
    public class ExportSchematicsBomListOption : Interface.IExportOption
    {
        private readonly string _exportPath;

        private readonly Interface.IExportSetting _exportSetting;

        public string ExportPath => _exportPath;

        public Interface.IExportSetting ExportSetting => _exportSetting;

        public ExportSchematicsBomListOption(
            IEnumerable<BomSettingAttributeHeader> attribute_header, 
            bool is_count_no_mount_parts, 
            bool is_grouping_same_attribute, 
            bool is_grouping_view_format_listing, 
            bool is_export_no_mount_library, 
            string variation_name, 
            string file_name, 
            bool exclude_header)
        {
            _exportPath = file_name;
            // The setting's constructor takes the path first and then the headers, count,
            // grouping, view-format grouping, no-mount library, variation and exclude-header,
            // which differs from the order of this constructor's parameters.
            _exportSetting = new ExportSchematicsBomListSetting(file_name, attribute_header, is_count_no_mount_parts, is_grouping_same_attribute, is_grouping_view_format_listing, is_export_no_mount_library, variation_name, exclude_header);
        }

        public ExportSchematicsBomListOption(string export_path, Interface.IExportSetting export_setting)
        {
            _exportPath = export_path;
            _exportSetting = export_setting;
        }
    }
}
