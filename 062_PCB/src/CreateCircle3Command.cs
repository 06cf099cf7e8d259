/*
 * Updates the preview circle from the current screen position, then redraws the temporary objects.
 * Execute3 converts x,y to a logical point and, unless the mode is NONE, writes a center and
 * radius into the last circle in the temporary data. EndAngle mode uses the first stored click and
 * the current point, and other modes use both stored clicks and the current point.
 */
using System.Drawing;
using System.Linq;
using Renrano.Utility;
using Renrano.Interface.UI.Document;
using System.Windows.Forms;
using Renrano.Utility.Type;
using Renrano.Interface.Manager;
using Renrano.Data.PCB;
using System.Drawing.Drawing2D;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.CommandMode;
using Renrano.Type;

internal sealed class CreateCircle3Command : DetailCommandBase
{
    #region Singleton

    #region Private field

    /// <summary>
    /// Shared instance; null until first requested.
    /// </summary>
    private static CreateCircle3Command instance;

    #endregion

    private CreateCircle3Command()
    {
    }

    /// <summary>
    /// Lazily creates and returns the single instance.
    /// </summary>
    public static CreateCircle3Command GetInstance()
    {
        if (CreateCircle3Command.instance == null)
        {
            CreateCircle3Command.instance = new CreateCircle3Command();
        }
        return CreateCircle3Command.instance;
    }

    #endregion Singleton

    #region Public Method
    public override OperationResult Execute3(IPCBDataCore p, int x, int y, DetailCommandModeManager ab)
    {
        MoveScreenCommand.Instance.Execute(p, x, y);
        switch (p.Environment.CreatingMode)
        {
            case PCBEnvironment.PCBCreatingMode.NONE:
                break;
            default:
                {
                    var point = p.GetLogicPoint(new Point(x, y));
                    // The newest circle ID is the preview; Last throws when no circle is present,
                    // so one must exist in any non-NONE mode.
                    var temp = p.TempDataManager.Objects[p.TempDataManager.Objects.CircleIDs.Last()];
                    long sharedPointX;
                    long sharedPointY;
                    long tempDistance;
                    if (p.Environment.CreatingMode == PCBEnvironment.PCBCreatingMode.EndAngle)
                    {
                        // One click stored: center and radius come from the first click and the
                        // current point.
                        Renrano.Utility.Math.Instance.GetCirclePoint(p.Environment.CircleFirstClickPoint.X, p.Environment.CircleFirstClickPoint.Y, point.X, point.Y, out sharedPointX, out sharedPointY, out tempDistance);
                    }
                    else
                    {
                        // Two clicks stored: the circle is computed from both clicks and the
                        // current point.
                        Renrano.Utility.Math.Instance.GetCircle3Point(p.Environment.CircleFirstClickPoint.X, p.Environment.CircleFirstClickPoint.Y, p.Environment.CircleSecondClickPoint.X, p.Environment.CircleSecondClickPoint.Y, point.X, point.Y, out sharedPointX, out sharedPointY, out tempDistance);
                    }
                    // Both branches fill the same three outputs, so the assignments are shared,
                    // and the third output becomes the radius.
                    temp.SharedPointX = sharedPointX;
                    temp.SharedPointY = sharedPointY;
                    temp.SharedRadius = tempDistance;

                }
                break;
        }
        // The redraw happens in every mode, including NONE.
        p.ActiveDocument.BeforeDrawTemporary();
        p.ActiveDocument.DrawTempObjects(p.Environment, p.DataManager, p.TempDataManager);
        p.ActiveDocument.AfterDrawTemporary();
        p.ActiveDocument.SetDevice();

        SetScreenPointCommand.Instance.Execute(p, x, y);
        return OperationResult.DO_SOMETHING;
    }

    public override PCBDetailCmdExecuteType ExecuteType => PCBDetailCmdExecuteType.CREATE_CIRCLE3;
    #endregion Public Method
}
