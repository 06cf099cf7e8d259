/*
 * Handles left clicks while an arc is drawn, as a three-step state machine kept in
 * DocConfig.CreatingMode. The first click adds a temporary Arc at the clicked logic point, stores
 * that point as CircleFirstClickPoint and switches to InProgress. The second click stores
 * CircleSecondClickPoint, gives the newest temporary arc a start and end angle from the first
 * point toward the second, and switches to Confirming. The third click returns FinishAndSave and
 * resets the mode if the arc is in a valid position. Between clicks, ArcMouseMoveAction reads the
 * same mode, points and newest arc to change the radius and end angle.
 */
using System.Drawing;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Type.Command;
using Renrano.Utility;
using Renrano.Utility.Extension;

internal sealed class ArcLeftClickAction
{
    private static ArcLeftClickAction instance;

    /// <summary>
    /// Returns the one shared instance, creating it on the first call.
    /// </summary>
    public static ArcLeftClickAction GetInstance()
    {
        ArcLeftClickAction current = ArcLeftClickAction.instance ?? new ArcLeftClickAction();
        ArcLeftClickAction.instance = current;
        return current;
    }

    private ArcLeftClickAction()
    {
    }

    public CommandResult Execute(IDataCore dataCore, int x, int y)
    {
        // The setting for the current command type supplies the circle, line and fill types, the
        // thickness and the direction for a new arc.
        var setting = dataCore.SchematicEnvironment.GetModeSetting(dataCore.CommandManager.CurrentType);
        var logicPoint = dataCore.GetLogicPoint(new Point(x, y));
        switch (dataCore.DocConfig.CreatingMode)
        {
            case CreatingMode.Defalut:
                dataCore.TempDataManager.Objects.Add(new Arc(setting.SharedCircleType, setting.SharedLineType, setting.SharedFilledType,
                    dataCore.DocConfig.SharedTempLineColor, dataCore.DocConfig.SharedTempFilledColor, setting.SharedThickness, 0, 0, logicPoint.X,
                    logicPoint.Y, 0, setting.SharedIsClockwise));
                // The first point stays in DocConfig because the second click and later mouse
                // moves measure angles from it.
                dataCore.DocConfig.CircleFirstClickPoint = new PointL(logicPoint.X, logicPoint.Y);
                dataCore.DocConfig.CreatingMode = CreatingMode.InProgress;
                // Redraws the view so the new temporary arc shows at once.
                ViewRefreshCommand.GetInstance().Execute(dataCore);
                return CommandResult.Continue;
            case CreatingMode.InProgress:
                var firstClickPoint = dataCore.DocConfig.CircleFirstClickPoint;
                // A second click on exactly the first point returns Cancel, so no angle is taken
                // between two equal points.
                if (firstClickPoint.Equals(logicPoint.X, logicPoint.Y)) return CommandResult.Cancel;
                dataCore.DocConfig.CircleSecondClickPoint = new PointL(logicPoint.X, logicPoint.Y);

                // The tail of ArcIDs is the arc added by the first click.
                var tailIndex = dataCore.TempDataManager.Objects.ArcIDs.GetTailIndex();
                var arc = dataCore.TempDataManager.Objects[tailIndex];
                var angle = Math.Instance.GetAngleOfRightAngledTriangle(dataCore.DocConfig.CircleFirstClickPoint.X,
                    dataCore.DocConfig.CircleFirstClickPoint.Y, dataCore.DocConfig.CircleSecondClickPoint.X,
                    dataCore.DocConfig.CircleSecondClickPoint.Y);
                // Start and end get the same angle, so the arc spans nothing until mouse moves in
                // Confirming mode update the end angle.
                arc.SharedStartAngle = angle;
                arc.SharedEndAngle = angle;

                dataCore.DocConfig.CreatingMode = CreatingMode.Confirming;
                return CommandResult.Continue;
            case CreatingMode.Confirming:
                var lastIndex = dataCore.TempDataManager.Objects.ArcIDs.GetTailIndex();
                // If the position is not valid, the mode stays Confirming and Continue lets the
                // user click again.
                if (dataCore.TempDataManager.Objects[lastIndex].IsValidatePosition())
                {
                    dataCore.DocConfig.CreatingMode = CreatingMode.Defalut;
                    return CommandResult.FinishAndSave;
                }

                return CommandResult.Continue;
        }

        // Any other mode leaves the state unchanged.
        return CommandResult.Continue;
    }
}
