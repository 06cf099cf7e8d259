/*
 * Replaces the selected shapes with a DrillRestrictedArea. Execute admits only calls without
 * parameters and forwards to ReplaceWithDrillRestrictedArea. That method hands a freshly
 * constructed area to BasicReplaceSelectedShapeToAbstractVoidCommand and turns its boolean outcome
 * into Complete or Failed_Other.
 */
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;

internal sealed class ReplaceSelectedShapeToDrillRestrictedAreaCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
    {
        // A parameter of any kind makes the call return Failed_Other and leaves the selection
        // untouched.
        if (!(anal.Parameters.Count == 0))
            return OperationResult.Failed_Other;

        return this.ReplaceWithDrillRestrictedArea(window, mgr);
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
    {
        int paramCnt = anal.Parameters.Count;
        switch (paramCnt)
        {
            case 0: // モードON/OFF
                // Only a call with zero parameters triggers the registered
                // ReplaceSelectedShapeToDrillRestrictedArea command and yields true; other counts
                // yield false.
                window.CommandManager.Commands.ReplaceSelectedShapeToDrillRestrictedArea.Exucecute();
                return true;
            default:
                return false;
        }
    }

    public OperationResult ReplaceWithDrillRestrictedArea(IPCBDataCore window, Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
    {
        // The area carries only what its parameterless constructor sets; no mode setting is read.
        var area = new DrillRestrictedArea();

        // 編集履歴登録 //
        if (new BasicReplaceSelectedShapeToAbstractVoidCommand(window).Execute(area))
            return OperationResult.Complete;
        else
            return OperationResult.Failed_Other;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
    {
        int paramCnt = anal.Parameters.Count;

        return CommandEntryType.None;
    }

    public override string ToString()
        => "ReplaceSelectedShapeToDrillRestrictedArea";

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
    {
        // Returns the negation of EqualsAny, called with no candidates, on the current mode's
        // execute type.
        return !(mgr.CurrentMode.DetailCmdExecuteType.EqualsAny());
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.None;
}
