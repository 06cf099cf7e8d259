/*
 * Writes a PCB netlist file from the held data core, as described by an ExportPcbNetListOption. It
 * checks the option type, its inner setting, the netlist option and setting, and the target path.
 * It then builds a Netlist from the PCB and collects any components that failed. It formats the
 * netlist into lines and writes them with the option's code page. Prohibited errors do not stop
 * the export: they come back as warnings alongside the valid file result, each wrapped by
 * ProhibitedWarning.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using static Renrano.Data.PcbToNetlist;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.IO;
using Path = Renrano.Utility.IO.Path;
using System.IO;
using System.Linq;
using System.Text;
using System;

namespace Renrano.Command.PCB.DetailCommand
{
    public class ExportNetList : IExportableFile
    {
        private IPCBDataCore _pcb;

        public ExportNetList(IPCBDataCore pcb)
        {
            _pcb = pcb;
        }

        public IExportResult ExportFile(IExportOption setting)
        {
            var file_type = ExportFileType.PcbNetList;
            // Any other option type yields an invalid result without touching the disk.
            if (setting is ExportPcbNetListOption pcb_setting)
            {
                if (!(pcb_setting.ExportSetting is ExportPcbNetListSetting pcb_netlist_setting)) return new InvalidExportFileResult();

                var option = pcb_netlist_setting.NetListOption;
                var netlist_setting = pcb_netlist_setting.NetListSetting;

                if (option == null || netlist_setting == null) return new InvalidExportFileResult();
                if (!Path.IsEnablePath(pcb_setting.ExportPath)) return new InvalidExportFileResult();

                var failed_components = new System.Collections.Generic.List<FailedToECOItem>();

                Data.Netlist netlist = Data.Netlist.FromPCB(_pcb, failed_components, new PcbToNetListOption(true, option.PartName, netlist_setting, true));

                // If even one component fails, no file is written and the failures are returned
                // for display.
                if (failed_components.Count > 0) return new InvalidExportFileResult(failed_components);

                var list = option.CreateNetList(netlist);
                if (list == null) return new InvalidExportFileResult(Renrano_.Message(LanguageMessages.Message.ExportFailed));
                if (StringsWriter.Instance.Write(pcb_setting.ExportPath, list, Encoding.GetEncoding(option.EncodingCodePage)) == false) return new InvalidExportFileResult(Renrano_.Message(LanguageMessages.Message.ExportFailed));

                // The file is already written here, so prohibited errors become one warning per
                // message instead of a failure.
                if (netlist.ProhibitedErrorList.Count > 0)
                {
                    return new ValidExportFileResult(new[] { new ValidExportFile(file_type, setting, new FileInfo(pcb_setting.ExportPath)) }, netlist.ProhibitedErrorList.Select(p => new ProhibitedWarning(p)));
                }

                return new ValidExportFileResult(new ValidExportFile(file_type, setting, new FileInfo(pcb_setting.ExportPath)));
            }
            else
            {
                return new InvalidExportFileResult();
            }
        }
    }
}

/// <summary>
/// Carries one prohibited-error message as an export warning, returned unchanged by GetMessage.
/// </summary>
internal sealed class ProhibitedWarning : IExportFileWarning
{
    private readonly string message;
    public string GetMessage() => message;
    internal ProhibitedWarning(string p) => message = p;
}
