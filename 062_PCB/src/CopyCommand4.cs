/*
 * Starts a copy of the selected board objects, or a cut when CopyOrCutSelection is given CUT. A
 * click on one selected object without a drag copies at once from a pick point and then returns to
 * selection. Otherwise the copyable IDs are reselected, the copy or cut mode is entered, and a
 * snapped start point and a custom snap are set for the placement that follows. With nothing
 * selected, a tutorial is shown, the temporary selection is cleared and the mode is entered
 * anyway; Execute with no parameters reaches all this through CopySelection with COPY.
 */
using System.Collections.Generic;
using System.Linq;
using VECTOR = System.Drawing.PointL;

using Renrano.Command.PCB;
using Renrano.Command.PCB.Operation;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility.Type;
using Renrano.Utility.Extension;
using Renrano.Command.PCB.CommandMode;
using Renrano.Utility.Calc;
using Renrano.Data.Memento;

internal sealed class CopyCommand4 : OperationCommand
{
    public static void CopyOrCutSelection(IPCBDataCore window, DetailCommandModeManager mgr, PCBDetailCmdExecuteType execute_type)
    {
        // All branches run inside the section created by CreateSection_Change(true), and the
        // Refresh command at the end comes only after that section has been disposed.
        using (window._disableRefreshState.CreateSection_Change(true))
        {
            if (window.TempDataManager.SelectedIDs.Any())
            {
                int _point1_x = window.Environment.LeftMouseUpPoint.X;
                int _point1_y = window.Environment.LeftMouseUpPoint.Y;
                // Exactly one selected object with the mouse-up point within the drag threshold
                // counts as a click. The copy is made straight away from the pick point for the
                // copy origin type, with the cut flag set when execute_type is CUT.
                if (!SelectCommand2.IsMouseDragBeyondThreshold(window, _point1_x, _point1_y) && window.TempDataManager.SelectedIDs.Count == 1)
                {
                    CopyOriginType copyType = DetailCommandHelper.GetCopyOriginTypeFor(window, execute_type);
                    GetPickPointFromSlectedObjectsCommand _getPickPointCommand = new GetPickPointFromSlectedObjectsCommand(window, _point1_x, _point1_y);
                    VECTOR _execute = _getPickPointCommand.Execute(copyType);
                    CopySelectedObjectsCommand.Execute(window, _execute, execute_type == PCBDetailCmdExecuteType.CUT, false);
                    window.CommandManager.Commands.Select.Exucecute();
                }
                else
                {
                    // On the drag or multi-select path only copyable IDs go on; if none remain,
                    // the method returns early and the Refresh at the end is skipped.
                    List<int> _selectedIDList = CopySelectedObjectsCommand.GetIDListWhereCanCopy(window);
                    if (!_selectedIDList.Any())
                    {
                        return;
                    }

                    // When the command manager's current type is not SELECT, the list is emptied
                    // before the net names are gathered and the objects are selected, so both of
                    // those steps receive an empty list.
                    if (window.CommandManager.CurrentType != PCBDetailCmdExecuteType.SELECT)
                    {
                        _selectedIDList.Clear();
                    }

                    HashSet<string> selectedNetNames = CopySelectedObjectsCommand.GetSelectedNetNames(window, _selectedIDList);
                    DetailCommandModeManager _detail_command_mode_manager = mgr;
                    PCBDetailCmdExecuteType _execute_type = execute_type;
                    // The copy or cut mode is set before the selection, last edited point and snap
                    // below are applied.
                    _detail_command_mode_manager.SetCommandMode(_execute_type);

                    window.CommandManager.Commands.SelectObjects.Exucecute(true, false, true, _selectedIDList.ToArray());
                    var _point = window.GetOldPoint();
                    // The point from GetOldPoint is snapped on each axis with the library snap
                    // step and the environment grid offset. The snapped point is then snapped once
                    // more the same way before it becomes LastEditedPoint.
                    var px = PCBCoordinatesConverter.Instance.SnapPoint(_point.X, window.LibConfig.GridSetting.CurrentSnapStep.X, window.Environment.GridSetting.CurrentGridOffset.X);
                    var py = PCBCoordinatesConverter.Instance.SnapPoint(_point.Y, window.LibConfig.GridSetting.CurrentSnapStep.Y, window.Environment.GridSetting.CurrentGridOffset.Y);
                    VECTOR _selectedPoint = new VECTOR(px, py);
                    px = PCBCoordinatesConverter.Instance.SnapPoint(_selectedPoint.X, window.LibConfig.GridSetting.CurrentSnapStep.X, window.Environment.GridSetting.CurrentGridOffset.X);
                    py = PCBCoordinatesConverter.Instance.SnapPoint(_selectedPoint.Y, window.LibConfig.GridSetting.CurrentSnapStep.Y, window.Environment.GridSetting.CurrentGridOffset.Y);
                    _selectedPoint = new VECTOR(px, py);

                    window.Environment.LastEditedPoint = _selectedPoint;
                    // Snap mode becomes CUSTOM: SelectOriginalPointSnap over the selected net
                    // names when there are any, otherwise ShapeSnap.
                    window.Environment.SnapMode = PCBEnvironment.PCBSnapMode.CUSTOM;
                    if (selectedNetNames.Any())
                    {
                        window.Environment.CustomSnap = new SelectOriginalPointSnap(window, selectedNetNames);
                    }
                    else
                    {
                        window.Environment.CustomSnap = new ShapeSnap(window);
                    }
                }
            }
            else
            {
                // With nothing selected, the tutorial is shown, the temporary selection is cleared
                // and the mode is still set.
                DetailCommandHelper.ShowCopyTutorial(window);
                window.TempDataManager.Clear(true);
                mgr.SetCommandMode(execute_type);
            }
        }

        window.CommandManager.Commands.Refresh.Exucecute();
    }
    /// <summary>
    /// COPY実行関数
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int x = anal.Parameters.Count;
        switch (x)
        {
            case 0:
            {
                return CopySelection(window, mgr);
            }
            default:
            {
                return OperationResult.FAILED;
            }
        }
    }
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int x = anal.Parameters.Count;
        int z = 0;
        if (x == z)
        {
            // Only the parameterless form is forwarded, to the Copy command; any other count
            // returns false.
            window.CommandManager.Commands.Copy.Exucecute();
            return true;
        }

        return false;
    }
    public OperationResult CopySelection(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        CopyOrCutSelection(window, mgr, PCBDetailCmdExecuteType.COPY);
        // SUCCESS is returned in every case, including the early return when nothing can be
        // copied.
        return OperationResult.SUCCESS;
    }
    /// <summary>
    /// 入力を要求すべきかを判断する
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Zero parameters request RECTANGLE_SELECT entry; any other count gives ALWAYS, and
        // Execute returns FAILED for those counts.
        if (anal.Parameters.Count == 0)
        {
            return CommandEntryType.RECTANGLE_SELECT;
        }
        else
        {
            return CommandEntryType.ALWAYS;
        }
    }
    public override string ToString()
    {
        return StringTable.GetString(57955);
    }
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
