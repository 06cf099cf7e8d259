/*
 * Builds an LTspice netlist for the current project and writes it as text lines to the path held
 * by the export option. ExportFile checks the option, has ExportStartupData fill a line list and a
 * list of failed items, and then writes the lines in UTF-16. Failed items stop the export and are
 * returned inside an invalid result. A write failure returns a generic error message instead.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;

using Renrano;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Spice;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.IO;

internal sealed class LTspiceNetListExporter : IExportableFile
{
    private IProjectManager _projectManager;

    internal LTspiceNetListExporter(IProjectManager projectManager) {
        _projectManager = projectManager;
    }

    public IExportResult ExportFile(IExportOption setting) {
        ExportFileType type = ExportFileType.SchLTspiceNetList;

        ExportSchematicsLTspiceNetListOption option = setting as ExportSchematicsLTspiceNetListOption;
        // Only an LTspice netlist setting is accepted. Any other setting type returns an empty
        // invalid result before any netlist work is done.
        if (!(option.ExportSetting is ExportSchematicsLTspiceNetListSetting)) {
            return new InvalidExportFileResult();
        }

        List<string> netList = new List<string>();
        List<FailedToECOItem> failedItems = new List<FailedToECOItem>();
        // Both lists are filled by the helper. On failure, the collected items travel back to the
        // caller for display and nothing is written.
        if (ExportStartupData(_projectManager, failedItems, netList) == false) {
            return new InvalidExportFileResult(failedItems);
        }

        // Encoding.Unicode writes UTF-16 little-endian. A false return from the writer is reported
        // as a generic export error rather than as failed items.
        if (StringsWriter.Instance.Write(option.ExportPath, netList, System.Text.Encoding.Unicode) == false) {
            return new InvalidExportFileResult(System.Renrano_.Message(System.LM.Message.Mes_ExportError));
        }

        return new ValidExportFileResult(new ValidExportFile(type, setting, new FileInfo(option.ExportPath)));
    }

    private bool ExportStartupData(IProjectManager projectManager, List<FailedToECOItem> failedItems, List<string> netList) {
        // Netlist creation can report problems through the shared failedItems list. Any entry
        // stops the work here, before conversion to LTspice text.
        Netlist netlist = projectManager.GetNetCalculator(false).CreateNetlistForSpice(DefinitionedAttribute.ComponentFileName.ToString(), ref failedItems);
        if (failedItems.Count > 0) {
            return false;
        }

        List<string> lines = netlist.ToLtSpiceNetlist(failedItems);
        // The lines are appended even if conversion adds failures. The caller discards netList
        // when this method returns false, so partial output is never written.
        netList.AddRange(lines);

        if (failedItems.Count > 0) {
            return false;
        }

        return true;
    }
}
