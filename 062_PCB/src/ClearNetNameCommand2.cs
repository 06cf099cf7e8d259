/*
 * Clears the net names of one object picked by integer id and then recomputes nets and rats across
 * the window. Execute accepts exactly one integer argument and calls ResetNetNamesAndRats.
 * ExecuteAtUnitConsideration forwards the parsed id to the registered ClearNetName command. The
 * one-argument form is HISTORICAL.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Core;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using System;
using System.Linq;
using Renrano.Utility.Extension;

internal sealed class ClearNetNameCommand2 : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 1)
        {
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id))
            {
                return ResetNetNamesAndRats(window, id, mgr);
            }
        }
        return OperationResult.ARGUMENT_ERROR;
    }
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 1)
        {
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id))
            {
                window.CommandManager.Commands.ClearNetName.Exucecute(id);
                return true;
            }
        }
        return false;
    }
    /// <summary>
    /// Records the object, queues its current names for recalculation, clears them, merges all
    /// queued names, and finally updates every rat. An id missing from DataDictionary returns
    /// ARGUMENT_ERROR before any of these steps.
    /// </summary>
    public OperationResult ResetNetNamesAndRats(IPCBDataCore window, int id, DetailCommandModeManager mgr)
    {
        if (window.DataManager.DataDictionary.AllObjectsContainsKey(id) == false)
        {
            return OperationResult.ARGUMENT_ERROR;
        }

        AbstractData d = window.DataManager.DataDictionary[id];
        IPCBDataCore rootDatas = window;
        History history = window.History;
        bool memory = false;
        // Passes false as the third BeginMemorizing argument, unlike the two-argument calls in the
        // other clear commands.
        d.BeginMemorizing(rootDatas, history, memory);


        // Add is called before Clear, so it receives the object and its collection while the
        // collection still holds the names.
        window.NetMap.RecalcNetName.Add(d.SharedNetNames, d);
        d.SharedNetNames.Clear();

        // Merging reads the RecalcNetName entries just added, so it has to follow the Add/Clear
        // pair.
        OptimizeDummyNetCommand.NetMergeAllRecalcNetNames(window);

        // Rats are updated for the whole window, not just for this object, once the nets are
        // merged.
        UpdateRatsCommand.Instance.UpdateAllRats(window);

        return OperationResult.SUCCESS;
    }

    
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                return CommandEntryType.HISTORICAL;
            default:
                return CommandEntryType.NON_HISTORICAL;
        }
    }

    public override string ToString()
    {
        return "ネットネームクリアコマンド";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
