/*
 * Pans the view while the right mouse button is held. Each call turns the pointer's movement since
 * the last recorded right-button point into a change of DocConfig's offsets. It applies the new
 * offsets to the document, records the pointer as the next reference point and redraws.
 */
using System.Drawing;
using System.Windows.Media;

using Renrano.Data;
using Renrano.Data.Manager;
using Renrano.Type;
using Renrano.Type.Command;
using Renrano.Utility;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Calc;

using Renrano.Interface.Manager;

internal sealed class PanViewCommand
{
    private static PanViewCommand _instance;

    private PanViewCommand()
    {
    }

    public static PanViewCommand GetInstance()
    {
        if (_instance == null) _instance = new PanViewCommand();
        return _instance;
    }

    public CommandResult Execute(IDataCore item, int x, int y)
    {
        if (item.ActiveDocument is null) return CommandResult.Completed;

        if (item.DocConfig.IsRightMouseDown is false) return CommandResult.Success;

        // No movement since the last recorded point means no offset change and no redraw.
        if (item.DocConfig.RightMouseDownPoint.X == x && item.DocConfig.RightMouseDownPoint.Y == y) return CommandResult.Success;

        int num = x - item.DocConfig.RightMouseDownPoint.X;
        int num2 = y - item.DocConfig.RightMouseDownPoint.Y;

        // The screen delta is converted by Mm2Du and divided by Scale, so at Scale 2 the offset
        // moves half as far as at Scale 1. The result is cast to long, which drops any fraction.
        item.DocConfig.OffsetX = (long)(item.DocConfig.OffsetX - UnitConverterD.Mm2Du(num) / item.DocConfig.Scale);
        item.DocConfig.OffsetY = (long)(item.DocConfig.OffsetY - UnitConverterD.Mm2Du(num2) / item.DocConfig.Scale);

        item.ActiveDocument.SetOffset(item.DocConfig.OffsetX, item.DocConfig.OffsetY);

        // Resetting the reference point makes the next call measure only the new movement. In the
        // logic-space copy, Y is flipped against DrawHeight and uses the negated Y offset.
        item.DocConfig.RightMouseDownPoint = new System.Drawing.Point(x, y);
        item.DocConfig.RightMouseDownDuPoint = new System.Drawing.PointL(
            CoordinatesConverter.Instance.ScreenToPoint(x, item.DocConfig.OffsetX, item.DocConfig.Scale),
            CoordinatesConverter.Instance.ScreenToPoint(item.ActiveDocument.DrawHeight - y, -(item.DocConfig.OffsetY), item.DocConfig.Scale));

        RefreshDrawingCommand.GetInstance().RefreshDrawing(item);

        return CommandResult.Success;
    }
}
