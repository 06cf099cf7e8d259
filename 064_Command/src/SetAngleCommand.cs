/*
 * Sets the shared angle of an object chosen by ID. Execute takes the angle as a long and applies
 * it directly through ApplyAngle. ExecuteAtUnitConsideration reads the angle as a double in
 * degrees, converts it with UnitConverterD, and passes the result to the SetAngle command.
 * ApplyAngle rejects objects that MoveCommand.CanDragObject does not allow to be dragged. It
 * memorizes the object against the history before setting SharedAngle, then refreshes the view.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Const;
using Renrano.Utility.Type;
using System;
using System.Linq;

using Renrano.Utility.Extension;
using Renrano.Type;
using Renrano.Data.Interface;

sealed class SetAngleCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                // Here the second parameter is read as a long and stored unconverted, unlike the
                // double-plus-conversion path below.
                if (ParameterConverter.Instance.ConvertArgs<int, long>(anal.Parameters, out int id, out long angle))
                    return ApplyAngle(window, id, angle, mgr);
                else
                    return OperationResult.Failed;
            default:
                return OperationResult.Failed;
        }
    }    

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                // The angle is parsed as a double and converted from the "°" unit before SetAngle
                // runs, so fractional degrees are accepted on this path.
                if (ParameterConverter.Instance.ConvertArgs<int, double>(anal.Parameters, out int id, out double angle))
                {
                    window.CommandManager.Commands.SetAngle.Exucecute(id, UnitConverterD.SomeUnit2Du("°", angle));
                    return true;
                }
                else
                    return false;
            default:
                return false;
        }
    }

    public OperationResult ApplyAngle(IDataCore window, int id, long angle, DetailCommandModeManager mgr)
    {
        if (window.DataManager.AllObjectsContainsKey(id))
        {
            AbstractData symbol = window.DataManager.AllObjectsGetObject(id);
            // The drag check runs before BeginMemorizing, so a rejected object is neither
            // memorized nor changed.
            if (MoveCommand.CanDragObject(window, symbol) == false)
                return OperationResult.Failed;

            symbol.BeginMemorizing((IDataCoreInfo)window, (Renrano.Core.IMemory)window.History);
            // The assignment follows BeginMemorizing, so it happens inside the recording started
            // on window.History.
            symbol.SharedAngle  = angle;

            ViewRefreshCommand.GetInstance().Execute(window);

            return OperationResult.Success;
        }

        return OperationResult.Failed;
    }


    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int cnt = anal.Parameters.Count;
        // Two parameters give CanBeConsidered; any other count gives Null.
        if (cnt == 2)
            return CommandEntryType.CanBeConsidered;

        return CommandEntryType.Null;
    }

    public override string ToString() => "SETSYMBOLANGLE";

    /// <summary>
    /// The command is enabled only while EqualsAny() on the current mode's DetailCmdExecuteType
    /// returns false.
    /// </summary>
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
