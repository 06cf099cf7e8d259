/*
 * For a parameterless call, recalculates all teardrops through TearDropCommand.RecalcAllTearDrop
 * and then refreshes the view. ExecuteAtUnitConsideration forwards the same call to the
 * RecalcTearDrop command instead. Both paths do nothing for other parameter counts.
 */
using System;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class TearDropRecalcCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return RecalcAllTearDrops(window, mgr);
        }
        return OperationResult.OK;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // True reports that the call was forwarded; false reports that the count was not handled.
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.RecalcTearDrop.Exucecute();
                return true;
        }
        return false;
    }

    public OperationResult RecalcAllTearDrops(IPCBDataCore dataCore, DetailCommandModeManager modeManager)
    {
        // The recalculation finishes before the refresh is issued.
        TearDropCommand.RecalcAllTearDrop(dataCore);
        dataCore.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.OK;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Unlike the creation commands, the parameterless call here is classed as NoTransaction;
        // other counts fall back to Transaction.
        switch (anal.Parameters.Count)
        {
            case 0:
                return CommandEntryType.NoTransaction;
        }
        return CommandEntryType.Transaction;
    }

    public override string ToString() =>
        "ReSetTearDropCommand";

    /// <summary>
    /// The empty candidate list means EqualsAny names no mode in which this command is disabled.
    /// </summary>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) =>
        !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(new object[0]);

    public override ApplicationRole.LimitStateType LimitLevel =>
        ApplicationRole.LimitStateType.ViewerLimit;

    private enum ActionStage
    {
        None,
        Recalc,
        Refresh,
        Done
    }
}
