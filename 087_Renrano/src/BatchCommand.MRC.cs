/*
 * Runs the MRC rule check on a PCB or panel data core and saves the resulting rows as a CSV under
 * the batch result folder. Export selects a branch by data core type and edit type. It names the
 * output from the sanitized first argument, or failing that from the project and document names,
 * then runs the check through the data core's command manager before exporting from its parent
 * window's rule check result window.
 */
using System.IO;
using Renrano;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UI.Manager;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;

using Path = System.IO.Path;

internal sealed class MrcExporter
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
            sb.AppendLine("PCB-DataCore        / MRC");
            sb.AppendLine("PCB-DataCore        / MRC[OutputCSVFileName]");
            sb.AppendLine("Panel               / MRC[OutputCSVFileName]");

            return sb.ToString();
        }
    }

    public MrcExporter(ProjectManager project, IDataCoreBase current, string[] words, string result_base_dir)
    {
        this.project = project;
        this.current = current;
        this.word = words.At(1);
        this.result_base_dir = result_base_dir;
    }

    internal void Export()
    {
        if (current is PCBDataCore pcb && pcb.EditType == EditType.PCB)
        {
            //  MRC実行
            string s = Renrano.Utility.IO.Path.SanitizeFileName(word);
            if (s.IsEmpty())
            {
                s = "{0}・{1}".F(project.ProjectName, pcb.DoucmentName);
            }
            // The check has to run before the export, since the CSV is written from the rows the
            // result window holds.
            pcb.CommandManager.Commands.MRC.Exucecute(true);

            //  MRC結果ファイルウィンドウからCSV出力
            pcb.ParentWindow.RuleCheckResultWindow.ExportCSV(pcb, RuleCheckRowType.PCB_MRC, Path.Combine(result_base_dir, s));
        }
        else if (current is PanelDataCore panel && panel.EditType == EditType.Panel)
        {
            //  MRC実行
            string s = Renrano.Utility.IO.Path.SanitizeFileName(word);
            if (s.IsEmpty())
            {
                s = "{0}・{1}".F(project.ProjectName, panel.DoucmentName);
            }
            // Panels export the PCB_MRC row type as well; no panel-specific row type is used here.
            panel.CommandManager.Commands.MRC.Exucecute(true);

            //  MRC結果ファイルウィンドウからCSV出力
            panel.ParentWindow.RuleCheckResultWindow.ExportCSV(panel, RuleCheckRowType.PCB_MRC, Path.Combine(result_base_dir, s));
        }
    }
}
