/*
 * Updates the preview arc for a three-point arc tool from the current screen position, then
 * redraws the temporary objects. Execute3 converts x,y to a logical point and takes the last arc
 * in the temporary data. It fills that arc's center, radius, start and end from the click points
 * stored in p.Environment plus the current point. p.Environment.CreatingMode selects the
 * computation, and NONE leaves the arc untouched but still redraws.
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

internal sealed class CreateArc3Command : DetailCommandBase
{
    #region Singleton

    #region Private field

    /// <summary>
    /// Single shared command object; null until GetInstance first runs.
    /// </summary>
    private static CreateArc3Command instance;

    #endregion

    private CreateArc3Command()
    {
    }

    /// <summary>
    /// Creates the instance on the first call and returns the same object afterwards; the private
    /// constructor keeps other code from making more.
    /// </summary>
    public static CreateArc3Command GetInstance()
    {
        if (CreateArc3Command.instance == null)
        {
            CreateArc3Command.instance = new CreateArc3Command();
        }
        return CreateArc3Command.instance;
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
                    // Requires at least one arc ID in the temporary objects, because Last throws
                    // on an empty sequence; the newest arc is the one being previewed.
                    var arc = p.TempDataManager.Objects[p.TempDataManager.Objects.ArcIDs.Last()] as Arc;
                    long sharedPointX;
                    long sharedPointY;
                    long sharedRadius;
                    long startX;
                    long endX;
                    long startY;
                    long endY;
                    long tempDistance = 0;
                    long tempDistance2 = 0;
                    // With one stored click, the arc comes from the first click and the current
                    // point, and start and end are both placed on the first click.
                    if (p.Environment.CreatingMode == PCBEnvironment.PCBCreatingMode.EndAngle)
                    {
                        Renrano.Utility.Math.Instance.GetCirclePoint(p.Environment.CircleFirstClickPoint.X, p.Environment.CircleFirstClickPoint.Y, point.X, point.Y, out sharedPointX, out sharedPointY, out sharedRadius);
                        startX = endX = p.Environment.CircleFirstClickPoint.X;
                        startY = endY = p.Environment.CircleFirstClickPoint.Y;
                    }
                    else
                    {
                        var isStartEnd = false;
                        // With two stored clicks, the arc is computed from both clicks and the
                        // current point, and isStartEnd reports which click becomes the start.
                        Renrano.Utility.Math.Instance.GetArc3Point(p.Environment.CircleFirstClickPoint.X, p.Environment.CircleFirstClickPoint.Y, p.Environment.CircleSecondClickPoint.X, p.Environment.CircleSecondClickPoint.Y, point.X, point.Y, out sharedPointX, out sharedPointY, out sharedRadius, out tempDistance, out tempDistance2, out isStartEnd);
                        // Example: first click (0,0), second click (10,0) and isStartEnd true give
                        // start (10,0) and end (0,0); false keeps the click order.
                        if (isStartEnd)
                        {
                            endX = p.Environment.CircleFirstClickPoint.X;
                            endY = p.Environment.CircleFirstClickPoint.Y;
                            startX = p.Environment.CircleSecondClickPoint.X;
                            startY = p.Environment.CircleSecondClickPoint.Y;
                        }
                        else
                        {
                            startX = p.Environment.CircleFirstClickPoint.X;
                            startY = p.Environment.CircleFirstClickPoint.Y;
                            endX = p.Environment.CircleSecondClickPoint.X;
                            endY = p.Environment.CircleSecondClickPoint.Y;
                        }
                    }
                    arc.SharedPointX = sharedPointX;
                    arc.SharedPointY = sharedPointY;
                    arc.SharedRadius = sharedRadius;
                    arc.StartPointX = startX;
                    arc.StartPointY = startY;
                    arc.EndPointX = endX;
                    arc.EndPointY = endY;
                }
                break;
        }
        // The redraw runs in every mode and after the arc fields are written, so the preview shows
        // this call's point.
        p.ActiveDocument.BeforeDrawTemporary();
        p.ActiveDocument.DrawTempObjects(p.Environment, p.DataManager, p.TempDataManager);
        p.ActiveDocument.AfterDrawTemporary();
        p.ActiveDocument.SetDevice();
        // Runs with the same raw screen coordinates after drawing; the method always returns
        // DO_SOMETHING.
        SetScreenPointCommand.Instance.Execute(p, x, y);
        return OperationResult.DO_SOMETHING;
    }

    public override PCBDetailCmdExecuteType ExecuteType => PCBDetailCmdExecuteType.CREATE_ARC3;
    #endregion Public Method
}
