/*
 * Finds the panel document of an opened project that matches the model id given as the second
 * command word. A candidate matches by its document name, by the ID read from its document file's
 * header, or by its position written as Panels[n]. Active returns the match, or null when nothing
 * matches.
 */
using Renrano.UI.Manager;
using Renrano.Utility.Extension;
using System.Linq;

internal sealed class PanelLocator
{
    private ProjectManager project;


    private string modelId;
    internal static string Description
    {
        get
        {
            System.Text.StringBuilder sb = new();
            sb.AppendLine("");
            sb.AppendLine("QJIO:activePanel <model_id>");
            sb.AppendLine("取り出したプロジェクト情報からPANELファイルを選択します");
            sb.AppendLine("検索前提のためコマンド組み方続行には再取出しが必要です");
            return sb.ToString();
        }
    }
    public PanelLocator(ProjectManager project, string[] words)
    {
        this.project = project;
        modelId = words.At(1);
    }
    internal Renrano.Interface.Manager.IDataCoreBase Active()
    {
        if (project == null) throw new System.Exception("プロジェクトが開かれていません");
        if (modelId == null) throw new System.Exception("引数でIDもしくはModelファイル名が指定されませんでした");
        PanelDataCore panel = null;
        int index = 0;
        // The loop does not stop at a match, so the last matching panel is returned; n counts only
        // PanelDataCore entries, so Panels[1] is the second of those.
        foreach (PanelDataCore candidate in project.Panels.OfType<PanelDataCore>())
        {
            // The header is read from disk for every candidate, including those after a match.
            string id = Renrano.Data.IO.Parts.Header.Create(candidate.DocumentPath, null).ID;
            if (candidate.DoucmentName == modelId || id == modelId || "Panels[{0}]".F(index) == modelId) panel = candidate;
            index++;
        }
        return panel;
    }
}
