/*
 * Puts the editor into select mode. RunSelectMode switches the detail command mode to SELECT,
 * clears a cross cursor and refreshes. ExecuteAtUnitConsideration routes a parameterless call
 * through the Select command.
 */
using System;

using System.Linq;

using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.Serialize.Config;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class SelectModeCommand : OperationCommand
{
    public OperationResult RunSelectMode(IPCBDataCore p, DetailCommandModeManager x)
    {
        // The work runs when the mode is not SELECT or something is still selected. In SELECT with
        // an empty selection the call does nothing and still returns FAILED_NONROLLBACK.
        if (x.CurrentType != PCBDetailCmdExecuteType.SELECT || p.TempDataManager.SelectedIDs.IsEmpty() is false)
        {
            x.SetCommandMode(PCBDetailCmdExecuteType.SELECT);

            // The cursor is cleared only for the cross cursor type and only when there is an
            // active document.
            if (AbstractConfig.PCBDrawSettingConfig.CursorType == PCBDrawSettingConfig.CursorTypes.CROSS)
                p.ActiveDocument?.ClearCursor();

            //コマンド終了後の後始末
            p.CommandManager.Commands.Refresh.Exucecute();
        }

        return OperationResult.FAILED_NONROLLBACK;
    }

    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Any parameter makes the command fail without acting.
        if (anal.Parameters.Count == 0)
        {
            return RunSelectMode(window, mgr);
        }

        return OperationResult.FAILED_NONROLLBACK;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.Select.Exucecute();
                return true;
        }

        return false;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Every parameter count maps to a normal entry.
        switch (anal.Parameters.Count)
        {
            default:
                return CommandEntryType.NORMAL;
        }
    }

    public override string ToString()
    {
        return "SELNOT";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return mgr.CurrentMode.DetailCmdExecuteType.EqualsAny() is false;
    }

    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
