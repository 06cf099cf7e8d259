/*
 * Reads a command that has exactly three parameters: two ints and then a bool. On the direct path
 * they go to ApplyCopyEditingSymbol. On the unit-aware path they are passed unchanged to the
 * command manager's CopyEditingSymbol entry. Any other parameter count, or a failed conversion,
 * gives ParseArgumentFailed or false.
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

internal sealed class CopyEditingSymbolCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only a count of three is converted. Any other count, including zero, falls straight to
        // the failure result.
        switch (anal.Parameters.Count)
        {
            case 3:
                if (ParameterConverter.Instance.ConvertArgs<int, int, bool>(anal.Parameters, out var p0, out var p1, out var p2))
                {
                    return ApplyCopyEditingSymbol(window, p0, p1, p2, mgr);
                }
                break;
        }

        return OperationResult.ParseArgumentFailed;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 3:
                // Both ints and the bool are forwarded as parsed, with no unit conversion, because
                // none of them is a coordinate.
                if (ParameterConverter.Instance.ConvertArgs<int, int, bool>(anal.Parameters, out var p0, out var p1, out var p2))
                {
                    // The command manager receives the three values in the same order they were
                    // parsed, and true only reports a successful parse.
                    window.CommandManager.Commands.CopyEditingSymbol.Exucecute(p0, p1, p2);
                    return true;
                }
                break;
        }
        return false;
    }

    public OperationResult ApplyCopyEditingSymbol(IDataCore windows, int p0, int p1, bool p2, DetailCommandModeManager mgr)
    {
        return OperationResult.ParseArgumentFailed;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // With a single default branch, every parameter count yields NotLogging.
        switch (anal.Parameters.Count)
        {
            default:
                return CommandEntryType.NotLogging;
        }
    }

    public override string ToString()
    {
        return "コピーを編集中のブロックを、横幅を維持しながら指定番目を指定数変更する";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Enabled exactly when EqualsAny, called with no candidates on the current mode's execute
        // type, returns false.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
