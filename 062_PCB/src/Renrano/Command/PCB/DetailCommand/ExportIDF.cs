/*
 * Exports the PCB document to IDF, which produces two files, and shows a two-step progress counter
 * on the parent window's status bar while it runs. The export needs an IDF option whose setting is
 * an IDF setting. If the setting is of another type, an invalid result with no message comes back.
 * If the export succeeds, the valid result lists both files, and if it fails, the invalid result
 * carries a process-failure message.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Interface;
using Renrano.Interface.Manager;
using System.IO;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.Utility.Extension;
using IRenranoService = Renrano.Interface.IRenranoService;

namespace Renrano.Command.PCB.DetailCommand
{
    public class ExportIDF : IExportableFile
    {
        public ExportIDF(IPCBDataCore pcb) {
            Data = pcb;
        }

        private IPCBDataCore Data { get; }

        public IExportResult ExportFile(IExportOption setting) {
            ExportFileType name = ExportFileType.PcbIDF;
            ExportPcbIDFOption option = setting as ExportPcbIDFOption;
            if (!(option.ExportSetting is ExportPcbIDFSetting option_setting)) return new InvalidExportFileResult();
            string execute_name = System.LanguageMessages.GetResource(System.LanguageMessages.Message.MessageTypeProcess14);
            const int max_step = 2;
            // The using block disposes the counter on both exits, including the early return on
            // success.
            using (IProgressCounter status_ = ((IRenranoService)Data.ParentWindow).StatusBar.CreateProgressCounter(execute_name, max_step))
            {
                // The first step is counted before the export starts, so the bar shows step one of
                // two while the files are written.
                ++status_.CurrentStep;
                (bool success, string first_file, string second_file) = RenranoModule.UI.CreateExpotableIDF().Execute(Data, option_setting, option.ExportPath);
                if (success)
                    return new ValidExportFileResult(new[] {new ValidExportFile(name, option, new FileInfo(first_file)) , new ValidExportFile(name, option, new FileInfo(second_file))});
                // This second step is reached only when the export reports failure, because
                // success returns inside the block.
                ++status_.CurrentStep;
            }
            return new InvalidExportFileResult(System.Renrano_.Message(System.LanguageMessages.Message.MessageTypeProcess12));
        }
    }
}
