/*
 * Moves the newest temporary attribute text so that it follows the cursor, then redraws the
 * temporary objects. It returns Cancel with no active document, and Continue without changes when
 * the cursor has not moved or no attribute text exists.
 */
using System.Drawing;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Type.Command;
using Renrano.Utility.Extension;

internal sealed class AttributeTextMouseMoveAction
{
    private static AttributeTextMouseMoveAction instance;

    public static AttributeTextMouseMoveAction GetInstance()
    {
        AttributeTextMouseMoveAction current = AttributeTextMouseMoveAction.instance ?? new AttributeTextMouseMoveAction();
        AttributeTextMouseMoveAction.instance = current;
        return current;
    }

    private AttributeTextMouseMoveAction()
    {
    }

    public CommandResult Execute(IDataCore dataCore, int x, int y)
    {
        var document = dataCore.ActiveDocument;
        if (document == null) return CommandResult.Cancel;
        var delta = dataCore.GetDxy(new Point(x, y));
        if (delta.IsEmpty) return CommandResult.Continue;
        // The count check keeps GetTailIndex from being asked about an empty ID list.
        if (dataCore.TempDataManager.Objects.AttributeTextIDs.Count <= 0) return CommandResult.Continue;
        var text = dataCore.TempDataManager.Objects[dataCore.TempDataManager.Objects.AttributeTextIDs.GetTailIndex()];

        dataCore.ActiveDocument.BeforeDrawTemporary();
        var logicPoint = dataCore.GetLogicPoint(new Point(x, y));
        // The text's point is set to the cursor's logic position, so it moves with the pointer.
        text.SharedPointX = logicPoint.X;
        text.SharedPointY = logicPoint.Y;
        // Drawing happens after both coordinates are set, so no half-moved text is shown.
        dataCore.ActiveDocument.DrawTempObjects(dataCore.SchematicEnvironment, dataCore.DataManager, dataCore.TempDataManager);
        dataCore.ActiveDocument.AfterDrawTemporary();
        dataCore.ActiveDocument.SetDevice();
        return CommandResult.Continue;
    }
}
