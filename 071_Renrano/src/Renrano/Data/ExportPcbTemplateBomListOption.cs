/*
 * Pairs an export path with a PCB template BOM export setting. The flag constructor builds a new
 * ExportPcbTemplateBomListSetting from the three no-mount and grouping switches and a template
 * setting path, which is kept apart from the export path. The other constructor stores a given
 * setting unchanged.
 */
namespace Renrano.Data
{
    public class ExportPcbTemplateBomListOption : Interface.IExportOption
    {
        private readonly string _exportPath;

        private readonly Interface.IExportSetting _exportSetting;


        public string ExportPath => _exportPath;

        public Interface.IExportSetting ExportSetting => _exportSetting;

        public ExportPcbTemplateBomListOption(string export_path, bool is_count_no_mount_parts, bool is_export_no_mount_library, bool is_grouping_same_attribute, string setting_path)
        {
            _exportPath = export_path;
            _exportSetting = new ExportPcbTemplateBomListSetting(is_count_no_mount_parts, is_export_no_mount_library, is_grouping_same_attribute, setting_path);
        }
        public ExportPcbTemplateBomListOption(string export_path, Interface.IExportSetting export_setting)
        {
            _exportPath = export_path;
            _exportSetting = export_setting;
        }
    }
}
