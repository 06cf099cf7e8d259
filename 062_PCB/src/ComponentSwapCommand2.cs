/*
 * Switches the detail command mode to component swap and sets up the highlight colour for it. A
 * parameterless Execute calls EnterComponentSwapMode. That method sets the mode and makes sure the
 * window has a MultiColorFilter holding an ObjectHighLightFilter. It clears the filter, gives the
 * highlight filter the select layer's colour, and refreshes. ExecuteAtUnitConsideration runs the
 * window's ComponentSwap command instead, and IsEntryCatetaker always returns Ignore.
 */
using Const = Renrano.Utility.Const;
using System;

using Renrano.Utility.Command;
using Renrano.Command;
using Renrano.Utility.Type;
using Renrano.Interface.Manager;
using Renrano.Utility.Converter;
using Renrano.Type;
using Renrano;
using Renrano.Data;
using Renrano.Utility.Extension;
using Renrano.Data.Memento;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Utility;
using Renrano.Data.PCB;

internal sealed class ComponentSwapCommand2 : OperationCommand {

    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        if (anal.Parameters.Count == 0) {
            return EnterComponentSwapMode(window,mgr);
        }
        return OperationResult.FAILED;
    }
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        if (anal.Parameters.Count == 0) {
            window.CommandManager.Commands.ComponentSwap.Exucecute();

            return true;
        }
        return false;
    }

    public OperationResult EnterComponentSwapMode(IPCBDataCore window, DetailCommandModeManager mgr) {
        DetailCommandModeManager commandModeManager = mgr;
        PCBDetailCmdExecuteType executeType = PCBDetailCmdExecuteType.COMPONENTSWAP;
        commandModeManager.SetCommandMode(executeType);
        MultiColorFilter filter = window.Environment.ColorFilter;
        // A filter is built only when none exists; an existing one is reused, and FindFilter below
        // then relies on it holding an ObjectHighLightFilter.
        if (filter == null) {
            window.Environment.ColorFilter = new MultiColorFilter(new ObjectHighLightFilter(window));
        }
        // The property is read again instead of the local, because the local is still null when
        // the filter was just created.
        window.Environment.ColorFilter.Clear();
        window.Environment.ColorFilter.FindFilter<ObjectHighLightFilter>().SetColor(window.Environment.LayerSetting.SelectLayer.Color);
        window.CommandManager.Commands.Refresh.Exucecute();
        // FAILED comes back even after the mode is set, so the result doesn't tell a caller
        // whether the mode was entered.
        return OperationResult.FAILED;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        _ = anal.Parameters.Count;
        return CommandEntryType.Ignore;
    }
    
    public override string ToString() {
        return "Swap";
    }
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override Const.ApplicationRole.LimitStateType LimitLevel {
        get { return Const.ApplicationRole.LimitStateType.ViewerLimit; }
    }
}
