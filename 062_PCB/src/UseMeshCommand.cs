/*
 * Turns the shared mesh flag of one object on or off by id. Execute parses an int id and a bool
 * and applies them through ApplyUseMesh, which records history, sets SharedUseMesh, refreshes and
 * reports Success. ExecuteAtUnitConsideration passes the same pair to the SetUseMesh command
 * instead. IsEntryCatetaker picks the entry type from the argument count.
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

sealed class UseMeshCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
            {
                // The second argument must convert to bool; a failed conversion returns
                // IllegalParameter before any lookup.
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters,
                    out int id, out bool useMesh)) return OperationResult.IllegalParameter;
                return ApplyUseMesh(window, id, useMesh, mgr);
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
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters,
                    out int id, out bool useMesh)) return false;
                window.CommandManager.Commands
                   .SetUseMesh.Exucecute(id, useMesh);
                return true;
            }
            default:
                return false;
        }
    }

    public OperationResult ApplyUseMesh(IPCBDataCore window, int id, bool useMesh, DetailCommandModeManager mgr)
    {
        // Success is returned only when the id exists; an unknown id changes nothing and yields
        // IllegalParameter.
        if (window.DataManager.DataDictionary.AllObjectsContainsKey(id))
        {
            var data = window.DataManager.DataDictionary[id];
            // Recording starts before the flag is assigned, while the old value is still on the
            // object.
            data.BeginMemorizing(window, window.History);
            data.SharedUseMesh = useMesh;
            window.CommandManager.Commands.Refresh.Exucecute();
            return OperationResult.Success;
        }
        return OperationResult.IllegalParameter;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var analyzedParameter = anal.Parameters.Count;
        // Exactly two arguments mark the command as directly executable. Any other count, such as
        // one or three, gives UNIT_CONSIDERABLE_COMMAND.
        return analyzedParameter == 2 ? CommandEntryType.EXECUTABLE_THE_COMMAND : CommandEntryType.UNIT_CONSIDERABLE_COMMAND;
    }

    public override string ToString()
    {
        return "tMesh";
    }
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
