/*
 * Switches the PCB editor into pin-number changing mode and opens the matching dialog. Execute
 * handles only a parameterless call, while ExecuteAtUnitConsideration forwards it to the command
 * manager's ChangePinNumber command. If the mode is already active, nothing more happens.
 */
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Data.Memento;
using Renrano.Utility.Command;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Utility.Type;
using Renrano.Type;
using Renrano.Utility.Const;
using System;
using Renrano.Utility.Extension;

internal class OpenChangePinNumberCommand : OperationCommand
{
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.ChangePinNumber.Exucecute();
                return true;
        }
        return false;
    }

    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            return OpenChangePinNumberDialog(window, mgr);
        }
        return OperationResult.Unregistered;
    }

    public OperationResult OpenChangePinNumberDialog(IPCBDataCore p, DetailCommandModeManager mgr)
    {
        PCBDetailCmdExecuteType b = mgr.CurrentType;
        // The mode is compared by bit type. When it is already CHANGE_PINNUMBER nothing happens,
        // so repeating the command does not reopen the dialog.
        switch (b.ToBitType())
        {
            case PCBDetailCmdExecuteType.BitType.CHANGE_PINNUMBER:
                break;
            default:
                // The command mode is set before the dialog opens.
                mgr.SetCommandMode(PCBDetailCmdExecuteType.CHANGE_PINNUMBER);
                RenranoModule.UIDialog.ChangePinNumberDialog_DoOpen(p);
                break;
        }
        return OperationResult.Unregistered;
    }
    /// <summary>
    /// Every parameter count gives NoEntryCommand.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return CommandEntryType.NoEntryCommand;
        }
        return CommandEntryType.NoEntryCommand;
    }
    public override string ToString()
    {
        return nameof(PCBCommand.ChangePinNumber);
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
