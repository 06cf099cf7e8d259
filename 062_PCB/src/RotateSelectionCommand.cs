/*
 * Rotates objects by an angle given as the single command parameter, by one of two routes
 * depending on which entry point the command framework calls. Execute parses the parameter as a
 * long and passes it, without unit conversion, to RotateObjects. RotateObjects adds it to the
 * SharedAngle of every object held by TempDataManager and then refreshes once.
 * ExecuteAtUnitConsideration instead parses a double, converts it from "deg" with
 * UnitConverterD.SomeUnit2Du, and hands the result to the SumCreatingObjectsAngle command. Both
 * routes act only when exactly one parameter is given, which is also the only count for which
 * IsEntryCatetaker reports Run.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using Renrano.Utility.Const;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Command;
using Renrano.Utility.Extension;

internal sealed class RotateSelectionCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Any other parameter count, or a value that does not parse as a long, falls through to
        // the success result without changing anything.
        if (anal.Parameters.Count == 1)
        {
            if (ParameterConverter.Instance.ConvertArgs<long>(anal.Parameters, out var n))
            {
                return RotateObjects(window, n, mgr);
            }
        }
        return OperationResult.CommandExecuteSuccessed;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var cnt = anal.Parameters.Count;

        switch (cnt)
        {
            case 1:
                // Returns false when the value does not parse, so the caller can tell that no
                // angle was applied; the default case does the same for any count other than one.
                if (ParameterConverter.Instance.ConvertArgs<double>(anal.Parameters, out var n))
                {
                    window.CommandManager.Commands.SumCreatingObjectsAngle.Exucecute(
                        UnitConverterD.SomeUnit2Du("deg", n));
                    return true;
                }
                return false;
            default:
                return false;
        }
    }

    /// <summary>
    /// オブジェクトを回転させます
    /// </summary>
    /// <param name="dataCore">データコア</param>
    /// <param name="x">角度</param>
    /// <returns></returns>
    public OperationResult RotateObjects(IPCBDataCore dataCore, long x, DetailCommandModeManager mgr)
    {
        // Each object's angle grows by x exactly as given; for example, an object at 30 with x =
        // 15 ends at 45. With no temporary objects only the refresh runs.
        foreach (var item in dataCore.TempDataManager.Objects.Objects)
        {
            item.SharedAngle += x;
        }
        // The refresh runs once, after every angle has been updated, rather than once per object.
        dataCore.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.CommandExecuteSuccessed;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 1)
        {
            return CommandEntryType.Run;
        }
        return CommandEntryType.Unknow;
    }

    public override string ToString()
    {
        return "RotateObject";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
