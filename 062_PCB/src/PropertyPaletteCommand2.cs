/*
 * Handles the property palette command. A parameterless Execute does nothing and returns OK, while
 * ExecuteAtUnitConsideration forwards a parameterless call to the PropertyPalette command and
 * reports it as handled. Both paths ignore any other parameter count.
 */
using System;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class PropertyPaletteCommand2 : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return NoOperation(window, mgr);
        }
        return OperationResult.OK;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                // This forwarding is the only place where the parameterless call reaches the
                // palette command.
                window.CommandManager.Commands.PropertyPalette.Exucecute();
                return true;
        }
        return false;
    }

    /// <summary>
    /// Returns OK without touching the data core or the mode manager, so Execute has no side
    /// effects.
    /// </summary>
    public OperationResult NoOperation(IPCBDataCore dataCore, DetailCommandModeManager modeManager) =>
        OperationResult.OK;

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return CommandEntryType.Transaction;
    }

    public override string ToString() =>
        "ScreenPropertyCommand";

    /// <summary>
    /// The empty candidate list means EqualsAny names no mode in which this command is disabled.
    /// </summary>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) =>
        !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(new object[0]);

    public override ApplicationRole.LimitStateType LimitLevel =>
        ApplicationRole.LimitStateType.ViewerLimit;
}
