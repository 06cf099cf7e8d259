/*
 * Sets the shared tolerance text scale of one object found by id. Execute accepts an int id and a
 * double scale and writes them through ApplyToleranceTextScale. ExecuteAtUnitConsideration parses
 * the same pair but hands it to the SetToleranceTextScale command instead of changing the data
 * itself. The direct path opens a history recording on the object before the change and refreshes
 * the view after it.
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

sealed class ToleranceTextScaleCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        // Only a two-argument call is accepted; any other count, including none, is rejected as
        // IllegalParameter.
        switch (anal.Parameters.Count)
        {
            case 2:
            {
                // Both arguments must convert, the first to int and the second to double, or the
                // call ends without touching the data.
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters,
                    out int id, out double scale)) return OperationResult.IllegalParameter;
                return ApplyToleranceTextScale(window, id, scale, mgr);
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
                    out int id, out double scale)) return false;
                window.CommandManager.Commands
                   .SetToleranceTextScale.Exucecute(id, scale);
                return true;
            }
            default:
                return false;
        }
    }

    public OperationResult ApplyToleranceTextScale(IPCBDataCore window, int id, double scale, DetailCommandModeManager mgr)
    {
        // An unknown id skips the whole update, so nothing is memorized or refreshed.
        if (window.DataManager.DataDictionary.AllObjectsContainsKey(id))
        {
            var data = window.DataManager.DataDictionary[id];
            // Recording begins before the assignment, while the object still holds its old scale.
            data.BeginMemorizing(window, window.History);
            // The incoming value passes through the Floor(2) extension before it is stored.
            data.SharedToleranceTextScale = scale.Floor(2);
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
        return "tText";
    }
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
