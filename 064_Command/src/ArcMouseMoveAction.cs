/*
 * Updates the newest temporary arc as the cursor moves during arc creation and redraws the
 * temporary objects. In InProgress mode, after the first click, the distance from the arc's point
 * to the cursor becomes the radius. In any other non-default mode, such as Confirming after the
 * second click, the angle from the first click point to the cursor becomes the end angle. Before
 * the first click it returns Cancel.
 */
using System.Drawing;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Type.Command;
using Renrano.Utility;
using Renrano.Utility.Extension;

internal sealed class ArcMouseMoveAction
{
    private static ArcMouseMoveAction instance;

    public static ArcMouseMoveAction GetInstance()
    {
        ArcMouseMoveAction current = ArcMouseMoveAction.instance ?? new ArcMouseMoveAction();
        ArcMouseMoveAction.instance = current;
        return current;
    }

    private ArcMouseMoveAction()
    {
    }

    public CommandResult Execute(IDataCore dataCore, int x, int y)
    {
        var mode = dataCore.DocConfig.CreatingMode;
        switch (mode)
        {
            case CreatingMode.Defalut:
                return CommandResult.Cancel;

            default:
                {
                    var document = dataCore.ActiveDocument;
                    if (document == null) return CommandResult.Cancel;
                    var delta = dataCore.GetDxy(new Point(x, y));
                    // An empty delta means the cursor has not moved, so the redraw is skipped.
                    if (delta.IsEmpty) return CommandResult.Continue;
                    var logicPoint = dataCore.GetLogicPoint(new Point(x, y));

                    // The tail of ArcIDs is the arc that ArcLeftClickAction added on the first
                    // click.
                    var arc =
                        dataCore.TempDataManager.Objects[dataCore.TempDataManager.Objects.ArcIDs
                            .GetTailIndex()];
                    // The arc is changed between BeforeDrawTemporary and DrawTempObjects, so the
                    // redraw shows its new shape.
                    dataCore.ActiveDocument.BeforeDrawTemporary();
                    if (dataCore.DocConfig.CreatingMode == CreatingMode.InProgress)
                    {
                        arc.SharedRadius = Math.Instance.Diagonal(arc.SharedPointX, arc.SharedPointY, logicPoint.X, logicPoint.Y, true);
                    }
                    else
                    {
                        // The start angle stays as set by the second click, and only the end
                        // follows the cursor.
                        arc.SharedEndAngle = Math.Instance.GetAngleOfRightAngledTriangle(
                            dataCore.DocConfig.CircleFirstClickPoint.X, dataCore.DocConfig.CircleFirstClickPoint.Y, logicPoint.X, logicPoint.Y);
                    }

                    dataCore.ActiveDocument.DrawTempObjects(dataCore.SchematicEnvironment, dataCore.DataManager, dataCore.TempDataManager);
                    dataCore.ActiveDocument.AfterDrawTemporary();
                    // SetDevice runs last, after the temporary drawing is complete.
                    dataCore.ActiveDocument.SetDevice();
                    return CommandResult.Continue;
                }
        }
    }
}
