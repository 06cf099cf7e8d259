/*
 * Ties the SwitchVisiblePinPoint command into the operation-command framework. Execute with no
 * parameters does nothing and returns Rejected. ExecuteAtUnitConsideration with no parameters
 * hands off to SwitchVisiblePinPoint in the window's command manager and reports true. Any
 * parameters make both of them refuse.
 */
using System;
using System.Linq;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using static Renrano.Type.DetailCmdExecuteType;
using Renrano.Utility;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

sealed class SwitchVisiblePinPointCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            return ExecuteNothing(window, mgr);
        }
        else
        {
            return OperationResult.Rejected;
        }
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                // This hand-off is the only route in this class that acts; the Execute path leaves
                // everything unchanged.
                window.CommandManager.Commands.SwitchVisiblePinPoint.Exucecute();
                break;
            default:
                return false;
        }
        return true;
    }

    public OperationResult ExecuteNothing(IDataCore window, DetailCommandModeManager mgr)
    {
        // Touches neither window nor mode and reports Rejected.
        return OperationResult.Rejected;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;
        // Redundant is returned regardless of the parameter count.
        return CommandEntryType.Redundant;
    }

    public override string ToString()
    {
        // The display text is taken from StringTable by a fixed key.
        return StringTable.gby(48747);
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Enabled only when EqualsAny() on the current mode's execute type returns false.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
