/*
 * Selects an error mark by its number. Execute needs exactly one parameter that converts to int,
 * and SelectErrorMark looks that number up in the data manager's error dictionary. A found mark is
 * added as a handle, the handle targets are rebuilt and the view is refreshed.
 * ExecuteAtUnitConsideration does the same conversion but dispatches the SelectErrorMark command
 * through the command manager.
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

// Command class that selects the [ErrorMark] of the given number with [K] key
sealed class SelectErrorMarkCommand : OperationCommand
{

    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                // A parameter that does not convert to int fails before any lookup; zero or
                // several parameters fail through the default case.
                if (!ParameterConverter.Instance.ConvertArgs<int>(anal.Parameters, out int n)) return OperationResult.Faild;
                else return SelectErrorMark(window, n, mgr);

            default:
                return OperationResult.Faild;
        }

    }


    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                // Same conversion as Execute; on success the number goes to the registered command
                // rather than to SelectErrorMark here.
                if (!ParameterConverter.Instance.ConvertArgs<int>(anal.Parameters, out int n)) return false;
                window.CommandManager.Commands.SelectErrorMark.Exucecute(n);
                break;
            default:
                return false;

        }

        return true;
    }
    public OperationResult SelectErrorMark(IPCBDataCore w, int num, DetailCommandModeManager mgr)
    {
        ErrorMark er;
        // An unknown number returns at once, so handles stay as they were and no refresh runs.
        if ((er = w.DataManager.ErrorDataDictionary.GetObject(num)) != null)
        {
            w.TempDataManager.AddHandle(er);
            // Handle targets are rebuilt after AddHandle so they include the new mark.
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
        return "K";
    }
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Enabled only while EqualsAny on the current mode's DetailCmdExecuteType returns false.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
