/*
 * Turns a parsed ADD_R command into a straight route segment on a layer, with a width and a start
 * cap type. For 8 parameters, Execute passes the values to the command manager's AddRoute command
 * with id -1. For 9 parameters, whose first is an int id, Execute builds the Route itself.
 * ExecuteAtUnitConsideration reads the same two forms as doubles in the environment's unit,
 * converts each length with UnitConverterD.SomeUnit2Du, and calls the same manager command. Only
 * the parameter count selects the form, and any other count does nothing.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Linq;

internal sealed class AddRouteCommand2 : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The count picks the form. A conversion failure or an unknown count still returns
        // Success, and no route is added.
        switch (anal.Parameters.Count)
        {
            case 8:
                // Parameter order is net, start x, start y, end x, end y, width, start cap type,
                // then layer. Every value must convert, or nothing happens.
                if (!ParameterConverter.Instance.ConvertArgs<string, long, long, long, long, long, LineCapType, int>(anal.Parameters, out string net, out long sx, out long sy, out long ex, out long ey, out long width, out LineCapType startCap, out int lay))
                {
                    return OperationResult.Success;
                }
                return AddRoute(window, net, sx, sy, ex, ey, width, startCap, lay, mgr);
            case 9:
                // This is the same order with an int id in front, which picks the data dictionary
                // that receives the route.
                if (!ParameterConverter.Instance.ConvertArgs<int, string, long, long, long, long, long, LineCapType, int>(anal.Parameters, out int id, out net, out sx, out sy, out ex, out ey, out width, out startCap, out lay))
                {
                    return OperationResult.Success;
                }
                return AddRoute(window, id, net, sx, sy, ex, ey, width, startCap, lay, mgr);
            default:
                return OperationResult.Success;
        }
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The two forms match Execute, but lengths arrive as doubles in window.Environment.Unit.
        // The bool result reports whether parsing succeeded and the manager command was called; an
        // unknown count gives false.
        switch (anal.Parameters.Count)
        {
            case 8:
                if (ParameterConverter.Instance.ConvertArgs<string, double, double, double, double, double, LineCapType, int>(anal.Parameters, out string net, out double sx, out double sy, out double ex, out double ey, out double width, out LineCapType startCap, out int lay))
                {
                    // All five lengths, both endpoints and the width, go through SomeUnit2Du. The
                    // cap type and layer pass through unchanged.
                    window.CommandManager.Commands.AddRoute.Exucecute(net,
                                                                      UnitConverterD.SomeUnit2Du(window.Environment.Unit, sx),
                                                                      UnitConverterD.SomeUnit2Du(window.Environment.Unit, sy),
                                                                      UnitConverterD.SomeUnit2Du(window.Environment.Unit, ex),
                                                                      UnitConverterD.SomeUnit2Du(window.Environment.Unit, ey),
                                                                      UnitConverterD.SomeUnit2Du(window.Environment.Unit, width),
                                                                      startCap, lay);
                    return true;
                }
                return false;
            case 9:
                if (ParameterConverter.Instance.ConvertArgs<int, string, double, double, double, double, double, LineCapType, int>(anal.Parameters, out int id, out net, out sx, out sy, out ex, out ey, out width, out startCap, out lay))
                {
                    window.CommandManager.Commands.AddRoute.Exucecute(id, net,
                                                                      UnitConverterD.SomeUnit2Du(window.Environment.Unit, sx),
                                                                      UnitConverterD.SomeUnit2Du(window.Environment.Unit, sy),
                                                                      UnitConverterD.SomeUnit2Du(window.Environment.Unit, ex),
                                                                      UnitConverterD.SomeUnit2Du(window.Environment.Unit, ey),
                                                                      UnitConverterD.SomeUnit2Du(window.Environment.Unit, width),
                                                                      startCap, lay);
                    return true;
                }
                return false;
            default:
                return false;
        }
    }

    public OperationResult AddRoute(IPCBDataCore inf, string net, long sx, long sy, long ex, long ey, long width, LineCapType startCap, int lay, DetailCommandModeManager mgr)
    {
        // This overload does not add a route itself. It passes id -1 and the raw long values to
        // the command manager's AddRoute command.
        inf.CommandManager.Commands.AddRoute.Exucecute(-1, net, sx, sy, ex, ey, width, startCap, lay);
        return OperationResult.Success;
    }
    public OperationResult AddRoute(IPCBDataCore inf, int id, string net, long sx, long sy, long ex, long ey, long width, LineCapType startCap, int lay, DetailCommandModeManager mgr)
    {
        // A zero-length segment is dropped before any net or dictionary work. For example, start
        // (100, 200) and end (100, 200) return here and nothing is recorded.
        if (sx == ex && sy == ey) { return OperationResult.Success; }
        // A null or empty net is replaced by a name from OptimizeDummyNetCommand.GetNewDummyNet,
        // and the Route is built with that generated name.
        if (string.IsNullOrEmpty(net)) { net = OptimizeDummyNetCommand.GetNewDummyNet(inf, true, null); }
        // If no dictionary exists for this id, the method stops, and neither the history nor the
        // net map is touched.
        var d = GetTargetDataDictionaryCommand.Instance.Execute(inf, id);
        if (d is null) { return OperationResult.Success; }
        var r = new Renrano.Data.PCB.Route(net, sx, sy, ex, ey, width, startCap, lay);
        // inf.History is passed so the dictionary can record the addition. The route is queued in
        // NetMap.RecalcNetName only after it is added, so only stored routes reach the net map.
        d.Add(r, inf.History);
        inf.NetMap.RecalcNetName.Add(r);
        return OperationResult.Success;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The 8-value form without an id reports IsEntry and the 9-value form with an id reports
        // IsNotEntry. Unknown counts fall back to IsEntry.
        switch (anal.Parameters.Count)
        {
            case 8:
                return CommandEntryType.IsEntry;
            case 9:
                return CommandEntryType.IsNotEntry;
            default:
                return CommandEntryType.IsEntry;

        }
    }
    public override string ToString() => "ADD_R";
    /// <summary>
    /// The command is enabled only when EqualsAny, called on the current mode's
    /// DetailCmdExecuteType with no candidates, returns false.
    /// </summary>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;

}
