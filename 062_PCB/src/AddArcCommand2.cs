/*
 * Adds an arc from numeric parameters and picks the path by how many parameters the command
 * analyzer holds. With 12 values, the arc goes through the AddArc command with -1 in the net slot.
 * With 13 values, the leading value is a net number, and the arc is built directly and added to
 * the data dictionary that GetTargetDataDictionaryCommand returns for that net, with
 * window.History passed to Add. ExecuteAtUnitConsideration reads the same two layouts as doubles
 * in the window's current unit and converts the lengths before handing them to AddArc.
 * IsEntryCatetaker reports Enabled only for the 13-value layout.
 */
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Interface.Manager;
using Renrano.Resources;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.Memento;
using static Renrano.Utility.Const.ApplicationRole;

//終端、通過点：数値入力（１２～１３パラメータ）
/// <summary>
/// Arc を追加する。
/// </summary>
internal sealed class AddArcCommand2 : OperationCommand
{
    /// <summary>
    /// Parameters are read as integers in the order x, y, endx, endy, viax, viay, radius, line
    /// type, via diameter, clockwise flag, layer and name, with an int net in front for the
    /// 13-value form. A failed parse or any other count falls through to the final return, so every
    /// path yields ParameterEnough and the result does not tell success from rejected input.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 12:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long x, out long y, out long endx, out long endy, out long viax, out long viay, out long radius, out Renrano.Type.LineType linetype, out long viadiam, out bool isCw, out int layer, out string nname))
                {
                    return ExecuteAddArc(window, x, y, endx, endy, viax, viay, radius, linetype, viadiam, isCw, layer, nname, mgr);
                }
                break;
            case 13:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int net, out x, out y, out endx, out endy, out viax, out viay, out radius, out linetype, out viadiam, out isCw, out layer, out nname))
                {
                    return AddArcToDictionary(window, net, x, y, endx, endy, viax, viay, radius, linetype, viadiam, isCw, layer, nname, mgr);
                }
                break;
        }

        return OperationResult.ParameterEnough;
    }

    /// <summary>
    /// Reads the same two layouts as Execute, but as doubles in window.Environment.Unit. Every
    /// length (coordinates, radius, via diameter) goes through SomeUnit2Du, while line type, isCw,
    /// layer, name and net pass unchanged. Returns true only when a layout matched and parsed, and
    /// false otherwise.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 12:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double x, out double y, out double endx, out double endy, out double viax, out double viay, out double radius, out Renrano.Type.LineType linetype, out double viadiam, out bool isCw, out int layer, out string nname))
                {
                    // The 12-value form calls the AddArc overload that takes no net argument,
                    // whereas ExecuteAddArc passes -1 explicitly.
                    window.CommandManager.Commands.AddArc.Exucecute(
                        UnitConverterD.SomeUnit2Du(window.Environment.Unit, x),
                        UnitConverterD.SomeUnit2Du(window.Environment.Unit, y),
                        UnitConverterD.SomeUnit2Du(window.Environment.Unit, endx),
                        UnitConverterD.SomeUnit2Du(window.Environment.Unit, endy),
                        UnitConverterD.SomeUnit2Du(window.Environment.Unit, viax),
                        UnitConverterD.SomeUnit2Du(window.Environment.Unit, viay),
                        UnitConverterD.SomeUnit2Du(window.Environment.Unit, radius),
                        linetype,
                        UnitConverterD.SomeUnit2Du(window.Environment.Unit, viadiam),
                        isCw,
                        layer,
                        nname);
                    return true;
                }
                break;
            case 13:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int net, out x, out y, out endx, out endy, out viax, out viay, out radius, out linetype, out viadiam, out isCw, out layer, out nname))
                {
                    window.CommandManager.Commands.AddArc.Exucecute(
                        net,
                        UnitConverterD.SomeUnit2Du(window.Environment.Unit, x),
                        UnitConverterD.SomeUnit2Du(window.Environment.Unit, y),
                        UnitConverterD.SomeUnit2Du(window.Environment.Unit, endx),
                        UnitConverterD.SomeUnit2Du(window.Environment.Unit, endy),
                        UnitConverterD.SomeUnit2Du(window.Environment.Unit, viax),
                        UnitConverterD.SomeUnit2Du(window.Environment.Unit, viay),
                        UnitConverterD.SomeUnit2Du(window.Environment.Unit, radius),
                        linetype,
                        UnitConverterD.SomeUnit2Du(window.Environment.Unit, viadiam),
                        isCw,
                        layer,
                        nname);
                    return true;
                }
                break;

        }
        return false;
    }


    /// <summary>
    /// Delegates to the AddArc command with -1 as the net value; mgr is not used.
    /// </summary>
    public OperationResult ExecuteAddArc(IPCBDataCore window, long x, long y, long endx, long endy, long viax, long viay, long radius, Renrano.Type.LineType linetype, long viadiam, bool isCw, int layer, string nname, DetailCommandModeManager mgr)
    {
        window.CommandManager.Commands.AddArc.Exucecute(-1, x, y, endx, endy, viax, viay, radius, linetype, viadiam, isCw, layer, nname);
        return OperationResult.ParameterEnough;
    }
    /// <summary>
    /// Looks up the target dictionary for net and adds a new Arc to it, passing window.History to
    /// Add. When the lookup returns null, the null-conditional call skips the add silently and the
    /// method still reports ParameterEnough.
    /// </summary>
    public OperationResult AddArcToDictionary(IPCBDataCore window, int net, long x, long y, long endx, long endy, long viax, long viay, long radius, Renrano.Type.LineType linetype, long viadiam, bool isCw, int layer, string nname, DetailCommandModeManager mgr)
    {
        var dictionary = GetTargetDataDictionaryCommand.Instance.Execute(window, net);
        dictionary?.Add(new Renrano.Data.PCB.Arc(x, y, endx, endy, viax, viay, radius, linetype, viadiam, isCw, layer, nname), window.History);
        return OperationResult.ParameterEnough;
    }

    /// <summary>
    /// Only exactly 13 parameters, the form carrying an explicit net, give Enabled; 12 and every
    /// other count give Disabled.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 12:
                return CommandEntryType.Disabled;
            case 13:
                return CommandEntryType.Enabled;
            default:
                return CommandEntryType.Disabled;
        }
    }

    public override string ToString() => CommandName.CMD_ARC_S;

    /// <summary>
    /// Returns the negation of EqualsAny, called with no candidates, on the current mode's
    /// DetailCmdExecuteType.
    /// </summary>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
