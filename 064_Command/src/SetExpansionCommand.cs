/*
 * Handles a two-argument command that sets the expansion flag on an existing object. Execute
 * parses an int ID and a bool and calls ApplyExpansion. ExecuteAtUnitConsideration instead
 * forwards both to the window's SetExpansion command and returns whether parsing succeeded. A
 * valid call is classed as a Record entry.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using Renrano.Type;
using Renrano.Utility.Const;
using Renrano.Command.Schematic.Operation;
using Renrano.Utility.Extension;

sealed class SetExpansionCommand : OperationCommand
{
    /// <summary>
    /// Only exactly two convertible arguments reach ApplyExpansion; otherwise Success is returned
    /// with nothing changed.
    /// </summary>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 2)
        {
            if (ParameterConverter.Instance.ConvertArgs<int, bool>(anal.Parameters, out int ID, out bool expantion))
                return this.ApplyExpansion(window, ID, expantion, mgr);
        }
        return OperationResult.Success;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 2)
        {
            if (ParameterConverter.Instance.ConvertArgs<int, bool>(anal.Parameters, out int ID, out bool expantion))
            {
                window.CommandManager.Commands.SetExpansion.Exucecute(ID, expantion);
                return true;
            }
        }
        return false;
    }

    public OperationResult ApplyExpansion(IDataCore window, int ID, bool expantion, DetailCommandModeManager mgr)
    {
        // The lookup uses ContainsKey, not the AllObjectsContainsKey call used by the sibling
        // commands.
        bool exist = window.DataManager.Objects.ContainsKey(ID);
        // When the ID exists, the method returns Unprocessed after writing the flag; an unknown ID
        // returns Success with nothing changed.
        if (exist)
        {
            AbstractData obj = window.DataManager.Objects[ID];
            // Memorizing on window.History starts before SharedExpansion is written, so it comes
            // ahead of the change.
            obj.BeginMemorizing(window, window.History);
            obj.SharedExpansion = expantion;
        }
        else
            return OperationResult.Success;
        return OperationResult.Unprocessed;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Two arguments mark a Record entry; any other count is ignored.
        if (anal.Parameters.Count == 2)
            return CommandEntryType.Record;

        return CommandEntryType.Ignore;
    }

    public override string ToString()
    {
        return StringTable.gby(45888);
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel
    {
        get
        {
            return ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
}
