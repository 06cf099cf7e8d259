/*
 * Adds an arrow object to the schematic's object store, either with a freshly generated ID or with
 * an ID the caller supplies. AddArrowCommand parses eight parameters, takes a new ID from
 * IDManager and hands everything to the window's AddArrowWithID command. AddArrowWithIdCommand
 * refuses an ID that DataManager.Objects already holds, then builds a Data.Arrow and adds it
 * together with window.History. Each command also has a unit-aware path that reads the length and
 * coordinates as doubles, converts them with the schematic's unit, and re-issues the matching
 * command through window.CommandManager.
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
/// Command - 矢印追加(AddArrow)
/// </summary>
internal sealed class AddArrowCommand : OperationCommand
{
    /// <summary>
    /// Exactly eight parameters are accepted, in order: line type, uint width, a long, a string,
    /// then the first point's x and y and the second point's x and y. Any other count returns
    /// INVALID_OPERATION before an ID is taken.
    /// </summary>
    public override Utility.Type.OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;
        const int requestedParameters = 8;

        switch (count)
        {
            case requestedParameters:
                // One value that fails to convert rejects the whole command, so no partial arrow
                // is ever built.
                if (!Utility.Converter.ParameterConverter.Instance.ConvertArgs<Type.LineType, uint, long, string, long, long, long, long>(anal.Parameters, out var lt, out var w, out var l, out var s, out var p1x, out var p1y, out var p2x, out var p2y)) return Utility.Type.OperationResult.INVALID_OPERATION;

                return AddArrowWithNewId(window, lt, w, l, s, p1x, p1y, p2x, p2y, mgr);

            default:
                return Utility.Type.OperationResult.INVALID_OPERATION;
        }
    }

    /// <summary>
    /// The parameter layout is the same as Execute, but the third value and the four coordinates
    /// are read as doubles in the schematic's current unit. The method returns false only for a
    /// wrong count or a failed conversion; otherwise it returns true once the command has been
    /// re-issued.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;
        const int requestedParameters = 8;

        switch (count)
        {
            case requestedParameters:
                if (!Utility.Converter.ParameterConverter.Instance.ConvertArgs<Type.LineType, uint, double, string, double, double, double, double>(anal.Parameters, out var lt, out var w, out var l, out var s, out var p1x, out var p1y, out var p2x, out var p2y)) return false;

                // Only the third value and the four coordinates pass through SomeUnit2Du with
                // window.SchematicEnvironment.Unit. Line type, width and string are forwarded
                // unchanged.
                window.CommandManager.Commands.AddArrow.Exucecute(lt, w, Utility.Converter.UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, l), s, Utility.Converter.UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, p1x), Utility.Converter.UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, p1y), Utility.Converter.UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, p2x), Utility.Converter.UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, p2y));
                break;

            default:
                return false;
        }

        return true;
    }

    /// <summary>
    /// The new ID comes from IDManager, and creation goes through the AddArrowWithID command rather
    /// than building the arrow here. This keeps the duplicate-ID check and the Add call in one
    /// place. OPERATED is returned only when the nested result's IsOprated is true.
    /// </summary>
    public Utility.Type.OperationResult AddArrowWithNewId(IDataCore window, Type.LineType lt, uint w, long l, string s, long p1x, long p1y, long p2x, long p2y, DetailCommandModeManager mgr)
    {
        var id = IDManager.Instance.GetUniqueID();

        if (window.CommandManager.Commands.AddArrowWithID.Exucecute(id, lt, w, l, s, p1x, p1y, p2x, p2y).IsOprated) return Utility.Type.OperationResult.OPERATED;

        return Utility.Type.OperationResult.INVALID_OPERATION;
    }

    /// <summary>
    /// Every parameter count falls to the default, so this command itself never asks for a memento
    /// entry. The nested AddArrowWithID call is the one that reports Entry.
    /// </summary>
    public override Data.Memento.CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;

        switch (count)
        {
            default:
                return Data.Memento.CommandEntryType.NoNeed;
        }
    }

    public override string ToString()
    {
        return Resources.Command.Schematic.AddArrow.Name;
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Enabled only while EqualsAny() on the current mode's DetailCmdExecuteType returns false.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override Utility.Const.ApplicationRole.LimitStateType LimitLevel => Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}

internal sealed class AddArrowWithIdCommand : OperationCommand
{
    /// <summary>
    /// This variant takes nine parameters: an int ID first, then the same eight values
    /// AddArrowCommand takes.
    /// </summary>
    public override Utility.Type.OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;
        const int requestedParameters = 9;

        switch (count)
        {
            case requestedParameters:
                if (!Utility.Converter.ParameterConverter.Instance.ConvertArgs<int, Type.LineType, uint, long, string, long, long, long, long>(anal.Parameters, out var id, out var lt, out var w, out var l, out var s, out var p1x, out var p1y, out var p2x, out var p2y)) return Utility.Type.OperationResult.INVALID_OPERATION;

                return AddArrowWithId(window, id, lt, w, l, s, p1x, p1y, p2x, p2y, mgr);

            default:
                return Utility.Type.OperationResult.INVALID_OPERATION;
        }
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;
        const int requestedParameters = 9;

        switch (count)
        {
            case requestedParameters:
                // This is the unit-aware twin of the line above: only the third value and the
                // coordinates become doubles.
                if (!Utility.Converter.ParameterConverter.Instance.ConvertArgs<int, Type.LineType, uint, double, string, double, double, double, double>(anal.Parameters, out var id, out var lt, out var w, out var l, out var s, out var p1x, out var p1y, out var p2x, out var p2y)) return false;

                window.CommandManager.Commands.AddArrowWithID.Exucecute(id, lt, w, Utility.Converter.UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, l), s, Utility.Converter.UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, p1x), Utility.Converter.UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, p1y), Utility.Converter.UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, p2x), Utility.Converter.UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, p2y));
                break;

            default:
                return false;
        }

        return true;
    }

    /// <summary>
    /// If the ID already exists, INVALID_OPERATION is returned and nothing changes. For example,
    /// issuing ID 42 twice keeps the first arrow and rejects the second.
    /// </summary>
    public Utility.Type.OperationResult AddArrowWithId(IDataCore window, int id, Type.LineType lt, uint w, long l, string s, long p1x, long p1y, long p2x, long p2y, DetailCommandModeManager mgr)
    {
        var existsID = window.DataManager.Objects.ContainsKey(id);

        if (existsID) return Utility.Type.OperationResult.INVALID_OPERATION;

        Data.Arrow arrow = new Data.Arrow(id, lt, w, l, s, p1x, p1y, p2x, p2y);

        // The arrow is added with window.History passed alongside it.
        window.DataManager.Objects.Add(arrow, window.History);

        return Utility.Type.OperationResult.OPERATED;
    }

    public override Data.Memento.CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Entry is reported exactly when nine parameters are given, the only count Execute
        // accepts.
        var count = anal.Parameters.Count;

        switch (count)
        {
            case 9:
                return Data.Memento.CommandEntryType.Entry;

            default:
                return Data.Memento.CommandEntryType.NoNeed;
        }
    }

    public override string ToString()
    {
        return Resources.Command.Schematic.AddArrowWithID.Name;
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override Utility.Const.ApplicationRole.LimitStateType LimitLevel => Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}
