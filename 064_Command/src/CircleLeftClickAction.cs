/*
 * Handles left clicks for a circle set by its center and one more point. The first click in
 * Defalut mode adds a temporary Circle built from the clicked logic point, records that point as
 * CircleFirstClickPoint and switches to InProgress. The second click returns FinishAndSave and
 * resets the mode if the newest circle is in a valid position. Between the clicks,
 * CircleMouseMoveAction sets the radius from the cursor.
 */
using System.Drawing;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Type.Command;
using Renrano.Utility.Extension;

internal sealed class CircleLeftClickAction
{
    private static CircleLeftClickAction instance;

    private CircleLeftClickAction()
    {
    }

    public static CircleLeftClickAction GetInstance()
    {
        CircleLeftClickAction current = CircleLeftClickAction.instance ?? new CircleLeftClickAction();
        CircleLeftClickAction.instance = current;
        return current;
    }

    public CommandResult Execute(IDataCore dataCore, int x, int y)
    {
        // The setting for the current command type supplies the line and fill types and the
        // thickness.
        var setting = dataCore.SchematicEnvironment.GetModeSetting(dataCore.CommandManager.CurrentType);
        switch (dataCore.DocConfig.CreatingMode)
        {
            case CreatingMode.Defalut:
                var logicPoint = dataCore.GetLogicPoint(new Point(x, y));
                var circle = new Circle(setting.SharedLineType, setting.SharedFilledType,
                    dataCore.DocConfig.SharedTempLineColor, dataCore.DocConfig.SharedTempFilledColor, setting.SharedThickness,
                    logicPoint.X, logicPoint.Y, 0);
                dataCore.TempDataManager.Objects.Add(circle);
                // The first point is kept in DocConfig, where other actions can read it.
                dataCore.DocConfig.CircleFirstClickPoint = new PointL(logicPoint.X, logicPoint.Y);
                dataCore.DocConfig.CreatingMode = CreatingMode.InProgress;
                // Redraws the view so the new circle shows before any mouse move.
                ViewRefreshCommand.GetInstance().Execute(dataCore);
                return CommandResult.Continue;

            case CreatingMode.InProgress:
                var tailIndex = dataCore.TempDataManager.Objects.CircleIDs.GetTailIndex();
                if (dataCore.TempDataManager.Objects[tailIndex].IsValidatePosition())
                {
                    dataCore.DocConfig.CreatingMode = CreatingMode.Defalut;
                    return CommandResult.FinishAndSave;
                }

                // An invalid position keeps InProgress mode, so the next click tries again.
                return CommandResult.Continue;
        }

        // Any other mode, Confirming included, returns Cancel here.
        return CommandResult.Cancel;
    }
}
