/*
 * Exports NC drill data for a PCB or panel data core to a file path inside the batch result
 * folder. The constructor keeps the project, the data core, the first argument and the base
 * folder. Export chooses a branch from the data core's type and edit type; both branches build the
 * same kind of path and call that data core's own ExportNCDrill command.
 */
using System.IO;
using Renrano;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UI.Manager;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;

using Path = System.IO.Path;

internal sealed class NcDrillExporter
{
    private ProjectManager project;
    private IDataCoreBase current;
    private string word;
    private string result_base_dir;

    internal static string Description
    {
        get
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            sb.AppendLine("");
            sb.AppendLine("PCB-DataCore        / ExportNCDrill");
            sb.AppendLine("PCB-DataCore        / ExportNCDrill[NCDrillName]");
            sb.AppendLine("Panel-DataCore        / ExportNCDrill[NCDrillName]");

            return sb.ToString();
        }
    }

    public NcDrillExporter(ProjectManager project, IDataCoreBase current,string[] words, string result_base_dir)
    {
        this.project = project;
        this.current = current;
        this.word = words.At(1);
        this.result_base_dir = result_base_dir;
    }

    internal void Export()
    {
        // A data core must match both its class and its edit type; any other combination writes
        // nothing.
        if (current is PCBDataCore pcb && pcb.EditType == EditType.PCB)
        {
            //  NCDrillの出力
            string s = Renrano.Utility.IO.Path.SanitizeFileName(word);
            if (s.IsEmpty())
            {
                // Without a usable argument the name is built from the project name and the
                // document name.
                s = "{0}・{1}".F(project.ProjectName, pcb.DoucmentName);
            }
            pcb.CommandManager.Commands.ExportNCDrill.Exucecute(Path.Combine(result_base_dir, s), true, false);
        }
        else if (current is PanelDataCore panel && panel.EditType == EditType.Panel)
        {
            //  NCDrillの出力
            string s = Renrano.Utility.IO.Path.SanitizeFileName(word);
            if (s.IsEmpty())
            {
                s = "{0}・{1}".F(project.ProjectName, panel.DoucmentName);
            }
            panel.CommandManager.Commands.ExportNCDrill.Exucecute(Path.Combine(result_base_dir, s), true, false);
        }
    }
}
