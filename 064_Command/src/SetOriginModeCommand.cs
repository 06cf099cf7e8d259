/*
 * Enters set-origin mode from a command that takes no arguments. ApplyOriginMode forces grid
 * snapping, sets the detail mode to SET_ORIGIN, clears temporary data and resets CreatingMode to
 * NONE, and only then refreshes the view. ExecuteAtUnitConsideration does not apply the mode
 * itself; it forwards the bare command to the SetOriginMode entry of the window's command manager.
 */
using System;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class SetOriginModeCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Any argument at all makes the command Invalid.
        if (anal.Parameters.Count == 0)
        {
            return this.ApplyOriginMode(window, mgr);
        }
        return OperationResult.Invalid;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.SetOriginMode.Exucecute();
                return true;
        }
        return false;
    }

    public OperationResult ApplyOriginMode(IDataCore window, DetailCommandModeManager mgr)
    {
        DocumentConfig docConfig = window.DocConfig;
        // Snapping is set to GRID, replacing whatever snap mode was active before.
        SnapMode snapMode = SnapMode.GRID;
        docConfig.SetSnapMode(snapMode);
        mgr.SetCommandMode(DetailCmdExecuteType.SET_ORIGIN);
        // Temporary data and CreatingMode are reset after the mode change and before the refresh,
        // so the redraw shows the state after both resets.
        window.TempDataManager.Clear();
        window.DocConfig.CreatingMode = CreatingMode.NONE;
        ViewRefreshCommand.GetInstance().Execute(window);
        return OperationResult.Success;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // Only the zero-argument form is classed CAN; every other count is INVALID.
            case 0:
                return CommandEntryType.CAN;
        }
        return CommandEntryType.INVALID;
    }

    public override string ToString()
    {
        // The returned name matches the SetOriginMode entry used for dispatch above.
        return "SetOriginMode";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(Array.Empty<object>());
    }

    public override ApplicationRole.LimitStateType LimitLevel
    {
        get
        {
            return ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
}
