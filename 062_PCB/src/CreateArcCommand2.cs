/*
 * Updates a center-based preview arc from the current screen position and redraws the temporary
 * objects. The first stored click is the center. In EndAngle mode the current point sets the
 * radius, and in any other non-NONE mode it sets the end angle. Navigation objects are cleared on
 * every call before drawing.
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

internal sealed class CreateArcCommand2 : DetailCommandBase
{
    #region Singleton


	#region Private field
	
	
	/// <summary>
	/// Shared instance, created lazily by GetInstance.
	/// </summary>
	private static CreateArcCommand2 instance;
	
	#endregion
	

    private CreateArcCommand2()
    { }

    /// <summary>
    /// Returns the one instance, creating it on first use.
    /// </summary>
    public static CreateArcCommand2 GetInstance()
    {
        if (CreateArcCommand2.instance == null)
        {
            CreateArcCommand2.instance = new CreateArcCommand2();
        }
        return CreateArcCommand2.instance;
    }

    #endregion Singleton

    #region Public Method
    public override OperationResult Execute3(IPCBDataCore p, int x, int y, DetailCommandModeManager ab)
    {
        MoveScreenCommand.Instance.Execute(p, x, y);
        // Unlike the sibling commands, BeforeDrawTemporary is called here before the temporary
        // data changes; the draw call still comes after the update.
        p.ActiveDocument.BeforeDrawTemporary();
        // Cleared on each call so navigation markers from an earlier position are not drawn again
        // by DrawTempObjects.
        p.TempDataManager.NavigationObjects.Clear();
        switch (p.Environment.CreatingMode)
        {
            case PCBEnvironment.PCBCreatingMode.NONE:
                {
                }
                break;
            default:
                {
                    var point = p.GetLogicPoint(new Point(x, y));
                    // Last throws if no arc ID exists in the temporary objects, so an arc must
                    // already have been added in any non-NONE mode.
                    var arc = p.TempDataManager.Objects[p.TempDataManager.Objects.ArcIDs.Last()] as Arc;
                    var centerX = p.Environment.CircleFirstClickPoint.X;
                    var centerY = p.Environment.CircleFirstClickPoint.Y;
                    if (p.Environment.CreatingMode == PCBEnvironment.PCBCreatingMode.EndAngle)
                    {
                        // In EndAngle mode only the radius moves; the end angle stays as set
                        // earlier.
                        arc.SharedRadius = Renrano.Utility.Math.Instance.Diagonal(centerX, centerY, point.X, point.Y, true);
                    }
                    else
                    {
                        // Outside EndAngle mode only the end angle follows the point, and the
                        // radius set earlier is kept.
                        arc.SharedEndAngle = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(centerX, centerY, point.X, point.Y);

                    }
                }
                break;
        }
        p.ActiveDocument.DrawTempObjects(p.Environment, p.DataManager, p.TempDataManager);
        p.ActiveDocument.AfterDrawTemporary();
        p.ActiveDocument.SetDevice();
        SetScreenPointCommand.Instance.Execute(p,x,y);
        return OperationResult.DO_SOMETHING;
    }

    public override PCBDetailCmdExecuteType ExecuteType => PCBDetailCmdExecuteType.CREATE_ARC;
    #endregion Public Method
}
