/*
 * Turns the selected shapes into one copper object. Execute accepts only a call without parameters
 * and hands off to ReplaceWithCopper. That method builds a DynamicCopper from the settings stored
 * for the copper-creation mode and passes it to BasicReplaceSelectedShapeToAbstractVoidCommand,
 * whose boolean result becomes Complete or Failed_Other. ExecuteAtUnitConsideration reaches the
 * same action through the command manager's registered entry.
 */
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Data.PCB.Helper;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;

internal sealed class ReplaceSelectedShapeToCopperCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
    {

        // Any parameter fails the call with Failed_Other, since ReplaceWithCopper takes no
        // parameter input at all.
        if (!(anal.Parameters.Count == 0))
            return OperationResult.Failed_Other;

        return this.ReplaceWithCopper(window, mgr);
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
    {
        int paramCnt = anal.Parameters.Count;
        switch (paramCnt)
        {
            case 0: // モードON/OFF
                // Goes through the registered ReplaceSelectedShapeToCopper command instead of
                // calling ReplaceWithCopper directly, and returns true so a parameter-free call
                // counts as handled; any other count returns false.
                window.CommandManager.Commands.ReplaceSelectedShapeToCopper.Exucecute();
                return true;
            default:
                return false;
        }
    }

    public OperationResult ReplaceWithCopper(IPCBDataCore window, Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
    {
        AbstractModeSetting modesetting = window.Environment.GetModeSetting(Renrano.Type.PCBDetailCmdExecuteType.CREATE_COPPER);

        #region 追加

        // Thickness, mesh, grid and pattern values are read from the CREATE_COPPER mode setting,
        // so changing that mode's defaults changes the copper made here; the fifth argument, true,
        // is the only difference from ReplaceSelectedShapeToDynamicCopperCommand.
        DynamicCopper? copper = new DynamicCopper(
            string.Empty,
            modesetting.SharedOuterThickness,
            modesetting.SharedInnerThickness,
            0,
            true,
            modesetting.SharedUseMesh,
            modesetting.SharedPlaneFilledType,
            modesetting.SharedPlaneGridType,
            modesetting.SharedGridPitch,
            modesetting.SharedPlanePatternType,
            modesetting.SharedPatternDiameter,
            modesetting.SharedIsHoundstoothCheckPattern,
            modesetting.SharedPatternPitch,
            modesetting.SharedPatternOffsetX,
            modesetting.SharedPatternOffsetY,
            1
        );
        // 編集履歴登録 //
        if (new BasicReplaceSelectedShapeToAbstractVoidCommand(window).Execute(copper))
        #endregion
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
        => "ReplaceSelectedShapeToCopper";

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
    {
        // The command is enabled when EqualsAny, called with no candidate types, returns false for
        // the current mode's execute type.
        return !(mgr.CurrentMode.DetailCmdExecuteType.EqualsAny());
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.None;
}
