/*
 * Pairs an export path with a PCB STEP export setting. The first constructor copies each value of
 * any IExportStepSetting into a new ExportPcbStepSetting, and the second stores the given setting
 * unchanged.
 */
namespace Renrano.Data
{
    public class ExportPcbStepOption : Interface.IExportOption
    {
        private readonly string _exportPath;

        private readonly Interface.IExportSetting _exportSetting;


        public string ExportPath => _exportPath;

        public Interface.IExportSetting ExportSetting => _exportSetting;

        public ExportPcbStepOption(string export_path, Interface.IExportStepSetting config)
        {
            _exportPath = export_path;
            _exportSetting = new ExportPcbStepSetting(config);
        }

        public ExportPcbStepOption(string export_path, Interface.IExportSetting export_setting)
        {
            _exportPath = export_path;
            _exportSetting = export_setting;
        }
    }
}
