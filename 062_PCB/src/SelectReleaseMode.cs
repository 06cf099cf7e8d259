/*
 * Finishes a left-button selection. Unless the press began a move, MouseUpSelectCommand applies
 * the selection at the release point. The pressed state and selected area are then cleared and the
 * view refreshed. PinNumberChangeMode calls this first so that its selection is current.
 */
using Renrano.Command.PCB.DetailCommand;
using Renrano.Type;

/// <summary>
/// マウスの左ボタンが離された時(選択)
/// </summary>
internal sealed class SelectReleaseMode : ExecuteModeBase
{
    private static SelectReleaseMode _Instance = null;

    private SelectReleaseMode()
    {
    }

    public static SelectReleaseMode GetSelectReleaseMode()
    {
        if (_Instance == null)
        {
            _Instance = new SelectReleaseMode();
        }
        return _Instance;
    }

    public override Renrano.Utility.Type.OperationResult Execute2(Renrano.Interface.Manager.IPCBDataCore p, int x, int y, Renrano.Command.PCB.CommandMode.DetailCommandModeManager s)
    {
        // When the press started an object move, the release is left to that flow and none of the
        // state here is reset.
        if (p.Environment.OldLeftMouseDownDetailCmdExecuteType == PCBDetailCmdExecuteType.MOVE_OBJECT)
        {
            return Renrano.Utility.Type.OperationResult.SUCCESSED;
        }

        // Passing true along with the release position to MouseUpSelectCommand applies the
        // selection before the press flags are cleared.
        MouseUpSelectCommand.Instance.Execute(p, x, y, true);

        p.Environment.IsLeftMouseDown = false;
        p.Environment.IsUnCheck_StartArea2MoveObject = false;
        p.ActiveDocument.ClearSelectedArea();
        p.ActiveDocument.SetDevice();
        p.CommandManager.Commands.Refresh.Exucecute();

        return Renrano.Utility.Type.OperationResult.SUCCESSED;
    }

    public override PCBDetailCmdExecuteType CommandType
    {
        get { return PCBDetailCmdExecuteType.SELECT; }
    }
}
