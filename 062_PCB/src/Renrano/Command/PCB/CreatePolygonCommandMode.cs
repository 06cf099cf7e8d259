/*
 * Builds a polygon vertex by vertex from mouse presses, using the logical point of the press
 * itself. The first press in SELECT mode clears the selection and adds a polygon holding three
 * vertices at that point. Later presses add two vertices at the point. Two cases differ: a press
 * exactly on the first vertex runs the double-click command, and a press that hits tail vertexes
 * only records them as navigation objects. After vertices are added, or in any other mode, the
 * mode becomes ROUTE_ENTRY and the view refreshes.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;
using System.Linq;
using System.Drawing;

#nullable disable
namespace Renrano.Command.PCB;

internal sealed class CreatePolygonCommandMode : PressModeBase
{
    private static CreatePolygonCommandMode instance;

    private CreatePolygonCommandMode()
    {
    }

    public static CreatePolygonCommandMode GetInstance()
    {
        if (CreatePolygonCommandMode.instance == null)
            CreatePolygonCommandMode.instance = new CreatePolygonCommandMode();
        return CreatePolygonCommandMode.instance;
    }

    public override OperationResult HandleMouseDown(
      IPCBDataCore p,
      int x,
      int y,
      DetailCommandModeManager ab)
    {
        AbstractModeSetting modeSetting = p.Environment.GetModeSetting(p.CommandManager.CurrentType);
        // Unlike the other modes here, the point comes from the raw x and y, not from GetOldPoint.
        PointL logicalPoint = p.GetLogicPoint(new System.Drawing.Point(x, y));
        switch (p.Environment.CreatingMode)
        {
            case Renrano.Data.PCB.PCBEnvironment.PCBCreatingMode.SELECT:
                p.TempDataManager.SelectedObjects.Clear();
                Polygon polygon = new Polygon(p.Environment.CurrentLayer, p.Environment.CurrentLayerType);
                p.TempDataManager.Objects.Add((AbstractData) polygon);
                polygon.SharedPathVertexes.Add((AbstractPathVertex) new LinePathVertex(logicalPoint.X, logicalPoint.Y));
                polygon.SharedPathVertexes.Add((AbstractPathVertex) new LinePathVertex(logicalPoint.X, logicalPoint.Y));
                polygon.SharedPathVertexes.Add((AbstractPathVertex) new LinePathVertex(logicalPoint.X, logicalPoint.Y));
                break;
            case Renrano.Data.PCB.PCBEnvironment.PCBCreatingMode.ROUTE_ENTRY:
                p.TempDataManager.NavigationObjects.Clear();
                // The first polygon ID in the temp objects selects the polygon being drawn.
                AbstractData tempObject = p.TempDataManager.Objects[p.TempDataManager.Objects.PolygonIDs.First<int>()];
                // Example: for a polygon started at (10, 20), a later press exactly on (10, 20)
                // goes to the double-click command; no vertex is added and no refresh runs here.
                if (tempObject.SharedPathVertexes[0].SharedPointX == (long) logicalPoint.X && tempObject.SharedPathVertexes[0].SharedPointY == (long) logicalPoint.Y)
                {
                    p.CommandManager.Commands.DoubleClick.Exucecute();
                    return OperationResult.SUCCESS;
                }
                System.Collections.Generic.List<NavigationObject> navigationObjectList = PathVertexLogic.IsHitTailVertexes(tempObject.SharedPathVertexes.ToList<AbstractPathVertex>());
                // When tail vertexes are hit, the press only records them and refreshes; no vertex
                // is added.
                if (navigationObjectList.Count > 0)
                {
                    p.TempDataManager.NavigationObjects.AddRange((System.Collections.Generic.IEnumerable<NavigationObject>) navigationObjectList);
                    p.CommandManager.Commands.Refresh.Exucecute();
                    return OperationResult.SUCCESS;
                }
                tempObject.SharedPathVertexes.Add((AbstractPathVertex) new LinePathVertex(logicalPoint.X, logicalPoint.Y));
                tempObject.SharedPathVertexes.Add((AbstractPathVertex) new LinePathVertex(logicalPoint.X, logicalPoint.Y));
                break;
        }
        p.Environment.CreatingMode = Renrano.Data.PCB.PCBEnvironment.PCBCreatingMode.ROUTE_ENTRY;
        p.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.SUCCESS;
    }

    public override PCBDetailCmdExecuteType CommandType => PCBDetailCmdExecuteType.CREATE_POLYGON;
}
