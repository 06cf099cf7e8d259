/*
 * Handles a pointer event in arc creation mode: commits pending input, pans the view, lets the arc
 * mouse-move action update the arc being entered, then stores the pointer position and reports
 * success.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;

/// <summary>
/// 円弧を入力した
/// </summary>
sealed class ArcHandler : PointCommandBase
{
    /// <summary>
    /// Created on the first Instance() call and reused afterwards.
    /// </summary>
    private static ArcHandler instance;

    private ArcHandler()
    {
    }

    public static ArcHandler Instance()
    {
        if (instance == null)
        {
            instance = new ArcHandler();
        }
        return instance;
    }

    public override DetailCmdExecuteType CommandType
    {
        get { return DetailCmdExecuteType.CREATE_ARC; }
    }
    /// <summary>
    /// Arcは2クリック要素になる予定
    /// </summary>
    public override OperationResult Execute(IDataCore ioDataCore, int iScreenX, int iScreenY, DetailCommandModeManager iDetailCommandMode)
    {
        CommitCommand.GetInstance().Execute(ioDataCore, iScreenX, iScreenY);

        PanViewCommand.GetInstance().Execute(ioDataCore, iScreenX, iScreenY);

        // The arc update is delegated entirely to ArcMouseMoveAction, and every step receives the
        // same unchanged screen coordinates.
        ArcMouseMoveAction.GetInstance().Execute(ioDataCore, iScreenX, iScreenY);

        StoreMouseOriginCommand.GetInstance().Execute(ioDataCore, iScreenX, iScreenY);

        return OperationResult.SUCCESS;
    }
}
