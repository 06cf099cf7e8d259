/*
 * Writes the PCB document to a STEP file through StepFileExporter and maps its three-way result to
 * an export result. True gives a valid result for the written path. False gives an invalid result
 * with a process-failure message. Null gives an invalid result without a message.
 */
using Renrano.Qualenix.Infrastructure.Step;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using System.IO;

namespace Renrano.Command.PCB.DetailCommand
{
    public class ExportStep : IExportableFile
    {
        public ExportStep(IPCBDataCore pcb) {
            Data = pcb;
        }

        private IPCBDataCore Data { get; }

        public IExportResult ExportFile(IExportOption setting) {
            ExportFileType name = ExportFileType.PcbStep;
            ExportPcbStepOption option = setting as ExportPcbStepOption;
            // A setting of another type returns at once, before the exporter runs or the
            // collection is triggered.
            if (!(option.ExportSetting is ExportPcbStepSetting option_setting)) return new InvalidExportFileResult();
            try
            {
                bool? exported = StepFileExporter.Export(option.ExportPath, Data, option_setting);
                if (exported == true)
                    return new ValidExportFileResult(new ValidExportFile(name, option, new FileInfo(option.ExportPath)));
                if (exported == false)
                    return new InvalidExportFileResult(System.Renrano_.Message(System.LanguageMessages.Message.MessageTypeProcess12));
            }
            finally
            {
                // Runs after the export whether it returned a value or threw.
                GCs.RunGC();
            }
            // Reached when the exporter returns null.
            return new InvalidExportFileResult();
        }
    }
}
