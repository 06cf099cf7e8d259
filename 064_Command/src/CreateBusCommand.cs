/*
 * Handles clicks while a bus is being drawn. The first click seeds the temporary data with two
 * zero-length buses at the clicked logical point, switches the creating mode to LINE_DOING and
 * redraws. Each later click removes whichever of the last two temporary buses still has no length,
 * then seeds two new zero-length copies at the new point. Because each click adds exactly two
 * buses, the next click finds them again as the tail and pre-tail entries of the bus ID list.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System.Drawing;
using Renrano.Type;

internal sealed partial class CreateBusCommand : DetailCommandHandler
{
    /// <summary>
    /// Returns the shared instance and creates it on the first call; later calls write the same
    /// object back into the field.
    /// </summary>
    public static CreateBusCommand Instance()
    {
        CreateBusCommand temp = m_Instance;
        if (m_Instance == null)
        {
            temp = new CreateBusCommand();
        }
        m_Instance = temp;
        return temp;
    }
    private CreateBusCommand() { }

    public override OperationResult Handle(IDataCore dataCore, int x, int y, DetailCommandModeManager commandMode)
    {
        // Converts the screen coordinates to logical drawing coordinates; every bus endpoint set
        // below comes from this point.
        PointL pointL = dataCore.GetLogicPoint(new Point(x, y));
        AbstractModeSetting modeSetting = dataCore.SchematicEnvironment.GetModeSetting(dataCore.CommandManager.CurrentType);
        var cr = dataCore.DocConfig.CreatingMode;
        switch (cr)
        {
            case CreatingMode.LINE_NONE:
                // Both new buses start and end on the click point, so a click at logical (100, 50)
                // yields two segments from (100, 50) to (100, 50).
                for (int i = 0; i < 2; i++)
                {
                    dataCore.TempDataManager.Objects.Add(new Bus(modeSetting.SharedLineType, dataCore.DocConfig.SharedTempLineColor, modeSetting.SharedThickness, pointL.X, pointL.Y, pointL.X, pointL.Y));
                }
                dataCore.DocConfig.CreatingMode = CreatingMode.LINE_DOING;
                ViewRefreshCommand.GetInstance().Execute(dataCore);
                break;
            default:

                var first = dataCore.TempDataManager.Objects[dataCore.TempDataManager.Objects.BusIDs.GetPreTailIndex()];
                var second = dataCore.TempDataManager.Objects[dataCore.TempDataManager.Objects.BusIDs.GetTailIndex()];

                // A segment that never gained length is dropped rather than left in the temporary
                // data.
                if (!first.IsHaveLengthLine())
                {
                    dataCore.TempDataManager.Objects.Remove(first);
                }
                if (!second.IsHaveLengthLine())
                {
                    dataCore.TempDataManager.Objects.Remove(second);
                }

                for (int i = 0; i < 2; i++)
                {
                    // The clone carries over the earlier segment's line settings; only its
                    // endpoints are moved onto the click.
                    var data = first.Clone(true);
                    data.SharedStartPointX = pointL.X;
                    data.SharedStartPointY = pointL.Y;
                    data.SharedEndPointX = pointL.X;
                    data.SharedEndPointY = pointL.Y;
                    dataCore.TempDataManager.Objects.Add(data);
                }
                break;
        }
        // Both branches return FINISH.
        return OperationResult.FINISH;
    }

    public override DetailCmdExecuteType CommandType => DetailCmdExecuteType.CREATE_BUS;
}
