/*
 * Adds a pin under a caller-supplied ID. Execute parses ten parameters (ID, element, pin, x, y,
 * reverse flag, electric type, con, flag, chg) and calls CreatePin, which refuses an ID already in
 * Objects, adds the new Pin with the window's History, and then passes it to NetNameLogic.Touch.
 * ExecuteAtUnitConsideration converts x and y from the schematic unit with
 * UnitConverterD.SomeUnit2Du and routes them to the AddPinWithID command, the same command that
 * AddAutoIdPinCommand uses.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Resources;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Identifier;
using Renrano.Utility.Type;
using Renrano.Command.Schematic.Operation;
using static Renrano.Utility.Const.ApplicationRole;
using static Renrano.Utility.Type.OperationResult;

internal sealed class AddPinCommand : OperationCommand {
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        switch (anal.Parameters.Count) {
            case 10: {
                    // The ten values are read in order, and on any conversion failure the call
                    // returns Failure without touching the data.
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int ID, out string elem, out string pin, out long x, out long y, out bool rev, out ElectricType electype, out string con, out bool flag, out string chg)) return OperationResult.Failure;
                    return CreatePin(window, ID, elem, pin, x, y, rev, electype, con, flag, chg, mgr);
                }
        }
        return OperationResult.Failure;
    }
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        switch (anal.Parameters.Count) {
            case 10: {
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int ID, out string elem, out string pin, out double x, out double y, out bool rev, out ElectricType electype, out string con, out bool flag, out string chg)) return false;
                    window.CommandManager.Commands.AddPinWithID.Exucecute(ID, elem, pin, UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, x), UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, y), rev, electype, con, flag, chg);
                    // Returns true after parsing, whatever AddPinWithID returns.
                    return true;
                }
        }
        return false;
    }
    public OperationResult CreatePin(IDataCore window, int ID, string elem, string pin, long x, long y, bool rev, ElectricType elec, string con, bool flag, string chg, DetailCommandModeManager mgr) {
        // A duplicate ID fails before the pin is built, so Touch is never reached for it.
        if (window.DataManager.Objects.ContainsKey(ID)) return OperationResult.Failure;
        var ret = new Pin(ID, elem, pin, x, y, rev, elec, con, flag, chg);
        // Add runs before NetNameLogic.Touch, so the pin is already in Objects when Touch is
        // called on it.
        window.DataManager.Objects.Add(ret, window.History);
        window.NetNameLogic.Touch(ret);
        return OperationResult.Success;
    }
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        // ParametereEntry is returned only for ten parameters, matching Execute; every other count
        // gives NoEntry.
        switch (anal.Parameters.Count) {
            case 10:
                return CommandEntryType.ParametereEntry;
            default:
                return CommandEntryType.NoEntry;
        }
    }
    public override string ToString() {
        return ApplicationTexts.SC_CommandPalette_ADD_PINWITHID;
    }
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        // Enabled only while EqualsAny on the current mode's DetailCmdExecuteType returns false.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit | LimitStateType.ViewerLimit | LimitStateType.ViewerLimit;
}
