/*
 * Refits the newest temporary circle to the cursor during three-point circle creation. After the
 * first click (InProgress), GetCirclePoint derives the center and radius from the first click
 * point and the cursor. After the second click, GetCircle3Point derives them from both stored
 * points and the cursor. The results replace the circle's point and radius, and the temporary
 * objects are redrawn. Before the first click it returns Continue.
 */
using System.Drawing;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Type.Command;
using Renrano.Utility;
using Renrano.Utility.Extension;

internal sealed class ThreePointCircleMouseMoveAction
{
    private static ThreePointCircleMouseMoveAction instance;

    public static ThreePointCircleMouseMoveAction GetInstance()
    {
        ThreePointCircleMouseMoveAction current = ThreePointCircleMouseMoveAction.instance ?? new ThreePointCircleMouseMoveAction();
        ThreePointCircleMouseMoveAction.instance = current;
        return current;
    }

    private ThreePointCircleMouseMoveAction()
    {
    }

    public CommandResult Execute(IDataCore dataCore, int x, int y)
    {
        var mode = dataCore.DocConfig.CreatingMode;
        switch (mode)
        {
            case CreatingMode.Defalut:
                // Before the first click there is no circle to change, so the move is ignored;
                // ArcMouseMoveAction returns Cancel in the same case.
                return CommandResult.Continue;
            default:
                {
                    var document = dataCore.ActiveDocument;
                    if (document == null) return CommandResult.Cancel;
                    var delta = dataCore.GetDxy(new Point(x, y));
                    if (delta.IsEmpty) return CommandResult.Continue;
                    var logicPoint = dataCore.GetLogicPoint(new Point(x, y));
                    // The tail of CircleIDs is the circle that ThreePointCircleLeftClickAction
                    // added on the first click.
                    var circle = dataCore.TempDataManager.Objects[dataCore.TempDataManager.Objects.CircleIDs.GetTailIndex()];
                    dataCore.ActiveDocument.BeforeDrawTemporary();
                    // Whichever call runs fills all three values through its out parameters.
                    long centerX, centerY, radius;
                    if (dataCore.DocConfig.CreatingMode == CreatingMode.InProgress)
                    {
                        Math.Instance.GetCirclePoint(dataCore.DocConfig.CircleFirstClickPoint.X,
                            dataCore.DocConfig.CircleFirstClickPoint.Y, logicPoint.X, logicPoint.Y, out centerX, out centerY, out radius);
                    }
                    else
                    {
                        // The third point is the cursor, so the circle follows the pointer until
                        // the third click fixes it.
                        Math.Instance.GetCircle3Point(dataCore.DocConfig.CircleFirstClickPoint.X,
                            dataCore.DocConfig.CircleFirstClickPoint.Y, dataCore.DocConfig.CircleSecondClickPoint.X,
                            dataCore.DocConfig.CircleSecondClickPoint.Y, logicPoint.X, logicPoint.Y, out centerX, out centerY, out radius);
                    }

                    // The center and radius are replaced together, so the drawn circle comes from
                    // one computation.
                    circle.SharedPointX = centerX;
                    circle.SharedPointY = centerY;
                    circle.SharedRadius = radius;
                    dataCore.ActiveDocument.DrawTempObjects(dataCore.SchematicEnvironment, dataCore.DataManager, dataCore.TempDataManager);
                    dataCore.ActiveDocument.AfterDrawTemporary();
                    dataCore.ActiveDocument.SetDevice();
                    return CommandResult.Continue;
                }
        }
    }
}
