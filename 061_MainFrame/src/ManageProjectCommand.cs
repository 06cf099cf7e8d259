/*
 * Opens the project manager dialog for the window when there are no parameters, and otherwise
 * returns Error. OpenProjectManager reports OK only if the dialog call returns normally. An
 * exception is shown to the user as a message and turns into Error.
 */
using Renrano.Command.MainFrame.Operation;
using Renrano.Interface;
using Renrano.Interface.UI.Window;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;

internal sealed class ManageProjectCommand : CommandBase
{
    private static ManageProjectCommand _instance;
    private ManageProjectCommand() { }
    public static ManageProjectCommand GetInstance()
    {
        if (_instance == null)
            _instance = new ManageProjectCommand();
        return _instance;
    }

    public override MainFrameOprationResult Execute(IRenranoWindow qcWindow, CommandAnalyzer commandAnalyzer)
    {
        if (commandAnalyzer.Parameters.Count == 0)
            return OpenProjectManager(qcWindow);
        return MainFrameOprationResult.Error;
    }

    public MainFrameOprationResult OpenProjectManager(IRenranoWindow qcWindow)
    {
        try
        {
            // CPM起動
            RenranoModule.UIDialog.CpmManageProjectDialog_DoOpen(qcWindow);
            return MainFrameOprationResult.OK;
        }
        catch (System.Exception ex)
        {
            ExceptionTool.Trap_ShowMessage(ex);
        }
        // Reached only after a caught exception, because the try block returns OK as soon as the
        // dialog call completes.
        return MainFrameOprationResult.Error;
    }

    public override string ToString()
    {
        return "CpmManageProject";
    }

    public override ApplicationRole.LimitStateType LimitState => ApplicationRole.LimitStateType.ViewerLimit;
}
