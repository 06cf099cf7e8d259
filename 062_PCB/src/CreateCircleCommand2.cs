/*
 * Resizes the preview circle to follow the current screen position and redraws the temporary
 * objects. The first circle in the temporary data keeps its center, and only its radius is
 * recomputed from that center to the logical point. With no circle present, only the redraw
 * happens.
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

internal sealed class CreateCircleCommand2 : DetailCommandBase
{
    #region Singleton


	#region Private field
	
	
	/// <summary>
	/// Shared instance; null until GetInstance runs.
	/// </summary>
	private static CreateCircleCommand2 instance;
	
	#endregion
	

    private CreateCircleCommand2()
    { }

    /// <summary>
    /// Lazily creates and returns the single instance.
    /// </summary>
    public static CreateCircleCommand2 GetInstance()
    {
        if (CreateCircleCommand2.instance == null)
        {
            CreateCircleCommand2.instance = new CreateCircleCommand2();
        }
        return CreateCircleCommand2.instance;
    }

    #endregion Singleton

    #region Public Method
    public override OperationResult Execute3(IPCBDataCore p, int x, int y, DetailCommandModeManager ab)
    {
        MoveScreenCommand.Instance.Execute(p, x, y);
        var point = p.GetLogicPoint(new Point(x, y));
        // Uses the first circle ID, whereas CreateCircle3Command uses the last; Any keeps First
        // from throwing on an empty list.
        if (p.TempDataManager.Objects.CircleIDs.Any())
        {
            var temp = p.TempDataManager.Objects[p.TempDataManager.Objects.CircleIDs.First()];
            temp.SharedRadius = Renrano.Utility.Math.Instance.Diagonal(temp.SharedPointX, temp.SharedPointY, point.X, point.Y, true);
        }
        p.ActiveDocument.BeforeDrawTemporary();
        p.ActiveDocument.DrawTempObjects(p.Environment, p.DataManager, p.TempDataManager);
        p.ActiveDocument.AfterDrawTemporary();
        p.ActiveDocument.SetDevice();
        SetScreenPointCommand.Instance.Execute(p, x, y); return OperationResult.DO_SOMETHING;
    }

    public override PCBDetailCmdExecuteType ExecuteType => PCBDetailCmdExecuteType.CREATE_CIRCLE;
    #endregion Public Method
}
