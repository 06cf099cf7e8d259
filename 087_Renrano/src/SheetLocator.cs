/*
 * Finds a sheet of an opened project whose document name, header ID or Sheets[n] position equals
 * the model id taken from the second command word. Active throws when no project is open or no id
 * was given, and returns null when nothing matches.
 */
using Renrano.UI.Manager;
using Renrano.Utility.Extension;
using System.Linq;

internal sealed class SheetLocator
{
    private ProjectManager project;


    private string modelId;
    internal static string Description
    {
        get
        {
            System.Text.StringBuilder sb = new();
            sb.AppendLine("");
            sb.AppendLine("QJIO:active <model_id>");
            sb.AppendLine("取り出したプロジェクト情報からBOARDファイルを選択します");
            sb.AppendLine("検索前提のためコマンド組み方続行には再取出しが必要です");
            return sb.ToString();
        }
    }
    public SheetLocator(ProjectManager project, string[] words)
    {
        this.project = project;
        modelId = words.At(1);
    }
    internal Renrano.Interface.Manager.IDataCoreBase Active()
    {
        if (project == null) throw new System.Exception("プロジェクトが開かれていません");
        if (modelId == null) throw new System.Exception("引数でIDもしくはBoardファイル名が指定されませんでした");
        DataCore sheet = null;
        int index = 0;
        // Every sheet is checked, so the last match is returned; n counts only the DataCore
        // entries in Sheets.
        foreach (DataCore candidate in project.Sheets.OfType<DataCore>())
        {
            string id = Renrano.Data.IO.Parts.Header.Create(candidate.DocumentPath, null).ID;
            if (candidate.DocumentName == modelId || id == modelId || "Sheets[{0}]".F(index) == modelId) sheet = candidate;
            index++;
        }
        return sheet;
    }
}
