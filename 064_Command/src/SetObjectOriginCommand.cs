/*
 * Moves the origin point of one pin or symbol to given coordinates. Execute takes an object ID and
 * two long coordinates and applies them directly through ApplyObjectOrigin.
 * ExecuteAtUnitConsideration instead parses the coordinates as doubles in the schematic's current
 * unit, converts each with UnitConverterD.SomeUnit2Du, and forwards the results to the window's
 * SetObjectOrigin command. The two entry points therefore read their coordinate parameters
 * differently.
 */
using System;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

sealed class SetObjectOriginCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 3:
                {
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int objectID, out long x, out long y))
                    {
                        return ApplyObjectOrigin(window, objectID, x, y, mgr);
                    }

                    return OperationResult.Error;
                }

            default: return OperationResult.Error;
        }
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 3:
                {
                    // Coordinates here are doubles in window.SchematicEnvironment.Unit, and each
                    // one is converted on its own before forwarding. A failed parse returns false
                    // and forwards nothing.
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int objectID, out double x, out double y))
                    {
                        window.CommandManager.Commands.SetObjectOrigin.Exucecute(objectID, Renrano.Utility.Converter.UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, x), Renrano.Utility.Converter.UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, y));
                    }
                    else
                    {
                        return false;
                    }

                    break;
                }

            default: return false;
        }

        return true;
    }

    public OperationResult ApplyObjectOrigin(IDataCore window, int objectID, long x, long y, DetailCommandModeManager mgr)
    {
        // Only the data manager's Objects collection is searched; an ID missing there does
        // nothing.
        bool b = window.DataManager.Objects.ContainsKey(objectID);

        if (b)
        {
            var obj = window.DataManager.Objects[objectID];

            var item = obj;

            // An object whose SharedInnerObjects is null is rejected before history recording
            // starts.
            if (item.SharedInnerObjects == null)
            {
                return OperationResult.Error;
            }

            item.BeginMemorizing(window, window.History);

            // Only AbstractPin and Symbol receive the new PointX and PointY. Any other type still
            // has recording started and its cache cleared, but its position is unchanged.
            if (item is AbstractPin)
            {
                (item as AbstractPin).PointX = x;

                (item as AbstractPin).PointY = y;
            }
            else if (item is Symbol)
            {
                (item as Symbol).PointX = x;

                (item as Symbol).PointY = y;
            }

            // ClearCache runs after the coordinates change, so cached data computed before the
            // move is discarded before Refresh runs.
            item.ClearCache();

            window.CommandManager.Commands.Refresh.Exucecute();
        }

        return OperationResult.Error;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Three parameters mark the call to be recorded with its parameters; any other count
        // returns NOT_SAVE.
        if (anal.Parameters.Count == 3)
        {
            return CommandEntryType.PARAMETERS;
        }

        return CommandEntryType.NOT_SAVE;
    }

    public override string ToString()
    {
        return "基準座標配置移動";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
