using System.Collections.Generic;
using Renrano.Command.Project.Operation;
using Renrano.Interface;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;

// The five project commands that ProjectCommandManager registers and no file of the first commit holds, written from the
// registration, the project commands' script names and their siblings (the singletons of ProjectCommandManager.cs):
// each is keyed by its own name in capitals (the command analyzer upper-cases the key it looks up), takes its parameters through ParameterConverter and reports OK, Error or Ignore.

/// <summary>
/// Brings the project forward in the project window (no parameters): the project's whole tree is shown and activated.
/// </summary>
internal sealed class ProjectTransformCommand : ProjectCommandBase
{
    private static ProjectTransformCommand instance;

    private ProjectTransformCommand() { }

    public static ProjectTransformCommand GetInstance() => instance ??= new ProjectTransformCommand();

    public override ProjectOperationResult Execute8(IProjectManager projectManager, CommandAnalyzer analyzer)
    {
        if (analyzer.Parameters.Count != 0)
            return ProjectOperationResult.Error;
        projectManager.ParentWindow.ProjectWindow.ActivateProject(projectManager);
        return ProjectOperationResult.OK;
    }

    public override string ToString() => nameof(ProjectTransformCommand).ToUpperInvariant();

    public override ApplicationRole.LimitStateType LimitState => ApplicationRole.LimitStateType.None;
}

/// <summary>
/// Adds a copy of a file of the project (one parameter: its path in the project) under a name of its own, as the add-file
/// command adds a file; the project window is refreshed after a successful copy, and a failure shows the add-file message.
/// </summary>
internal sealed class ProjectDuplicateCommand : ProjectCommandBase
{
    private static ProjectDuplicateCommand instance;

    private ProjectDuplicateCommand() { }

    public static ProjectDuplicateCommand GetInstance() => instance ??= new ProjectDuplicateCommand();

    public override ProjectOperationResult Execute8(IProjectManager projectManager, CommandAnalyzer analyzer)
    {
        if (analyzer.Parameters.Count != 1 || !ParameterConverter.Instance.ConvertArgs((IEnumerable<string>)analyzer.Parameters, out string path))
            return ProjectOperationResult.Error;
        return Duplicate(projectManager, path);
    }

    public ProjectOperationResult Duplicate(IProjectManager projectManager, string path)
    {
        if (!path.IsEmpty() && !projectManager.AddFileAs(path, null, true).IsEmpty())
        {
            projectManager.ParentWindow.ProjectWindow.Refresh();
            return ProjectOperationResult.OK;
        }
        RenranoModule.UIDialog.MessageDialog_Show(System.LM.GetResource(System.LM.Message.Mes_CannotRegist), MessageDialog_CaptionType.Information);
        return ProjectOperationResult.Error;
    }

    public override string ToString() => nameof(ProjectDuplicateCommand).ToUpperInvariant();

    public override ApplicationRole.LimitStateType LimitState => ApplicationRole.LimitStateType.ViewerLimit;
}

/// <summary>
/// Redraws the project window from the project's current tree (no parameters).
/// </summary>
internal sealed class ProjectRefreshCommand : ProjectCommandBase
{
    private static ProjectRefreshCommand instance;

    private ProjectRefreshCommand() { }

    public static ProjectRefreshCommand GetInstance() => instance ??= new ProjectRefreshCommand();

    public override ProjectOperationResult Execute8(IProjectManager projectManager, CommandAnalyzer analyzer)
    {
        if (analyzer.Parameters.Count != 0)
            return ProjectOperationResult.Error;
        projectManager.ParentWindow.ProjectWindow.Refresh();
        return ProjectOperationResult.OK;
    }

    public override string ToString() => nameof(ProjectRefreshCommand).ToUpperInvariant();

    public override ApplicationRole.LimitStateType LimitState => ApplicationRole.LimitStateType.None;
}

/// <summary>
/// Picks out one sheet or board of the project in the project window (one parameter: its path in the project); a path
/// that names neither is ignored.
/// </summary>
internal sealed class ProjectFilterCommand : ProjectCommandBase
{
    private static ProjectFilterCommand instance;

    private ProjectFilterCommand() { }

    public static ProjectFilterCommand GetInstance() => instance ??= new ProjectFilterCommand();

    public override ProjectOperationResult Execute8(IProjectManager projectManager, CommandAnalyzer analyzer)
    {
        if (analyzer.Parameters.Count != 1 || !ParameterConverter.Instance.ConvertArgs((IEnumerable<string>)analyzer.Parameters, out string path))
            return ProjectOperationResult.Error;
        var sheet = projectManager.Sheet(path);
        if (sheet != null)
        {
            projectManager.ParentWindow.ProjectWindow.ActivateSheet(sheet);
            return ProjectOperationResult.OK;
        }
        var pcb = projectManager.PCB(path);
        if (pcb != null)
        {
            projectManager.ParentWindow.ProjectWindow.ActivateSheet(pcb);
            return ProjectOperationResult.OK;
        }
        return ProjectOperationResult.Ignore;
    }

    public override string ToString() => nameof(ProjectFilterCommand).ToUpperInvariant();

    public override ApplicationRole.LimitStateType LimitState => ApplicationRole.LimitStateType.None;
}

/// <summary>
/// Traces an object of a sheet (two parameters: the sheet's path and the object's ID): the view pans to it, as the
/// project's export and rule-check lists pan to their items (IPanableToProjectCommand).
/// </summary>
internal sealed class ProjectTraceCommand : ProjectCommandBase
{
    private static ProjectTraceCommand instance;

    private ProjectTraceCommand() { }

    public static ProjectTraceCommand GetInstance() => instance ??= new ProjectTraceCommand();

    public override ProjectOperationResult Execute8(IProjectManager projectManager, CommandAnalyzer analyzer)
    {
        if (analyzer.Parameters.Count != 2 || !ParameterConverter.Instance.ConvertArgs((IEnumerable<string>)analyzer.Parameters, out string sheetPath, out int objectID))
            return ProjectOperationResult.Error;
        if (!(projectManager is IPanableToProjectCommand panable))
            return ProjectOperationResult.Error;
        panable.Pan(sheetPath, objectID);
        return ProjectOperationResult.OK;
    }

    public override string ToString() => nameof(ProjectTraceCommand).ToUpperInvariant();

    public override ApplicationRole.LimitStateType LimitState => ApplicationRole.LimitStateType.None;
}
