using Renrano.Type;

/// <summary>
/// マウスボタン押下時の処理の基底
/// </summary>
internal abstract class PressModeBase
{
    /// <summary>
    /// Called on mouse-down with screen coordinates; implementations return SUCCESSED even when
    /// they do nothing.
    /// </summary>
    public abstract Renrano.Utility.Type.OperationResult HandleMouseDown(Renrano.Interface.Manager.IPCBDataCore p, int x, int y, Renrano.Command.PCB.CommandMode.DetailCommandModeManager s);

    /// <summary>
    /// Identifies which detail command this press mode serves.
    /// </summary>
    public abstract PCBDetailCmdExecuteType CommandType
    {
        get;
    }

    protected PressModeBase()
    {
    }
}
