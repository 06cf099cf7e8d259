/*
 * Adds a device block, defined by a string and two corner points, to the schematic's object store.
 * AddDeviceBlockCommand parses five parameters, takes a new ID from IDManager and delegates to the
 * window's AddDeviceBlockWithID command. AddDeviceBlockWithIdCommand rejects an ID already present
 * in DataManager.Objects, then builds a Data.DeviceBlock and adds it with window.History. Both
 * commands offer a unit-aware path that converts the four coordinates from the schematic's unit
 * before re-issuing the command.
 */
using System;

using Renrano.Utility.Command;
using Renrano.Utility.Extension;
using Renrano.Utility.Identifier;

using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Interface.Manager;

using Utility = Renrano.Utility;
using Data = Renrano.Data;
using Resources = Renrano.Resources;

/// <summary>
/// Command - Deviceブロック追加(AddDeviceBlock)
/// </summary>
internal sealed class AddDeviceBlockCommand : OperationCommand
{
    /// <summary>
    /// Exactly five parameters are required: a string, then x1, y1, x2, y2 as longs. A wrong count
    /// or a failed conversion returns INVALID_OPERATION.
    /// </summary>
    public override Utility.Type.OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;
        const int requestedParameters = 5;

        switch (count)
        {
            case requestedParameters:
                if (!Utility.Converter.ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string s, out long x1, out long y1, out long x2, out long y2)) return Utility.Type.OperationResult.INVALID_OPERATION;

                // The result of the nested ID command becomes this command's result.
                return AddDeviceBlockWithNewId(window, s, x1, y1, x2, y2, mgr);

            default:
                return Utility.Type.OperationResult.INVALID_OPERATION;
        }
    }

    /// <summary>
    /// Coordinates are read as doubles and each is converted with SomeUnit2Du using
    /// window.SchematicEnvironment.Unit; the string passes through as is. The method returns false
    /// only for a wrong count or a failed conversion.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;
        const int requestedParameters = 5;

        switch (count)
        {
            case requestedParameters:
                if (!Utility.Converter.ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string s, out double x1, out double y1, out double x2, out double y2)) return false;

                window.CommandManager.Commands.AddDeviceBlock.Exucecute(s, Utility.Converter.UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, x1), Utility.Converter.UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, y1), Utility.Converter.UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, x2), Utility.Converter.UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, y2));
                break;

            default:
                return false;
        }

        return true;
    }

    /// <summary>
    /// The ID is drawn from IDManager before creation is attempted. Creation goes through the
    /// AddDeviceBlockWithID command, so the duplicate check and history hand-off live in a single
    /// method. OPERATED is returned only when IsOprated is true.
    /// </summary>
    public Utility.Type.OperationResult AddDeviceBlockWithNewId(IDataCore window, string s, long x1, long y1, long x2, long y2, DetailCommandModeManager mgr)
    {
        var id = IDManager.Instance.GetUniqueID();

        if (window.CommandManager.Commands.AddDeviceBlockWithID.Exucecute(id, s, x1, y1, x2, y2).IsOprated) return Utility.Type.OperationResult.OPERATED;

        return Utility.Type.OperationResult.INVALID_OPERATION;
    }

    /// <summary>
    /// NoNeed is returned whatever the parameter count. The nested ID command is the one that
    /// reports an entry.
    /// </summary>
    public override Data.Memento.CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;

        return Data.Memento.CommandEntryType.NoNeed;
    }

    public override string ToString()
    {
        return Resources.Command.Schematic.AddDeviceBlock.Name;
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Enabled only while EqualsAny() on the current mode's DetailCmdExecuteType returns false.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override Utility.Const.ApplicationRole.LimitStateType LimitLevel => Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}

/// <summary>
/// Command - Deviceブロック追加(AddDeviceBlockWithID)
/// </summary>
internal sealed class AddDeviceBlockWithIdCommand : OperationCommand
{
    /// <summary>
    /// Six parameters are required: an int ID followed by the five values the plain command takes.
    /// </summary>
    public override Utility.Type.OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;
        const int requestedParameters = 6;

        switch (count)
        {
            case requestedParameters:
                if (!Utility.Converter.ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out string s, out long x1, out long y1, out long x2, out long y2)) return Utility.Type.OperationResult.INVALID_OPERATION;

                return AddDeviceBlockWithId(window, id, s, x1, y1, x2, y2, mgr);

            default:
                return Utility.Type.OperationResult.INVALID_OPERATION;
        }
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;
        const int requestedParameters = 6;

        switch (count)
        {
            case requestedParameters:
                // This reads the same layout with double coordinates, which the next line converts
                // with the schematic's unit.
                if (!Utility.Converter.ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out string s, out double x1, out double y1, out double x2, out double y2)) return false;

                window.CommandManager.Commands.AddDeviceBlockWithID.Exucecute(id, s, Utility.Converter.UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, x1), Utility.Converter.UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, y1), Utility.Converter.UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, x2), Utility.Converter.UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, y2));
                break;

            default:
                return false;
        }

        return true;
    }

    /// <summary>
    /// An existing ID returns INVALID_OPERATION without touching the store. For example, a second
    /// call with ID 7 leaves the first block in place.
    /// </summary>
    public Utility.Type.OperationResult AddDeviceBlockWithId(IDataCore window, int id, string s, long x1, long y1, long x2, long y2, DetailCommandModeManager mgr)
    {
        var existsID = window.DataManager.Objects.ContainsKey(id);

        if (existsID) return Utility.Type.OperationResult.INVALID_OPERATION;

        Data.DeviceBlock device = new Data.DeviceBlock(id, s, x1, y1, x2, y2);

        if (device is null) return Utility.Type.OperationResult.INVALID_OPERATION;

        // The block is added with window.History passed alongside it.
        window.DataManager.Objects.Add(device, window.History);

        return Utility.Type.OperationResult.OPERATED;
    }

    public override Data.Memento.CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;

        // Entry is reported exactly when six parameters are given, matching the only count Execute
        // accepts.
        switch (count)
        {
            case 6:
                return Data.Memento.CommandEntryType.Entry;

            default:
                return Data.Memento.CommandEntryType.NoNeed;
        }
    }

    public override string ToString()
    {
        return Resources.Command.Schematic.AddDeviceBlockWithID.Name;
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    /// <summary>
    /// The access level is ViewerLimit, the same as every other command in this group.
    /// </summary>
    public override Utility.Const.ApplicationRole.LimitStateType LimitLevel => Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}
