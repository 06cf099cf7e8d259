/*
 * Enters rectangle copper creation mode for a parameterless call by setting
 * CREATE_RECTANGLE_COPPER on the mode manager and refreshing the view. ExecuteAtUnitConsideration
 * forwards the same call to the RectangleCopper command instead. Both paths leave other parameter
 * counts unhandled.
 */
using System;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class RectangleCopperCommand2 : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only the parameterless form changes the mode; any other count returns OK with no effect.
        switch (anal.Parameters.Count)
        {
            case 0:
                return BeginRectangleCopperCreation(window, mgr);
        }
        return OperationResult.OK;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Returns true only after forwarding; every other count returns false.
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.RectangleCopper.Exucecute();
                return true;
        }
        return false;
    }

    public OperationResult BeginRectangleCopperCreation(IPCBDataCore dataCore, DetailCommandModeManager modeManager)
    {
        // The mode is set before the refresh, so the refresh runs with the creation mode in place.
        modeManager.SetCommandMode(PCBDetailCmdExecuteType.CREATE_RECTANGLE_COPPER);
        dataCore.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.OK;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // A parameterless call is classed as Update, while every other count falls back to
        // Transaction.
        switch (anal.Parameters.Count)
        {
            case 0:
                return CommandEntryType.Update;
        }
        return CommandEntryType.Transaction;
    }

    public override string ToString() =>
        "CreateRectangleCopperCommand";

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) =>
        !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(new object[0]);

    public override ApplicationRole.LimitStateType LimitLevel =>
        ApplicationRole.LimitStateType.ViewerLimit;
}
