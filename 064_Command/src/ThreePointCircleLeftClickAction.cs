/*
 * Handles left clicks for a circle drawn through three points. The first click adds a temporary
 * Circle built from the clicked logic point, stores that point as CircleFirstClickPoint and
 * switches to InProgress. The second click stores CircleSecondClickPoint and switches to
 * Confirming. The third click returns FinishAndSave and resets the mode if the newest circle is in
 * a valid position. ThreePointCircleMouseMoveAction reads the stored points and the mode between
 * clicks to fit the circle to the cursor.
 */
using System.Drawing;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Type.Command;
using Renrano.Utility.Extension;

internal sealed class ThreePointCircleLeftClickAction
{
    private static ThreePointCircleLeftClickAction instance;

    private ThreePointCircleLeftClickAction()
    {
    }

    public static ThreePointCircleLeftClickAction GetInstance()
    {
        ThreePointCircleLeftClickAction current = ThreePointCircleLeftClickAction.instance ?? new ThreePointCircleLeftClickAction();
        ThreePointCircleLeftClickAction.instance = current;
        return current;
    }

    public CommandResult Execute(IDataCore dataCore, int x, int y)
    {
        // The setting for the current command type supplies the line and fill types and the
        // thickness.
        var setting = dataCore.SchematicEnvironment.GetModeSetting(dataCore.CommandManager.CurrentType);
        var logicPoint = dataCore.GetLogicPoint(new Point(x, y));
        switch (dataCore.DocConfig.CreatingMode)
        {
            case CreatingMode.Defalut:
                var circle = new Circle(setting.SharedLineType, setting.SharedFilledType,
                    dataCore.DocConfig.SharedTempLineColor, dataCore.DocConfig.SharedTempFilledColor, setting.SharedThickness,
                    logicPoint.X, logicPoint.Y, 0);
                dataCore.TempDataManager.Objects.Add(circle);
                dataCore.DocConfig.CircleFirstClickPoint = new PointL(logicPoint.X, logicPoint.Y);
                dataCore.DocConfig.CreatingMode = CreatingMode.InProgress;
                // Redraws the view so the new circle shows at once.
                ViewRefreshCommand.GetInstance().Execute(dataCore);
                return CommandResult.Continue;

            case CreatingMode.InProgress:
                // The circle itself is not changed here; only the point is stored, and the next
                // mouse moves fit the circle through it.
                dataCore.DocConfig.CircleSecondClickPoint = new PointL(logicPoint.X, logicPoint.Y);
                dataCore.DocConfig.CreatingMode = CreatingMode.Confirming;
                return CommandResult.Continue;
            case CreatingMode.Confirming:
                // The tail of CircleIDs is the circle added by the first click.
                var tailIndex = dataCore.TempDataManager.Objects.CircleIDs.GetTailIndex();
                if (dataCore.TempDataManager.Objects[tailIndex].IsValidatePosition())
                {
                    dataCore.DocConfig.CreatingMode = CreatingMode.Defalut;
                    return CommandResult.FinishAndSave;
                }

                // An invalid position keeps Confirming mode, so the next click tries again.
                return CommandResult.Continue;
        }

        // Any other mode leaves the state unchanged.
        return CommandResult.Continue;
    }
}
