/*
 * Handles pointer updates for placing a circle dimension. In NONE mode it asks the dimension
 * navigator for a radius-center snap on the current layer. In EndAngle mode every
 * AbstractDimension in the temporary data is moved to the logical point, and its text is
 * recentered when the mode setting asks for centered text. A snap result triggers Refresh;
 * otherwise the temporary objects are redrawn.
 */
using System;
using System.Drawing;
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

internal sealed class CreateCircleDimensionCommand2 : DetailCommandBase
{
    #region Singleton


	#region Private field
	
	/// <summary>
	/// Shared instance; null until GetInstance runs.
	/// </summary>
	private static CreateCircleDimensionCommand2 instance;

    #endregion
	

    private CreateCircleDimensionCommand2()
    {
    }

    /// <summary>
    /// Returns the one instance, creating it on the first call.
    /// </summary>
    public static CreateCircleDimensionCommand2 GetInstance()
    {
        if (CreateCircleDimensionCommand2.instance == null)
        {
            CreateCircleDimensionCommand2.instance = new CreateCircleDimensionCommand2();
        }
        return CreateCircleDimensionCommand2.instance;
    }

    #endregion Singleton

    #region Public Method
    public override OperationResult Execute3(IPCBDataCore p, int x, int y, DetailCommandModeManager ab)
    {
        MoveScreenCommand.Instance.Execute(p, x, y);
        // Stays null in every mode except NONE, where the navigator may set it, and it decides
        // between Refresh and a plain redraw below.
        RectangleL? snap = null;
        switch (p.Environment.CreatingMode)
        {
            case PCBEnvironment.PCBCreatingMode.NONE:
                snap = CreateDimensionNavigaterCommand.Instance.Execute(p, x, y, CreateDimensionNavigaterCommand.NavigationMode.RadiusCenter, p.Environment.CurrentLayer);
                break;
            default:
                {
                    if (p.Environment.CreatingMode == PCBEnvironment.PCBCreatingMode.EndAngle)
                    {
                        // Read once before the loop; the setting is looked up by the current
                        // command type.
                        var modeSetting = p.Environment.GetModeSetting(p.CommandManager.CurrentType);

                        var point = p.GetLogicPoint(new Point(x, y));
                        // Every dimension object moves, not just the first, and objects that are
                        // not dimensions are skipped by the null check.
                        foreach (var key in p.TempDataManager.Objects.Keys)
                        {
                            var temp = p.TempDataManager.Objects[key] as AbstractDimension;
                            if (temp is not null)
                            {
                                temp.SharedPointX = point.X;
                                temp.SharedPointY = point.Y;
                                // Runs after the point is moved, so recentering uses the new
                                // position.
                                if (modeSetting.SharedDimensionTextHorizontalType == DimensionTextHorizontalType.Center)
                                {
                                    temp.MoveTextPointToCenter();
                                }
                            }
                        }
                    }
                }
                break;
        }
        // Any other non-NONE mode leaves the objects unchanged but still reaches the plain redraw.
        if (snap != null)
        {
            p.ActiveDocument.Refresh(p, p.DataManager, p.TempDataManager, snap.Value);
        }
        else
        {
            p.ActiveDocument.BeforeDrawTemporary();
            p.ActiveDocument.DrawTempObjects(p.Environment, p.DataManager, p.TempDataManager);
            p.ActiveDocument.AfterDrawTemporary();
            p.ActiveDocument.SetDevice();
        }
        SetScreenPointCommand.Instance.Execute(p, x, y);
        return OperationResult.DO_SOMETHING;
    }

    public override PCBDetailCmdExecuteType ExecuteType => PCBDetailCmdExecuteType.CREATE_CIRCLEDIMENSION;
    #endregion Public Method
}
