/*
 * Base contract for detail commands that act on a screen point: each subclass reports its command
 * type and handles the screen coordinates together with the detail command mode.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;

/// <summary>
/// クリック座標を受け取る詳細コマンドの基底
/// </summary>
abstract class PointCommandBase
{
    protected PointCommandBase()
    {
    }

    public abstract OperationResult Execute(IDataCore ioDataCore, int iScreenX, int iScreenY, DetailCommandModeManager iDetailCommandMode);

    public abstract DetailCmdExecuteType CommandType
    {
        get;
    }
}
