/*
 * Handles a pointer event in bus creation mode: pans the view, lets the bus mouse-move action
 * update the bus being entered, stores the pointer position, commits, and returns success.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;

/// <summary>
/// バスを入力した
/// </summary>
sealed class BusHandler : PointCommandBase
{
    /// <summary>
    /// Created on the first Instance() call and shared afterwards.
    /// </summary>
    private static BusHandler instance;

    private BusHandler()
    {
    }

    public static BusHandler Instance()
    {
        if (instance == null)
        {
            instance = new BusHandler();
        }
        return instance;
    }

    public override DetailCmdExecuteType CommandType
    {
        get { return DetailCmdExecuteType.CREATE_BUS; }
    }
    /// <summary>
    /// バスを入力する
    /// </summary>
    public override OperationResult Execute(IDataCore ioDataCore, int iScreenX, int iScreenY, DetailCommandModeManager iDetailCommandMode)
    {
        PanViewCommand.GetInstance().Execute(ioDataCore, iScreenX, iScreenY);

        //バス生成モード
        BusMouseMoveAction.GetInstance().Execute(ioDataCore, iScreenX, iScreenY);

        StoreMouseOriginCommand.GetInstance().Execute(ioDataCore, iScreenX, iScreenY);

        // Committing is the final step, so it runs after the bus update and after the pointer
        // position is stored.
        CommitCommand.GetInstance().Execute(ioDataCore, iScreenX, iScreenY);

        return OperationResult.SUCCESS;
    }

}
