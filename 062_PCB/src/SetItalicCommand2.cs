/*
 * Handles a command that sets the shared italic flag of one object picked by integer id. Execute
 * parses an int id and a bool and passes them to ApplyItalic, which records the object into
 * window.History, writes SharedItalic and refreshes. ExecuteAtUnitConsideration parses the same
 * pair but hands it to the SetItalic entry of window.CommandManager.Commands instead. A wrong
 * parameter count or a failed conversion ends quietly, with Success from Execute or false from
 * ExecuteAtUnitConsideration.
 */
using LimitStateType = Renrano.Utility.Const.ApplicationRole.LimitStateType;
using System;
using System.Text;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;

using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class SetItalicCommand2 : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window,
        CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only the two-parameter form does anything. For example, parameters converting to 12 and
        // true make ApplyItalic set SharedItalic of object 12 to true.
        switch (anal.Parameters.Count)
        {
            case 2:
                if (!ParameterConverter.Instance.ConvertArgs<int, bool>(anal.Parameters,
                    out int id, out bool italic))
                {
                    // A pair that does not convert is ignored rather than reported, and Success is
                    // still returned.
                    return OperationResult.Success;
                }
                return ApplyItalic(window, id, italic, mgr);
            default:
                return OperationResult.Success;
        }
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                if (!ParameterConverter.Instance.ConvertArgs<int, bool>(anal.Parameters,
                    out int id, out bool italic))
                {
                    return false;
                }
                // True is returned only after both parameters converted and the call was handed
                // on.
                window.CommandManager.Commands.SetItalic.Exucecute(id, italic);

                return true;
            default:
                return false;
        }
    }

    public OperationResult ApplyItalic(IPCBDataCore window, int id, bool italic, DetailCommandModeManager mgr)
    {
        // An id missing from the data dictionary leaves everything unchanged and still returns
        // Success.
        if (!window.DataManager.DataDictionary.AllObjectsContainsKey(id))
        {
            return OperationResult.Success;
        }

        AbstractData data = window.DataManager.DataDictionary[id];
        // This runs before the assignment, so whatever it records into window.History sees the
        // object as it was before the change.
        data.BeginMemorizing(window, window.History);
        data.SharedItalic = italic;
        window.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.Success;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window,
        CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Exactly two parameters mark the command as Macro; any other count, including zero,
        // yields Entry.
        return anal.Parameters.Count == 2 ? CommandEntryType.Macro : CommandEntryType.Entry;
    }


    public override string ToString()
    {
        return StringTable.GetString(53583);
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The command is enabled only while EqualsAny on the current mode's DetailCmdExecuteType
        // returns false.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override LimitStateType LimitLevel
    {
        get { return LimitStateType.ViewerLimit; }
    }
}
