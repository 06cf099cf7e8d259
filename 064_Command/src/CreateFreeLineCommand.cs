/*
 * Starts a freehand line when the mouse button goes down. It marks the left button as held and
 * builds a FreeLine from the mode's line type and thickness, the temporary line colour and the
 * current layer. It adds the clicked logical point as the first vertex, places the line in the
 * temporary data and redraws.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System.Drawing;
using Renrano.Type;

internal sealed partial class CreateFreeLineCommand : DetailCommandHandler
{
    private CreateFreeLineCommand() { }

    public static CreateFreeLineCommand Instance()
    {
        if (m_Instance == null)
        {
            m_Instance = new CreateFreeLineCommand();
        }
        return m_Instance;
    }
    public override OperationResult Handle(IDataCore dataCore, int x, int y, DetailCommandModeManager commandMode)
    {
        // No statement changes this value, so the handler always returns WARNING.
        OperationResult result = OperationResult.WARNING;

        dataCore.DocConfig.IsLeftMouseDown = true;
        AbstractModeSetting modeSetting = dataCore.SchematicEnvironment.GetModeSetting(dataCore.CommandManager.CurrentType);
        PointL pointL = dataCore.GetLogicPoint(new Point(x, y));

        var FreeLine = new FreeLine(modeSetting.SharedLineType, dataCore.DocConfig.SharedTempLineColor, modeSetting.SharedThickness, dataCore.SchematicEnvironment.Layer);
        // X and Y coordinates are stored in parallel lists, so each one is added together with its
        // partner to keep the vertex indices aligned.
        FreeLine.SharedPointXs.Add(pointL.X);
        FreeLine.SharedPointYs.Add(pointL.Y);
        dataCore.TempDataManager.Objects.Add(FreeLine);
        ViewRefreshCommand.GetInstance().Execute(dataCore);
        return result;
    }

    public override DetailCmdExecuteType CommandType => DetailCmdExecuteType.CREATE_FREELINE;
}
