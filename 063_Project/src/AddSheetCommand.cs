/*
 * Adds a new sheet to the project, either with no name or with the one name given as a command
 * parameter. Execute8 picks the path by parameter count. AddSheet creates the sheet through the
 * project manager's AddSheet command while a progress navigator and a lazy-refresh section of the
 * project window are open. When the project is not new, it then runs EditSheet on the default
 * sheet name.
 */
using Renrano.Command.Project.Operation;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.CSharp;
using System;
using System.Linq;
using System.Windows.Forms;
using Environment = Renrano.Data.Web.Environment;
using IRenranoService = Renrano.Interface.IRenranoService;

/// <summary>
/// シートを追加するコマンドの処理です
/// </summary>
internal sealed class AddSheetCommand : ProjectCommandBase
{
    /// <summary>
    /// Single shared instance, created on the first GetInstance call and reused afterwards.
    /// </summary>
    private static AddSheetCommand instance = null;
    private AddSheetCommand()
    {
    }
    public static AddSheetCommand GetInstance()
    {
        if (instance == null)
        {
            instance = new AddSheetCommand();
        }
        return instance;
    }
    public override ProjectOperationResult Execute8(IProjectManager projectManager, CommandAnalyzer analyzer)
    {
        // Zero parameters adds a sheet with an empty name, one parameter must convert to a string
        // name, and any other count is an error.
        switch (analyzer.Parameters.Count)
        {
            case 0:
                return AddDefaultSheet(projectManager);
            case 1:
                if (!ParameterConverter.Instance.ConvertArgs(analyzer.Parameters, out string name))
                {
                    return ProjectOperationResult.Error;
                }
                else
                {
                    return AddSheet(projectManager, name);
                }
            default:
                return ProjectOperationResult.Error;
        }
    }

    /// <summary>
    /// 名前を指定せずにシートを追加します
    /// </summary>
    public ProjectOperationResult AddDefaultSheet(IProjectManager projectManager)
    {
        return AddSheet(projectManager, string.Empty);
    }

    /// <summary>
    /// 指定した名前でシートを追加します
    /// </summary>
    public ProjectOperationResult AddSheet(IProjectManager projectManager, string name)
    {
        // デフォルト名設定用
        string defaultSheetName = projectManager.GetDefaultSheetName();

        // UI表示をしばらく保留
        using (var client = ProgressNavigator.CreateNavigator(null))
        {
            // The default name is read before creation so the same value goes to both AddSheet and
            // EditSheet; the lazy-refresh section holds window updates until both have run, and
            // the early Error return still disposes both using scopes.
            using (((IRenranoService)projectManager.ParentWindow).ProjectWindow.CreateSection_LazyRefresh())
            {
                // シート新規作成
                if (!projectManager.Commands.AddSheet.Exucecute(name, defaultSheetName))
                {
                    return ProjectOperationResult.Error;
                }

                // EditSheet runs only for a project that is not new, and its return value is not
                // checked, so OK is returned either way once the sheet was added.
                if (!projectManager.Project.Header.IsNew)
                {
                    projectManager.Commands.EditSheet.Exucecute(defaultSheetName);
                }
            }
        }

        return ProjectOperationResult.OK;
    }

    public override string ToString()
    {
        return StringTable.LoadString(35542);
    }

    public override ApplicationRole.LimitStateType LimitState => ApplicationRole.LimitStateType.ViewerLimit;
}
