/*
 * Selects a rat by its number. Execute needs exactly one parameter that converts to int, and
 * SelectRat resolves it through the window's NetMap. A found rat is added as a handle, the handle
 * targets are rebuilt and the view is refreshed. ExecuteAtUnitConsideration does the same
 * conversion but dispatches the SelectRat command through the command manager.
 */
using System;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

// Command class that selects the [Rat] of the given number with [R] key
sealed class SelectRatCommand : OperationCommand
{

    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                // A parameter that does not convert to int fails before any lookup; any count
                // other than one fails through the default case.
                if (!ParameterConverter.Instance.ConvertArgs<int>(anal.Parameters, out int n)) return OperationResult.Faild;
                else return SelectRat(window, n, mgr);

            default:
                return OperationResult.Faild;
        }

    }


    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                if (!ParameterConverter.Instance.ConvertArgs<int>(anal.Parameters, out int n)) return false;
                window.CommandManager.Commands.SelectRat.Exucecute(n);
                break;
            default:
                return false;

        }

        return true;
    }
    public OperationResult SelectRat(IPCBDataCore w, int num, DetailCommandModeManager mgr)
    {
        Rat rat;
        // Rats are looked up in NetMap, not the data manager; an unknown number returns at once
        // with handles unchanged and no refresh.
        if ((rat = w.NetMap.GetRat(num)) != null)
        {
            w.TempDataManager.AddHandle(rat);
            // Handle targets are rebuilt after AddHandle so they include the new rat.
            w.TempDataManager.ReCreateHandleTargets();
        }
        else return OperationResult.Faild;
        w.CommandManager.Commands.Refresh.Exucecute();
        // Found and not-found both return Faild; only the found path changes handles and
        // refreshes.
        return OperationResult.Faild;
    }


    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            default:
                return CommandEntryType.Default;
        }
    }

    public override string ToString()
    {
        return "R";
    }
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Enabled only while EqualsAny on the current mode's DetailCmdExecuteType returns false.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
