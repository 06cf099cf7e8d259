/*
 * Adds a pin point with a caller-chosen id and integer coordinates to the schematic's object
 * collection. Execute parses three parameters and calls AddPinPoint, which refuses an id that is
 * already present. ExecuteAtUnitConsideration takes the same arguments in the environment's unit,
 * converts them, and sends them back through the AddPinPointWithID command.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Command.Schematic;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Commands = SchematicCommandTable;

class AddPinPointCommand : OperationCommand
{
    /// <summary>
    /// Needs exactly three parameters that ConvertArgs can turn into int, long and long. A wrong
    /// count or a failed conversion returns IllegalArguments, and no data changes.
    /// </summary>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var parameters = anal.Parameters;
        if (parameters.Count == 3)
        {
            if (ParameterConverter.Instance.ConvertArgs(parameters, out int id, out long x, out long y))
            {
                return AddPinPoint(window, id, x, y, mgr);
            }
        }
        return OperationResult.IllegalArguments;
    }

    /// <summary>
    /// Coordinates are parsed as doubles in window.SchematicEnvironment.Unit and converted with
    /// SomeUnit2Du. The result is dispatched through AddPinPointWithID instead of calling
    /// AddPinPoint directly. Returns false when the count or conversion fails.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var parameters = anal.Parameters;
        if (parameters.Count == 3)
        {
            if (ParameterConverter.Instance.ConvertArgs(parameters, out int id, out double x, out double y))
            {
                window.CommandManager.Commands.AddPinPointWithID.Exucecute(id, UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, x), UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, y));
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// An id already in Objects gives IllegalArguments and nothing is added. Otherwise the new
    /// PinPoint is passed to Add together with window.History.
    /// </summary>
    public OperationResult AddPinPoint(IDataCore window, int id, long x, long y, DetailCommandModeManager mgr)
    {
        if (window.DataManager.Objects.ContainsKey(id))
        {
            return OperationResult.IllegalArguments;
        }
        else
        {
            window.DataManager.Objects.Add(new PinPoint(id, x, y), window.History);
            return OperationResult.Success;
        }
    }

    /// <summary>
    /// Reports Required when exactly three parameters are present, and Unuseful for any other
    /// count.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 3)
        {
            return CommandEntryType.Required;
        }
        else
        {
            return CommandEntryType.Unuseful;
        }
    }

    public override string ToString()
    {
        return Commands.Schematic_Command_AddPinPointWithID;
    }


    /// <summary>
    /// Enabled only when EqualsAny() on the current mode's DetailCmdExecuteType returns false.
    /// </summary>
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
