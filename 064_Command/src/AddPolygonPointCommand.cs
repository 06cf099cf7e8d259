/*
 * Appends one x/y pair to the shared point lists of an existing object, such as the vertex list of
 * a polygon. Execute parses an int id and two long coordinates and calls AppendPolygonPoint.
 * ExecuteAtUnitConsideration parses doubles in the environment's unit, converts them, and
 * dispatches them through the AddPointToPolygon command. The point is only added if the object
 * exists and has shared point lists.
 */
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

class AddPolygonPointCommand : OperationCommand
{
    /// <summary>
    /// Exactly three parameters are required, convertible to int, long and long. Anything else
    /// returns IllegalArguments and leaves the data untouched.
    /// </summary>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var parameters = anal.Parameters;
        if (parameters.Count == 3)
        {
            if (ParameterConverter.Instance.ConvertArgs(parameters, out int id, out long x, out long y))
            {
                return AppendPolygonPoint(window, id, x, y, mgr);
            }
        }
        return OperationResult.IllegalArguments;
    }

    /// <summary>
    /// Converts both double coordinates from window.SchematicEnvironment.Unit with SomeUnit2Du
    /// before dispatching. Returns false if the count or conversion fails.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var parameters = anal.Parameters;
        if (parameters.Count == 3)
        {
            if (ParameterConverter.Instance.ConvertArgs(parameters, out int id, out double x, out double y))
            {
                window.CommandManager.Commands.AddPointToPolygon.Exucecute(id, UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, x), UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, y));
                return true;
            }
        }
        return false;
    }

    public OperationResult AppendPolygonPoint(IDataCore window, int id, long x, long y, DetailCommandModeManager mgr)
    {
        // The lookup goes through AllObjectsContainsKey and AllObjectsGetObject. An unknown id, or
        // an object whose SharedPointXs is null, returns IllegalArguments.
        if (window.DataManager.AllObjectsContainsKey(id))
        {
            var o = window.DataManager.AllObjectsGetObject(id);
            if (o.SharedPointXs is not null)
            {
                // BeginMemorizing runs before the lists change, so the state it captures is the
                // one from before the append.
                o.BeginMemorizing(window, window.History);

                // X and Y are appended together so that index i in both lists still describes the
                // same point. For example, Xs [0,10] and Ys [0,0] plus the point (10,5) become
                // [0,10,10] and [0,0,5].
                o.SharedPointXs.Add(x);
                o.SharedPointYs.Add(y);
                // The cache is cleared after the append so that nothing derived from the old point
                // lists stays in use.
                o.ClearCache();
                return OperationResult.Success;
            }
            return OperationResult.IllegalArguments;
        }
        return OperationResult.IllegalArguments;
    }

    /// <summary>
    /// Required with exactly three parameters, and Unuseful otherwise.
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
        return Commands.Schematic_Command_AddPointToPolygon;
    }


    /// <summary>
    /// Enabled only when EqualsAny() on the current DetailCmdExecuteType is false.
    /// </summary>
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
