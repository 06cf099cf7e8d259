/*
 * Adds a device port, given by a position, a PortIOType and a string, to the schematic's object
 * store. AddDevicePortCommand parses four parameters, takes a new ID from IDManager and delegates
 * to the window's AddDevicePortWithID command. AddDevicePortWithIdCommand rejects an ID already in
 * DataManager.Objects, then builds a Data.DevicePort and adds it with window.History. Each command
 * has a unit-aware path in which only x and y are converted from the schematic's unit.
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
using Type = Renrano.Type;
using Resources = Renrano.Resources;

/// <summary>
/// Command - Device端子追加(AddDevicePort)
/// </summary>
internal sealed class AddDevicePortCommand : OperationCommand
{
    /// <summary>
    /// Four parameters are required, in this order: x and y as longs, the port's PortIOType, then
    /// the string. Any other count or a failed conversion returns INVALID_OPERATION.
    /// </summary>
    public override Utility.Type.OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;
        const int requestedParameters = 4;

        switch (count)
        {
            case requestedParameters:
                if (!Utility.Converter.ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long x, out long y, out Type.PortIOType t, out string n)) return Utility.Type.OperationResult.INVALID_OPERATION;

                return AddDevicePortWithNewId(window, x, y, t, n, mgr);

            default:
                return Utility.Type.OperationResult.INVALID_OPERATION;
        }
    }

    /// <summary>
    /// x and y are parsed as doubles and converted with SomeUnit2Du using
    /// window.SchematicEnvironment.Unit. The PortIOType and the string are forwarded unchanged. The
    /// method returns false only for a wrong count or a failed conversion.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;
        const int requestedParameters = 4;

        switch (count)
        {
            case requestedParameters:
                if (!Utility.Converter.ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double x, out double y, out Type.PortIOType t, out string n)) return false;

                window.CommandManager.Commands.AddDevicePort.Exucecute(Utility.Converter.UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, x), Utility.Converter.UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, y), t, n);
                break;

            default:
                return false;
        }

        return true;
    }

    /// <summary>
    /// A new ID is taken from IDManager, and the AddDevicePortWithID command does the actual
    /// insertion. OPERATED is returned only when that call's IsOprated is true.
    /// </summary>
    public Utility.Type.OperationResult AddDevicePortWithNewId(IDataCore window, long x, long y, Type.PortIOType t, string n, DetailCommandModeManager mgr)
    {
        var id = IDManager.Instance.GetUniqueID();

        if (window.CommandManager.Commands.AddDevicePortWithID.Exucecute(id, x, y, t, n).IsOprated) return Utility.Type.OperationResult.OPERATED;

        return Utility.Type.OperationResult.INVALID_OPERATION;
    }

    /// <summary>
    /// Every parameter count yields NoNeed. Only the ID variant reports an entry.
    /// </summary>
    public override Data.Memento.CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;

        return Data.Memento.CommandEntryType.NoNeed;
    }

    public override string ToString()
    {
        return Resources.Command.Schematic.AddDevicePort.Name;
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Enabled only while EqualsAny() on the current mode's DetailCmdExecuteType returns false.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override Utility.Const.ApplicationRole.LimitStateType LimitLevel => Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}

internal sealed class AddDevicePortWithIdCommand : OperationCommand
{
    /// <summary>
    /// Five parameters are required: an int ID first, then the four values AddDevicePortCommand
    /// takes.
    /// </summary>
    public override Utility.Type.OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;
        const int requestedParameters = 5;

        switch (count)
        {
            case requestedParameters:
                if (!Utility.Converter.ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out long x, out long y, out Type.PortIOType t, out string n)) return Utility.Type.OperationResult.INVALID_OPERATION;

                return AddDevicePortWithId(window, id, x, y, t, n, mgr);

            default:
                return Utility.Type.OperationResult.INVALID_OPERATION;
        }
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;
        const int requestedParameters = 5;

        switch (count)
        {
            case requestedParameters:
                // The layout is the same as Execute, with x and y read as doubles so they can be
                // converted with the schematic's unit.
                if (!Utility.Converter.ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out double x, out double y, out Type.PortIOType t, out string n)) return false;

                window.CommandManager.Commands.AddDevicePortWithID.Exucecute(id, Utility.Converter.UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, x), Utility.Converter.UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, y), t, n);
                break;

            default:
                return false;
        }

        return true;
    }

    /// <summary>
    /// A duplicate ID returns INVALID_OPERATION before the port is constructed, so the store keeps
    /// the object that first used that ID.
    /// </summary>
    public Utility.Type.OperationResult AddDevicePortWithId(IDataCore window, int id, long x, long y, Type.PortIOType t, string n, DetailCommandModeManager mgr)
    {
        var existsID = window.DataManager.Objects.ContainsKey(id);

        if (existsID) return Utility.Type.OperationResult.INVALID_OPERATION;

        Data.DevicePort port = new Data.DevicePort(id, x, y, t, n);
        // The port is added with window.History passed alongside it.
        window.DataManager.Objects.Add(port, window.History);

        return Utility.Type.OperationResult.OPERATED;
    }

    public override Data.Memento.CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;

        // Entry is reported exactly when five parameters are given, the only count Execute
        // accepts.
        switch (count)
        {
            case 5:
                return Data.Memento.CommandEntryType.Entry;

            default:
                return Data.Memento.CommandEntryType.NoNeed;
        }
    }

    public override string ToString()
    {
        return Resources.Command.Schematic.AddDevicePortWithID.Name;
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override Utility.Const.ApplicationRole.LimitStateType LimitLevel => Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}
