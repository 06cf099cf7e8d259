/*
 * Clears the shared allowed net names of one object picked by integer id. Execute checks that
 * exactly one integer argument was given and calls ClearAllowedNetNames.
 * ExecuteAtUnitConsideration parses the same argument and hands it to the registered
 * ClearAllowedNetNames command instead. IsEntryCatetaker reports a call with one argument as
 * HISTORICAL.
 */
using Renrano.Command.PCB.CommandMode;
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

internal sealed class ClearAllowedNetNamesCommand2 : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Any count other than one falls through to ARGUMENT_ERROR, as does an argument
        // ConvertArgs cannot turn into an int.
        if (anal.Parameters.Count == 1)
        {
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id))
            {
                return ClearAllowedNetNames(window, id, mgr);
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
                // The return value of Exucecute is not inspected, so true only means the argument
                // parsed.
                window.CommandManager.Commands.ClearAllowedNetNames.Exucecute(id);
                return true;
            }
        }
        return false;
    }
    /// <summary>
    /// Works on any object found in DataDictionary, with no item type check. Clearing an already
    /// empty collection still calls BeginMemorizing and returns SUCCESS.
    /// </summary>
    public OperationResult ClearAllowedNetNames(IPCBDataCore window,int id, DetailCommandModeManager mgr)
    {
        if (window.DataManager.DataDictionary.AllObjectsContainsKey(id) == false)
        {
            return OperationResult.ARGUMENT_ERROR;
        }
        AbstractData d = window.DataManager.DataDictionary[id];
        // BeginMemorizing runs before Clear, so it sees the object while its names are still
        // present.
        d.BeginMemorizing(window, window.History);
        d.SharedAllowedNetNames.Clear();
        window.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.SUCCESS;
    }

    
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // One argument is the only shape that Execute accepts, so only that shape is marked
        // HISTORICAL.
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
        return "アロウドネットネームクリアコマンド";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
