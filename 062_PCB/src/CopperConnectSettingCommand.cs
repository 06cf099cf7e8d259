/*
 * Sets or resets how copper connects to pad-stack lands for every selected object. Execute accepts
 * one parameter that converts to a bool and calls ApplyCopperConnectSetting. With true, each
 * selected ID gets ClearCopperConnectSettingOfPadStack. With false, a CopperConnectSetting is
 * built and filled with its defaults, and each layer's values are pushed to every selected ID.
 * Either branch runs inside one multi-entry section, followed by one Refresh.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using System;
using System.Linq;
using DC = Renrano.Data.Manager.DataManager;
using MouseButtonState = System.Windows.Input.MouseButtonState;
using PCBArg = Renrano.Command.PCB.DetailCommand;
using TempDataManager = Renrano.Data.Manager.TempDataManager;
using Type = Renrano.Utility.Type;
using Renrano.Utility.Extension;
using Renrano.Command.PCB.Operation;

[CommandIdentifier("SetSelectedObjectsCopperConnectSettingOfPadStack")]
/// <summary>
/// 銅箔とランドの接続設定を変更する / 位相共通
/// </summary>
internal sealed class CopperConnectSettingCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                // Only a single parameter that converts to a bool is accepted; anything else
                // returns ERROR_INVALID.
                if (!ParameterConverter.Instance.ConvertArgs<bool>(anal.Parameters, out var p0)) return OperationResult.ERROR_INVALID;
                return ApplyCopperConnectSetting(window, p0, mgr);

            default:
                return OperationResult.ERROR_INVALID;
        }


    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                if (!ParameterConverter.Instance.ConvertArgs<bool>(anal.Parameters, out var p0)) return false;

                // The flag is forwarded unchanged to the
                // SetSelectedObjectsCopperConnectSettingOfPadStack entry.
                window.CommandManager.Commands.SetSelectedObjectsCopperConnectSettingOfPadStack.Exucecute(p0);

                return true;

            default:
                return false;
        }
    }

    public OperationResult ApplyCopperConnectSetting(IPCBDataCore core, bool enable, DetailCommandModeManager mgr)
    {
        var count = core.TempDataManager.SelectedIDs.Count;
        // With nothing selected it returns ERROR_INVALID before any clear or set command runs.
        if (count == 0) return OperationResult.ERROR_INVALID;

        using (core.CreateSection_SheetMultiEntryCommand())
        {
            // True clears each object's own connect setting instead of writing values.
            if (enable)
                foreach (var id in core.TempDataManager.SelectedIDs.ToArray())
                {
                    core.CommandManager.Commands.ClearCopperConnectSettingOfPadStack.Exucecute(id);
                }
            else
            {
                // The default setting is built once and shared by all objects, not rebuilt per ID.
                var cSet = new CopperConnectSetting();
                cSet.SetDefaultSetting();
                // The outer loop runs over layers and the inner loop over IDs; with 3 layer
                // entries and 2 selected objects this issues 6 SetCopperConnectSettingToPadStack
                // calls.
                foreach (var cStratify in cSet.LayerSetting)
                {
                    // Only one particle per layer is read, via GetAnyParicle, and its connect
                    // type, conductor type, thickness, air gap and skew flag are applied as that
                    // layer's values.
                    var pSet = cStratify.GetAnyParicle();
                    foreach(var id in core.TempDataManager.SelectedIDs.ToArray())
                    {
                        core.CommandManager.Commands.SetCopperConnectSettingToPadStack.Exucecute(id, cStratify.Layer, pSet.SharedConnectType, pSet.SharedConductorType, pSet.ConductorThickness, pSet.AirGap, pSet.IsSkew);
                    }
                }
            }
        }

        // One Refresh after the section closes covers both branches.
        core.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.SUCCESS;

    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var length = anal.Parameters.Count;
        return CommandEntryType.QUICK;
    }

    public override string ToString()
    {
        return "銅箔とランドの接続設定を変更する / 位相共通";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(new object[] { });
    }

    public override ApplicationRole.LimitStateType LimitLevel
    {
        get { return ApplicationRole.LimitStateType.ViewerLimit; }
    }
}
