/*
 * Accepts only a zero-parameter command and does nothing with it except report success. Execute
 * and ExecuteAtUnitConsideration both reject any parameters: Execute returns Failed and
 * ExecuteAtUnitConsideration returns false. With zero parameters, ExecuteAtUnitConsideration calls
 * window.CommandManager.Commands.Null.Exucecute and returns true.
 */
using Renrano.Command.Solid.CommandMode;
using Renrano.Command.Solid.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Type;
using System;
using System.Linq;

sealed class NullCommand : OperationCommand
{
    public override OperationResult Execute(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return NoOp(window, mgr);
            default:
                return OperationResult.Failed;
        }
    }

    public override bool ExecuteAtUnitConsideration(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.Null.Exucecute();
                break;
            default:
                return false;
        }

        return true;
    }

    /// <summary>
    /// Returns Success without reading window or mgr, so a zero-parameter Execute always succeeds.
    /// </summary>
    public OperationResult NoOp(ISolidDataCore window, DetailCommandModeManager mgr)
    {
        return OperationResult.Success;
    }

    /// <summary>
    /// Both branches give NonRecord, so this command never reports Entry, whatever the parameter
    /// count.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return CommandEntryType.NonRecord;
            default:
                return CommandEntryType.NonRecord;
        }
    }

    /// <summary>
    /// The display name is a text resource looked up by a fixed id rather than a literal string.
    /// </summary>
    public override string ToString()
    {
        return TextResources.Lookup(32429);
    }
    public override bool IsEnable(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return true;
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
