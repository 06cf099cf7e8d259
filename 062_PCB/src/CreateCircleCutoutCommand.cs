/*
 * Handles pointer updates for drawing a circular cutout. In NONE mode the cutout navigator may
 * return a snap rectangle, and the view is refreshed with it. In other modes the first temporary
 * object of any kind is taken. If that object is an AbstractVoid, its first vertex's radius is set
 * to reach the current logical point before the temporary objects are redrawn.
 */
using System;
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
using Renrano.Type;
using Renrano.Command.PCB.CommandMode;

internal sealed class CreateCircleCutoutCommand : DetailCommandBase
{
    #region Singleton

    #region Private field

    /// <summary>
    /// Shared instance; null until GetInstance first runs.
    /// </summary>
    private static CreateCircleCutoutCommand instance;

    #endregion

    private CreateCircleCutoutCommand()
    {
    }

    /// <summary>
    /// Creates the instance once and returns it on every call.
    /// </summary>
    public static CreateCircleCutoutCommand GetInstance()
    {
        if (CreateCircleCutoutCommand.instance == null)
        {
            CreateCircleCutoutCommand.instance = new CreateCircleCutoutCommand();
        }
        return CreateCircleCutoutCommand.instance;
    }

    #endregion Singleton

    #region Public Method
    public override OperationResult Execute3(IPCBDataCore p, int x, int y, DetailCommandModeManager ab)
    {
        MoveScreenCommand.Instance.Execute(p, x, y);
        switch (p.Environment.CreatingMode)
        {
            case PCBEnvironment.PCBCreatingMode.NONE:
                // Unlike the copper command, navigation here runs whether or not Ctrl is held.
                var snap = CreateCutoutNavigaterCommand.Instance.Execute(p, x, y);
                if (snap != null)
                {
                    p.ActiveDocument.Refresh(p, p.DataManager, p.TempDataManager, snap.Value);
                }

                break;
            default:
                {
                    var point = p.GetLogicPoint(new Point(x, y));

                    // Reads the first key of all temporary objects rather than a typed ID list, so
                    // the cutout must come first in Objects.
                    if (p.TempDataManager.Objects.Keys.Any())
                    {
                        var temp = p.TempDataManager.Objects[p.TempDataManager.Objects.Keys.First()] as AbstractVoid;
                        // A first object that is not a void is left alone, but the redraw still
                        // runs.
                        if (temp is not null)
                        {
                            var vertex = temp.PathVertexes[0];
                            vertex.SharedRadius = Renrano.Utility.Math.Instance.Diagonal(vertex.SharedPointX, vertex.SharedPointY, point.X, point.Y, true);
                            temp.ClearCache();
                        }
                    }
                }
                // These calls sit inside the default case, so NONE mode draws only through
                // Refresh.
                p.ActiveDocument.BeforeDrawTemporary();
                p.ActiveDocument.DrawTempObjects(p.Environment, p.DataManager, p.TempDataManager);
                p.ActiveDocument.AfterDrawTemporary();
                p.ActiveDocument.SetDevice();

                break;
        }
        SetScreenPointCommand.Instance.Execute(p, x, y); return OperationResult.DO_SOMETHING;
    }

    public override PCBDetailCmdExecuteType ExecuteType => PCBDetailCmdExecuteType.CREATE_CIRCLE_CUTOUT;
    #endregion Public Method

}
