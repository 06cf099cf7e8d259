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

/// <summary>
/// Runs SOLDAFEN for a schematic data core and writes the SOLDAFEN rows of the result window as CSV.
/// </summary>
internal sealed class SoldafenExporter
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
            sb.AppendLine("Schematic-DataCore  / SOLDAFEN");
            sb.AppendLine("Schematic-DataCore  / SOLDAFEN[NameOfTheSchematicDataCoreThatHasBeenScheduledAndOutputtedCSV]※OC  Fix");
            sb.AppendLine("Schematic-DataCore  / SOLDAFEN[NameOfTheSchematicDataCoreThatHasBeenScheduledAndOutputtedCSV][OutputCSVFileName]");

            return sb.ToString();
        }
    }

    public SoldafenExporter(ProjectManager project, IDataCoreBase current, string[] words, string result_base_dir)
    {
        this.project = project;
        this.current = current;
        // The output CSV file name is the second argument after the command when given;
        // otherwise the first argument is used.
        this.word = string.IsNullOrEmpty(words.At(2)) ? words.At(1) : words.At(2);
        this.result_base_dir = result_base_dir;
    }

    internal void Export()
    {
        // Any core that is not a schematic in schematic editing is skipped and no file is written.
        if (current is DataCore schematic && schematic.EditType == EditType.Schematic)
        {
            //  ERC実行
            string s = Renrano.Utility.IO.Path.SanitizeFileName(word);
            // Without a usable name the file takes the project name alone, e.g. "Main".
            if (s.IsEmpty())
            {
                s = "{0}".F(project.ProjectName);
            }
            // SOLDAFEN must complete before the export, which reads its rows from the result window.
            project.Commands.SOLDAFEN.Exucecute(true);
            //  ERC結果ファイルウィンドウからCSV出力
            project.ParentWindow.RuleCheckResultWindow.ExportCSV(schematic, RuleCheckRowType.SCH_SOLDAFEN, Path.Combine(result_base_dir, s));
        }
    }
}
