/*
 * Pairs an export path with a PCB design export setting. One constructor builds a new
 * ExportPcbRenranoDesignSetting from a part name, and the other stores the given setting as it is.
 */
namespace Renrano.Data
{
    public class ExportPcbRenranoDesignOption : Interface.IExportOption
    {
        private readonly string _exportPath;

        private readonly Interface.IExportSetting _exportSetting;

        public string ExportPath => _exportPath;

        public Interface.IExportSetting ExportSetting => _exportSetting;

        public ExportPcbRenranoDesignOption(string export_path, string part_name)
        {
            _exportPath = export_path;
            _exportSetting = new ExportPcbRenranoDesignSetting(part_name);
        }

        public ExportPcbRenranoDesignOption(string export_path, Interface.IExportSetting export_setting)
        {
            _exportPath = export_path;
            _exportSetting = export_setting;
        }
    }
}
