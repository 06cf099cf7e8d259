/*
 * Handles a click in capture mode. The null command first runs at the click point, and a REMOVEALL
 * or NONE result ends handling. Otherwise the current old point is copied into the temporary old
 * point, and then the left-mouse-down handler processes the same coordinates. Both paths return
 * success.
 */
using Renrano.Type;
using Renrano.Type.Command;
using Renrano.Interface.Manager;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Utility.Type;

sealed partial class CaptureCommand : DetailCommandHandler
{
    private CaptureCommand()
    {

    }

    public static CaptureCommand GetInstance()
    {
        if (captureInstance == null)
        {
            captureInstance = new CaptureCommand();
        }
        return captureInstance;
    }

    public override OperationResult Handle(IDataCore dataCore, int x, int y, DetailCommandModeManager commandModeManager)
    {
        var captureResult = NullCommand.GetInstance().Execute(dataCore, x, y);
        if (captureResult == CommandResult.REMOVEALL || captureResult == CommandResult.NONE)
        {
            return OperationResult.SUCESS;
        }

        dataCore.SetTempOldPoint(dataCore.GetOldPoint());
        LeftMouseDownHandler.GetInstance().HandleLeftMouseDown(dataCore, x, y);
        return OperationResult.SUCESS;
    }

    public override DetailCmdExecuteType CommandType => DetailCmdExecuteType.CAPTURE;
}
