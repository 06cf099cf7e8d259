/*
 * Handles mouse movement while the commit command is active in a schematic document. It optionally
 * draws the cursor cross, picks the mouse cursor shape from the current command type, and writes
 * the logical position to the status bar, snapped when snapping is on. In the plain selection
 * states, two helpers check the selected objects under the pointer against angle ranges, and their
 * results are passed to UpdateMouseCursor. Both helpers hit-test the same pixel with GetPicIDs and
 * look only at hits that are also in the selected-object map.
 */
#region

using System.Drawing;
using System.Numerics;
using Renrano.Data;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Type;
using Renrano.Type.Command;
using Renrano.Utility;
using Renrano.Utility.Calc;
using Renrano.Utility.Converter;
using Math = System.Math;

#endregion

internal sealed partial class CommitCommand
{
    /// <summary>
    /// Single shared instance, created by GetInst on its first call and returned on every later
    /// call.
    /// </summary>
    private static CommitCommand? _instance;

    private CommitCommand()
    {
    }

    public static CommitCommand GetInst()
    {
        if (_instance == null) _instance = new CommitCommand();

        return _instance;
    }

    public CommandResult MouseMove(IDataCore core, int x, int y)
    {
        // Only schematic drawing documents are handled; any other active document cancels the move
        // before the cursor or the status bar is touched.
        var doc = core.ActiveDocument as ISchDrawingDocument;

            if (doc == null) return CommandResult.Cancel;


        var currentCursorPosition = core.GetOldPoint();
        var pos = core.GetLogicPoint(new Point(x, y));

            // With AllTime the cursor is drawn on every move, and with EditTime only when the
            // condition below holds; any other setting draws no cursor here.
            if(AbstractConfig.DrawSettingConfig.CursorType == DrawSettingConfig.CursorTypes.AllTime)
            {
                core.ActiveDocument.SetCursor(pos.X, pos.Y, core.SchematicEnvironment.Colors.CursorColor);
                doc.SetDevice();
            }
            else
            if (AbstractConfig.DrawSettingConfig.CursorType == DrawSettingConfig.CursorTypes.EditTime)
            {
                // The mask clears the NONE_SELECTED and SELECTED bits, so the result is non-zero
                // only when the current type (NONE_SELECTED if none is set) carries some other
                // bit, that is, while a command other than plain selection is active.
                if ((~(DetailCmdExecuteType.NONE_SELECTED.ToBit() | DetailCmdExecuteType.SELECTED.ToBit()) & (core.CommandManager.CurrentType ?? DetailCmdExecuteType.NONE_SELECTED).ToBit()) != BigInteger.Zero)
                {
                    core.ActiveDocument.SetCursor(pos.X, pos.Y, core.SchematicEnvironment.Colors.CursorColor);
                    doc.SetDevice();
                }
            }

        var type = core.CommandManager.CurrentType ?? DetailCmdExecuteType.NONE_SELECTED;

        switch (type.ToBitType())
        {
            case DetailCmdExecuteType.BitType.NONE_SELECTED:
            case DetailCmdExecuteType.BitType.SELECTED:
                {
                    // Only the two selection states compute the angle flags; the junction, bus and
                    // entry states clear the cursor, and every other state updates it without
                    // flags.
                    var isVertialPart = IsExistVerticalLine(core, x, y);
                    var isHorizonalPart = IsExistHorizonalLine(core, x, y);
                    doc.UpdateMouseCursor(x, y, isVertialPart, isHorizonalPart);
                    break;
                }

            case DetailCmdExecuteType.BitType.CREATE_JUNCTION:
            case DetailCmdExecuteType.BitType.CREATE_BUS:
            case DetailCmdExecuteType.BitType.ENTRY:
                doc.ClearMouseCursor();
                break;
            default:
                doc.UpdateMouseCursor(x, y);
                break;
        }

        long newX = pos.X;
        long newY = pos.Y;

        var snapEnabled = core.SchematicEnvironment?.SnapEnabled ?? false;
        // Snapping applies only when the snap mode is not None; with mode None the raw logical
        // point goes to the status bar.
        if (core.DocConfig.GetSnapMode(snapEnabled) != SnapMode.None)
        {
            // Each axis is snapped on its own with the environment's SnapStep.
            newX = CoordinatesConverter.Instance.SnapPoint(newX, core.SchematicEnvironment.SnapStep);
            newY = CoordinatesConverter.Instance.SnapPoint(newY, core.SchematicEnvironment.SnapStep);
        }

        core.ParentWindow.StatusBar.PointX = newX;
        core.ParentWindow.StatusBar.PointY = newY;

        return CommandResult.Normal;
    }

    /// <summary>
    /// Returns true as soon as a selected object under the pointer passes the angle test below. It
    /// returns false at once when nothing is selected, before any hit-testing is done.
    /// </summary>
    private static bool IsExistVerticalLine(IDataCore core, int x, int y)
    {
        var len_selected_obj = core.TempDataManager.SelectedObjects.Keys.Count;
        const int tmp_zero = 1;

        if (len_selected_obj < tmp_zero) return false;

        var angleIsRight = false;
        var pic_ids = core.ActiveDocument.GetPicIDs(
            core.SchematicEnvironment,
            core.DataManager,
            core.TempDataManager,
            x,
            y,
            false);
        foreach (var p_id in pic_ids)
        {
            if (!core.TempDataManager.SelectedObjects.ContainsKey(p_id)) continue;

            var p = core.TempDataManager.SelectedObjects[p_id];

            // The differences are taken in decimal so that their product cannot overflow the
            // integer coordinate type.
            var oprw_x = (decimal)p.SharedEndPointX - p.SharedStartPointX;
            var oprw_y = (decimal)p.SharedEndPointY - p.SharedStartPointY;
            if (p.ObjectType.Equals(ItemType.ArcItem))
                {
                    // For arcs, the mean of the start and end angles is converted to degrees and
                    // must lie strictly inside 45–135 or 225–315; a mean of 90 passes, while
                    // exactly 45 does not.
                    var wk2 = UnitConverterD.Du2Degree((double)((p.SharedStartAngle + p.SharedEndAngle) / 2));
                    angleIsRight = (45 < wk2 && wk2 < 135) || (225 < wk2 && wk2 < 315);
                }
            else if (Math.Abs(p.SharedWidth) + Math.Abs(p.SharedHeight) > 0)
            {
                // An object with a non-zero width or height passes when the two have opposite
                // signs; for example, width 10 and height -5 give -50, which passes.
                angleIsRight = (decimal)p.SharedWidth * p.SharedHeight < 0;
            }
            else
            {
                angleIsRight = Math.Abs(p.SharedStartPointX) + Math.Abs(p.SharedStartPointY) > 0 ?
                    oprw_x * oprw_y < 0 : oprw_x * oprw_y < 0;
            }

            // The first passing hit ends the search; objects that fail are skipped.
            if (angleIsRight) return true;
        }

        return false;
    }

    /// <summary>
    /// Returns true when a selected object under the pointer has a SharedAngle strictly within
    /// 45–135 or 225–315 degrees; hits that are not selected are ignored.
    /// </summary>
    private static bool IsExistHorizonalLine(IDataCore core, int x, int y)
    {
        var pic_ids = core.ActiveDocument.GetPicIDs(
            core.SchematicEnvironment,
            core.DataManager,
            core.TempDataManager,
            x,
            y,
            false);

        foreach (var p_id in pic_ids)
        {
            if (!core.TempDataManager.SelectedObjects.ContainsKey(p_id)) continue;

            var p = core.TempDataManager.SelectedObjects[p_id];
            var df = UnitConverterD.Du2Degree(p.SharedAngle);

            // && binds tighter than ||, so this reads as two separate open ranges.
            if (45 < df && df < 135 || 225 < df && df < 315) return true;
        }

        return false;
    }
}
