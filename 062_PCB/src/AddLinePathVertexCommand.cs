/*
 * Appends a vertex to the path of an object given by id, with x and y taken either as raw integers
 * or as values in the environment unit. The unit-aware entry converts both coordinates and hands
 * off to the command manager's AddLinePathVertix command. AddLinePathVertex finds which object
 * actually holds a vertex list, records undo state, adds the vertex and refreshes.
 */
using Renrano.Command.PCB;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Utility.Command;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class AddLinePathVertexCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Exactly three parameters are accepted: an int object id followed by x and y.
        switch (anal.Parameters.Count)
        {
            case 3:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out long x, out long y))
                {
                    return AddLinePathVertex(window, id, x, y, mgr);
                }
                else
                {
                    return OperationResult.InvalidAnalyze;
                }
            default:
                return OperationResult.InvalidAnalyze;
        }
    }
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 3:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out double x, out double y))
                {
                    // Only x and y are converted from window.Environment.Unit; the id passes
                    // through unchanged.
                    window.CommandManager.Commands.AddLinePathVertix.Exucecute(id, UnitConverterD.SomeUnit2Du(window.Environment.Unit, x), UnitConverterD.SomeUnit2Du(window.Environment.Unit, y));
                }
                else
                {
                    return false;
                }
                break;
            default:
                return false;
        }
        return true;
    }
    public OperationResult AddLinePathVertex(IPCBDataCore p, int oobID, long x, long y, DetailCommandModeManager mgr)
    {
        // An id unknown to the data dictionary is rejected before the indexed lookup.
        if (!p.DataManager.DataDictionary.AllObjectsContainsKey(oobID))
        {
            return OperationResult.InvalidAnalyze;
        }
        AbstractData oob = p.DataManager.DataDictionary[oobID];

        // When the object has no vertex list of its own, its inner objects are searched, and the
        // last one with a non-null list wins. Example: object 10 has none and inner objects 11 and
        // 12 both have lists, so the vertex goes to 12.
        if (oob?.SharedPathVertexes == null)
        {
            if (oob.SharedInnerObjects != null)
            {
                int resultID = oobID;
                foreach (var d in oob.SharedInnerObjects.AllObjects)
                {
                    if (d != null && d.SharedPathVertexes != null)
                    {
                        resultID = d.ID;
                    }
                }
                oob = p.DataManager.DataDictionary[resultID];
            }
            // The id still equals the requested one if no inner object qualified, so there is no
            // list to extend.
            if (oob.ID == oobID)
            {
                return OperationResult.InvalidAnalyze;
            }
        }
        // BeginMemorizing runs before the list changes so the history captures the prior state.
        oob.BeginMemorizing(p, p.History);
        oob.SharedPathVertexes.Add(new LinePathVertex(x, y));
        // Clearing the cache and flagging the area for recalculation make the new vertex count
        // before the refresh.
        oob.ClearCache();
        oob._doRecalcArea = true;
        p.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.InvalidAnalyze;
    }
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Any count other than three goes to Execute, which rejects it.
        return anal.Parameters.Count == 3
            ? CommandEntryType.ExecuteAtUnitConsideration
            : CommandEntryType.Execute;
    }
    public override string ToString() => StringTable.GetString(35938);
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
