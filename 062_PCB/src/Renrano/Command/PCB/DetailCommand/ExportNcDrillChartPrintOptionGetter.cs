/*
 * Builds the export option and the output file name for the NC drill chart print export. The file
 * name is the project name, a string table separator, the document name, another string table
 * entry and a string table suffix. The setting argument does not affect the name. The
 * parameterless GetOption builds its setting from the configured NC drill printer setting and the
 * environment's drill settings. The two-argument overload wraps a caller-supplied setting.
 */
using System;
using System.IO;
using System.Text;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Interface;
using Renrano.Interface.Manager;

namespace Renrano.Command.PCB.DetailCommand
{
    public class ExportNcDrillChartPrintOptionGetter : IExportFileFileNameProvider
    {
        private IPCBDataCore pcb;
        /// <summary>
        /// Set only by the two-argument constructor. GetOption() combines it into a path, and
        /// Path.Combine throws ArgumentNullException when it is null.
        /// </summary>
        private string base_dir;

        public ExportNcDrillChartPrintOptionGetter(IPCBDataCore pcb)
        {
            this.pcb = pcb;
        }

        public ExportNcDrillChartPrintOptionGetter(IPCBDataCore pcb, string save_dir)
        {
            this.pcb = pcb;
            base_dir = save_dir;
        }

        public ExportPcbNcDrillChartPrintOption GetOption()
        {
            // Despite its name, this holds the full file path: base_dir combined with the
            // generated file name.
            var save_dir = Path.Combine(base_dir, GetFileName(new PcbDocumentContext(pcb), null));
            // Starts from a clone of the configured NC drill printer setting, which is then reset
            // with a string table entry before being converted to the export setting.
            var setting = AbstractConfig.PrintDialog.PCBNCDrillPrinterSettingData.Clone<PrinterSettingData>();
            
            setting.ResetSetting(StringTable.GetString(52091), false);

            var drill_setting = ExportNCDrillChartPrintSetting.From(setting);

            return new ExportPcbNcDrillChartPrintOption(
                save_dir,
                pcb.Environment.NCDrillSetting,
                pcb.Environment.NCDrillChartSetting,
                drill_setting);
        }

        public ExportPcbNcDrillChartPrintOption GetOption(string save_dir, Data.Interface.IExportSetting setting)
        {
            var export_file_name = Path.Combine(save_dir, GetFileName(new PcbDocumentContext(pcb), setting));
            // Through as, a setting of any other type becomes null, and that null is passed into
            // the option unchanged.
            var drill_setting = setting as ExportPcbNcDrillChartPrintSetting;

            return new ExportPcbNcDrillChartPrintOption(
                export_file_name,
                drill_setting);
        }

        public string GetFileName(IDocumentContext context, Data.Interface.IExportSetting setting)
        {
            return file_base(context, setting) + StringTable.GetString(52052);
        }

        private string file_base(IDocumentContext p, Data.Interface.IExportSetting x)
        {
            // The parameter x is not read, so every setting yields the same name for a given
            // project and document.
            return p.GetProjectName() + StringTable.GetString(52063) + p.GetDocumentName() + StringTable.GetString(52061);
        }
    }
}
