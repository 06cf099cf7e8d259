/*
 * Adds a mount point at x, y from a parsed command. With two parameters the point is untargeted;
 * with three it goes into the data dictionary of a given object id. Raw integer coordinates go
 * through Execute to the AddMountPoint overloads. The unit-aware entry parses doubles, converts
 * them from the environment unit and hands off to the command manager's AddMountPoint command, and
 * IsEntryCatetaker picks the entry point from the parameter count.
 */
using Renrano.Command.PCB;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Utility.Command;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class AddMountPointCommand2 : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Two values are x and y, and three put an int id first. Other counts are rejected.
        switch (anal.Parameters.Count)
        {
            case 2:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long x, out long y))
                {
                    return AddMountPoint(window, x, y, mgr);
                }
                else
                {
                    return OperationResult.InvalidAnalyze;
                }
            case 3:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out x, out y))
                {
                    return AddMountPoint(window, id, x, y, mgr);
                }
                else
                {
                    return OperationResult.InvalidAnalyze;
                }
            default:
                return OperationResult.InvalidAnalyze;
        }
    }
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                // Parsing as doubles keeps fractional values in the current unit until SomeUnit2Du
                // converts them.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double x, out double y))
                {
                    window.CommandManager.Commands.AddMountPoint.Exucecute(UnitConverterD.SomeUnit2Du(window.Environment.Unit, x), UnitConverterD.SomeUnit2Du(window.Environment.Unit, y));
                }
                else
                {
                    return false;
                }
                break;
            case 3:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out x, out y))
                {
                    window.CommandManager.Commands.AddMountPoint.Exucecute(id, UnitConverterD.SomeUnit2Du(window.Environment.Unit, x), UnitConverterD.SomeUnit2Du(window.Environment.Unit, y));
                }
                else
                {
                    return false;
                }
                break;
            default:
                return false;
        }
        // True only when the count matched and every value parsed.
        return true;
    }
    public OperationResult AddMountPoint(IPCBDataCore p, long x, long y, DetailCommandModeManager mgr)
    {
        // Untargeted placement passes -1 as the id to the command manager rather than adding the
        // point here.
        p.CommandManager.Commands.AddMountPoint.Exucecute(-1, x, y);
        return OperationResult.InvalidAnalyze;
    }
    public OperationResult AddMountPoint(IPCBDataCore p, int oobm, long x, long y, DetailCommandModeManager mgr)
    {
        // The target dictionary comes from GetTargetDataDictionaryCommand for the id. When it is
        // null nothing is added; otherwise the add goes through the window's history.
        Renrano.Command.PCB.DetailCommand.GetTargetDataDictionaryCommand.Instance.Execute(p, oobm)?.Add(new MountPoint(x, y), p.History);
        return OperationResult.InvalidAnalyze;
    }
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Two parameters go to Execute and three to ExecuteAtUnitConsideration. Other counts fall
        // back to Execute, which rejects them.
        switch (anal.Parameters.Count)
        {
            case 2: return CommandEntryType.Execute;
            case 3: return CommandEntryType.ExecuteAtUnitConsideration;
            default: return CommandEntryType.Execute;
        }
    }
    public override string ToString() => StringTable.GetString(35920);
    /// <summary>
    /// Disabled while EqualsAny on the current mode's DetailCmdExecuteType returns true.
    /// </summary>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
