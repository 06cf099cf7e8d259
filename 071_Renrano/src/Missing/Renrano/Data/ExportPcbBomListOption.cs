using System.Collections.Generic;

namespace Renrano.Data
{
    /// <summary>
    /// The option of the board's BoM list export (062's ExportBomListOptionGetter and ExportBomList), in the form of its
    /// schematic twin ExportSchematicsBomListOption: the export path and the BoM list setting.
    /// </summary>
    public class ExportPcbBomListOption : Interface.IExportOption
    {
        private readonly string _exportPath;

        private readonly Interface.IExportSetting _exportSetting;

        public string ExportPath => _exportPath;

        public Interface.IExportSetting ExportSetting => _exportSetting;

        public ExportPcbBomListOption(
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
            _exportSetting = new ExportPcbBomListSetting(file_name, attribute_header, is_count_no_mount_parts, is_grouping_same_attribute, is_grouping_view_format_listing, is_export_no_mount_library, variation_name, exclude_header, false);
        }

        public ExportPcbBomListOption(string export_path, Interface.IExportSetting export_setting)
        {
            _exportPath = export_path;
            _exportSetting = export_setting;
        }
    }
}
