/*
 * Adds a vertex at the pointer to the void area under creation and redraws the temporary layer.
 * Execute3 scrolls first and adds the vertex only when an area exists. The redraw runs even when
 * no area exists.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Type;
using System.Drawing;

internal abstract class VoidCreationModeBase : DetailCommandBase
{
    public override OperationResult Execute3(IPCBDataCore id, int x, int y, DetailCommandModeManager detailCommandModeManager)
    {
        MoveScreenCommand.Instance.Execute(id, x, y);

        AbstractVoid currentArea = BasicCreationModeForFillObject.GetCurrentArea(id);
        if (currentArea != null)
        {
            AppendVertex(id, currentArea, x, y);
        }

        RedrawTemporary(id, x, y);

        return OperationResult.Ok;
    }

    /// <summary>
    /// The vertex goes through the current mode's setting. The area's cache and the navigation
    /// objects are then cleared, so the next draw shows the new outline instead of the old one.
    /// </summary>
    private void AppendVertex(IPCBDataCore id, AbstractVoid area, int x, int y)
    {
        AbstractModeSetting modeSetting = id.Environment.GetModeSetting(id.CommandManager.CurrentType);
        PointL logicPoint = id.GetLogicPoint(new Point(x, y));
        PathVertexLogic.AddTailVertex(id, modeSetting, logicPoint, area.SharedPathVertexes);
        area.ClearCache();
        id.TempDataManager.NavigationObjects.Clear();
    }

    private void RedrawTemporary(IPCBDataCore id, int x, int y)
    {
        id.ActiveDocument.BeforeDrawTemporary();
        id.ActiveDocument.DrawTempObjects(id.Environment, id.DataManager, id.TempDataManager);
        id.ActiveDocument.AfterDrawTemporary();
        id.ActiveDocument.SetDevice();

        SetScreenPointCommand.Instance.Execute(id, x, y);
    }
}
