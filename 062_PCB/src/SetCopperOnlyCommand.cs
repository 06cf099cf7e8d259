/*
 * Sets the shared copper-only flag on one object chosen by ID. Execute takes the ID and the flag
 * as internal values and calls ApplyCopperOnly. ExecuteAtUnitConsideration parses the same two
 * arguments and passes them to the command registered as Commands.SetIsCopperOnly instead of
 * changing data itself. ApplyCopperOnly records the object into window.History before writing the
 * flag, then refreshes the view.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class SetCopperOnlyCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only exactly two arguments (ID, flag) are accepted. Any other count, or a failed
        // conversion, returns Associate without touching data.
        switch (anal.Parameters.Count)
        {
            case 2:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out bool value))
                {
                    return OperationResult.Associate;
                }
                return this.ApplyCopperOnly(window, id, value, mgr);
            default:
                return OperationResult.Associate;
        }
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out bool value))
                {
                    return false;
                }
                // No existence check happens here; the ID is forwarded exactly as parsed.
                window.CommandManager.Commands.SetIsCopperOnly.Exucecute(id, value);
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// Returns Associate on every path, so a caller cannot tell an unknown ID from a successful
    /// change.
    /// </summary>
    public OperationResult ApplyCopperOnly(IPCBDataCore window, int id, bool value, DetailCommandModeManager mgr)
    {
        if (!window.DataManager.DataDictionary.AllObjectsContainsKey(id))
        {
            return OperationResult.Associate;
        }
        AbstractData abstractData = window.DataManager.DataDictionary[id];
        // BeginMemorizing must run before the setter so the history holds the object's state from
        // before the flag changes.
        abstractData.BeginMemorizing(window, window.History);
        abstractData.SharedIsCopperOnly = value;
        window.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Associate;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        _ = anal.Parameters.Count;
        return CommandEntryType.NoEntry;
    }

    public override string ToString()
    {
        return "SETCOPPERONLY";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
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
