/*
 * Handles a pointer event in three-point circle creation mode by panning, passing the coordinates
 * to the three-point circle mouse-move action, storing the pointer position and committing, then
 * reporting success.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;

/// <summary>
/// 円3を入力した
/// </summary>
sealed class Circle3Handler : PointCommandBase
{
    /// <summary>
    /// Single lazily created instance.
    /// </summary>
    private static Circle3Handler instance;

    private Circle3Handler()
    {
    }

    public static Circle3Handler Instance()
    {
        if (instance == null)
        {
            instance = new Circle3Handler();
        }
        return instance;
    }

    public override DetailCmdExecuteType CommandType
    {
        get { return DetailCmdExecuteType.CREATE_CIRCLE3; }
    }

    /// <summary>
    /// 円3を入力する
    /// </summary>
    public override OperationResult Execute(IDataCore ioDataCore, int iScreenX, int iScreenY, DetailCommandModeManager iDetailCommandMode)
    {
        PanViewCommand.GetInstance().Execute(ioDataCore, iScreenX, iScreenY);

        // The three-point variant differs from CircleHandler only in this delegated action; the
        // other steps and their order are the same.
        ThreePointCircleMouseMoveAction.GetInstance().Execute(ioDataCore, iScreenX, iScreenY);

        StoreMouseOriginCommand.GetInstance().Execute(ioDataCore, iScreenX, iScreenY);

        CommitCommand.GetInstance().Execute(ioDataCore, iScreenX, iScreenY);

        return OperationResult.SUCCESS;
    }

}
