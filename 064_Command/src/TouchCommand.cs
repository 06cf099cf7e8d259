/*
 * Ties the Touch command into the operation-command framework. Execute with no parameters does
 * nothing and returns Rejected. ExecuteAtUnitConsideration with no parameters hands off to Touch
 * in the window's command manager. Unlike the related switch commands, IsEntryCatetaker reports
 * Adjustable when there are no parameters.
 */
using System;
using System.Linq;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using static Renrano.Data.IO.Parts;
using Renrano.Data.Manager;
using Renrano.Data.Memento;
using Renrano.Interface;
using Renrano.Interface.Manager;
using static Renrano.Type.DetailCmdExecuteType;
using Renrano.Utility;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

sealed class TouchCommand : OperationCommand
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
                // The hand-off to the command manager is the only route in this class that acts;
                // the method returns true after it.
                window.CommandManager.Commands.Touch.Exucecute();
                break;
            default:
                // Any parameters make this refuse without issuing a command.
                return false;
        }
        return true;
    }

    public OperationResult ExecuteNothing(IDataCore window, DetailCommandModeManager mgr)
    {
        // Leaves window and mode unchanged and reports Rejected.
        return OperationResult.Rejected;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Zero parameters give Adjustable, and any other count gives Redundant. For example, one
        // parameter yields Redundant.
        switch (anal.Parameters.Count)
        {
            case 0:
                return CommandEntryType.Adjustable;
            default:
                return CommandEntryType.Redundant;
        }
    }

    public override string ToString()
    {
        // The display text is taken from StringTable by a fixed key.
        return StringTable.gby(48808);
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Enabled only when EqualsAny() on the current mode's execute type returns false.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
