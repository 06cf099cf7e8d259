/*
 * A placeholder operation labelled as returning to the board: Execute succeeds without doing
 * anything, and IsEnable reports the command as disabled in every case.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Type;

internal sealed class NoOpCommand2 : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return OperationResult.Succeed;
    }

    public override string ToString()
    {
        return "ボードに戻る";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return false;
    }
}
