/*
 * Resizes the circular assembly area being drawn so that it follows the current screen position,
 * then redraws the temporary objects. The first path vertex of the first assembly area in the
 * temporary data holds the center and radius. The radius is recomputed from that center to the
 * logical point, and no creating-mode check is made.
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

internal sealed class CreateCircleAssemblyAreaCommand : DetailCommandBase
{
    #region Singleton


	#region Private field
	
	/// <summary>
	/// Shared instance, created on the first GetInstance call.
	/// </summary>
	private static CreateCircleAssemblyAreaCommand instance;
	#endregion
	

    private CreateCircleAssemblyAreaCommand()
    {
    }

    /// <summary>
    /// Returns the single instance, creating it if needed.
    /// </summary>
    public static CreateCircleAssemblyAreaCommand GetInstance()
    {
        if (CreateCircleAssemblyAreaCommand.instance == null)
        {
            CreateCircleAssemblyAreaCommand.instance = new CreateCircleAssemblyAreaCommand();
        }
        return CreateCircleAssemblyAreaCommand.instance;
    }

    #endregion Singleton

    #region Public Method
    public override OperationResult Execute3(IPCBDataCore p, int x, int y, DetailCommandModeManager ab)
    {
        MoveScreenCommand.Instance.Execute(p, x, y);
        var point = p.GetLogicPoint(new Point(x, y));
        // The Any guard keeps First from throwing when no assembly area is being drawn; drawing
        // still happens.
        if (p.TempDataManager.Objects.AssemblyAreaIDs.Any())
        {
            var temp = p.TempDataManager.Objects[p.TempDataManager.Objects.AssemblyAreaIDs.First()] as AbstractVoid;
            var vertex = temp.PathVertexes.First();
            vertex.SharedRadius = Renrano.Utility.Math.Instance.Diagonal(vertex.SharedPointX, vertex.SharedPointY, point.X, point.Y, true);
            // Called after the vertex changes so that data cached from the old radius is not
            // reused for drawing.
            temp.ClearCache();
        }
        p.ActiveDocument.BeforeDrawTemporary();
        p.ActiveDocument.DrawTempObjects(p.Environment, p.DataManager, p.TempDataManager);
        p.ActiveDocument.AfterDrawTemporary();
        p.ActiveDocument.SetDevice();
        SetScreenPointCommand.Instance.Execute(p, x, y); return OperationResult.DO_SOMETHING;
    }

    public override PCBDetailCmdExecuteType ExecuteType => PCBDetailCmdExecuteType.CREATE_CIRCLE_ASSEMBLYAREA;
    #endregion Public Method

}
