/*
 * Handles a mouse-move while the left button is down during selected-object dragging. Once the
 * pointer is farther from the left-press point than ActivetedMoveDistance, it clears
 * IsUnCheck_StartArea2MoveObject. It then lets MoveScreenCommand pan for a held right button. In
 * marquee-zoom mode it draws an XOR rectangle from the press point to the current point. The
 * single instance is created on first use and reused afterwards.
 */
using System;
using Renrano.Command.Gerber.DetailCommand;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Interface.UI.Document;
using Renrano.Type;
using Renrano.Interface.Manager;
using Renrano.Utility.Calc;

abstract class DragModeBase
{
    public abstract Renrano.Utility.Type.OperationResult Execute(IGerberDataCore window, int x, int y, Renrano.Command.Gerber.CommandMode.DetailCommandModeManager mgr);

    public abstract GerberDetailCmdExecuteType DetailCmdType { get; }
}

sealed class SelectedObjectDragMode : DragModeBase
{
    static SelectedObjectDragMode _instance;
    SelectedObjectDragMode()
    {
    }
    public static SelectedObjectDragMode GetInstance()
    {
        if (_instance == null)
        {
            _instance = new SelectedObjectDragMode();
        }
        return _instance;
    }
    public override Renrano.Utility.Type.OperationResult Execute(IGerberDataCore window, int x, int y, Renrano.Command.Gerber.CommandMode.DetailCommandModeManager mgr)
    {
        // Only the offsets from the left-press point matter; taking absolute values keeps the
        // squared sum below correct in every direction.
        double distanceX = System.Math.Abs(x - window.Environment.LeftMouseDownPoint.X);
        double distanceY = System.Math.Abs(y - window.Environment.LeftMouseDownPoint.Y);
        double activetedMoveDistance = window.Environment.ActivetedMoveDistance;

        // Squared lengths are compared so no square root is needed. With a threshold of 5, a move
        // of (3,4) gives 25, which is not greater than 25, so the flag stays; a move of (4,4)
        // gives 32, which clears it.
        if (activetedMoveDistance * activetedMoveDistance < distanceX * distanceX + distanceY * distanceY)
            window.Environment.IsUnCheck_StartArea2MoveObject = false;

        MoveScreenCommand.Instance.Execute(window, x, y);
        if(window.Environment.IsMarkeyZoom)
        {
            // The rectangle's start is stored in logic units, so the current screen point is
            // converted to the same space before drawing.
            var p = window.GetLogicPoint(new System.Drawing.Point(x, y));
            window.ActiveDocument.SetXorFillArea(window.Environment.LeftMouseDownDuPoint.X, window.Environment.LeftMouseDownDuPoint.Y, p.X, p.Y, 0x898989, 0x1F1F1F);
        }
        window.ActiveDocument.SetDevice();
        // Always returns Cancel, even after redrawing.
        return Renrano.Utility.Type.OperationResult.Cancel;
    }
    public override GerberDetailCmdExecuteType DetailCmdType
    {
        get { return GerberDetailCmdExecuteType.SELECTED_OBJECT; }
    }
}
