/*
 * Handles pointer movement while an angle dimension is being created, and every call returns
 * OperationResult.CANCEL. Execute3 forces angle-adjust snapping in Select mode and scrolls through
 * MoveScreenCommand. Select and Repeat modes then run the line-center dimension navigator, which
 * returns an area to repaint. DimensionMove mode instead drags the shared point of each temporary
 * dimension to the cursor. Finally the method repaints that area or only the temporary layer, and
 * records the screen point through SetScreenPointCommand.
 */
using Renrano.Command.PCB.DetailCommand;
using Renrano.Utility.Type;
using Renrano.Interface.Manager;
using Renrano.Command.PCB.CommandMode;
using Renrano.Type;
using Renrano.Data.PCB;
using System.Linq;
using System;
using System.Drawing;

sealed class CreateAngleDimensionCommand : DetailCommandBase
{
    /// <summary>
    /// singleton
    /// </summary>
    static CreateAngleDimensionCommand instance = null;

    /// <summary>
    /// singleton constructor
    /// </summary>
    CreateAngleDimensionCommand()
    {
    }

    /// <summary>
    /// singleton instance
    /// </summary>
    public static CreateAngleDimensionCommand GetInstance()
    {
        // The single instance is created on first request and then reused; the class has no
        // instance fields, so sharing it carries no state between calls.
        if (instance == null)
        {
            instance = new CreateAngleDimensionCommand();
        }
        return instance;
    }

    /// <summary>
    /// 実行メソッド
    /// </summary>
    /// <param name="p"></param>
    /// <param name="y"></param>
    /// <param name="x"></param>
    /// <returns></returns>
    public override OperationResult Execute3(IPCBDataCore p, int x, int y, DetailCommandModeManager ab)
    {
        var creatingMode = p.Environment.CreatingMode;

        if (creatingMode == PCBEnvironment.PCBCreatingMode.Select)
        {
            var snapMode = p.Environment.SnapMode;
            if (snapMode != PCBEnvironment.PCBSnapMode.AngleAdjust)
            {
                p.Environment.SnapMode = PCBEnvironment.PCBSnapMode.AngleAdjust;
            }
        }

        MoveScreenCommand.Instance.Execute(p, x, y);
        RectangleL? updateArea = null;
        // Only these two modes give a non-null updateArea. DimensionMove and any other mode leave
        // it null and use the temporary-only redraw below.
        if (p.Environment.CreatingMode == PCBEnvironment.PCBCreatingMode.Select || p.Environment.CreatingMode == PCBEnvironment.PCBCreatingMode.Repeat)
        {
            updateArea = CreateDimensionNavigaterCommand.Instance.Execute(p, x, y, CreateDimensionNavigaterCommand.NavigationMode.LineCenter, p.Environment.CurrentLayer);
        }
        else if (p.Environment.CreatingMode == PCBEnvironment.PCBCreatingMode.DimensionMove)
        {

            AbstractModeSetting repeatMode = p.Environment.GetModeSetting(p.CommandManager.CurrentType);
            // Screen pixels become logical board coordinates before they are stored on the
            // dimensions; temporary objects that are not dimensions are skipped.
            PointL dimensionPoint = p.GetLogicPoint(new Point(x, y));

            foreach (int id in p.TempDataManager.Objects.Keys)
            {
                if (p.TempDataManager.Objects[id] is AbstractDimension ad)
                {
                    ad.SharedPointX = dimensionPoint.X;
                    ad.SharedPointY = dimensionPoint.Y;
                    // The current command type's mode setting decides whether the text is
                    // recentred after its shared point moves.
                    if (repeatMode.SharedDimensionTextHorizontalType == DimensionTextHorizontalType.Center)
                    {
                        ad.MoveTextPointToCenter();
                    }
                }
            }
        }
        // A navigator result repaints just that rectangle from both stored and temporary data.
        // Without one, only the temporary objects are drawn, between BeforeDrawTemporary and
        // AfterDrawTemporary, followed by SetDevice.
        if (updateArea != null)
        {
            p.ActiveDocument.Refresh(p, p.DataManager, p.TempDataManager, updateArea.Value);
        }
        else
        {
            p.ActiveDocument.BeforeDrawTemporary();
            p.ActiveDocument.DrawTempObjects(p.Environment, p.DataManager, p.TempDataManager);
            p.ActiveDocument.AfterDrawTemporary();
            p.ActiveDocument.SetDevice();
        }
        SetScreenPointCommand.Instance.Execute(p, x, y);
        return OperationResult.CANCEL;
    }

    /// <summary>
    /// 実行メソッドタイプ
    /// </summary>
    public override PCBDetailCmdExecuteType ExecuteType
    {
        get
        {
            return PCBDetailCmdExecuteType.CREATE_ANGLEDIMENSION;
        }
    }
}
