namespace Renrano.Data
{
    /// <summary>
    /// Pairs an output path with a board print (PDF) setting, as the other board export options do: what the board's
    /// PDF export (062 ExportPdf) reads, built by its option getter (062 ExportPdfOptionGetter) for the project's PDF
    /// and batch exports (063).
    /// </summary>
    public class ExportPcbPrintOption : Interface.IExportOption
    {
        private readonly string _exportPath;

        private readonly Interface.IExportSetting _exportSetting;

        public string ExportPath => _exportPath;

        public Interface.IExportSetting ExportSetting => _exportSetting;

        public ExportPcbPrintOption(string export_path, Interface.IExportSetting export_setting)
        {
            _exportPath = export_path;
            _exportSetting = export_setting;
        }
    }
}
