/*
 * Pairs an export path with an LTspice netlist export setting. The path-only constructor creates a
 * new ExportSchematicsLTspiceNetListSetting, and the other stores a given setting unchanged.
 */
namespace Renrano.Data
{
    public class ExportSchematicsLTspiceNetListOption : Interface.IExportOption
    {
        private readonly string _exportPath;

        private readonly Interface.IExportSetting _exportSetting;

        public string ExportPath => _exportPath;

        public Interface.IExportSetting ExportSetting => _exportSetting;

        public ExportSchematicsLTspiceNetListOption(string export_path)
        {
            _exportPath = export_path;
            _exportSetting = new ExportSchematicsLTspiceNetListSetting();
        }

        public ExportSchematicsLTspiceNetListOption(string export_path, Interface.IExportSetting export_setting)
        {
            _exportPath = export_path;
            _exportSetting = export_setting;
        }
    }
}
