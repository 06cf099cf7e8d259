/*
 * Handles pointer movement while an arc-shaped void is being created. The screen scrolls toward
 * the pointer, and the first vertex of the area being created takes a radius measured from that
 * vertex to the pointer. The temporary layer is then redrawn. Execute3 calls UpdateVoidRadius
 * before RedrawTemporary so the redraw shows the new radius, and subclasses can call both
 * protected helpers.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Type;
using System.Drawing;

internal abstract class ArcVoidCreationModeBase : DetailCommandBase
{
    public override OperationResult Execute3(IPCBDataCore id, int x, int y, DetailCommandModeManager detailCommandModeManager)
    {
        MoveScreenCommand.Instance.Execute(id, x, y);

        AbstractVoid currentArea = BasicCreationModeForFillObject.GetCurrentArea(id);
        // With no area under creation the radius step is skipped, but the redraw still runs.
        if (currentArea != null)
        {
            UpdateVoidRadius(id, currentArea, x, y);
        }

        RedrawTemporary(id, x, y);

        return OperationResult.Ok;
    }

    /// <summary>
    /// The first vertex acts as the center, and its radius comes from its shared point and the
    /// pointer's logic position. ClearCache follows so the next draw does not reuse a shape built
    /// from the old radius. If PathVertexes is empty, First throws.
    /// </summary>
    protected void UpdateVoidRadius(IPCBDataCore id, AbstractVoid area, int x, int y)
    {
        PointL logicPoint = id.GetLogicPoint(new Point(x, y));
        AbstractPathVertex centerVertex = System.Linq.Enumerable.First(area.PathVertexes);
        centerVertex.SharedRadius = Renrano.Utility.Math.Instance.Diagonal(centerVertex.SharedPointX, centerVertex.SharedPointY, logicPoint.X, logicPoint.Y, true);
        area.ClearCache();
    }

    protected void RedrawTemporary(IPCBDataCore id, int x, int y)
    {
        id.ActiveDocument.BeforeDrawTemporary();
        id.ActiveDocument.DrawTempObjects(id.Environment, id.DataManager, id.TempDataManager);
        id.ActiveDocument.AfterDrawTemporary();
        id.ActiveDocument.SetDevice();

        SetScreenPointCommand.Instance.Execute(id, x, y);
    }
}
