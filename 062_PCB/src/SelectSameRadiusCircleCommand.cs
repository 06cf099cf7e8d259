/*
 * Selects every circle whose shared radius matches one of the radii of the circles currently
 * selected. Execute accepts only an empty parameter list and runs the search directly, while
 * ExecuteAtUnitConsideration forwards to the registered SelectSameRadiusCircleOperation command
 * instead. The search first gathers the distinct radii of the selected circles. It then scans all
 * circle ids through IsSameRadiuses, selects the matches inside a multi-entry section and finally
 * refreshes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;


/// <inheritdoc />
/// <summary>
/// 半径が一致するオブジェクトを全て選択します。(値はフットプリントタブ時)
/// </summary>
internal sealed class SelectSameRadiusCircleCommand : OperationCommand
{
    /// <summary>
    /// A circle qualifies when its radius matches any given radius (compared with IsSame) and it
    /// either has no parent or, only in footprint edit mode, belongs to a FootPrint. For example,
    /// with radii {500} outside footprint edit mode, a footprint's circle of radius 500 is rejected
    /// because its parent is not null and IsFPEdit is false.
    /// </summary>
    private bool IsSameRadiuses(bool IsFPEdit, long[] radius , AbstractData obj)
    {
        if (!radius.Any(_ => _.IsSame(obj.SharedRadius)))
        {
            return false;
        }

        return obj.ParentData == null || (obj.ParentData is FootPrint && IsFPEdit);
    }

    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        return anal.Parameters.Count != 0 ?
            OperationResult.Fail :
            SelectSameRadiusCircles(window, mgr);
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            window.CommandManager.Commands.SelectSameRadiusCircleOperation.Exucecute();
            return true;
        }

        return false;
    }

    public OperationResult SelectSameRadiusCircles(IPCBDataCore window , DetailCommandModeManager mgr)
    {
        // Distinct drops repeated radii so each value is tested once per object; with no circles
        // selected the array is empty, Any is false for every object, and an empty id array
        // reaches SelectObjects.
        var tempsRadius = window.TempDataManager.SelectedObjects.CircleIDs
            .Select(p => window.DataManager.Objects[p]).Select(p => p.SharedRadius).Distinct().ToArray();
        var radiusCircleIds = new List<int>();
        foreach (var p in window.DataManager.Objects.AllCircleIDs)
        {
            var obj = window.DataManager.Objects[p];
            if (!IsSameRadiuses(window.Environment.IsEditableFootPrintMode, tempsRadius, obj))
            {
                continue;
            }

            radiusCircleIds.Add(p);
        }

        // SelectObjects runs inside the section returned by CreateSection_SheetMultiEntryCommand,
        // which is disposed when the using block ends, before the refresh.
        using (window.CreateSection_SheetMultiEntryCommand())
        {
            window.CommandManager.Commands.SelectObjects.Exucecute(radiusCircleIds.ToArray());
        }

        window.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Fail;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var _ = anal.Parameters.Count;
        return CommandEntryType.NoEntry;
    }

    public override string ToString()
    {
        return "半径が一致するオブジェクトを全て(値はフットプリント内)選択するコマンド";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
