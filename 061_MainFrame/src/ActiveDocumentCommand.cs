/*
 * Provides one shared command object. When run without parameters, it sends a string looked up
 * from the resource table to the window's active document, if that document accepts commands. Any
 * parameters, or an active document that does not accept commands, give Error.
 */
using Renrano.Command.MainFrame.Operation;
using Renrano.Interface.Command;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;

sealed class ActiveDocumentCommand : CommandBase
{
    private static ActiveDocumentCommand Instance = null;

    private ActiveDocumentCommand()
    {
    }

    /// <summary>
    /// Creates the instance on the first call and hands back that same object on every later call.
    /// </summary>
    public static ActiveDocumentCommand GetInstance()
    {
        if (Instance == null)
        {
            Instance = new ActiveDocumentCommand();
        }
        return Instance;
    }

    public override MainFrameOprationResult Execute(IRenranoWindow window, CommandAnalyzer analyzer)
    {
        int parameter_count = analyzer.Parameters.Count;
        if (parameter_count == 0)
        {
            return SendToActiveDocument(window);
        }
        return MainFrameOprationResult.Error;
    }

    public MainFrameOprationResult SendToActiveDocument(IRenranoWindow window)
    {
        // The type test also fails when there is no active document, so a null or non-command
        // document returns Error without sending anything.
        if (window.DocumentManager.ActiveDocument is ICommandDriven commandDriven)
        {
            commandDriven.Send(ResourceStrings.LookupString(30516));
            return MainFrameOprationResult.OK;
        }
        else
        {
            return MainFrameOprationResult.Error;
        }
    }

    public override string ToString()
    {
        return "COMMAND_PALLET";
    }

    public override ApplicationRole.LimitStateType LimitState
    {
        get
        {
            return ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
}
