/*
 * Moves the system mouse cursor by snap steps. The snap step, scaled by the document scale and
 * converted with Du2Mm, becomes a whole-number screen offset that is multiplied by the given
 * direction. The old and new cursor positions are then compared in logic coordinates. On an axis
 * where the new logic point lies more than 1.5 snap steps below the old one, the offset is applied
 * a second time.
 */
using Renrano.Type;
using Renrano.Utility.Type;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.SchemaData.Environment;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using static Renrano.Interface.RenranoModule;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Document;
using Renrano.Resources;
using Renrano.Utility;
using Renrano.Utility.Calc;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Identifier;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;

internal sealed class CursorSnapMover
{
    private static CursorSnapMover instance;

    private CursorSnapMover()
    {
    }

    public static CursorSnapMover GetInstance()
    {
        if (instance == null)
        {
            instance = new CursorSnapMover();
        }

        return instance;
    }

    public void MoveCursorBySnap(IDataCore window, int directionX, int directionY)
    {
        // The int cast truncates, so a converted step below 1 becomes 0 and the cursor does not
        // move.
        var step = (int)UnitConverterF.Du2Mm(window.SchematicEnvironment.SnapStep * window.DocConfig.Scale);
        var offsetX = step * directionX;
        var offsetY = step * directionY;
        var newX = System.Windows.Forms.Cursor.Position.X + offsetX;
        var newY = System.Windows.Forms.Cursor.Position.Y + offsetY;
        var target = window.GetLogicPoint(new System.Drawing.Point(newX, newY));
        var current = window.GetLogicPoint(new System.Drawing.Point(Cursor.Position.X, Cursor.Position.Y));
        // Example: the step converts to 8, directionX is -1, and the logic X drops by 16, which
        // exceeds SnapStep 10 × 1.5 = 15. newX then moves a further 8, 16 in total.
        if (current.X - target.X > window.SchematicEnvironment.SnapStep * 1.5F)
        {
            newX += offsetX;
        }

        if (current.Y - target.Y > window.SchematicEnvironment.SnapStep * 1.5F)
        {
            newY += offsetY;
        }

        Cursor.Position = new System.Drawing.Point(newX, newY);
    }
}
