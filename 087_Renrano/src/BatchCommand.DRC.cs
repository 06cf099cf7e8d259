/*
 * Runs a design rule check on a schematic, PCB or panel data core and saves its findings as a CSV
 * under the batch result folder. Export picks a branch by runtime type and edit type, derives an
 * output name from the sanitized first argument, runs the check, then exports the matching rows
 * from the rule check result window.
 */
using System.IO;
using Renrano;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UI.Manager;
using Renrano.UI.Window;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;

using Path = System.IO.Path;

internal sealed class DrcExporter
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
            sb.AppendLine("Schematic-DataCore  / DRC");
            sb.AppendLine("PCB-DataCore        / DRC");
            sb.AppendLine("Panel               / DRC");

            return sb.ToString();
        }
    }

    public DrcExporter(ProjectManager project, IDataCoreBase current, string[] words, string result_base_dir)
    {
        this.project = project;
        this.current = current;
        // Only the element at index 1 of the split command words is kept, and it is used below as
        // the output name.
        this.word = words.At(1);
        this.result_base_dir = result_base_dir;
    }

    internal void Export()
    {
        // The schematic test stands apart from the PCB/panel chain, so the PCB test is still
        // evaluated after it; the panel branch runs only when the PCB test fails.
        if (current is DataCore schematic && schematic.EditType == EditType.Schematic)
        {
            //  DRC実行
            string s = Renrano.Utility.IO.Path.SanitizeFileName(word);
            if (s.IsEmpty())
            {
                // With no usable argument the file is named after the project alone, while the PCB
                // and panel branches also add the document name.
                s = "{0}".F(project.ProjectName);
            }
            // The schematic check runs through the project's commands and must finish before the
            // export reads the result window.
            project.Commands.DRC.Exucecute(true);
            //  DRC結果ファイルウィンドウからCSV出力
            project.ParentWindow.RuleCheckResultWindow.ExportCSV(schematic, RuleCheckRowType.SCH_DRC, Path.Combine(result_base_dir, s));
        }
        if (current is PCBDataCore pcb && pcb.EditType == EditType.PCB)
        {
            //  DRC実行
            string s = Renrano.Utility.IO.Path.SanitizeFileName(word);
            if (s.IsEmpty())
            {
                s = "{0}・{1}".F(project.ProjectName, pcb.DoucmentName);
            }
            pcb.CommandManager.Commands.DRC.Exucecute(true);

            //  DRC結果ファイルウィンドウからCSV出力
            pcb.ParentWindow.RuleCheckResultWindow.ExportCSV(pcb, RuleCheckRowType.PCB_DRC, Path.Combine(result_base_dir, s));
        }
        else if (current is PanelDataCore panel && panel.EditType == EditType.Panel)
        {
            //  DRC実行
            string s = Renrano.Utility.IO.Path.SanitizeFileName(word);
            if (s.IsEmpty())
            {
                s = "{0}・{1}".F(project.ProjectName, panel.DoucmentName);
            }
            panel.CommandManager.Commands.DRC.Exucecute(true);

            //  DRC結果ファイルウィンドウからCSV出力
            panel.ParentWindow.RuleCheckResultWindow.ExportCSV(panel, RuleCheckRowType.PCB_DRC, Path.Combine(result_base_dir, s));
        }
    }
}
