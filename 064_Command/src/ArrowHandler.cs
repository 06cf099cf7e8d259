/*
 * Handles a pointer event in arrow creation mode: pans the view, moves the end point of the most
 * recently added temporary arrow to the pointer's logical position and redraws the temporary
 * objects, then stores the pointer position and commits.
 */
using System.Drawing;

using Renrano.Command.Schematic.CommandMode;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// 矢印を入力した
/// </summary>
sealed class ArrowHandler : PointCommandBase
{
    /// <summary>
    /// Single instance, created lazily by Instance().
    /// </summary>
    private static ArrowHandler instance;

    private ArrowHandler()
    {
    }

    public static ArrowHandler Instance()
    {
        if (instance == null)
        {
            instance = new ArrowHandler();
        }
        return instance;
    }

    public override DetailCmdExecuteType CommandType
    {
        get { return DetailCmdExecuteType.CREATE_ARROW; }
    }
    /// <summary>
    /// 入力中の矢印の終点を更新する
    /// </summary>
    public override OperationResult Execute(IDataCore ioDataCore, int iScreenX, int iScreenY, DetailCommandModeManager iDetailCommandMode)
    {
        PanViewCommand.GetInstance().Execute(ioDataCore, iScreenX, iScreenY);

        // Both calls convert the same screen point: the offset only decides whether an update
        // happens, and the logical point supplies the new end coordinates.
        PointL lDxy = ioDataCore.GetDxy(new Point(iScreenX, iScreenY));
        PointL lLogicalPoint = ioDataCore.GetLogicPoint(new Point(iScreenX, iScreenY));

        // Nothing is redrawn when the offset is empty or no temporary arrow exists, so the tail
        // lookup below never runs on an empty ID list.
        if (!lDxy.IsEmpty && ioDataCore.TempDataManager.Objects.ArrowIDs.Count > 0)
        {
            AbstractData lArrow = ioDataCore.TempDataManager.Objects[ioDataCore.TempDataManager.Objects.ArrowIDs.GetTailIndex()];
            ioDataCore.ActiveDocument.BeforeDrawTemporary();
            lArrow.SharedEndPointX = lLogicalPoint.X;
            lArrow.SharedEndPointY = lLogicalPoint.Y;
            ioDataCore.ActiveDocument.DrawTempObjects(ioDataCore.SchematicEnvironment, ioDataCore.DataManager, ioDataCore.TempDataManager);
            ioDataCore.ActiveDocument.AfterDrawTemporary();
            ioDataCore.ActiveDocument.SetDevice();
        }

        StoreMouseOriginCommand.GetInstance().Execute(ioDataCore, iScreenX, iScreenY);

        CommitCommand.GetInstance().Execute(ioDataCore, iScreenX, iScreenY);

        return OperationResult.SUCCESS;
    }

}
