/*
 * Refreshes the display. With no parameters, Execute runs the Refresh command from the window's
 * CommandManager and then shows a string-table message in a warning dialog.
 * ExecuteAtUnitConsideration instead forwards the bare form to SetSystemColorToAllObjects. The
 * command reports ENTRY only for the parameterless form, and its command name is read from the
 * string table rather than written as a literal.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using Renrano.Interface;

/// <summary>
/// 表示の更新を実行する
/// </summary>
class RefreshCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
            return RunRefresh(window, mgr);
        return OperationResult.FAILE;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Any nonzero parameter count returns false, so nothing is run on this path.
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.SetSystemColorToAllObjects.Exucecute();
                return true;
        }
        return false;
    }

    public OperationResult RunRefresh(IDataCore window, DetailCommandModeManager mgr)
    {
        // The message dialog follows the Refresh call whatever that call returns.
        var res = window.CommandManager.Commands.Refresh.Exucecute();
        RenranoModule.UIDialog.MessageDialog_Show(StringTable.gby(45272), MessageDialog_CaptionType.WARNING);
        return OperationResult.FAILE;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Zero parameters is the only form reported as ENTRY; every other count gives NOT.
        if (anal.Parameters.Count == 0)
            return CommandEntryType.ENTRY;
        return CommandEntryType.NOT;
    }

    public override string ToString()
    {
        // The command name comes from the string table, so the name it is known by depends on that
        // table's entry.
        return StringTable.gby(48929);
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}
