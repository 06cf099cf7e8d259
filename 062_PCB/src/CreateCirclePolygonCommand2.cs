/*
 * Resizes the circular polygon being drawn to follow the current screen position, then redraws the
 * temporary objects. The first polygon in the temporary data is cast to AbstractVoid. Its first
 * path vertex holds the center and gets a radius that reaches the logical point. No creating-mode
 * check is made.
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

internal sealed class CreateCirclePolygonCommand2 : DetailCommandBase
{
    #region Singleton


	#region Private field
	
	
	/// <summary>
	/// Shared instance; null until first requested.
	/// </summary>
	private static CreateCirclePolygonCommand2 instance;

    #endregion
	

    private CreateCirclePolygonCommand2()
    {
    }

    /// <summary>
    /// Returns the single instance, creating it on the first call.
    /// </summary>
    public static CreateCirclePolygonCommand2 GetInstance()
    {
        if (CreateCirclePolygonCommand2.instance == null)
        {
            CreateCirclePolygonCommand2.instance = new CreateCirclePolygonCommand2();
        }
        return CreateCirclePolygonCommand2.instance;
    }

    #endregion Singleton

    #region Public Method
    public override OperationResult Execute3(IPCBDataCore p, int x, int y, DetailCommandModeManager ab)
    {
        MoveScreenCommand.Instance.Execute(p, x, y);
        var point = p.GetLogicPoint(new Point(x, y));
        // The guard keeps First from throwing when no polygon is in the temporary data; the redraw
        // still runs.
        if (p.TempDataManager.Objects.PolygonIDs.Any())
        {
            var temp = p.TempDataManager.Objects[p.TempDataManager.Objects.PolygonIDs.First()] as AbstractVoid;
            var vertex = temp.PathVertexes.First();
            vertex.SharedRadius = Renrano.Utility.Math.Instance.Diagonal(vertex.SharedPointX, vertex.SharedPointY, point.X, point.Y, true);
            // Clears data cached from the old radius before drawing.
            temp.ClearCache();
        }
        p.ActiveDocument.BeforeDrawTemporary();
        p.ActiveDocument.DrawTempObjects(p.Environment, p.DataManager, p.TempDataManager);
        p.ActiveDocument.AfterDrawTemporary();
        p.ActiveDocument.SetDevice();
        SetScreenPointCommand.Instance.Execute(p, x, y); return OperationResult.DO_SOMETHING;
    }

    public override PCBDetailCmdExecuteType ExecuteType => PCBDetailCmdExecuteType.CREATE_CIRCLE_POLYGON;
    #endregion Public Method
}
