/*
 * Exports part placement information for the active board, which may be a PCB or a panel document.
 * The constructor stores the optional output name from the first argument. Export sanitizes that
 * name, or builds a default from the project and document names. _create_option joins the name
 * with the result directory, and _export_execute runs the part-placement export command. A null
 * document or any other kind of document produces no output and no error.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Interface.Manager;
using Renrano.UI.Manager;
using Renrano.Utility.Extension;
using System;
using System.IO;

internal sealed class PartPlaceInfoExporter
{
    private ProjectManager project_;
    private IDataCoreBase current_;
    private string document_name_;
    private string result_base_dir_;

    internal static string Description
    {
        get
        {
            var desc = new System.Text.StringBuilder();
            desc.AppendLine("");
            desc.AppendLine(ResourceStrings.GetResourceString(21507));
            desc.AppendLine(ResourceStrings.GetResourceString(21615));
            desc.AppendLine(ResourceStrings.GetResourceString(21568));
            return desc.ToString();
        }
    }

    public PartPlaceInfoExporter(ProjectManager project, IDataCoreBase current, string[] words, string result_base_dir)
    {
        project_ = project;
        current_ = current;
        document_name_ = words.At(1);
        result_base_dir_ = result_base_dir;
    }

    internal void Export()
    {
        switch (current_)
        {
            case PCBDataCore pcb when pcb.EditType == Renrano.Type.EditType.PCB:
                {
                    // Sanitizing happens before the emptiness test, so the test sees the sanitized
                    // name rather than the raw argument.
                    var filename = Renrano.Utility.IO.Path.SanitizeFileName(document_name_);
                    if (filename.IsEmpty())
                        filename = String_.F(ResourceStrings.GetResourceString(21935), new object[] { project_.ProjectName, pcb.DoucmentName });
                    var option = _create_option(filename);
                    _export_execute(pcb, option);
                    break;
                }
            // Panels follow the same steps as PCBs and are handed to the same helper, whose
            // parameter is typed PCBDataCore.
            case PanelDataCore panel when panel.EditType == Renrano.Type.EditType.Panel:
                {
                    var filename = Renrano.Utility.IO.Path.SanitizeFileName(document_name_);
                    if (filename.IsEmpty())
                        filename = String_.F(ResourceStrings.GetResourceString(21935), new object[] { project_.ProjectName, panel.DoucmentName });
                    var option = _create_option(filename);
                    _export_execute(panel, option);
                    break;
                }
        }
    }

    /// <summary>
    /// Only the path varies between calls; the option carries no other settings.
    /// </summary>
    private IExportOption _create_option(string filename)
    {
        var path = Path.Combine(result_base_dir_, filename);
        return new Renrano.Data.ExportPcbPartPlaceInfoOption(path);
    }

    private void _export_execute(PCBDataCore pcb, IExportOption option)
    {
        new Renrano.Command.PCB.DetailCommand.ExecuteExport(pcb, new Renrano.Command.PCB.DetailCommand.ExportPartPlaceInfo(pcb), option).Execute(false, null);
    }
}
