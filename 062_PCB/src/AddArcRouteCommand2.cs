/*
 * Adds an arc-shaped routing segment that carries a net name and picks the path by parameter
 * count. With 11 values, led by the net name, the route goes through the AddArcRoute command with
 * -1 as the net. With 12 values, an int net precedes the name, and an ArcRoute is built, added
 * directly to the dictionary that GetTargetDataDictionaryCommand returns, then queued in
 * window.NetMap.RecalcNetName. ExecuteAtUnitConsideration reads both layouts as doubles in the
 * window's unit, converts every length, and hands them to AddArcRoute.
 */
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Resources;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Data.Memento;
using static Renrano.Utility.Const.ApplicationRole;

//終端、通過点：数値入力（１１～１２パラメータ）
/// <summary>
/// 配線用Arcを追加する。
/// </summary>
internal sealed class AddArcRouteCommand2 : OperationCommand
{
    /// <summary>
    /// After the optional net, parameters come in the order name, x, y, endx, endy, viax, viay,
    /// radius, via diameter, clockwise flag and layer. Every path, including a failed parse or an
    /// unknown count, returns ParameterEnough.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 11:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string netname, out long x, out long y, out long endx, out long endy, out long viax, out long viay, out long radius, out long viadiam, out bool isCw, out int layer))
                {
                    return SubmitArcRoute(window, netname, x, y, endx, endy, viax, viay, radius, viadiam, isCw, layer, mgr);
                }
                break;
            case 12:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int net, out netname, out x, out y, out endx, out endy, out viax, out viay, out radius, out viadiam, out isCw, out layer))
                {
                    return AddArcRouteToDictionary(window, net, netname, x, y, endx, endy, viax, viay, radius, viadiam, isCw, layer, mgr);
                }
                break;
        }

        return OperationResult.ParameterEnough;
    }

    /// <summary>
    /// netname, isCw and layer pass through unconverted, as does net in the 12-value form; only the
    /// eight length values go through SomeUnit2Du. Returns false when the count is neither 11 nor
    /// 12 or when parsing fails.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 11:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string netname, out double x, out double y, out double endx, out double endy, out double viax, out double viay, out double radius, out double viadiam, out bool isCw, out int layer))
                {
                    // The 11-value form uses the AddArcRoute overload that takes no net argument,
                    // whereas SubmitArcRoute passes -1 explicitly.
                    window.CommandManager.Commands.AddArcRoute.Exucecute(
                        netname,
                        UnitConverterD.SomeUnit2Du(window.Environment.Unit, x),
                        UnitConverterD.SomeUnit2Du(window.Environment.Unit, y),
                        UnitConverterD.SomeUnit2Du(window.Environment.Unit, endx),
                        UnitConverterD.SomeUnit2Du(window.Environment.Unit, endy),
                        UnitConverterD.SomeUnit2Du(window.Environment.Unit, viax),
                        UnitConverterD.SomeUnit2Du(window.Environment.Unit, viay),
                        UnitConverterD.SomeUnit2Du(window.Environment.Unit, radius),
                        UnitConverterD.SomeUnit2Du(window.Environment.Unit, viadiam),
                        isCw,
                        layer);
                    return true;
                }
                break;
            case 12:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int net, out netname, out x, out y, out endx, out endy, out viax, out viay, out radius, out viadiam, out isCw, out layer))
                {
                    window.CommandManager.Commands.AddArcRoute.Exucecute(
                        net,
                        netname,
                        UnitConverterD.SomeUnit2Du(window.Environment.Unit, x),
                        UnitConverterD.SomeUnit2Du(window.Environment.Unit, y),
                        UnitConverterD.SomeUnit2Du(window.Environment.Unit, endx),
                        UnitConverterD.SomeUnit2Du(window.Environment.Unit, endy),
                        UnitConverterD.SomeUnit2Du(window.Environment.Unit, viax),
                        UnitConverterD.SomeUnit2Du(window.Environment.Unit, viay),
                        UnitConverterD.SomeUnit2Du(window.Environment.Unit, radius),
                        UnitConverterD.SomeUnit2Du(window.Environment.Unit, viadiam),
                        isCw,
                        layer);
                    return true;
                }
                break;
        }


        return false;
    }


    /// <summary>
    /// The work is delegated with -1 in the net slot; mgr is unused.
    /// </summary>
    public OperationResult SubmitArcRoute(IPCBDataCore window, string netname, long x, long y, long endx, long endy, long viax, long viay, long radius, long viadiam, bool isCw, int layer, DetailCommandModeManager mgr)
    {
        window.CommandManager.Commands.AddArcRoute.Exucecute(-1, netname, x, y, endx, endy, viax, viay, radius, viadiam, isCw, layer);
        return OperationResult.ParameterEnough;
    }

    /// <summary>
    /// A null or empty net name is replaced by a new dummy net from OptimizeDummyNetCommand. This
    /// happens before the dictionary lookup, so a dummy name is requested even when the lookup then
    /// returns null and nothing is added.
    /// </summary>
    public OperationResult AddArcRouteToDictionary(IPCBDataCore window, int net, string netname, long x, long y, long endx, long endy, long viax, long viay, long radius, long viadiam, bool isCw, int layer, DetailCommandModeManager mgr)
    {
        if (endy == viay && viax == radius) return OperationResult.ParameterEnough;
        if (string.IsNullOrEmpty(netname))
        {
            netname = OptimizeDummyNetCommand.GetNewDummyNet(window);
        }
        var dictionary = GetTargetDataDictionaryCommand.Instance.Execute(window, net);
        if (dictionary != null)
        {
            // The route is added with window.History and then registered in NetMap.RecalcNetName,
            // so both steps happen together and only when a dictionary was found.
            var route = new ArcRoute(netname, x, y, endx, endy, viax, viay, radius, viadiam, isCw, layer);
            dictionary.Add(route, window.History);
            window.NetMap.RecalcNetName.Add(route);
        }

        return OperationResult.ParameterEnough;
    }

    /// <summary>
    /// 12 values, the form with an explicit net, give Enabled; 11 and every other count give
    /// Disabled.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 11:
                return CommandEntryType.Disabled;
            case 12:
                return CommandEntryType.Enabled;
        }
        return CommandEntryType.Disabled;
    }

    public override string ToString() => CommandName.CMD_ARC_ROUTE;


    /// <summary>
    /// Same check as the other add commands: the negation of EqualsAny with no arguments on the
    /// current mode's DetailCmdExecuteType.
    /// </summary>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
