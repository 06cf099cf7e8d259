/*
 * Handles the "setunit" command, which takes exactly one parameter converted to a UnitType.
 * Execute stores the unit's name in window.LibConfig.Unit. ExecuteAtUnitConsideration passes the
 * parsed unit to Commands.SetUnit instead. Any other parameter count, or a value that does not
 * convert, fails.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using Renrano.Utility.Type;

internal sealed class SetUnitCommand2 : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        //ここから引数解析を行います
        int argsCount = anal.Parameters.Count;
        // One argument is the only accepted count. The case guard compares against it, so zero or
        // two parameters fall to default.
        int argsLength = 1;

        switch (argsCount)
        {
            case int n when (n == argsLength):
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out UnitType unit)) return OperationResult.CommandFailed;
                return ApplyUnit(window, unit, mgr);
            default:
                return OperationResult.CommandFailed;
        }
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        //ここから引数解析を行います
        int argsCount = anal.Parameters.Count;
        int argsLength = 1;

        switch (argsCount)
        {
            case int n when (n == argsLength):
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out UnitType unit)) return false;
                window.CommandManager.Commands.SetUnit.Exucecute(unit);
                return true;
            default:
                return false;
        }
    }

    public OperationResult ApplyUnit(IPCBDataCore window, UnitType unit, DetailCommandModeManager mgr)
    {
        // The unit is stored as its enum name string, not as the enum value.
        window.LibConfig.Unit = unit.ToString();
        return OperationResult.Succeeded;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Entry is granted as Catetaker2 for the single-parameter form only, matching the count
        // that Execute accepts.
        if (anal.Parameters.Count == 1) return CommandEntryType.Catetaker2;

        return CommandEntryType.Fail;
    }

    public override string ToString() => "setunit";

    /// <summary>
    /// The command is enabled only when EqualsAny on the current mode's DetailCmdExecuteType
    /// returns false.
    /// </summary>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
