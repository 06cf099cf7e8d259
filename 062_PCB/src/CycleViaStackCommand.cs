/*
 * Cycles which via stack the window uses. With no parameters, Execute passes the current
 * CreatingViaStackIndex and the stack count to GetLoopInc, then hands the result to
 * ChangeUseViaStack. ExecuteAtUnitConsideration only dispatches SwitchViaStack. Any parameters
 * make both paths do nothing.
 */
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Resources;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// Switch to the next stock of the viastack.
/// </summary>
internal sealed class CycleViaStackCommand: OperationCommand
{
    /// <inheritdoc/>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return CycleViaStack(window, mgr);
            default: return OperationResult.Cancel;
        }
    }

    /// <inheritdoc/>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                // Returns true once the dispatch is made, so the caller knows the call was taken;
                // with parameters nothing is dispatched and false comes back.
                window.CommandManager.Commands.SwitchViaStack.Exucecute();
                return true;
            default: return false;
        }
    }

    public OperationResult CycleViaStack(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        var countPi = window.Environment.CreatingViaStacks.Count;
        // countPj is a fixed threshold of 1, so stacks are cycled only when there are two or more;
        // with 0 or 1 stacks the call changes nothing.
        var countPj = 1;
        if(countPi > countPj)
        {
            var index = window.Environment.CreatingViaStackIndex;
            // Example: with 3 stacks and index 2, GetLoopInc receives (2, 3), and its result
            // becomes the stack that ChangeUseViaStack selects.
            window.CommandManager.Commands.ChangeUseViaStack.Exucecute(index.GetLoopInc(window.Environment.CreatingViaStacks.Count));
        }
        // Cancel is returned whether or not a stack was switched, so the result doesn't tell the
        // caller whether anything changed.
        return OperationResult.Cancel;
    }
    /// <inheritdoc/>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Both branches return None, so the parameter count never changes the entry type.
        switch (anal.Parameters.Count)
        {
            case 0:
                return CommandEntryType.None;
            default:
                return CommandEntryType.None;
        }
    }

    /// <inheritdoc/>
    public override string ToString()
        => Strings.Get("SwitchViaStackCommand");

    /// <inheritdoc/>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

/// <inheritdoc/>
    public override LimitStateType LimitLevel
    {
        // Reports ViewerLimit, like the symbol and key commands, while the display toggles report
        // None.
        get
            => LimitStateType.ViewerLimit;
    }
}
