/*
 * Builds a triangle polygon from three clicks, stepping through the CreatingMode values
 * CIRCLE_NONE, CIRCLE_DOING1 and CIRCLE_DOING2 stored in the document configuration. The first
 * click places a three-vertex polygon collapsed onto the clicked logical point and records it as
 * CircleFirstClickPoint. The second click records CircleSecondClickPoint, but only if it differs
 * from the first. The third click commits and clears the temporary objects and returns the mode to
 * CIRCLE_NONE. Every click ends with a redraw and KEEP.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Data;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Drawing;
using Renrano.Type;

internal sealed partial class CreateIsoscelesTrianglePolygonCommand : DetailCommandHandler
{
    private CreateIsoscelesTrianglePolygonCommand() { }

    public static CreateIsoscelesTrianglePolygonCommand Instance()
    {
        if (m_Instance == null)
        {
            m_Instance = new CreateIsoscelesTrianglePolygonCommand();
        }
        return m_Instance;
    }

    public override OperationResult Handle(IDataCore dataCore, int x, int y, DetailCommandModeManager commandMode)
    {

        AbstractModeSetting modeSetting = dataCore.SchematicEnvironment.GetModeSetting(dataCore.CommandManager.CurrentType);
        PointL pointL = dataCore.GetLogicPoint(new Point(x, y));
        switch (dataCore.DocConfig.CreatingMode)
        {
            case CreatingMode.CIRCLE_NONE:
                {
                    Polygon polygon = new Polygon(modeSetting.SharedLineType, modeSetting.SharedFilledType, dataCore.DocConfig.SharedTempLineColor, dataCore.DocConfig.SharedTempFilledColor, modeSetting.SharedThickness);
                    // With i from 0 to 2 inclusive, the polygon receives three identical vertices,
                    // one for each triangle corner.
                    for (int i = 0; i <= 2; i++)
                    {
                        polygon.SharedPointXs.Add(pointL.X);
                        polygon.SharedPointYs.Add(pointL.Y);
                    }
                    dataCore.TempDataManager.Objects.Add(polygon);

                    // Recording the first point here lets the next click reject a second point at
                    // the same place.
                    dataCore.DocConfig.CircleFirstClickPoint = new PointL(pointL.X, pointL.Y);
                    dataCore.DocConfig.CreatingMode = CreatingMode.CIRCLE_DOING1;
                }
                break;
            case CreatingMode.CIRCLE_DOING1:
                {
                    // If the point is the same as the first click, the mode stays at CIRCLE_DOING1
                    // and no second point is stored.
                    if (dataCore.DocConfig.CircleFirstClickPoint.Equals(pointL.X, pointL.Y)) { break; }
                    dataCore.DocConfig.CircleSecondClickPoint = new PointL(pointL.X, pointL.Y);
                    dataCore.DocConfig.CreatingMode = CreatingMode.CIRCLE_DOING2;
                }
                break;
            case CreatingMode.CIRCLE_DOING2:
                {
                    // The commit happens before the clear, so the triangle is taken out of the
                    // temporary data first.
                    TempObjectFixCommand.Instance().Execute(dataCore, true, true, true);
                    dataCore.TempDataManager.Clear();
                }
                dataCore.DocConfig.CreatingMode = CreatingMode.CIRCLE_NONE;
                break;
            default:
                break;
        }
        ViewRefreshCommand.GetInstance().Execute(dataCore);

        return OperationResult.KEEP;
    }
    public override DetailCmdExecuteType CommandType => DetailCmdExecuteType.CREATE_ISOSCELES_TRIANGLE_POLYGON;
}
