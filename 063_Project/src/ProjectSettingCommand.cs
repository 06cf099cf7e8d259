/*
 * Shows the project settings dialog with the Project start-up type and the ProjectHeader setting
 * type, and turns the dialog's result into the command result.
 */
using Renrano.Command.Project.Operation;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;

#region プロジェクト環境設定
internal sealed class ProjectSettingCommand : ProjectCommandBase
{
    private static ProjectSettingCommand instance = null;
    private ProjectSettingCommand() { }

    public static ProjectSettingCommand Instance() => instance ?? (instance = new ProjectSettingCommand());

    public override ProjectOperationResult Execute8(IProjectManager manager, CommandAnalyzer analyzer)
    {
        // Any parameter makes the command fail without showing the dialog.
        if(analyzer.Parameters.Count == 0)
        {
            return this.ExecuteProjectSetting(manager);
        }
        return ProjectOperationResult.Error;
    }

    public ProjectOperationResult ExecuteProjectSetting(IProjectManager manager)
    {
        using (var dialog = RenranoModule.UIDialog.CreateProjectSettingDialog
            (manager, AbstractSettingDialog_StartupType.Project, AbstractSettingDialog_SettingType.ProjectHeader))
        {
            // GetValueOrDefault turns a null dialog result into false, so only an explicit true
            // gives OK. Cancelling returns Error. The using block disposes the dialog on both
            // paths.
            if (dialog.ShowDialog().GetValueOrDefault())
            {
                return ProjectOperationResult.OK;
            }
        }

        return ProjectOperationResult.Error;
    }

    public override string ToString() 
    {
        return "ProjectPreferences";
    }

    public override ApplicationRole.LimitStateType LimitState => ApplicationRole.LimitStateType.ViewerLimit;
}
#endregion
