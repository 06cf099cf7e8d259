/*
 * Adds a drill restricted area from a command with three values (a long, a bool and an int) or
 * with four, where a leading int picks the target data dictionary. Execute forwards the
 * three-value form to the AddDrillRestrictedArea command with -1 in front, and handles the
 * four-value form itself by adding a new DrillRestrictedArea to the looked-up dictionary with the
 * window's History. ExecuteAtUnitConsideration forwards both forms to AddDrillRestrictedArea.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

using System;

internal sealed class DrillRestrictedAreaCommand : OperationCommand
{
    /// <summary>
    /// A bad count or a failed conversion adds nothing but still returns Success.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 3:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long x, out bool c, out int l))
                    return OperationResult.Success;
                return ExecuteDrillRestrictedArea(window, x, c, l, mgr);
            case 4:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int n, out x, out c, out l))
                    return OperationResult.Success;
                return AddDrillRestrictedAreaToTarget(window, n, x, c, l, mgr);
            default:
                return OperationResult.Success;
        }
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 3:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long x, out bool c, out int l))
                    return false;
                // Unlike the distance dimension command, the long value is forwarded as parsed,
                // with no conversion through the environment's unit.
                window.CommandManager.Commands.AddDrillRestrictedArea.Exucecute(x, c, l);
                return true;
            case 4:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int n, out x, out c, out l))
                    return false;
                window.CommandManager.Commands.AddDrillRestrictedArea.Exucecute(n, x, c, l);
                return true;
            default:
                return false;
        }
    }

    public OperationResult ExecuteDrillRestrictedArea(IPCBDataCore p, long x, bool y, int ab, DetailCommandModeManager _)
    {
        p.CommandManager.Commands.AddDrillRestrictedArea.Exucecute(-1, x, y, ab);
        return OperationResult.Success;
    }

    /// <summary>
    /// Execute calls this as (n, x, c, l), so here x is the dictionary number, y the long, ab the
    /// bool and num the int. A null lookup result skips the add through the null-conditional call,
    /// and Success is returned either way.
    /// </summary>
    public OperationResult AddDrillRestrictedAreaToTarget(IPCBDataCore p, int x, long y, bool ab, int num, DetailCommandModeManager _)
    {
        var dic = GetTargetDataDictionaryCommand.Instance.Execute(p, x);
        dic?.Add(new DrillRestrictedArea(y, ab, num), p.History);
        return OperationResult.Success;
    }

    /// <summary>
    /// Both forms, and any other count, report CommandEntryType.None.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 3:
                return CommandEntryType.None;
            case 4:
                return CommandEntryType.None;
            default:
                break;
        }
        return CommandEntryType.None;
    }

    public override string ToString() => "adddrillrestrict";

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}
