/*
 * Adds port pins, power pins and symbols to a schematic from positional command parameters. Each
 * command picks a parsing shape from the parameter count, and any other count fails. The plain
 * commands draw a fresh ID from IDManager and pass it on through window.CommandManager.Commands to
 * the matching WithID command. The WithID commands for port and power pins refuse an ID already in
 * DataManager.Objects, then add the new object with window.History and touch NetNameLogic.
 * ExecuteAtUnitConsideration parses coordinates as doubles in the environment's unit, converts
 * them with SomeUnit2Du and dispatches through the command manager again.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Identifier;
using Renrano.Utility.Type;
using System;
using System.Linq;

/// <summary>
/// Parses ten parameters in this order: name, show_name, x, y, io, display_label, length, number1,
/// number2, comment. It then delegates creation to AddPortPinWithID with a newly allocated ID.
/// </summary>
internal sealed class AddPortPinCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only a count of exactly ten is accepted; for example, nine parameters skip the switch
        // and return Failed.
        switch (anal.Parameters.Count)
        {
            case 10:
                // One parameter that cannot convert to its slot's type makes the whole call fail
                // before any ID is allocated or any object is created.
                if (!ParameterConverter.Instance.ConvertArgs<string, string, long, long, PortIOType, bool, long, bool, PortAlignType, string>(anal.Parameters, out var name, out var show_name, out var x, out var y, out var io, out var display_label, out var length, out var number1, out var number2, out var comment))
                {
                    return OperationResult.Failed;
                }

                return this.CreatePortPin(window, name, show_name, x, y, io, display_label, length, number1, number2, comment, mgr);
        }
        return OperationResult.Failed;
    }

    /// <summary>
    /// Here x, y and length are read as doubles in window.SchematicEnvironment.Unit and converted
    /// before dispatch, while every other argument passes through unchanged.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 10:
                if (ParameterConverter.Instance.ConvertArgs<string, string, double, double, PortIOType, bool, double, bool, PortAlignType, string>(anal.Parameters, out var name, out var show_name, out var x, out var y, out var io, out var display_label, out var length, out var number1, out var number2, out var comment))
                {
                    // This goes through the command manager's AddPortPin entry rather than
                    // CreatePortPin, so the converted values take the same path as an ordinary
                    // AddPortPin call.
                    window.CommandManager.Commands.AddPortPin.Exucecute(name, show_name,
                        UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, x),
                        UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, y),
                        io, display_label,
                        UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, length),
                        number1, number2, comment);
                    // Returns true once parsing succeeds, whatever the dispatched command reports;
                    // false means only that the count or the conversion did not match.
                    return true;
                }
                break;
        }
        return false;
    }

    /// <summary>
    /// The ID comes from IDManager, so the duplicate check in AddPortPinWithIdCommand should not
    /// trip on it. Success is reported only when that command's result has IsOprated set. The mgr
    /// argument is accepted but not read here.
    /// </summary>
    public OperationResult CreatePortPin(IDataCore window, string name, string show_name, long x, long y, PortIOType io, bool display_label, long length, bool number1, PortAlignType number2, string comment, DetailCommandModeManager mgr)
    {
        var id = IDManager.Instance.GetUniqueID();

        if (window.CommandManager.Commands.AddPortPinWithID.Exucecute(id, name, show_name, x, y, io, display_label, length, number1, number2, comment).IsOprated)
        {
            return OperationResult.Success;
        }
        return OperationResult.Failed;
    }

    /// <summary>
    /// Both the ten-parameter case and the default return NoEntry, so this command never reports
    /// EntryStation. The WithID form reports EntryStation for its valid count.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 10:
                return CommandEntryType.NoEntry;
        }

        return CommandEntryType.NoEntry;
    }

    public override string ToString()
    {
        return CommandNameLocalize.commandName_addPortPin;
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The command is enabled only when EqualsAny on the current mode's DetailCmdExecuteType
        // returns false. The same test appears in every command in this file.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}

/// <summary>
/// Same parameters as AddPortPinCommand with a leading int ID, eleven in all. This is the command
/// that actually builds the PortPin and stores it.
/// </summary>
internal sealed class AddPortPinWithIdCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 11:
                if (!ParameterConverter.Instance.ConvertArgs<int, string, string, long, long, PortIOType, bool, long, bool, PortAlignType, string>(anal.Parameters, out var id, out var name, out var show_name, out var x, out var y, out var io, out var display_label, out var length, out var number1, out var number2, out var comment))
                {
                    return OperationResult.Failed;
                }

                return this.CreatePortPinWithId(window, id, name, show_name, x, y, io, display_label, length, number1, number2, comment, mgr);
        }
        return OperationResult.Failed;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 11:
                // The ID slot is parsed as int in this path too; only x, y and length are read as
                // doubles and then converted.
                if (ParameterConverter.Instance.ConvertArgs<int, string, string, double, double, PortIOType, bool, double, bool, PortAlignType, string>(anal.Parameters, out var id, out var name, out var show_name, out var x, out var y, out var io, out var display_label, out var length, out var number1, out var number2, out var comment))
                {
                    window.CommandManager.Commands.AddPortPinWithID.Exucecute(id, name, show_name,
                        UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, x),
                        UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, y),
                        io, display_label,
                        UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, length),
                        number1, number2, comment);
                    return true;
                }
                break;
        }
        return false;
    }

    /// <summary>
    /// A caller-supplied ID that already exists in DataManager.Objects makes this return Failed,
    /// and nothing is added or touched.
    /// </summary>
    public OperationResult CreatePortPinWithId(IDataCore window, int id, string name, string show_name, long x, long y, PortIOType io, bool display_label, long length, bool number1, PortAlignType number2, string comment, DetailCommandModeManager mgr)
    {
        if (window.DataManager.Objects.ContainsKey(id))
        {
            return OperationResult.Failed;
        }

        // The port pin's Margin is copied from the environment's Snap value at creation time, so a
        // later Snap change does not alter this object through this code.
        var obj = new PortPin(id, name, show_name, x, y, io, display_label, length, number1, number2, comment)
        {
            Margin = window.SchematicEnvironment.Snap
        };
        // The add is given window.History, so the insertion is recorded there along with the
        // object itself.
        window.DataManager.Objects.Add(obj, window.History);
        // Touch runs only after the object is in DataManager.Objects, and it is never reached for
        // a rejected duplicate ID.
        window.NetNameLogic.Touch(obj);
        return OperationResult.Success;
    }

    /// <summary>
    /// Eleven parameters report EntryStation, unlike the ten-parameter AddPortPin form, which
    /// always reports NoEntry.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 11:
                return CommandEntryType.EntryStation;
        }

        return CommandEntryType.NoEntry;
    }

    public override string ToString()
    {
        // This shares its display name with AddPortPinCommand, so the two forms appear under the
        // same localized name.
        return CommandNameLocalize.commandName_addPortPin;
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}

/// <summary>
/// Parses five parameters in this order: name, show_name, x, y, symbol. It delegates to
/// AddPowerPinWithID with a fresh ID, following the same pattern as AddPortPinCommand.
/// </summary>
internal sealed class AddPowerPinCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 5:
                if (!ParameterConverter.Instance.ConvertArgs<string, string, long, long, string>(anal.Parameters, out var name, out var show_name, out var x, out var y, out var symbol))
                {
                    return OperationResult.Failed;
                }

                return this.CreatePowerPin(window, name, show_name, x, y, symbol, mgr);
        }
        return OperationResult.Failed;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 5:
                // Only x and y are unit-converted. The symbol string is passed through as parsed.
                if (ParameterConverter.Instance.ConvertArgs<string, string, double, double, string>(anal.Parameters, out var name, out var show_name, out var x, out var y, out var symbol))
                {
                    window.CommandManager.Commands.AddPowerPin.Exucecute(name, show_name,
                        UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, x),
                        UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, y),
                        symbol);
                    return true;
                }
                break;
        }
        return false;
    }

    /// <summary>
    /// Success depends only on IsOprated from AddPowerPinWithID. A failed conversion earlier never
    /// reaches this method.
    /// </summary>
    public OperationResult CreatePowerPin(IDataCore window, string name, string show_name, long x, long y, string symbol, DetailCommandModeManager mgr)
    {
        var id = IDManager.Instance.GetUniqueID();

        if (window.CommandManager.Commands.AddPowerPinWithID.Exucecute(id, name, show_name, x, y, symbol).IsOprated)
        {
            return OperationResult.Success;
        }
        return OperationResult.Failed;
    }

    /// <summary>
    /// Five parameters and every other count alike yield NoEntry.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 5:
                return CommandEntryType.NoEntry;
        }

        return CommandEntryType.NoEntry;
    }

    public override string ToString()
    {
        return CommandNameLocalize.commandName_addPowerPin;
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}

/// <summary>
/// Six parameters: a leading int ID followed by the five AddPowerPin parameters. This command
/// builds and stores the PowerPin.
/// </summary>
internal sealed class AddPowerPinWithIdCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 6:
                if (!ParameterConverter.Instance.ConvertArgs<int, string, string, long, long, string>(anal.Parameters, out var id, out var name, out var show_name, out var x, out var y, out var symbol))
                {
                    return OperationResult.Failed;
                }

                return this.CreatePowerPinWithId(window, id, name, show_name, x, y, symbol, mgr);
        }
        return OperationResult.Failed;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 6:
                if (ParameterConverter.Instance.ConvertArgs<int, string, string, double, double, string>(anal.Parameters, out var id, out var name, out var show_name, out var x, out var y, out var symbol))
                {
                    window.CommandManager.Commands.AddPowerPinWithID.Exucecute(id, name, show_name,
                        UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, x),
                        UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, y),
                        symbol);
                    return true;
                }
                break;
        }
        return false;
    }

    /// <summary>
    /// Rejects an ID already present in DataManager.Objects, as the port pin WithID command does.
    /// </summary>
    public OperationResult CreatePowerPinWithId(IDataCore window, int id, string name, string show_name, long x, long y, string symbol, DetailCommandModeManager mgr)
    {
        if (window.DataManager.Objects.ContainsKey(id))
        {
            return OperationResult.Failed;
        }

        // Unlike PortPin, no Margin is set from the environment's Snap here, and the object is
        // built from the six parsed values alone.
        var obj = new PowerPin(id, name, show_name, x, y, symbol);
        window.DataManager.Objects.Add(obj, window.History);
        // Touch follows the history-recorded add, the same order used for port pins.
        window.NetNameLogic.Touch(obj);
        return OperationResult.Success;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 6:
                // Six parameters report EntryStation, matching the other WithID command.
                return CommandEntryType.EntryStation;
        }

        return CommandEntryType.NoEntry;
    }

    public override string ToString()
    {
        return CommandNameLocalize.commandName_addPowerPin;
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}

/// <summary>
/// Takes one of two shapes. Six parameters are name, show_name, kind, x, y, mirror. Nine parameters
/// insert n_l, n_r and n_w after kind. Both shapes allocate a fresh ID and dispatch to
/// AddSymbolWithID through the overload that matches the shape.
/// </summary>
internal sealed class AddSymbolCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int num = anal.Parameters.Count;
        // The outer test handles six directly. Any other count drops to the nine check, and every
        // count besides six and nine returns Failed.
        if (num != 6)
        {
            if (num == 9)
            {
                // In the nine-parameter form the three extra values are parsed as strings and
                // passed on without any change.
                if (!ParameterConverter.Instance.ConvertArgs<string, string, string, string, string, string, long, long, bool>(anal.Parameters, out var name, out var show_name, out var kind, out var n_l, out var n_r, out var n_w, out var x, out var y, out var mirror))
                {
                    return OperationResult.Failed;
                }

                return this.CreateSymbolWithAttributes(window, name, show_name, kind, n_l, n_r, n_w, x, y, mirror, mgr);

            }
            else
            {
                return OperationResult.Failed;
            }
        }
        else
        {
            if (!ParameterConverter.Instance.ConvertArgs<string, string, string, long, long, bool>(anal.Parameters, out var name, out var show_name, out var kind, out var x, out var y, out var mirror))
            {
                return OperationResult.Failed;
            }

            return this.CreateSymbol(window, name, show_name, kind, x, y, mirror, mgr);
        }
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {

        int num = anal.Parameters.Count;
        // The branches mirror Execute. In the nine-parameter branch a failed conversion skips the
        // inner return and reaches the final return false.
        if (num != 6)
        {
            if (num == 9)
            {
                // Only x and y are read as doubles and converted. name, show_name, kind, the three
                // extra strings and mirror pass through as parsed.
                if (ParameterConverter.Instance.ConvertArgs<string, string, string, string, string, string, double, double, bool>(anal.Parameters, out var name, out var show_name, out var kind, out var n_l, out var n_r, out var n_w, out var x, out var y, out var mirror))
                {
                    window.CommandManager.Commands.AddSymbol.Exucecute(name, show_name, kind, n_l, n_r, n_w,
                        UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, x),
                        UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, y),
                        mirror);
                    return true;
                }
            }
            else
            {
                return false;
            }
        }
        else
        {
            if (ParameterConverter.Instance.ConvertArgs<string, string, string, double, double, bool>(anal.Parameters, out var name, out var show_name, out var kind, out var x, out var y, out var mirror))
            {
                window.CommandManager.Commands.AddSymbol.Exucecute(name, show_name, kind,
                    UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, x),
                    UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, y),
                    mirror);
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// This covers the six-parameter shape. Its result is Success only when AddSymbolWithID reports
    /// IsOprated.
    /// </summary>
    public OperationResult CreateSymbol(IDataCore window, string name, string show_name, string kind, long x, long y, bool mirror, DetailCommandModeManager mgr)
    {
        var id = IDManager.Instance.GetUniqueID();

        if (window.CommandManager.Commands.AddSymbolWithID.Exucecute(id, name, show_name, kind, x, y, mirror).IsOprated)
        {
            return OperationResult.Success;
        }
        return OperationResult.Failed;
    }

    /// <summary>
    /// This covers the nine-parameter shape. It calls the AddSymbolWithID overload that also
    /// receives n_l, n_r and n_w, and applies the same IsOprated test.
    /// </summary>
    public OperationResult CreateSymbolWithAttributes(IDataCore window, string name, string show_name, string kind, string n_l, string n_r, string n_w, long x, long y, bool mirror, DetailCommandModeManager mgr)
    {
        var id = IDManager.Instance.GetUniqueID();

        if (window.CommandManager.Commands.AddSymbolWithID.Exucecute(id, name, show_name, kind, n_l, n_r, n_w, x, y, mirror).IsOprated)
        {
            return OperationResult.Success;
        }
        return OperationResult.Failed;
    }

    /// <summary>
    /// Six, nine and any other count all return NoEntry. This command sets up no entry of its own,
    /// whichever shape it parses.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 6:
                return CommandEntryType.NoEntry;

            case 9:
                return CommandEntryType.NoEntry;
        }

        return CommandEntryType.NoEntry;
    }

    public override string ToString()
    {
        return CommandNameLocalize.commandName_addSymbol;
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    /// <summary>
    /// Each command in this file reports ViewerLimit as its LimitLevel.
    /// </summary>
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
