/*
 * Resizes the circular design rule area being drawn to follow the current screen position, then
 * redraws the temporary objects. The first design rule area in the temporary data is cast to
 * AbstractVoid. Its first path vertex holds the center, and the radius is recomputed to reach the
 * logical point. The update is not limited by creating mode.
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

internal sealed class CreateCircleDesignRuleAreaCommand2 : DetailCommandBase
{
    #region Singleton


	#region Private field
	
	/// <summary>
	/// Shared instance, created lazily.
	/// </summary>
	private static CreateCircleDesignRuleAreaCommand2 instance;

    #endregion
    

    private CreateCircleDesignRuleAreaCommand2()
    {
    }

    /// <summary>
    /// Returns the single instance, creating it on first use.
    /// </summary>
    public static CreateCircleDesignRuleAreaCommand2 GetInstance()
    {
        if (CreateCircleDesignRuleAreaCommand2.instance == null)
        {
            CreateCircleDesignRuleAreaCommand2.instance = new CreateCircleDesignRuleAreaCommand2();
        }
        return CreateCircleDesignRuleAreaCommand2.instance;
    }

    #endregion Singleton

    #region Public Method
    public override OperationResult Execute3(IPCBDataCore p, int x, int y, DetailCommandModeManager ab)
    {
        MoveScreenCommand.Instance.Execute(p, x, y);
        var point = p.GetLogicPoint(new Point(x, y));
        // Skipped when no design rule area exists, since First would throw on an empty list.
        if (p.TempDataManager.Objects.DesignRuleAreaIDs.Any())
        {
            var temp = p.TempDataManager.Objects[p.TempDataManager.Objects.DesignRuleAreaIDs.First()] as AbstractVoid;
            var vertex = temp.PathVertexes.First();
            vertex.SharedRadius = Renrano.Utility.Math.Instance.Diagonal(vertex.SharedPointX, vertex.SharedPointY, point.X, point.Y, true);
            // Invalidates cached data built from the old radius so that the redraw uses the new
            // one.
            temp.ClearCache();
        }
        p.ActiveDocument.BeforeDrawTemporary();
        p.ActiveDocument.DrawTempObjects(p.Environment, p.DataManager, p.TempDataManager);
        p.ActiveDocument.AfterDrawTemporary();
        p.ActiveDocument.SetDevice();
        SetScreenPointCommand.Instance.Execute(p, x, y); return OperationResult.DO_SOMETHING;
    }

    public override PCBDetailCmdExecuteType ExecuteType => PCBDetailCmdExecuteType.CREATE_CIRCLE_DESIGNRULEAREA;
    #endregion Public Method

}
