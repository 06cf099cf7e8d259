/*
 * Moves the last staged temporary image to the logical point under the mouse and redraws the
 * temporary objects. A missing active document returns Failed. Every other path returns Block,
 * including a mouse move with no delta and a temporary list with no image, both of which skip the
 * redraw.
 */
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Type.Command;
using Renrano.Data;
using Renrano.Utility.Calc;
using Renrano.Interface.UI.Document;
using System.Drawing;
using Renrano.Utility.Extension;

internal sealed class TempImageDragger
{
    private static TempImageDragger instance;

    private TempImageDragger() { }

    public static TempImageDragger GetInstance()
    {
        if (instance == null)
        {
            instance = new TempImageDragger();
        }
        return instance;
    }

    public CommandResult UpdateTempImagePosition(IDataCore window, int mouse_x, int mouse_y)
    {
        ISchDrawingDocument doc = window.ActiveDocument;
        if (null == doc) { return CommandResult.Failed; }

        PointL delta = window.GetDxy(new Point(mouse_x, mouse_y));
        // A move that produces no delta returns before any drawing.
        if (delta.IsEmpty) { return CommandResult.Block; }

        if (window.TempDataManager.Objects.ImageIDs.Count > 0)
        {
            // Picks the image at the tail of the image ID list; any other staged images stay where
            // they are.
            AbstractData svg = window.TempDataManager.Objects[window.TempDataManager.Objects.ImageIDs.GetTailIndex()];
            // The position update and the temporary redraw sit between BeforeDrawTemporary and
            // AfterDrawTemporary, followed by SetDevice.
            doc.BeforeDrawTemporary();

            PointL logic_loc = window.GetLogicPoint(new Point(mouse_x, mouse_y));

            svg.SharedPointX = logic_loc.X;
            svg.SharedPointY = logic_loc.Y;

            window.ActiveDocument.DrawTempObjects(window.SchematicEnvironment, window.DataManager, window.TempDataManager);
            doc.AfterDrawTemporary();

            window.ActiveDocument.SetDevice();
        }
        return CommandResult.Block;
    }
}
