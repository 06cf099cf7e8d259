/*
 * Saves the current document at its existing location. With no parameters, Execute delegates to
 * Save and ExecuteAtUnitConsideration dispatches the Save command; any parameter makes both fail.
 * It is classed as irreversible and carries no role limit.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed partial class SaveDocumentCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            return Save(window, mgr);
        }

        return OperationResult.Failed;
    }


    /// <summary>
    /// Returns true only for zero parameters, after dispatching the parameterless Save command;
    /// otherwise the single-pass loop breaks to false.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        var numberOf = anal.Parameters.Count;

        while (true)
        {
            if (numberOf != 0)
            {
                break;
            }

            window.CommandManager.Commands.Save.Exucecute();
            return true;
        }

        return false;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        // The count is read, but the entry type is irreversible for every input.
        var numberOf = anal.Parameters.Count;
        return CommandEntryType.IRREVERSIBLE_COMMAND;
    }

    public override string ToString()
    {
        return "保存";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.None;
}
