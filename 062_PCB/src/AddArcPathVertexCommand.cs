/*
 * Appends an arc vertex, given as end point, via point, radius and direction, to the path vertex
 * list of an existing object chosen by ID. Execute reads nine integer values and edits the object
 * directly. ExecuteAtUnitConsideration reads the same nine values as doubles in the window's unit,
 * converts every length, and passes them with id unchanged to the AddArcPathVertix command.
 */
using System;
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Resources;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Data.Memento;
using static Renrano.Utility.Const.ApplicationRole;

//通過点：数値入力（９パラメータ）
/// <summary>
/// ArcPathVertixを追加する。
/// </summary>
internal sealed class AddArcPathVertexCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 9:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out long x, out long y, out long endx, out long endy, out long viax, out long viay, out long radius, out bool isCw))
                {
                    return AddArcPathVertex(window, id, x, y, endx, endy, viax, viay, radius, isCw, mgr);
                }
                break;
        }

        return OperationResult.ParameterEnough;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 9:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out double x, out double y, out double endx, out double endy, out double viax, out double viay, out double radius, out bool isCw))
                {
                    window.CommandManager.Commands.AddArcPathVertix.Exucecute(
                        id,
                        UnitConverterD.SomeUnit2Du(window.Environment.Unit, x),
                        UnitConverterD.SomeUnit2Du(window.Environment.Unit, y),
                        UnitConverterD.SomeUnit2Du(window.Environment.Unit, endx),
                        UnitConverterD.SomeUnit2Du(window.Environment.Unit, endy),
                        UnitConverterD.SomeUnit2Du(window.Environment.Unit, viax),
                        UnitConverterD.SomeUnit2Du(window.Environment.Unit, viay),
                        UnitConverterD.SomeUnit2Du(window.Environment.Unit, radius),
                        isCw);
                    return true;
                }
                break;
        }

        return false;
    }


    /// <summary>
    /// If id is not in the data dictionary, the method returns without change. If the object has no
    /// path vertex list of its own, the search moves into its shared inner objects. The loop keeps
    /// overwriting innerId, so the last inner object with a non-null list wins; for example, inner
    /// IDs 5 (no list), 7 (list) and 9 (list) select 9.
    /// </summary>
    public OperationResult AddArcPathVertex(IPCBDataCore window, int id, long x, long y, long endx, long endy, long viax, long viay, long radius, bool isCw, DetailCommandModeManager mgr)
    {
        if (!window.DataManager.DataDictionary.AllObjectsContainsKey(id)) return OperationResult.ParameterEnough;
        AbstractData target = window.DataManager.DataDictionary[id];

        if (target.SharedPathVertexes == null)
        {
            if (target.SharedInnerObjects != null)
            {
                var innerId = id;
                foreach (var inner in target.SharedInnerObjects.AllObjects)
                {
                    if (inner != null && inner.SharedPathVertexes != null)
                    {
                        innerId = inner.ID;
                    }
                }
                target = window.DataManager.DataDictionary[innerId];
            }

            // Target is still the object found by id when SharedInnerObjects is null or no inner
            // object had a vertex list. The ID comparison detects that case and ends the call
            // instead of adding to a missing list.
            if (target.ID == id)
            {
                return OperationResult.ParameterEnough;
            }
        }


        // BeginMemorizing runs before the list is changed, so the state handed to window.History
        // is the one from before the add. Afterwards the cache is cleared and _doRecalcArea is
        // set, so that data derived from the old vertex list is recomputed, and then the view is
        // refreshed.
        target.BeginMemorizing(window, window.History);
        target.SharedPathVertexes.Add(new ArcPathVertex(x, y, endx, endy, viax, viay, radius, isCw));
        target.ClearCache();
        target._doRecalcArea = true;
        window.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.ParameterEnough;
    }

    /// <summary>
    /// Only the nine-value form gives Enabled.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 9) return CommandEntryType.Enabled;
        return CommandEntryType.Disabled;
    }

    public override string ToString() => CommandName.CMD_ARC_PATH;


    /// <summary>
    /// Negation of EqualsAny with no arguments on the current mode's DetailCmdExecuteType, as in
    /// the other add commands.
    /// </summary>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
