/*
 * Opens a project found in the project list of the loaded parts IO, matching it against the second
 * command word. The IO's SQLite handle is created and then disposed around a search over all
 * projects. The first matching result is read into a ProjectManager, given the main window as its
 * parent, and returned. A missing argument, or no match at all, throws.
 */
using Renrano.Data.Extension;
using Renrano.Utility.Extension;
using System.Linq;

internal sealed class ProjectReader
{
    private Renrano.Data.Interface.IPartsIO partsIO;


    private string projectName;


    private Renrano.Interface.UI.Window.IRenranoWindow mainWindow;
    internal static string Description
    {
        get
        {
            System.Text.StringBuilder sb = new();
            sb.AppendLine("");
            sb.AppendLine("QJIO:readProject");
            sb.AppendLine("プロジェクト情報を読み込みます.IO読込済みファイルから検索し、見つかった場合のみプロジェクトを作成します");
            sb.AppendLine("(※)動作の都合上、プロジェクトファイル名,その拡張子を除いたプロジェクトファイル名をファイル名として持っているカレントファイルだった場合、名前による無指定でそのファイルを選択してしまいます");
            return sb.ToString();
        }
    }
    public ProjectReader(Renrano.Data.Interface.IPartsIO io, string[] words, Renrano.Interface.UI.Window.IRenranoWindow main_window)
    {
        partsIO = io;
        projectName = words.At(1);
        mainWindow = main_window;
    }
    internal Renrano.UI.Manager.ProjectManager Read()
    {
        Renrano.UI.Manager.ProjectManager project = null;
        if (projectName == null) throw new System.Exception("引数でIDもしくは出力ファイル名が指定されませんでした");
        // Example: an argument of Main.prj gives Main, which matches a result whose shared name is
        // Main, with or without an extension.
        string name = System.IO.Path.GetFileNameWithoutExtension(projectName);
        using (Renrano.Data.IO.SQLite sqlite = partsIO.CreateSQLite())
        {
            int index = 0;
            foreach (Renrano.Data.IO.SQLite.SearchResult.Object result in sqlite.Search(Renrano.Data.IO.SQLite.Ops.all_projects).OfType<Renrano.Data.IO.SQLite.SearchResult.Object>())
            {
                string sharedName = System.IO.Path.GetFileNameWithoutExtension(result.SharedName);
                // Because the loop breaks on the first match, index equals the result's position,
                // so Project[0] selects the first result object.
                if (result.SharedID == projectName || sharedName == name || result.SharedName == name || "Project[{0}]".F(index) == projectName)
                {
                    project = Renrano.UI.Manager.ProjectManager.ReadProjectManager(result.GetIOHeader(null).Path, false, false);
                    project.ParentWindow = mainWindow;
                    break;
                }
                index++;
            }
        }
        // The message shows the argument as given, not the name with its extension stripped.
        if (project == null) throw new System.Exception("{0}は存在しません".F(projectName));
        return project;
    }
}
