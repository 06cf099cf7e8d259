/*
 * Closes every open document of a window as a parameterless command, reached through one shared
 * instance. Execute accepts only an empty parameter list and then calls CloseAllDocuments, which
 * hands the work to the window's document manager and reports OK.
 */
using Renrano.Command.MainFrame.Operation;
using Renrano.Interface;
using Renrano.Interface.UI.Window;
using Renrano.Utility.Command;
using Renrano.Utility.Const;

internal sealed class CloseAllDocumentsCommand : CommandBase
{
    private static CloseAllDocumentsCommand _instance;
    private CloseAllDocumentsCommand() { }
    /// <summary>
    /// The first call creates the instance, and every later call returns that same object.
    /// </summary>
    public static CloseAllDocumentsCommand GetInstance()
    {
        if (_instance == null)
            _instance = new CloseAllDocumentsCommand();
        return _instance;
    }

    public override MainFrameOprationResult Execute(IRenranoWindow qcWindow, CommandAnalyzer commandAnalyzer)
    {
        if (commandAnalyzer.Parameters.Count == 0)
            return CloseAllDocuments(qcWindow);
        return MainFrameOprationResult.Error;
    }

    public MainFrameOprationResult CloseAllDocuments(IRenranoWindow qcWindow)
    {
        qcWindow.DocumentManager.CloseAllDocuments();
        return MainFrameOprationResult.OK;
    }

    public override string ToString()
    {
        return "CloseAllDocuments";
    }

    public override ApplicationRole.LimitStateType LimitState => ApplicationRole.LimitStateType.ViewerLimit;
}
