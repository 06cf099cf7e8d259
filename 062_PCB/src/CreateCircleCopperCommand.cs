/*
 * Handles pointer updates for drawing a circular copper area. In NONE mode, unless Ctrl is held,
 * it asks the copper navigator for a snap rectangle and refreshes the view with it. In any other
 * mode it resizes the first dynamic copper shape so its first vertex's radius reaches the current
 * logical point, then redraws the temporary objects. SetScreenPointCommand runs in both cases.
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

internal sealed class CreateCircleCopperCommand : DetailCommandBase
{
    #region Singleton


	#region Private field
	
	
	/// <summary>
	/// Shared instance, created on first request.
	/// </summary>
	private static CreateCircleCopperCommand instance;

    #endregion
	

    private CreateCircleCopperCommand()
    { }

    /// <summary>
    /// Returns the single instance, creating it on the first call.
    /// </summary>
    public static CreateCircleCopperCommand GetInstance()
    {
        if (CreateCircleCopperCommand.instance == null)
        {
            CreateCircleCopperCommand.instance = new CreateCircleCopperCommand();
        }
        return CreateCircleCopperCommand.instance;
    }

    #endregion Singleton

    #region Public Method
    public override OperationResult Execute3(IPCBDataCore p, int x, int y, DetailCommandModeManager ab)
    {
        MoveScreenCommand.Instance.Execute(p, x, y);
        switch (p.Environment.CreatingMode)
        {
            case PCBEnvironment.PCBCreatingMode.NONE:
                {
                    // Holding Ctrl skips navigation, so in NONE mode nothing is refreshed or
                    // redrawn in this call.
                    if (!Renrano.Utility.KeyState.Instance.IsControlKeyDown)
                    {
                        var snap = CreateCopperNavigaterCommand.Instance.Execute(p, x, y);
                        // A null result means there is no snap target, and the view is then left
                        // as it is.
                        if (snap != null)
                        {
                            p.ActiveDocument.Refresh(p, p.DataManager, p.TempDataManager, snap.Value);
                        }
                    }
                }
                break;
            default:
                {
                    var point = p.GetLogicPoint(new Point(x, y));
                    // Only the first dynamic copper shape is resized; with none present, drawing
                    // still runs.
                    if (p.TempDataManager.Objects.DynamicCopperIDs.Any())
                    {
                        var temp = p.TempDataManager.Objects[p.TempDataManager.Objects.DynamicCopperIDs.First()] as AbstractVoid;
                        var vertex = temp.PathVertexes.First();
                        vertex.SharedRadius = Renrano.Utility.Math.Instance.Diagonal(vertex.SharedPointX, vertex.SharedPointY, point.X, point.Y, true);
                        // Drops data cached from the previous radius before the redraw below.
                        temp.ClearCache();
                    }
                    p.ActiveDocument.BeforeDrawTemporary();
                    p.ActiveDocument.DrawTempObjects(p.Environment, p.DataManager, p.TempDataManager);
                    p.ActiveDocument.AfterDrawTemporary();
                    p.ActiveDocument.SetDevice();
                }
                break;
        }
        SetScreenPointCommand.Instance.Execute(p, x, y); return OperationResult.DO_SOMETHING;
    }

    public override PCBDetailCmdExecuteType ExecuteType => PCBDetailCmdExecuteType.CREATE_CIRCLE_COPPER;
    #endregion Public Method
}
