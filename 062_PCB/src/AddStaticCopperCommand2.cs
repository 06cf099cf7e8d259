/*
 * Adds a static copper item from a parsed ADD_SC command: a point, a width, a flag named reg, a
 * layer and a net. For 6 parameters, Execute passes the values to the command manager's
 * AddStaticCopper command with id -1. For 7 parameters, whose first is an int id, it builds the
 * StaticCopper into that id's data dictionary and registers it with the net map.
 * ExecuteAtUnitConsideration parses the same two forms as doubles, converts the lengths from the
 * environment's unit, and calls the manager command with or without the id.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System.Linq;

internal sealed class AddStaticCopperCommand2 : OperationCommand
{

    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // A conversion failure and an unknown count both return Success, and nothing is added.
        switch (anal.Parameters.Count)
        {
            case 6:
                // Parameter order is net, x, y, width, reg, then layer. reg is not interpreted
                // here; it goes straight to the StaticCopper constructor.
                if (ParameterConverter.Instance.ConvertArgs<string, long, long, long, bool, int>(anal.Parameters, out string net, out long x, out long y, out long width, out bool reg, out int lay))
                {
                    return AddStaticCopper(window, net, x, y, width, reg, lay, mgr);
                }
                return OperationResult.Success;
            case 7:
                if (ParameterConverter.Instance.ConvertArgs<int, string, long, long, long, bool, int>(anal.Parameters, out int id, out net, out x, out y, out width, out reg, out lay))
                {
                    return AddStaticCopper(window, id, net, x, y, width, reg, lay, mgr);
                }
                return OperationResult.Success;
            default:
                return OperationResult.Success;
        }
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 6:
                // Only x, y and width go through SomeUnit2Du. reg is a bool and the layer an int,
                // so both pass unchanged.
                if (ParameterConverter.Instance.ConvertArgs<string, double, double, double, bool, int>(anal.Parameters, out string net, out double x, out double y, out double width, out bool reg, out int lay))
                {
                    window.CommandManager.Commands.AddStaticCopper.Exucecute(net,
                                                                         UnitConverterD.SomeUnit2Du(window.Environment.Unit, x),
                                                                         UnitConverterD.SomeUnit2Du(window.Environment.Unit, y),
                                                                         UnitConverterD.SomeUnit2Du(window.Environment.Unit, width),
                                                                         reg, lay);
                    return true;
                }
                return false;
            case 7:
                // This is the same layout with an int id first. The id reaches the manager command
                // untouched.
                if (ParameterConverter.Instance.ConvertArgs<int, string, double, double, double, bool, int>(anal.Parameters, out int id, out net, out x, out y, out width, out reg, out lay))
                {
                    window.CommandManager.Commands.AddStaticCopper.Exucecute(id, net,
                                                                         UnitConverterD.SomeUnit2Du(window.Environment.Unit, x),
                                                                         UnitConverterD.SomeUnit2Du(window.Environment.Unit, y),
                                                                         UnitConverterD.SomeUnit2Du(window.Environment.Unit, width),
                                                                         reg, lay);
                    return true;
                }
                return false;
            default:
                return false;
        }
    }


    public OperationResult AddStaticCopper(IPCBDataCore inf, string net, long x, long y, long width, bool reg, int lay, DetailCommandModeManager mgr)
    {
        // This overload does not add anything itself. It passes id -1 and the unchanged long
        // values to the command manager's AddStaticCopper command.
        inf.CommandManager.Commands.AddStaticCopper.Exucecute(-1, net, x, y, width, reg, lay);
        return OperationResult.Success;
    }
    public OperationResult AddStaticCopper(IPCBDataCore inf, int id, string net, long x, long y, long width, bool reg, int lay, DetailCommandModeManager mgr)
    {
        // Unlike the route command, there is no zero-size check and no dummy-net substitution. An
        // empty or null net reaches StaticCopper and AddCopper exactly as given.
        var d = GetTargetDataDictionaryCommand.Instance.Execute(inf, id);
        // If no dictionary exists for the id, the method returns before anything is constructed or
        // recorded.
        if (d is null) { return OperationResult.Success; }
        var so = new Renrano.Data.PCB.StaticCopper(net, x, y, width, reg, lay);
        d.Add(so, inf.History);
        // The copper is registered after it is added to the dictionary. It is registered under its
        // explicit net name through AddCopper, rather than by the item alone as routes are.
        inf.NetMap.RecalcNetName.AddCopper(net, so);
        return OperationResult.Success;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The 6-value form without an id reports IsEntry and the 7-value form with an id reports
        // IsNotEntry. Any other count also reports IsEntry.
        switch (anal.Parameters.Count)
        {
            case 6:
                return CommandEntryType.IsEntry;
            case 7:
                return CommandEntryType.IsNotEntry;
            default:
                return CommandEntryType.IsEntry;

        }
    }
    public override string ToString() => "ADD_SC";
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;


}
