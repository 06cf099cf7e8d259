/*
 * While a bus is drawn, treats the last two temporary bus segments as one bent path from the
 * previous segment's start to the cursor. On each real movement it moves the last segment's end to
 * the cursor and chooses a bend style from the path's start, its old end and the cursor. It stores
 * that style in the shared mode setting and places the bend point where the previous segment ends
 * and the last one begins. It then redraws the temporary objects.
 */
using System.Drawing;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Type.Command;
using Renrano.Utility;
using Renrano.Utility.Extension;

internal sealed class BusMouseMoveAction
{
    private static BusMouseMoveAction instance;

    public static BusMouseMoveAction GetInstance()
    {
        BusMouseMoveAction current = BusMouseMoveAction.instance ?? new BusMouseMoveAction();
        BusMouseMoveAction.instance = current;
        return current;
    }

    private BusMouseMoveAction()
    {
    }

    public CommandResult Execute(IDataCore dataCore, int x, int y)
    {
        var document = dataCore.ActiveDocument;
        if (document == null) return CommandResult.Cancel;
        var delta = dataCore.GetDxy(new Point(x, y));
        if (delta.IsEmpty) return CommandResult.Continue;
        var logicPoint = dataCore.GetLogicPoint(new Point(x, y));
        // A bend needs a started bus. Before the first click, or with fewer than two bus segments,
        // the move is ignored.
        if (dataCore.DocConfig.CreatingMode == CreatingMode.Defalut || dataCore.TempDataManager.Objects.BusIDs.Count < 2)
            return CommandResult.Continue;

        // The bend style is written back into this setting, so each move starts from the style
        // that the last move chose.
        var setting = dataCore.SchematicEnvironment.GetModeSetting(dataCore.CommandManager.CurrentType);

        // GetPreTailIndex needs at least two bus segments, which the check above ensures.
        var previousLine =
            dataCore.TempDataManager.Objects[
                dataCore.TempDataManager.Objects.BusIDs.GetPreTailIndex()];
        var lastLine =
            dataCore.TempDataManager.Objects[dataCore.TempDataManager.Objects.BusIDs.GetTailIndex()];
        dataCore.ActiveDocument.BeforeDrawTemporary();
        var cursorPoint = dataCore.GetLogicPoint(new Point(x, y));
        // startPoint is the fixed start of the bent path, taken from the earlier of the two
        // segments.
        var startPoint = new PointL(previousLine.SharedStartPointX, previousLine.SharedStartPointY);
        // endPoint is read before the next lines move the last segment, so it holds the end from
        // the previous move.
        var endPoint = new PointL(lastLine.SharedEndPointX, lastLine.SharedEndPointY);
        var currentPoint = cursorPoint;
        lastLine.SharedEndPointX = logicPoint.X;
        lastLine.SharedEndPointY = logicPoint.Y;
        // The new style is chosen from the current style together with the start, the previous end
        // and the cursor.
        setting.SharedLineBrokenType = setting.SharedLineBrokenType.GetIndicatedBrokenTypeForSchematic
            (startPoint, endPoint, currentPoint);
        // The bend is computed from the path start to the cursor, which is now the last segment's
        // end, using the style's name.
        var brokenPoint = Math.Instance.GetBrokenPoint(previousLine.SharedStartPointX, previousLine.SharedStartPointY,
            lastLine.SharedEndPointX, lastLine.SharedEndPointY, setting.SharedLineBrokenType.ToString());
        // Both segments take the same bend point, so the previous segment ends exactly where the
        // last one begins.
        previousLine.SharedEndPointX = brokenPoint.X;
        previousLine.SharedEndPointY = brokenPoint.Y;
        lastLine.SharedStartPointX = brokenPoint.X;
        lastLine.SharedStartPointY = brokenPoint.Y;
        dataCore.ActiveDocument.DrawTempObjects(dataCore.SchematicEnvironment, dataCore.DataManager, dataCore.TempDataManager);
        dataCore.ActiveDocument.AfterDrawTemporary();
        dataCore.ActiveDocument.SetDevice();
        return CommandResult.Continue;
    }
}
