/*
 * Draws a triangle with a three-click state machine on CreatingMode: Reset to Dragging to TempDrag
 * and back to Reset. The first click adds a temporary polygon and records the point, the second
 * records a distinct second point, and the third fixes the polygon. Every click ends with a view
 * refresh.
 */
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Data;
using System.Drawing;

/// <summary>
/// 3角形を描くシングルトン
/// </summary>
internal sealed partial class TrianglePolygonCommand : DetailCommandHandler {
    public static TrianglePolygonCommand GetInstance() => instance ??= new TrianglePolygonCommand();

    private TrianglePolygonCommand() {}

    public override OperationResult Handle(IDataCore core, int x, int y, DetailCommandModeManager commandManager) {
        var p = core.GetLogicPoint(new Point(x, y));
        // Line type, fill type and thickness come from the current command type's mode setting;
        // the colours are the document's temporary colours.
        var setting = core.SchematicEnvironment.GetModeSetting (core.CommandManager.CurrentType);

        switch(core.DocConfig.CreatingMode)
        {
            case CreatingMode.Reset:
                var polygon = new Polygon (setting.SharedLineType, setting.SharedFilledType, core.DocConfig.SharedTempLineColor,
                    core.DocConfig.SharedTempFilledColor, setting.SharedThickness);
                // All three vertices start at the first click point.
                for (var i = 0; i <= 2; i++)
                {
                    polygon.SharedPointXs.Add (p.X);
                    polygon.SharedPointYs.Add (p.Y);
                }

                core.TempDataManager.Objects.Add (polygon);

                // The first-click field is shared with circle drawing and holds the triangle's
                // first point here.
                core.DocConfig.CircleFirstClickPoint = new PointL (p.X, p.Y);

                core.DocConfig.CreatingMode = CreatingMode.Dragging;
                break;                    
            case CreatingMode.Dragging:
                // A second click on the same logic point is ignored and the mode stays Dragging;
                // e.g. first (100,200), then (100,200) does nothing, while (150,200) advances.
                if (core.DocConfig.CircleFirstClickPoint.Equals (p.X, p.Y))
                    break;

                core.DocConfig.CircleSecondClickPoint = new PointL (p.X, p.Y);
                core.DocConfig.CreatingMode = CreatingMode.TempDrag;
                break;                    
            case CreatingMode.TempDrag:
                // The third click fixes the polygon and clears the temporaries, ready for a new
                // triangle.
                TempObjectFixCommand.Instance().Execute(core, true, true, true, null);
                core.TempDataManager.Clear ();
                core.DocConfig.CreatingMode = CreatingMode.Reset;

                break;
            // Any other mode only refreshes the view.
            default:
                break;
        }

        ViewRefreshCommand.GetInstance().Execute(core);

        return OperationResult.Nothing;
    }

    public override DetailCmdExecuteType CommandType => DetailCmdExecuteType.CREATE_TRIANGLE_POLYGON;
}
