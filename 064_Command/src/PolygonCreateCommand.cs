/*
 * Handles a click while drawing a polygon. In NoCreating mode it creates a temporary polygon
 * holding three copies of the clicked logic point, switches to PolygonCreating and refreshes the
 * view. Each later click appends the clicked point twice to the first temporary polygon.
 * BrokenLineEditCommand later rewrites the last two entries, moving the end with the pointer and
 * placing a bend point before it. Other creating modes leave the data and mode untouched and still
 * return Success.
 */
using System.Drawing;
using System.Windows.Media;
using System.Windows.Forms.VisualStyles;
using System.Windows.Forms;
using System.Windows;

using Renrano.Data;
using Renrano.Data.Serialize.Config;
using Renrano.Type;
using Renrano.Type.Command;
using Renrano.Utility.Calc;
using Renrano.Utility.Converter;

using Renrano.Interface.Manager;

internal sealed class PolygonCreateCommand
{
    private static PolygonCreateCommand _instance;

    private PolygonCreateCommand()
    {
    }

    public static PolygonCreateCommand GetInstance()
    {
        if (_instance == null) _instance = new PolygonCreateCommand();
        return _instance;
    }

    public CommandResult Execute(IDataCore item, int screenX, int screenY)
    {
        System.Drawing.PointL origin = item.GetLogicPoint(new System.Drawing.Point(screenX, screenY));
        Renrano.Data.AbstractModeSetting modeSetting = item.SchematicEnvironment.GetModeSetting(item.CommandManager.CurrentType);
        Renrano.Data.CreatingMode creatingMode = item.DocConfig.CreatingMode;
        switch (creatingMode)
        {
            case CreatingMode.NoCreating:
                {
                    Renrano.Data.Polygon item2 = new Renrano.Data.Polygon(modeSetting.SharedLineType, modeSetting.SharedFilledType, item.DocConfig.SharedTempLineColor, item.DocConfig.SharedTempFilledColor, modeSetting.SharedThickness);
                    // Three copies are needed because the move handler reads the last,
                    // second-to-last and third-to-last entries. For example, a click at (5,8)
                    // gives the points (5,8), (5,8), (5,8).
                    for (int j = 0; j <= 2; j++)
                    {
                        item2.SharedPointXs.Add(origin.X);
                        item2.SharedPointYs.Add(origin.Y);
                    }

                    item.TempDataManager.Objects.Add(item2);
                    break;
                }
            case CreatingMode.PolygonCreating:
                {
                    // Only the polygon whose ID comes first in PolygonIDs is extended.
                    Polygon polygon = item.TempDataManager.Objects[item.TempDataManager.Objects.PolygonIDs[0]] as Polygon;
                    polygon.SharedPointXs.Add(origin.X);
                    polygon.SharedPointYs.Add(origin.Y);
                    // One copy becomes the new bend slot and the other the end that the move
                    // handler moves.
                    polygon.SharedPointXs.Add(origin.X);
                    polygon.SharedPointYs.Add(origin.Y);
                    break;
                }
        }

        // The mode is read again after the switch. Only the click that starts a polygon changes
        // the mode and refreshes; later clicks return without a refresh.
        if (item.DocConfig.CreatingMode == CreatingMode.NoCreating)
        {
            item.DocConfig.CreatingMode = CreatingMode.PolygonCreating;
            ViewRefreshCommand.GetInstance().Execute(item);
        }

        return CommandResult.Success;
    }
}
