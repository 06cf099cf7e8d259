/*
 * Resizes the newest temporary circle as the cursor moves. The radius becomes the distance, given
 * by Diagonal, from the circle's point to the cursor's logic point, and then the temporary objects
 * are redrawn. With no active document it returns Cancel. It makes no change when the cursor has
 * not moved or no circle exists.
 */
using System.Drawing;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Type.Command;
using Renrano.Utility;
using Renrano.Utility.Extension;

internal sealed class CircleMouseMoveAction
{
    private static CircleMouseMoveAction instance;

    private CircleMouseMoveAction()
    {
    }

    public static CircleMouseMoveAction GetInstance()
    {
        // Creates the shared instance on the first call only.
        if (CircleMouseMoveAction.instance == null)
        {
            CircleMouseMoveAction.instance = new CircleMouseMoveAction();
        }

        return CircleMouseMoveAction.instance;
    }

    public CommandResult Execute(IDataCore dataCore, int x, int y)
    {
        var document = dataCore.ActiveDocument;
        if (document == null) return CommandResult.Cancel;
        var delta = dataCore.GetDxy(new Point(x, y));
        if (delta.IsEmpty) return CommandResult.Continue;
        var logicPoint = dataCore.GetLogicPoint(new Point(x, y));
        // The count check keeps GetTailIndex from being asked about an empty list.
        if (dataCore.TempDataManager.Objects.CircleIDs.Count <= 0) return CommandResult.Continue;
        var circle = dataCore.TempDataManager.Objects[dataCore.TempDataManager.Objects.CircleIDs.GetTailIndex()];
        dataCore.ActiveDocument.BeforeDrawTemporary();
        // Only the radius changes, so the center stays at the first click.
        circle.SharedRadius = Math.Instance.Diagonal(circle.SharedPointX, circle.SharedPointY, logicPoint.X, logicPoint.Y, true);
        dataCore.ActiveDocument.DrawTempObjects(dataCore.SchematicEnvironment, dataCore.DataManager, dataCore.TempDataManager);
        dataCore.ActiveDocument.AfterDrawTemporary();
        dataCore.ActiveDocument.SetDevice();
        return CommandResult.Continue;
    }
}
