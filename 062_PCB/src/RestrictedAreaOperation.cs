/*
 * Switches the PCB command mode into restricted-area creation. A parameterless Execute sets
 * CREATE_RESTRICTEDAREA on the mode manager and then refreshes. No area is created here; the class
 * only changes the mode.
 */
using System;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Interface.Command;
using Renrano.Type;
using static Renrano.Utility.Const.ApplicationRole;

sealed class RestrictedAreaOperation : OperationCommand
{
    /// <summary>
    /// With parameters the mode is left unchanged and the command stays in object selection.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;
        if (count == 0)
            return this.EnterRestrictedAreaMode(window, mgr);
        return OperationResult.SELECT_OBJECT;
    }

    /// <summary>
    /// With zero parameters this fires the RestrictedArea command through the command manager and
    /// returns true; every other count returns false.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.RestrictedArea.Exucecute();
                return true;
            default:
                return false;
        }
    }

    public OperationResult EnterRestrictedAreaMode(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        // The mode is set first, then Refresh runs, and the method returns SELECT_OBJECT in either
        // case.
        mgr.SetCommandMode(PCBDetailCmdExecuteType.CREATE_RESTRICTEDAREA);
        window.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.SELECT_OBJECT;
    }

    /// <summary>
    /// Returns Comment for any parameter count.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;

        return CommandEntryType.Comment;
    }

    public override string ToString()
    {
        return "RSTA";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(new object[] { });
    }

    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
