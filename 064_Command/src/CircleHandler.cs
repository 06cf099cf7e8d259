/*
 * Handles a pointer event in circle creation mode: pans the view, updates the circle being entered
 * through its mouse-move action, stores the pointer position and commits, always returning
 * success.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;

/// <summary>
/// 円を入力した
/// </summary>
sealed class CircleHandler : PointCommandBase
{
    /// <summary>
    /// Lazily created instance returned by Instance().
    /// </summary>
    private static CircleHandler instance;

    private CircleHandler()
    {
    }

    public static CircleHandler Instance()
    {
        if (instance == null)
        {
            instance = new CircleHandler();
        }
        return instance;
    }

    public override DetailCmdExecuteType CommandType
    {
        get { return DetailCmdExecuteType.CREATE_CIRCLE; }
    }

    /// <summary>
    /// 円を入力する
    /// </summary>
    public override OperationResult Execute(IDataCore ioDataCore, int iScreenX, int iScreenY, DetailCommandModeManager iDetailCommandMode)
    {
        PanViewCommand.GetInstance().Execute(ioDataCore, iScreenX, iScreenY);

        //円生成(中心と半径で定義)
        CircleMouseMoveAction.GetInstance().Execute(ioDataCore, iScreenX, iScreenY);

        StoreMouseOriginCommand.GetInstance().Execute(ioDataCore, iScreenX, iScreenY);

        CommitCommand.GetInstance().Execute(ioDataCore, iScreenX, iScreenY);

        // Success is returned unconditionally; the results of the delegated steps are not
        // inspected.
        return OperationResult.SUCCESS;
    }

}
