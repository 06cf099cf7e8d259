/*
 * Parses a three-argument command (an int id, then two strings passed on as name and layer) and
 * either runs it directly or forwards it to the registered SetActiveFootprintToLibrary command.
 * The direct path asks FootprintPathResolver to resolve the footprint from the library paths. If
 * that yields a value, it selects the result, recalculates net names, updates all rats and
 * refreshes the view, in that order. Both entry paths reject any parameter count other than three,
 * and any arguments that fail conversion.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System.Linq;

/// <inheritdoc />
/// <summary>
///  ，フットプリントインスタンスを選択する
/// </summary>
internal sealed class AddFootprintFromLibraryCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;
        var cond0 = count == 3;

        if (!cond0)
        {
            return OperationResult.Fail;
        }

        // ConvertArgs converts the parameter array by position into int, string, string; a false
        // result, for example when the first parameter is not an integer, ends the command before
        // any data is touched.
        var tryparse =
            ParameterConverter.Instance.ConvertArgs<int, string, string>(anal.Parameters.ToArray(),
                out var id, out var name, out var layer);
        return !tryparse ? OperationResult.Fail
            : AddFootprintFromLibrary(window, id, name, layer, mgr);
    }
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;

        if (count == 3)
        {
            // Unlike Execute, this path does not resolve the footprint itself; it hands the
            // converted arguments to the command registry and returns true only when both the
            // count check and the conversion succeed.
            if(ParameterConverter.Instance.ConvertArgs<int , string , string>(anal.Parameters.ToArray() , out int id , out string name , out string layer))
            {
                window.CommandManager.Commands.SetActiveFootprintToLibrary.Exucecute(id , name , layer);
                return true;
            }
        }
        return false;
    }

    public OperationResult AddFootprintFromLibrary(IPCBDataCore arg1, int arg2, string arg3, string arg4, DetailCommandModeManager mgr)
    {
        var ret0 = new FootprintPathResolver(arg1).ResolveByLibraryPaths(arg2, arg3, arg4);
        // A null result means nothing was resolved, so the selection, the net and rats updates and
        // the refresh are all skipped.
        if (ret0 != null)
        {
            arg1.CommandManager.Commands.SelectObjects.Exucecute(ret0.Value);
            // Net names are recalculated before the rats are updated, so UpdateAllRats works on
            // the recalculated nets.
            OptimizeDummyNetCommand.NetMergeAllRecalcNetNames(arg1);
            UpdateRatsCommand.Instance.UpdateAllRats(arg1);
            arg1.CommandManager.Commands.Refresh.Exucecute();
        }

        return OperationResult.Fail;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        var _ = anal.Parameters.Count;
        return CommandEntryType.NoEntry;
    }

    public override string ToString()
    {
        return "号機選択(A1-id A2-name A3-layer）";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Availability depends only on the current detail mode's execute type, not on the
        // parameters.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
