/*
 * Moves the most recently added temporary text object to follow the pointer and redraws the
 * temporary layer around the change. One lazily created instance serves all callers, and
 * MoveTempText returns Failed when there is no active document.
 */
using System.Drawing;
using Renrano.Data;
using Renrano.Type.Command;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Utility.Extension;
using Renrano.Interface.UI.Document;

internal sealed class TextPlacementCommand
{
    private static TextPlacementCommand instance;

    private TextPlacementCommand()
    {
    }

    /// <summary>
    /// Creates the instance on the first call and returns that same instance afterwards.
    /// </summary>
    public static TextPlacementCommand GetInstance()
    {
        if (TextPlacementCommand.instance == null)
        {
            TextPlacementCommand.instance = new TextPlacementCommand();
        }
        return TextPlacementCommand.instance;
    }

    public CommandResult MoveTempText(IDataCore dataCore, int x, int y)
    {
        ISchDrawingDocument document = dataCore.ActiveDocument;
        if (document == null)
        {
            return CommandResult.Failed;
        }
        PointL point = dataCore.GetDxy(new Point(x, y));
        // An empty point from GetDxy ends the call as Succeeded without moving anything.
        if (point.IsEmpty)
        {
            return CommandResult.Succeeded;
        }
        if (dataCore.TempDataManager.Objects.TextIDs.Count > 0)
        {
            // The tail index of TextIDs picks the last text entry, so only that one moves.
            AbstractData data = dataCore.TempDataManager.Objects[dataCore.TempDataManager.Objects.TextIDs.GetTailIndex()];
            dataCore.ActiveDocument.BeforeDrawTemporary();
            // The stored position uses the logic point; the GetDxy result only served the empty
            // check.
            point = dataCore.GetLogicPoint(new Point(x, y));
            data.SharedPointX = point.X;
            data.SharedPointY = point.Y;
            // The position is set between BeforeDrawTemporary and AfterDrawTemporary so this
            // redraw shows the new place.
            dataCore.ActiveDocument.DrawTempObjects(dataCore.SchematicEnvironment, dataCore.DataManager, dataCore.TempDataManager);
            dataCore.ActiveDocument.AfterDrawTemporary();
            dataCore.ActiveDocument.SetDevice();
        }
        return CommandResult.Succeeded;
    }
}
