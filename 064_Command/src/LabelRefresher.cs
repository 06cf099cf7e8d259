/*
 * Draws the rectangle dragged with the left button held down, from the press point to the cursor,
 * in the active drawing document. When the IsMarkeyZoom flag is set, it draws an XOR-filled area
 * with fixed colors; otherwise it draws a selection area in the environment's selection color. It
 * then calls SetDevice. It returns Cancel when the button is not down or no drawing document is
 * active.
 */
using System.Drawing;
using Renrano.Interface.Manager;
using Renrano.Type.Command;

internal sealed class LabelRefresher
{
    private static LabelRefresher instance;

    private LabelRefresher()
    {
    }

    public static LabelRefresher GetInstance()
    {
        if (LabelRefresher.instance == null)
        {
            LabelRefresher.instance = new LabelRefresher();
        }

        return LabelRefresher.instance;
    }

    public CommandResult Execute(IDataCore dataCore, int x, int y)
    {
        // With the button up there is no drag, so nothing is drawn.
        if (!dataCore.DocConfig.IsLeftMouseDown) return CommandResult.Cancel;
        var document = dataCore.DocumentManager.ActiveDrawingDocument;
        if (document == null) return CommandResult.Cancel;
        // The cursor's logic point is the second corner, and LeftMouseDownDuPoint is the first.
        var logicPoint = dataCore.GetLogicPoint(new Point(x, y));
        if (dataCore.DocConfig.IsMarkeyZoom)
        {
            dataCore.DocumentManager.ActiveDrawingDocument.SetXorFillArea(dataCore.DocConfig.LeftMouseDownDuPoint.X,
                dataCore.DocConfig.LeftMouseDownDuPoint.Y, logicPoint.X, logicPoint.Y, 0x41B8FFu,
                0xD8EBFFu);
        }
        else
        {
            dataCore.DocumentManager.ActiveDrawingDocument.SetSelectedArea(dataCore.DocConfig.LeftMouseDownDuPoint.X,
                dataCore.DocConfig.LeftMouseDownDuPoint.Y, logicPoint.X, logicPoint.Y, dataCore.SchematicEnvironment.Colors.SelectionAreaColor);
        }

        // SetDevice runs after either area is set, so each branch shows its result.
        dataCore.DocumentManager.ActiveDrawingDocument.SetDevice();
        return CommandResult.Continue;
    }
}
