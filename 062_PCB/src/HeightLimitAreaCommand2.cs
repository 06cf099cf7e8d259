/*
 * Adds a height-limit area from a command line of three parameters, or four with an int index
 * placed first. Execute parses two longs and an int. Without an index it forwards them with index
 * -1 to the registered AddHeightLimitArea command. With an index it looks up a data dictionary and
 * adds a new HeightLimitArea to it along with window.History. ExecuteAtUnitConsideration parses
 * the first value after the optional index as a double, converts it with UnitConverterD and hands
 * everything to that same registered command rather than adding anything itself.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Core;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;

internal sealed class HeightLimitAreaCommand2 : OperationCommand
{
    /// <summary>
    /// The parameter count picks the overload. A failed conversion or any other count returns
    /// SUCCEED with nothing added, so the result alone does not show whether an area was created.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 3:
                if(!ParameterConverter.Instance
                    .ConvertArgs<long, long, int>(
                        anal.Parameters,
                        out var x,
                        out var y,
                        out var z))
                {
                    return OperationResult.SUCCEED;
                }
                return AddHeightLimitArea(window, x, y, z, mgr);
            case 4:
                if (!ParameterConverter.Instance
                    .ConvertArgs<int, long, long, int>(
                        anal.Parameters,
                        out var i,
                        out x,
                        out y,
                        out z))
                {
                    return OperationResult.SUCCEED;
                }
                return AddHeightLimitArea(window, i, x, y, z, mgr);
            default:
                return OperationResult.SUCCEED;
        }
    }

    /// <summary>
    /// Returns true only when the line was parsed and passed on to the registered command. It
    /// returns false for a failed conversion or for a count other than three or four.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(
        IPCBDataCore window,
        CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 3:
                if (!ParameterConverter.Instance
                    .ConvertArgs<double, long, int>(
                        anal.Parameters,
                        out var z,
                        out var y, 
                        out var x))
                {
                    return false;
                }
                // Only the first value goes through the unit converter, with the unit text taken
                // from StringTable by numeric id. The long and int values pass through unchanged.
                window.CommandManager.Commands.AddHeightLimitArea.Exucecute(
                    UnitConverterD.SomeUnit2Du(StringTable.GetString(35901), z),
                    y,
                    x);
                return true;
            case 4:
                if (!ParameterConverter.Instance
                    .ConvertArgs<int, double, long, int>(
                        anal.Parameters,
                        out var i,
                        out z,
                        out y,
                        out x))
                {
                    return false;
                }
                // The indexed form converts the same value and passes the int index through
                // untouched in front of it.
                window.CommandManager.Commands.AddHeightLimitArea.Exucecute(
                    i,
                    UnitConverterD.SomeUnit2Du(StringTable.GetString(35901), z),
                    y,
                    x);
                return true;
            default:
                return false;
        }
    }

    public OperationResult AddHeightLimitArea(
        IPCBDataCore window,
        long x,
        long y,
        int z,
        DetailCommandModeManager mgr)
    {
        // With no index on the line, -1 fills the index slot of the registered command's
        // four-argument form.
        window.CommandManager.Commands.AddHeightLimitArea.Exucecute(-1, x, y, z);
        return OperationResult.SUCCEED;
    }

    public OperationResult AddHeightLimitArea(
        IPCBDataCore window,
        int i,
        long x,
        long y,
        int z, 
        DetailCommandModeManager mgr)
    {
        // The index chooses which data dictionary receives the area. A null result makes the ?.
        // below skip the add, and the method still reports SUCCEED.
        var dic = GetTargetDataDictionaryCommand.Instance.Execute(window, i);

        dic?.Add(
            new HeightLimitArea( x, y, z),
            window.History);
        
        return OperationResult.SUCCEED;
    }

    public override CommandEntryType IsEntryCatetaker(
        IPCBDataCore window,
        CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        // Every parameter count yields CommandEntryType.None, so neither the three- nor the
        // four-value form is an entry of another type.
        switch (anal.Parameters.Count)
        {
            case 3:
                return CommandEntryType.None;
            case 4:
                return CommandEntryType.None;
            default:
                return CommandEntryType.None;
        }
    }

    public override string ToString()
    {
        // The display text comes from StringTable by numeric id.
        return StringTable.GetString(35878);
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The command is enabled only while EqualsAny() on the current mode's detail execute type
        // returns false.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override LimitStateType LimitLevel { get => LimitStateType.ViewerLimit; }
}
