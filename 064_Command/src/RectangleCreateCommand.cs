/*
 * Handles clicks for drawing a rectangle in two steps. The first click creates a temporary
 * rectangle with both corners at the clicked logic point, enters RectangleCreating and refreshes;
 * RectangleResizeCommand then moves its end corner. A later click checks the newest temporary
 * rectangle. If IsValidatePosition accepts it, the mode returns to NoCreating and the result is
 * RelatedActionCompleted; otherwise the mode stays and the result is Success.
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
using Renrano.Utility;
using Renrano.Utility.Extension;

using Renrano.Interface.Manager;

internal sealed class RectangleCreateCommand
{
    private static RectangleCreateCommand _instance;

    public static RectangleCreateCommand GetInstance()
    {
        if (_instance == null) _instance = new RectangleCreateCommand();
        return _instance;
    }

    private RectangleCreateCommand()
    {
    }

    public CommandResult Execute(IDataCore item, int screenX, int screenY)
    {
        AbstractModeSetting modeSetting = item.SchematicEnvironment.GetModeSetting(item.CommandManager.CurrentType);

        switch (item.DocConfig.CreatingMode)
        {
            case CreatingMode.NoCreating:
                {
                    System.Drawing.PointL logicPoint = item.GetLogicPoint(new System.Drawing.Point(screenX, screenY));
                    // Start and end are equal at first, so the rectangle has zero size until the
                    // pointer moves.
                    Renrano.Data.Rectangle item2 = new Renrano.Data.Rectangle(modeSetting.SharedLineType, modeSetting.SharedFilledType, item.DocConfig.SharedTempLineColor, item.DocConfig.SharedTempFilledColor, modeSetting.SharedThickness, logicPoint.X, logicPoint.Y, logicPoint.X, logicPoint.Y);
                    item.TempDataManager.Objects.Add(item2);
                    item.DocConfig.CreatingMode = CreatingMode.RectangleCreating;
                    ViewRefreshCommand.GetInstance().Execute(item);
                    break;
                }
            case CreatingMode.RectangleCreating:
                {
                    // The tail of RectangleIDs is used, so the check applies to the newest
                    // rectangle.
                    int tailIndex2 = item.TempDataManager.Objects.RectangleIDs.GetTailIndex();
                    if (item.TempDataManager.Objects[tailIndex2].IsValidatePosition())
                    {
                        item.DocConfig.CreatingMode = CreatingMode.NoCreating;
                        // The rectangle stays in the temporary data; this method only ends the
                        // mode and signals the distinct result.
                        return CommandResult.RelatedActionCompleted;
                    }
                    break;
                }
        }

        return CommandResult.Success;
    }
}
