/*
 * Handles a single boolean argument with no object id, so it addresses no particular item. Execute
 * accepts exactly one argument that converts to bool and passes it to ApplyUseOppositeVoidEdge.
 * ExecuteAtUnitConsideration forwards the same bool to the SetUseOppositeVoidEdge command and
 * reports whether it did so.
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
using Renrano.Data.PCB;
using Renrano.Core;
using Renrano.Utility.Extension;

sealed class UseOppositeVoidEdgeCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        // Unlike the id-based commands, the only accepted count is one; zero or two arguments
        // return IllegalParameter.
        switch (anal.Parameters.Count)
        {
            case 1:
            {
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters,
                    out bool value)) return OperationResult.IllegalParameter;
                return ApplyUseOppositeVoidEdge(window, value, mgr);
            }
            default:
                return OperationResult.IllegalParameter;
        }
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                {
                    // A value that does not convert to bool returns false, and nothing is
                    // dispatched.
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters,
                        out bool value)) return false;
                    window.CommandManager.Commands
                       .SetUseOppositeVoidEdge.Exucecute(value);
                    return true;
                }
            default:
                return false;
        }
    }

    public OperationResult ApplyUseOppositeVoidEdge(IPCBDataCore window, bool value, DetailCommandModeManager mgr)
    {
        return OperationResult.IllegalParameter;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var analyzedParameter = anal.Parameters.Count;
        // Every argument count yields UNIT_CONSIDERABLE_COMMAND here.
        return CommandEntryType.UNIT_CONSIDERABLE_COMMAND;
    }

    public override string ToString()
    {
        return "dioppede";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
