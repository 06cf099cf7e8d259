/*
 * Pairs an export path with a PCB reverse netlist export setting. The first constructor wraps a
 * netlist option and a reverse netlist setting in a new ExportPcbReverseNetListSetting, and the
 * second stores any given setting unchanged.
 */
using Renrano.Data.PCB;

namespace Renrano.Data
{
    public class ExportPcbReverseNetListOption : Interface.IExportOption
    {
        private readonly string _exportPath;

        private readonly Interface.IExportSetting _exportSetting;

        public string ExportPath => _exportPath;
        public Interface.IExportSetting ExportSetting => _exportSetting;

        public ExportPcbReverseNetListOption(string export_path, NetListOption net_list_option, PCBReverseNetlistSetting netlist_setting)
        {
            _exportPath = export_path;
            // The setting is made with its parameterless constructor and filled through its public
            // setters, so both objects are the caller's own instances, held by reference.
            _exportSetting = new ExportPcbReverseNetListSetting() { NetListOption = net_list_option, NetListSetting = netlist_setting };
        }

        public ExportPcbReverseNetListOption(string export_path, Interface.IExportSetting export_setting)
        {
            _exportPath = export_path;
            _exportSetting = export_setting;
        }
    }
}
