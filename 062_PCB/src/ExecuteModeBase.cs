/*
 * Base for left-button release handlers; subclasses implement Execute2 with the release position
 * x, y and report their PCBDetailCmdExecuteType.
 */
using Renrano.Type;

/// <summary>
/// マウスボタンが離された時の処理の基底
/// </summary>
internal abstract class ExecuteModeBase
{
    public abstract Renrano.Utility.Type.OperationResult Execute2(Renrano.Interface.Manager.IPCBDataCore p, int x, int y, Renrano.Command.PCB.CommandMode.DetailCommandModeManager s);

    public abstract PCBDetailCmdExecuteType CommandType
    {
        get;
    }

    protected ExecuteModeBase()
    {
    }
}
