/*
 * Sets the shared upper tolerance of one object, found by id, to a string value. Execute requires
 * exactly two arguments, an int id and a string, and writes them through ApplyUpperTolerance.
 * ExecuteAtUnitConsideration parses the same pair but hands it to the SetUpperTolerance command. A
 * direct write opens a history recording on the object first and refreshes the view after the
 * assignment.
 */
using System.Linq;
using Renrano.Data.Memento;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Command.PCB.CommandMode;
using Renrano.Utility.Type;
using Renrano.Utility.Const;
using Renrano.Command.PCB.Operation;
using Renrano.Interface.Manager;
using Renrano.Core;
using Renrano.Data.PCB;
using Renrano.Utility.Extension;

sealed class UpperToleranceCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
            {
                // The value is read as a string and assigned without any numeric parsing or
                // rounding in this class.
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters,
                    out int id, out string value)) return OperationResult.IllegalParameter;
                return ApplyUpperTolerance(window, id, value, mgr);
            }
            default:
                return OperationResult.IllegalParameter;
        }
    }
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
            {
                // Returns false for a wrong count or unconvertible arguments; true means only that
                // the pair was dispatched to SetUpperTolerance.
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters,
                    out int id, out string value)) return false;
                window.CommandManager.Commands
                   .SetUpperTolerance.Exucecute(id, value);
                return true;
            }
            default:
                return false;
        }
    }

    public OperationResult ApplyUpperTolerance(IPCBDataCore window, int id, string value, DetailCommandModeManager mgr)
    {
        // A missing id leaves the data, the history and the view untouched.
        if (window.DataManager.DataDictionary.AllObjectsContainsKey(id))
        {
            var data = window.DataManager.DataDictionary[id];
            // The recording starts before SharedUpperTolerance is overwritten, while the earlier
            // tolerance is still in place.
            data.BeginMemorizing(window, window.History);
            data.SharedUpperTolerance = value;
            window.CommandManager.Commands.Refresh.Exucecute();
        }
        return OperationResult.IllegalParameter;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var analyzedParameter = anal.Parameters.Count;
        return CommandEntryType.UNIT_CONSIDERABLE_COMMAND;
    }

    public override string ToString()
    {
        return "uTol";
    }
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
