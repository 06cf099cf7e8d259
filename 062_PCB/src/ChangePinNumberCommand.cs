/*
 * Mouse-move handler for the pin-number change mode. It calls MoveScreenCommand with the cursor
 * position first. While the left button is held and a document is open, it stretches a selection
 * area from the logical mouse-down point to the cursor's logical position. It finishes with
 * SetScreenPointCommand and always returns Normal.
 */
using System.Drawing;
using Renrano.Utility.Type;
using Renrano.Interface.Manager;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Type;

internal sealed class ChangePinNumberCommand : DetailCommandBase
{
    private static ChangePinNumberCommand _instance;

    private ChangePinNumberCommand() { }

    /// <summary>
    /// Creates the single shared instance on the first call; every later call returns that same
    /// object.
    /// </summary>
    public static ChangePinNumberCommand GetInstance()
    {
        if (_instance == null)
        {
            _instance = new ChangePinNumberCommand();
        }
        return _instance;
    }

    public override OperationResult Execute3(IPCBDataCore dataCore, int x, int y, DetailCommandModeManager commandMode)
    {
        MoveScreenCommand.Instance.Execute(dataCore, x, y);

        bool isLeftMouseDown = dataCore.Environment.IsLeftMouseDown;
        if(isLeftMouseDown && dataCore.ActiveDocument != null)
        {
            var point = dataCore.GetLogicPoint(new Point(x, y));
            dataCore.ActiveDocument.SetSelectedArea(dataCore.Environment.LeftMouseDownDuPoint.X, dataCore.Environment.LeftMouseDownDuPoint.Y, point.X, point.Y, 0xFF0000u);
        }

        SetScreenPointCommand.Instance.Execute(dataCore, x, y);
        return OperationResult.Normal;
    }

    public override PCBDetailCmdExecuteType ExecuteType
        => PCBDetailCmdExecuteType.CHANGE_PINNUMBER;
}
