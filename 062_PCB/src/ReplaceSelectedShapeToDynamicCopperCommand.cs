/*
 * Turns the selected shapes into one copper object. Execute accepts only a call without parameters
 * and delegates to ReplaceWithDynamicCopper. That method fills a DynamicCopper from the
 * copper-creation mode's stored settings and hands it to
 * BasicReplaceSelectedShapeToAbstractVoidCommand, whose boolean result maps to Complete or
 * Failed_Other. ExecuteAtUnitConsideration reaches the same action through the command manager's
 * registered entry.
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

internal sealed class ReplaceSelectedShapeToDynamicCopperCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
    {

        // A call carrying any parameter fails with Failed_Other, as ReplaceWithDynamicCopper takes
        // no parameter input.
        if (!(anal.Parameters.Count == 0))
            return OperationResult.Failed_Other;

        return this.ReplaceWithDynamicCopper(window, mgr);
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
    {
        int paramCnt = anal.Parameters.Count;
        switch (paramCnt)
        {
            case 0: // モードON/OFF
                // Runs the registered ReplaceSelectedShapeToDynamicCopper command rather than the
                // method directly, and returns true so a parameter-free call counts as handled;
                // any other count returns false.
                window.CommandManager.Commands.ReplaceSelectedShapeToDynamicCopper.Exucecute();
                return true;
            default:
                return false;
        }
    }

    public OperationResult ReplaceWithDynamicCopper(IPCBDataCore window, Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
    {
        AbstractModeSetting modesetting = window.Environment.GetModeSetting(Renrano.Type.PCBDetailCmdExecuteType.CREATE_COPPER);

        #region 追加

        // Thickness, mesh, grid and pattern values come from the CREATE_COPPER mode setting, the
        // same source ReplaceSelectedShapeToCopperCommand reads; only the fifth argument, false
        // here and true there, differs.
        DynamicCopper? copper = new DynamicCopper(
            string.Empty,
            modesetting.SharedOuterThickness,
            modesetting.SharedInnerThickness,
            0,
            false,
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
        => "ReplaceSelectedShapeToDynamicCopper";

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
    {
        // Enabled when EqualsAny, called with no candidate types, is false for the current mode's
        // execute type.
        return !(mgr.CurrentMode.DetailCmdExecuteType.EqualsAny());
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.None;
}
