/*
 * Switches the editor into the custom-move-origin detail mode when called with no parameters, and
 * rejects any other parameter count. Execute does the work directly. ExecuteAtUnitConsideration
 * instead re-issues the same request through the window's MoveCustomMoveOrigin command.
 * IsEntryCatetaker marks the parameterless form as a Storage entry.
 */
using LimitStateType = Renrano.Utility.Const.ApplicationRole.LimitStateType;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class CustomMoveOriginCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int paramCount = anal.Parameters.Count;

        switch (paramCount)
        {
            case 0:
                return EnterCustomMoveOriginMode(window, mgr);
        }

        return OperationResult.InvalidArgments;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int paramCount = anal.Parameters.Count;

        switch (paramCount)
        {
            case 0:
                window.CommandManager.Commands.MoveCustomMoveOrigin.Exucecute();
                return true;
        }

        return false;
    }

    /// <summary>
    /// Only sets the manager's mode to MOVE_CUSTOMMOVEORIGIN. The window argument is not used here,
    /// and the result reported to the caller is InvalidArgments.
    /// </summary>
    public OperationResult EnterCustomMoveOriginMode(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        mgr.SetCommandMode(PCBDetailCmdExecuteType.MOVE_CUSTOMMOVEORIGIN);

        return OperationResult.InvalidArgments;
    }

    /// <summary>
    /// Zero parameters yield Storage, matching the one form that Execute accepts; any other count
    /// yields None.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int paramCount = anal.Parameters.Count;

        switch (paramCount)
        {
            case 0:
                return CommandEntryType.Storage;
        }

        return CommandEntryType.None;
    }

    public override string ToString()
    {
        return StringTable.GetString(59668);
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    /// <summary>
    /// The level here is ViewerLimit, unlike the None level of the router and wheel commands.
    /// </summary>
    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
