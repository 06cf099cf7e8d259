/*
 * Singleton command that, when called with no parameters, has the main window delete its workspace
 * and then reports OK.
 */
using Renrano.Command.MainFrame.Operation;
using Renrano.Interface.UI.Window;
using Renrano.Utility.Command;
using LimitStateType = Renrano.Utility.Const.ApplicationRole.LimitStateType;

#region シングルトン

internal sealed class DeleteWorkspaceCommand : CommandBase
{
    /// <summary>
    /// Holds the single instance, which is built on the first GetInstance call and reused
    /// afterwards.
    /// </summary>
    static DeleteWorkspaceCommand _instance = null;

    private DeleteWorkspaceCommand() { }

    public static DeleteWorkspaceCommand GetInstance()
    {
        if (_instance == null)
            _instance = new DeleteWorkspaceCommand();
        return _instance;
    }

    public override MainFrameOprationResult Execute(IRenranoWindow renranoWindow, CommandAnalyzer ope)
    {
        // Parameters are not accepted; a non-empty list returns Error and nothing is deleted.
        if (ope.Parameters.Count == 0)
        {
            return DeleteWorkspace(renranoWindow);
        }
        return MainFrameOprationResult.Error;
    }

    public MainFrameOprationResult DeleteWorkspace(IRenranoWindow renranoWindow)
    {
        renranoWindow.DeleteWorkSpace();
        // OK is returned as soon as DeleteWorkSpace comes back, so any outcome inside that call is
        // not reflected in the result.
        return MainFrameOprationResult.OK;
    }

    public override string ToString() { return ResourceStrings.LookupString(19718); }

#pragma warning disable CS0672
    public override LimitStateType LimitState => LimitStateType.None;
}
#endregion
