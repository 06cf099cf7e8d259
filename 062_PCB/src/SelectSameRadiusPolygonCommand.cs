/*
 * Selects every circular polygon whose shared radius matches one of the radii of the circular
 * polygons currently selected. Execute runs the search directly only when there are no parameters,
 * while ExecuteAtUnitConsideration forwards to the registered
 * SelectSameRadiusCirclePolygonOperation command. The search collects distinct radii from the
 * selected polygons that report IsCircle, and then walks all polygon ids. IsSameRadiuses filters
 * each polygon by shape, radius and parent before the matches are selected in one multi-entry
 * section and the view is refreshed.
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
/// 半径が一致するオブジェクトを全て選択(値はフットプリントタブ時)
/// ポリゴンを含める
/// </summary>
internal sealed class SelectSameRadiusPolygonCommand : OperationCommand
{
    /// <summary>
    /// A null or non-circular polygon is rejected before any radius comparison. A circle must then
    /// match one radius via IsSame and either have no parent or, only in footprint edit mode,
    /// belong to a FootPrint.
    /// </summary>
    private bool IsSameRadiuses(bool IsFPEdit, long[] radius , Polygon obj)
    {
        if ((obj?.IsCircle()??false) == false)
        {
            return false;
        }

        if(!radius.Any(_ => _.IsSame(obj.SharedRadius)))
        {
            return false;
        }
        return obj.ParentData == null || (obj.ParentData is FootPrint && IsFPEdit);
    }

    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;
        return count != 0 ? 
            OperationResult.Fail :
            SelectSameRadiusPolygons(window, mgr);
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;
        if (count == 0)
        {
            window.CommandManager.Commands.SelectSameRadiusCirclePolygonOperation.Exucecute();
            return true;
        }

        return false;
    }

    public OperationResult SelectSameRadiusPolygons(IPCBDataCore window , DetailCommandModeManager mgr)
    {
        // Selected ids are narrowed to Polygon instances whose IsCircle holds, so non-circular
        // selections add no radius; selecting a circular polygon of radius 300 and a rectangle
        // yields {300}.
        var tempsRadius = window.TempDataManager.SelectedObjects.PolygonIDs
            .Select(p => window.DataManager.Objects[p]).Where(p => p is Polygon).Select(p => p as Polygon)
            .Where(p => p?.IsCircle() ?? false).Select(p => p.SharedRadius).Distinct().ToArray();
        var radiusCircleIds = new List<int>();
        foreach (var p in window.DataManager.Objects.AllPolygonIDs)
        {
            // The as cast yields null for objects that are not a Polygon; those ids are skipped so
            // IsSameRadiuses only receives polygons.
            var obj = window.DataManager.Objects[p] as Polygon;
            if (obj == null)
            {
                continue;
            }
            if (!IsSameRadiuses(window.Environment.IsEditableFootPrintMode, tempsRadius, obj))
            {
                continue;
            }

            radiusCircleIds.Add(p);
        }
        // Selection happens inside the multi-entry section, which is disposed before the refresh
        // below runs.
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
        return "半径が一致するオブジェクトを全て(値はフットプリント内)選択するコマンド[POLY] ";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
