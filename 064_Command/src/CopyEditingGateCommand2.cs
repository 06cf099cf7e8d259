/*
 * Takes one integer argument and dispatches it to the window's gate commands. Execute runs the
 * copy-editing-gate command with that number and true, while ExecuteAtUnitConsideration runs the
 * cut-editing-gate command with it and returns true. Both reject a parameter count other than one,
 * or an argument that does not convert, before touching the window. The command never claims entry
 * handling, is enabled only while EqualsAny() on the current mode's execute type is false, and
 * carries the viewer limit level.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// 配置するフレームシンボルのゲートを切り取ったり複写
/// </summary>
internal sealed class CopyEditingGateCommand2 : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;
        if (count != 1)
        {
            return OperationResult.Failed;
        }
        int num;
        // The out variable fixes the conversion target as int, so a non-numeric argument fails
        // here and nothing is dispatched.
        if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out num))
        {
            return OperationResult.Failed;
        }
        return CopyGate(window, num, mgr);
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;
        if (count != 1)
        {
            return false;
        }
        int num;
        if (!ParameterConverter.Instance.ConvertArgs<int>(anal.Parameters, out num))
        {
            return false;
        }
        window.CommandManager.Commands.CutEditingGate.Exucecute(num);
        return true;
    }

    public OperationResult CopyGate(IDataCore window, int no, DetailCommandModeManager mgr)
    {
        window.CommandManager.Commands.CopyEditingGate.Exucecute(no, true);
        // Failed is returned whatever the dispatched command did, and Execute hands it on
        // unchanged.
        return OperationResult.Failed;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;
        return CommandEntryType.Null;
    }

    public override string ToString()
    {
        return $"EditGateCopy";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}
