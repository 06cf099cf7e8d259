/*
 * Pairs an export path with a schematic template BOM export setting. One constructor stores a
 * given setting unchanged. The other builds an ExportSchematicsTemplateBomListSetting from the
 * no-mount count, no-mount library and grouping switches plus a template setting path, which is
 * kept apart from the export path.
 */
namespace Renrano.Data
{
    public class ExportSchematicsTemplateBomListOption : Interface.IExportOption
    {
        private readonly string _exportPath;

        private readonly Interface.IExportSetting _exportSetting;

        public string ExportPath => _exportPath;

        public Interface.IExportSetting ExportSetting => _exportSetting;

        public ExportSchematicsTemplateBomListOption(string export_path, Interface.IExportSetting export_setting)
        {
            _exportPath = export_path;
            _exportSetting = export_setting;
        }

        public ExportSchematicsTemplateBomListOption(string export_path, bool is_count_no_mount_parts, bool is_export_no_mount_library, bool is_grouping_same_attribute, string setting_path)
        {
            _exportPath = export_path;
            _exportSetting = new ExportSchematicsTemplateBomListSetting(is_count_no_mount_parts, is_export_no_mount_library, is_grouping_same_attribute, setting_path);
        }
    }
}
