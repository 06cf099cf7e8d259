/*
 * Exports part coordinates for a PCB or panel data core to a path under the batch result folder.
 * The output name comes from the sanitized first argument, or from the project and document names
 * when that is empty, and each branch runs the data core's own ExportPartCoordinate command with
 * that path. Data cores that are neither a PCB in PCB edit mode nor a panel in panel edit mode are
 * left untouched.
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

internal sealed class PartCoordinateExporter
{
    private ProjectManager project;
    private IDataCoreBase current;
    private string word;
    private string result_base_dir;

    /// <summary>
    /// Static help text in which each line pairs a data core kind with an accepted command form,
    /// the bracketed part being the output name.
    /// </summary>
    internal static string Description
    {
        get
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            sb.AppendLine("");
            sb.AppendLine("PCB-DataCore        / ExportPartCoordinate");
            sb.AppendLine("PCB-DataCore        / ExportPartCoordinate[PartCoordinateName]");
            sb.AppendLine("Panel               / ExportPartCoordinate[PartCoordinateName]");

            return sb.ToString();
        }
    }

    public PartCoordinateExporter(ProjectManager project, IDataCoreBase current,string[] words, string result_base_dir)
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
            //  パーツ座標出力エクスポート
            string s = Renrano.Utility.IO.Path.SanitizeFileName(word);
            if (s.IsEmpty())
            {
                s = "{0}・{1}".F(project.ProjectName, pcb.DoucmentName);
            }
            pcb.CommandManager.Commands.ExportPartCoordinate.Exucecute(Path.Combine(result_base_dir, s), false);
        }
        else if (current is PanelDataCore panel && panel.EditType == EditType.Panel)
        {
            //  パーツ座標出力エクスポート
            string s = Renrano.Utility.IO.Path.SanitizeFileName(word);
            if (s.IsEmpty())
            {
                s = "{0}・{1}".F(project.ProjectName, panel.DoucmentName);
            }
            panel.CommandManager.Commands.ExportPartCoordinate.Exucecute(Path.Combine(result_base_dir, s), false);
        }
    }
}
