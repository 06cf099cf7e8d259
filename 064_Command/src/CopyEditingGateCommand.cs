/*
 * Reads a command that has exactly two parameters, an int and then a bool. On the direct path it
 * passes them to ApplyCopyEditingGate. On the unit-aware path it passes the parsed pair to the
 * command manager's CopyEditingGate entry. Any other parameter count, or a pair that fails to
 * convert, ends as ParseArgumentFailed or false.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class CopyEditingGateCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only a count of two reaches the conversion. Every other count falls through to the
        // failure result below the switch.
        switch (anal.Parameters.Count)
        {
            case 2:
                if (ParameterConverter.Instance.ConvertArgs<int, bool>(anal.Parameters, out var p0, out var p1))
                {
                    return ApplyCopyEditingGate(window, p0, p1, mgr);
                }
                break;
        }

        return OperationResult.ParseArgumentFailed;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                // The same int and bool conversion as in Execute. No unit conversion is applied,
                // because neither value is a coordinate.
                if (ParameterConverter.Instance.ConvertArgs<int, bool>(anal.Parameters, out var p0, out var p1))
                {
                    // The pair goes through the command manager unchanged instead of being applied
                    // here. Returning true means only that parsing succeeded.
                    window.CommandManager.Commands.CopyEditingGate.Exucecute(p0, p1);
                    return true;
                }
                break;
        }
        return false;
    }

    public OperationResult ApplyCopyEditingGate(IDataCore windows, int p0, bool p1, DetailCommandModeManager mgr)
    {
        return OperationResult.ParseArgumentFailed;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The switch has only a default branch, so every parameter count gives NotLogging.
        switch (anal.Parameters.Count)
        {
            default:
                return CommandEntryType.NotLogging;
        }
    }

    public override string ToString()
    {
        return "コピーを編集中のデバイスを、横幅を維持しながら指定番目を変更する";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The command is enabled exactly when EqualsAny, called on the current mode's execute type
        // with no candidates, returns false.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
