/*
 * Adds a connection point at an x, y position given as command parameters. Execute parses the two
 * values as long integers and passes them to AddConnectionPointWithNewId. That method draws a
 * fresh ID from IDManager and runs the AddConnectionPointWithID command through
 * window.CommandManager. ExecuteAtUnitConsideration instead parses doubles, converts them from the
 * schematic's current unit with UnitConverterD.SomeUnit2Du and runs the AddConnectionPoint
 * command. Any other parameter count, or values that fail to convert, gives a failure result.
 */
using System;
using System.Linq;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Data.Memento;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Utility.Type;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Command.Schematic.Operation;

sealed class AddConnectionPointCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only exactly two parameters are accepted. If ConvertArgs fails, the case falls through
        // to break and the method returns OperationResult.False.
        switch (anal.Parameters.Count)
        {
            // x y
            case 2:
                {
                    long x, y;
                    if (ParameterConverter.Instance.ConvertArgs(
                        anal.Parameters, out x, out y))
                        return AddConnectionPointWithNewId(window, x, y, mgr);
                }
                break;

        }
        return OperationResult.False;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // x y
            case 2:
                {
                    double x, y;
                    if (ParameterConverter.Instance.ConvertArgs(
                        anal.Parameters, out x, out y))
                    {
                        // Both coordinates are converted with the same SchematicEnvironment.Unit.
                        // The result of Exucecute is not inspected, so true is returned as soon as
                        // parsing succeeds.
                        window.CommandManager.Commands.AddConnectionPoint.Exucecute(UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, x), UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, y));
                        return true;
                    }
                }
                break;

        }
        return false;
    }

    /// <summary>
    /// 指定された位置と同一の位置に接続点を追加する
    /// </summary>
    /// <param name="window"></param>
    /// <param name="x"></param>
    /// <param name="y"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public OperationResult AddConnectionPointWithNewId(IDataCore window, long x, long y, DetailCommandModeManager mgr)
    {
        int id = Renrano.Utility.Identifier.IDManager.Instance.GetUniqueID();
        // Success is reported only when the returned result has IsOprated set; mgr is not used in
        // this method.
        if (window.CommandManager.Commands.AddConnectionPointWithID.Exucecute(id, x, y).IsOprated)
            return OperationResult.True;
        else
            return OperationResult.False;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Two parameters select Continuous entry; any other count, including zero, falls back to
        // LineMode.
        return anal.Parameters.Count == 2 ? CommandEntryType.Continuous : CommandEntryType.LineMode;
    }

    public override string ToString()
    {
        return "AddConnectionPoint";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
