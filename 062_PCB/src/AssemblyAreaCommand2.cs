/*
 * Turns the rectangle assembly area command into a drawing mode. With no parameters, Execute
 * switches the mode manager to rectangle assembly area creation and refreshes the view, while
 * ExecuteAtUnitConsideration forwards the call to the command manager's RectangleAssemblyArea
 * entry instead. Both paths ignore any other parameter count.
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

internal sealed class AssemblyAreaCommand2 : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only the parameterless form does anything; every other count falls through and returns
        // OK without changing the mode.
        switch (anal.Parameters.Count)
        {
            case 0:
                return BeginAssemblyAreaCreation(window, mgr);
        }
        return OperationResult.OK;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Returns true when the call was forwarded and false when the parameter count was not
        // handled.
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.RectangleAssemblyArea.Exucecute();
                return true;
        }
        return false;
    }

    public OperationResult BeginAssemblyAreaCreation(IPCBDataCore dataCore, DetailCommandModeManager modeManager)
    {
        // The refresh runs after the mode change, so it draws with the creation mode already set.
        modeManager.SetCommandMode(PCBDetailCmdExecuteType.CREATE_RECTANGLE_ASSEMBLYAREA);
        dataCore.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.OK;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return CommandEntryType.Transaction;
    }

    public override string ToString() =>
        "CreateRectangleAssemblyAreaCommand";

    /// <summary>
    /// The candidate list passed to EqualsAny is empty, so no current mode type is named as one
    /// that disables this command.
    /// </summary>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) =>
        !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(new object[0]);

    public override ApplicationRole.LimitStateType LimitLevel =>
        ApplicationRole.LimitStateType.ViewerLimit;
}
