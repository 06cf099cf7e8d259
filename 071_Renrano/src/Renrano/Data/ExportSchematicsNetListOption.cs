/*
 * Pairs an export path with a schematic netlist export setting. The first constructor places the
 * given NetListOption object in a new ExportSchematicsNetListSetting by reference, so later edits
 * to it show in the setting, and the second stores a given setting unchanged.
 */
namespace Renrano.Data
{
    public class ExportSchematicsNetListOption : Interface.IExportOption
    {
        private readonly string _exportPath;

        private readonly Interface.IExportSetting _exportSetting;

        public string ExportPath => _exportPath;

        public Interface.IExportSetting ExportSetting => _exportSetting;

        public ExportSchematicsNetListOption(string export_path, NetListOption net_list_option)
        {
            _exportPath = export_path;
            _exportSetting = new ExportSchematicsNetListSetting() { NetListOption = net_list_option };
        }

        public ExportSchematicsNetListOption(string export_path, Interface.IExportSetting export_setting)
        {
            _exportPath = export_path;
            _exportSetting = export_setting;
        }
    }
}
