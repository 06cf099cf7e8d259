/*
 * Adds a pin whose ID comes from IDManager. Execute parses eleven parameters (element, pin, x, y,
 * reverse flag, electric type, con, name, hier, flag, chg) and hands them to CreateAutoIdPin,
 * which calls the AddPinWithID command with the new ID. ExecuteAtUnitConsideration reads x and y
 * as doubles in the schematic's unit, converts them with UnitConverterD.SomeUnit2Du, and delegates
 * to the AddPin command with all eleven values.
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

internal sealed class AddAutoIdPinCommand : OperationCommand {
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        switch (anal.Parameters.Count) {
            case 11: {
                    // The eleven values are read in a fixed order, and a failed conversion of any
                    // one of them returns Failure.
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string elem, out string pin, out long x, out long y, out bool rev, out ElectricType electype, out string con, out string name, out string hier, out bool flag, out string chg)) return OperationResult.Failure;
                    return CreateAutoIdPin(window, elem, pin, x, y, rev, electype, con, name, hier, flag, chg, mgr);
                }
        }
        return OperationResult.Failure;
    }
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        switch (anal.Parameters.Count) {
            case 11: {
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string elem, out string pin, out double x, out double y, out bool rev, out ElectricType electype, out string con, out string name, out string hier, out bool flag, out string chg)) return false;
                    // Only the coordinates are converted; the remaining nine values pass through
                    // as parsed.
                    window.CommandManager.Commands.AddPin.Exucecute(elem, pin, UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, x), UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, y), rev, electype, con, name, hier, flag, chg);
                    // Returns true once parsing succeeds; the result of AddPin is not checked.
                    return true;
                }
        }
        return false;
    }
    public OperationResult CreateAutoIdPin(IDataCore window, string elem, string pin, long x, long y, bool rev, ElectricType elec, string con, string name, string hier, bool flag, string chg, DetailCommandModeManager mgr) {
        var ID = IDManager.Instance.GetUniqueID();
        // AddPinWithID gets the new ID followed by elem, pin, x, y, rev, elec, con, flag and chg,
        // the same shape that AddPinCommand parses; the result is Success only when IsOprated is
        // set.
        if (!window.CommandManager.Commands.AddPinWithID.Exucecute(ID, elem, pin, x, y, rev, elec, con, flag, chg).IsOprated) return OperationResult.Failure;
        return OperationResult.Success;
    }
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        // Always NoEntry, whatever the parameter count.
        return CommandEntryType.NoEntry;
    }
    public override string ToString() {
        return ApplicationTexts.SC_CommandPalette_ADD_PIN;
    }
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        // Enabled only while EqualsAny on the current mode's DetailCmdExecuteType returns false.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit | LimitStateType.ViewerLimit | LimitStateType.ViewerLimit;
}
