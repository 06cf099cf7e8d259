/*
 * Handles a pointer event in three-point-arc creation mode by committing, panning the view,
 * drawing the temporary arc, storing the pointer position and reporting success.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;

/// <summary>
/// 円弧3を入力した
/// </summary>
sealed class Arc3Handler : PointCommandBase
{
    /// <summary>
    /// Lazily created single instance, shared by every caller of Instance().
    /// </summary>
    private static Arc3Handler instance;

    private Arc3Handler()
    {
    }

    public static Arc3Handler Instance()
    {
        if (instance == null)
        {
            instance = new Arc3Handler();
        }
        return instance;
    }

    public override DetailCmdExecuteType CommandType
    {
        get { return DetailCmdExecuteType.CREATE_ARC3; }
    }

    /// <summary>
    /// Arcは2クリック要素になる予定
    /// </summary>
    public override OperationResult Execute(IDataCore ioDataCore, int iScreenX, int iScreenY, DetailCommandModeManager iDetailCommandMode)
    {
        // Commit runs first here, before panning and drawing the preview, whereas the arrow, bus
        // and circle handlers commit as their last step.
        CommitCommand.GetInstance().Execute(ioDataCore, iScreenX, iScreenY);

        PanViewCommand.GetInstance().Execute(ioDataCore, iScreenX, iScreenY);

        //入力中の円弧を描画
        TempArcDrawer.GetInstance().DrawTempArc(ioDataCore, iScreenX, iScreenY);

        StoreMouseOriginCommand.GetInstance().Execute(ioDataCore, iScreenX, iScreenY);

        return OperationResult.SUCCESS;
    }
}
